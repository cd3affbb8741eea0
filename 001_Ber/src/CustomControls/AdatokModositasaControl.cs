/*
 * Lets the user override the computed values of one payroll record (SZAMFEJT) and keeps a history
 * row per overridden field. GridBetolt builds one grid row per editable field, showing the
 * record's current value by reflection next to the stored override (original computed value,
 * modification time, user). Editing marks a cell red in CellValidating and sets KellMenteni;
 * CellValidated reformats or flags the text. Saving walks the red or emptied rows, writes the new
 * value to both the history row and the SZAMFEJT property, saves the database after each changed
 * row, then rebuilds the grid, which drops the red marks.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Collections
    .Generic;
using System.Linq;
using System.Text
    ;
using System
    .Windows.Forms;
using Ber.CustomControls;
using System.Reflection;
using System.Globalization
    ;
using System.ComponentModel
    ;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Objects;
using System.Data.Entity;
using System.Runtime.CompilerServices;

using log4net;
using ClassExtensions;

namespace Ber.CustomControls
{
    public partial class AdatokModositasaControl : UserControl
    {
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set to true by any changed cell text, and back to false only after a row has been saved.
        /// </summary>
        public bool KellMenteni { get; private set; }
        /// <summary>
        /// Record currently shown; GridBetolt sets it and the save handler writes into it.
        /// </summary>
        SZAMFEJT szamfejtes;                        
        public AdatokModositasaControl()
        {
            InitializeComponent();
            // Overrides the designer's false value for this grid.
            GridView.AtugorjaNemolvashatoCellakat = true;
            KellMenteni = false;
        }

        /// <summary>
        /// Write-only pass-through so the host form can give the inner grid its ErrorProvider.
        /// </summary>
        public ErrorProvider errorProvider
        {
            set { GridView.errorProvider = value; }
        }
		
        public void GridBetolt(SZAMFEJT Szamfejtes)
        {            
            // Any exception while loading is logged and reported; the grid keeps whatever rows
            // were added before the failure.
            try
            {
                szamfejtes = Szamfejtes;
                // Returns before the rows are cleared, so a null record leaves the previous rows
                // on screen.
                if (szamfejtes == null)
                    return;

                // Reloads the override table so the grid reflects the latest saved overrides
                // rather than cached entities.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SzamfejtModositottAdat);

                GridView.Rows.Clear();

                // Rows follow the screen order stored with each editable field.
                List<SzamfejtModosithatoMezo> Mezok = Adatbazis.DB.DbGalnoDor.SzamfejtModosithatoMezo.OrderBy(m => m.KepernyoSorrend).ToList();

                foreach (SzamfejtModosithatoMezo mezo in Mezok)
                {
                    SzamfejtModositottAdat adat = mezo.SzamfejtModositottAdat.FirstOrDefault(s => s.SZAMFAZON == szamfejtes.SZAMFAZON);
                    // With the filter box checked, only fields that already have an override for
                    // this record are listed.
                    if (!CsakValtozottcheckBox.Checked || adat != null)
                    {
                        // The field name stored in the database must match a SZAMFEJT property;
                        // unknown names are logged and skipped.
                        PropertyInfo pInfo = typeof(SZAMFEJT).GetProperty(mezo.MezoNev);

                        if (pInfo == null)
                        {
                            log.Error("Hibas mezo a modositott adatok tablaban:" + mezo.MezoNev);
                            continue;
                        }
                        object aktualisAdat = typeof(SZAMFEJT).GetProperty(mezo.MezoNev).GetValue(szamfejtes, null);
                        // Only decimal, int or null values can be shown and edited; any other
                        // property type is logged and skipped.
                        if(aktualisAdat is decimal || aktualisAdat is int || aktualisAdat == null)
                        {}
                        else
                        {
                            log.Error("Hibas mezo a modositott adatok tablaban:" + mezo.MezoNev);
                            continue;
                        }
                        int ind = GridView.Rows.Add();
                        DataGridViewRow Row = GridView.Rows[ind];
                        Row.Cells["MEGNEVEZES"].Value = mezo.MezoHosszuNev;

                        if (aktualisAdat is decimal)
                            Row.Cells["AADAT"].Value = (aktualisAdat as decimal?).toStringHu();
                        else if (aktualisAdat is int)
                            Row.Cells["AADAT"].Value = (aktualisAdat as int?).ToString();

                        // The unedited value is kept as decimal? in the tag; the save handler uses
                        // it as the original computed value when it creates the first override for
                        // a field.
                        Row.Cells["AADAT"].Tag = aktualisAdat == null ? (decimal?)null : Convert.ToDecimal(aktualisAdat);
                        
                        // When the field has no override, VakMezo is applied to the three history
                        // cells instead of filling them.
                        if (adat != null)
                        {
                            Row.Cells["EADAT"].Value = adat.SzamitottAdat.toStringHu();
                            Row.Cells["DATUM"].Value = adat.MODDATE.toStringSpecHu();
                            Row.Cells["MODOSITO"].Value = adat.MODNEV;
                        }
                        else
                        {
                            Row.Cells["EADAT"].VakMezo(true);
                            Row.Cells["DATUM"].VakMezo(true);
                            Row.Cells["MODOSITO"].VakMezo(true);
                        }

                        // The field ID in the row tag is how the save handler finds the field
                        // definition and its override.
                        Row.Tag = mezo.ID;

                    }

                }
            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba az számított adatok módosítása grid feltöltése közben!");
            }
        }

        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell Cella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // The new-row placeholder carries no field, so it is not checked.
            if (Cella.OwningRow.IsNewRow)
                return;
            {
                decimal ertek = 0;
                if (Cella.OwningColumn.Name == "AADAT")
                {
                    // Empty text is allowed and means "remove the manual value"; non-empty text
                    // that does not parse as a decimal gets an error text and a black background.
                    if (Cella.FormattedValue.ToString() != "" && !Cella.FormattedValue.ToString().tryToDecimal(out ertek))
                    {
                        Cella.ErrorText = "Nem lehet üres!";
                        Cella.Style.BackColor = System.Drawing.Color.Black;
                    }
                    else
                        Cella.ErrorText = "";

                    // Non-empty text is rewritten in Hungarian number format from the parsed
                    // value, so later parsing at save time sees a uniform format.
                    if(Cella.FormattedValue.ToString() != "")
                        Cella.Value = ertek.toStringHu();
                }
            }
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            // Forces validation of the cell being edited first, so its red mark and formatting are
            // in place before rows are scanned.
            if (!this.ValidateChildren())
                return;

            foreach (DataGridViewRow Row in GridView.Rows)
            {
                if (Row.IsNewRow)
                    continue;
                // A row is saved when its value cell was marked red by CellValidating or its text
                // is empty.
                if ((Row.Cells["AADAT"].Style.BackColor == System.Drawing.Color.Red) || (Row.Cells["AADAT"].FormattedValue.ToString() == ""))
                {
                    int? ID = (int?)Row.Tag;
                    decimal? ujErtek = null;
                    if (Row.Cells["AADAT"].FormattedValue.ToString() == "")
                        ujErtek = null;
                    else
                        ujErtek = Row.Cells["AADAT"].FormattedValue.ToString().toDecimal();
                    SzamfejtModosithatoMezo Mezo = Adatbazis.DB.DbGalnoDor.SzamfejtModosithatoMezo.FirstOrDefault(m => m.ID == ID);
                    if (Mezo != null)
                    {
                        SzamfejtModositottAdat modositottAdat = szamfejtes.SzamfejtModositottAdat.FirstOrDefault(m => m.MezoID == ID);
                        // No override yet: an empty value needs nothing stored, otherwise a new
                        // override row is created with the original computed value taken from the
                        // cell tag.
                        if (modositottAdat == null)
                        {
                            if (ujErtek == null)
                                continue;
                            modositottAdat = new SzamfejtModositottAdat();
                            modositottAdat.MezoID = ID ?? 0;
                            modositottAdat.SzamitottAdat = (decimal?)Row.Cells["AADAT"].Tag;
                            szamfejtes.SzamfejtModositottAdat.Add(modositottAdat);
                        }
                        modositottAdat.KeziAdat = ujErtek;
                        PropertyInfo mezoProp = typeof(SZAMFEJT).GetProperty(Mezo.MezoNev);
                        object beirando = ujErtek;
                        // For int properties the decimal is converted with Convert.ToInt32, which
                        // rounds half to even, for example 2.5 becomes 2 and 3.5 becomes 4.
                        if (ujErtek != null && (mezoProp.PropertyType == typeof(int) || mezoProp.PropertyType == typeof(int?)))
                            beirando = Convert.ToInt32(ujErtek.Value);
                        mezoProp.SetValue(szamfejtes, beirando, null);

                        modositottAdat.MODDATE = DateTime.Now;
                        modositottAdat.MODNEV = Globalis.Felhasznalo.Nev;
                        // Saved after each row, so rows processed before a failure are already
                        // stored.
                        Adatbazis.DB.SaveDB();
                        KellMenteni = false;
                    }
                }
            }
            // Rebuilding the grid resets the red backgrounds and shows the new history values.
            GridBetolt(szamfejtes);
        }

        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only a changed text marks the cell red and in need of saving.
            if (!Equals(e.FormattedValue, GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue))
            {
                GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.Red;
                KellMenteni = true;
            }            
        }

        /// <summary>
        /// Reloads the grid so the "changed only" filter takes effect at once.
        /// </summary>
        private void CsakValtozottcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            GridBetolt(szamfejtes);
        }

        /// <summary>
        /// Ctrl+Enter saves and a plain L toggles the filter; returning true stops these keys from
        /// reaching the grid, and every other key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {                                            
            if (keyData == (Keys.Control | Keys.Enter))
            {
                MentesButton.PerformClick();
            }
            else if (keyData == Keys.L)
            {
                CsakValtozottcheckBox.Checked = !CsakValtozottcheckBox.Checked;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);

            return true;
        }

    }
}
