/*
 * Runs in one of two modes chosen by the constructor flag: saving the ticked companies into a
 * folder, or restoring companies from a ZIP file chosen with the file dialog. In save mode the
 * grid is filled with the user's permitted companies when the form is shown. In restore mode it is
 * filled only after Betölt reads the file through a Visszatoltes object, which the form keeps
 * until Kilép disposes it. Indít collects the database codes stored in the Tag of the ticked rows
 * and passes them to Mentes, or, for restore, first checks code conflicts and the reference
 * tables, building azonCsereLista before calling Visszatolt. The last used paths are kept in the
 * application settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static Ber.Adatbazis;
using System.Linq;
using System.Data.Objects;
using ClassExtensions;
using System.Data.Objects.DataClasses;

namespace Ber
{
    public partial class AdatokArchivalasaForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Inicializalas
        /// <summary>
        /// Filled by TorzsEllenorzese with one mapping per reference-table entry the user resolved,
        /// and handed to Visszatolt together with the ticked codes.
        /// </summary>
        List<Visszatoltes.AzonCsere> azonCsereLista = new List<Visszatoltes.AzonCsere>();
        /// <summary>
        /// mentes true gives save mode, false gives restore mode; the Kilép and Indít buttons are
        /// assigned to the base form's Esc and Ctrl-Enter slots.
        /// </summary>
        public AdatokArchivalasaForm(bool mentes)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = kivalasztButton;

            // Every later handler branches on this flag, so it must be set before any of them can
            // run.
            this.Mentes = mentes;
            if (Mentes)
            {
                labelFH9.Text = "Adatok mentése";
                eleresiUtLabel.Text = "A mentés célmappája:";
                BetoltButton.Visible = false;
                VAzonLabel.Visible = VAzonTextBox.Visible = false;
                // An empty stored path leaves the text box at its designer default.
                if (Ber.Properties.Settings.Default.UtolsoMentesUtvonal != "")
                {
                    dirPathTextBox.Text = Ber.Properties.Settings.Default.UtolsoMentesUtvonal;
                }
                // The quick-save box stays hidden otherwise, and its CheckedChanged handler
                // ignores changes while hidden, so Ctrl-G has no effect.
                if(Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                {
                    GyorsMentesChBox.Visible = true;
                }
            }
            else
            {
                labelFH9.Text = "Adatok visszatöltése";
                eleresiUtLabel.Text = "A mentés mappája:";
                BetoltButton.Visible = true;
                VAzonLabel.Visible = VAzonTextBox.Visible = true;
                // The code box is shown but stays disabled until exactly one row is ticked (see
                // GridView_CellContentClick).
                VAzonLabel.Enabled = VAzonTextBox.Enabled = false;
                if (Ber.Properties.Settings.Default.UtolsoVisszatoltesUtvonal != "")
                {
                    dirPathTextBox.Text = Ber.Properties.Settings.Default.UtolsoVisszatoltesUtvonal;
                }
            }

            AltalanosEventekBeallitasa(this);
        }

        /// <summary>
        /// Reloads the VALLAL table, clears the grid and adds one row per company ordered by code.
        /// The Kód column shows the display form of the code, while the row Tag keeps the database
        /// form that OKButton_Click reads. On an exception the error is logged and shown, and the
        /// grid may stay partly filled.
        /// </summary>
        private void GridBetoltese(List<VALLAL> adat)
        {
            try
            {
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.VALLAL);

                GridView.Rows.Clear();

                // With a single-company owner the tick column is read-only and every row starts
                // ticked. The header double-click skips read-only cells, so the selection cannot
                // change.
                if (Globalis.Tulajdonos.Egyceges)
                {
                    KIVALASZT.ReadOnly = true;
                }
                foreach (VALLAL va in adat.OrderBy(v => v.VAzon))
                {
                    string vAzon = Segedeszkoz.VAzonMegjelenitFormara(va.VAzon);
                    string vTeljesCim = "";
                    // The full address is built only when a postal code exists; otherwise the Cím
                    // cell stays blank.
                    if (va.IRSZAM != "")
                    {
                        vTeljesCim = Segedeszkoz.TeljesCim(va);
                    }
                    string alakulas = va.ALAKUL.toStringSpecHu();
                    // Rows.Add returns the new row's index, which is used to attach the database
                    // code as the row Tag.
                    int j = GridView.Rows.Add(Globalis.Tulajdonos.Egyceges ? true : false, vAzon, va.VNEV, vTeljesCim, alakulas, Segedeszkoz.AdoszamFormazasa(va.ADOSZAM));
                    GridView.Rows[j].Tag = va.VAzon;
                    // The code box holds the listed company's code, so a single company ticked
                    // without a click (single-company mode) is restored under its own code.
                    VAzonTextBox.Text = vAzon;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }
        #endregion


        #region Gombkezelések
        /// <summary>
        /// FormattedValue reads each tick cell as a bool, so rows never touched count as unticked.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            List<string> vAzons = new List<string>();
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if ((bool)row.Cells["KIVALASZT"].FormattedValue)
                {
                    vAzons.Add((string)row.Tag);
                }
            }

            if (Mentes)
            {
                // An empty folder returns without a message. The path is saved before the save
                // runs, so it is remembered even if the save fails.
                if (dirPathTextBox.Text == "")
                    return;

                Ber.Properties.Settings.Default.UtolsoMentesUtvonal = dirPathTextBox.Text;
                Ber.Properties.Settings.Default.Save();
                // Quick save does not check the tick count; ticking the box ticks every row and
                // locks the grid.
                if (GyorsMentesChBox.Checked)
                {
                    Mentes mnt = new Mentes(dirPathTextBox.Text, vAzons);
                    Cursor = Cursors.WaitCursor;
                    string hiba = mnt.GyorsMentes();
                    Cursor = Cursors.Default;
                    if (hiba != "")
                    {
                        MsgBox.Show(hiba, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                        return;
                    }
                    MsgBox.Informacio("A mentés elkészült!", "Információ");
                    this.MegseButton.PerformClick();
                }
                else
                {
                    // Normal save needs at least one ticked company.
                    if (vAzons.Count == 0)
                    {
                        MsgBox.Figyelmeztetes("Jelöljön ki legalább egy mentendő vállalatot!", "Figyelem");
                        return;
                    }
                    Mentes mnt = new Mentes(dirPathTextBox.Text, vAzons);
                    Cursor = Cursors.WaitCursor;
                    string hiba = mnt.Ment();
                    Cursor = Cursors.Default;
                    if (hiba != "")
                    {
                        MsgBox.Show(hiba, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                        return;
                    }
                    // Success closes through MegseButton, so BezarEvent is also raised.
                    this.MegseButton.PerformClick();
                }
            }
            else
            {
                // Only the directory of the chosen file is stored, and tallozButton later uses it
                // as the open dialog's starting folder.
                Ber.Properties.Settings.Default.UtolsoVisszatoltesUtvonal = dirPathTextBox.Text.GetDirectoryNameEx();
                Ber.Properties.Settings.Default.Save();

                // Nothing happens until Betölt has created visszatoltes.
                if (visszatoltes != null)
                {
                    string ujVAzon = "";
                    // A new code is taken only when exactly one company is ticked; otherwise
                    // ujVAzon stays "". Example: one ticked row tagged with code A and the box
                    // changed to code B reloads VALLAL and stops if B already exists. If the box
                    // still holds A, the lookup is skipped.
                    if (vAzons.Count == 1)
                    {
                        ujVAzon = Segedeszkoz.VAzonAdatbazisFormara(VAzonTextBox.Text);
                        if (ujVAzon != vAzons.First())
                        {
                            DB.Ujratolt(Adatbazis.DB.DbGalnoDor.VALLAL);
                            VALLAL van = DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == ujVAzon);
                            if (van != null)
                            {
                                MsgBox.Show("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                                return;
                            }
                        }
                    }

                    // Each reference table is checked in turn, and each may open a comparison
                    // popup, so every mapping is in azonCsereLista before Visszatolt runs.
                    TorzsEllenorzese(Allando.TorzsTipus.Berpotlek, DB.DbGalnoDor.POTLEK.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.Biztosito, DB.DbGalnoDor.Biztosito.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.EgyebJuttatas, DB.DbGalnoDor.EGYEBJUT.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.NemRendszeresJovedelem, DB.DbGalnoDor.NemRend.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.Levonas, DB.DbGalnoDor.Levonas.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.TBellatas, DB.DbGalnoDor.TBELLATAS.AsEnumerable());
                    Cursor = Cursors.WaitCursor;
                    string ossz = visszatoltes.Visszatolt(vAzons, azonCsereLista, ujVAzon);
                    Cursor = Cursors.Default;
                    if (ossz != "")
                    {
                        MsgBox.Show(ossz, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                        return;
                    }
                    this.MegseButton.PerformClick();
                }
            }
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Every successful run of OKButton_Click also ends here, so the loaded restore data is
        /// disposed and subscribers are notified before the form closes.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (visszatoltes != null)
            {
                visszatoltes.Dispose();
                visszatoltes = null;
            }
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }
        #endregion
    
        /// <summary>
        /// Restore mode leaves the grid empty until Betölt reads a file.
        /// </summary>
        private void AdatokMenteseForm_MegjelentEvent()
        {
            if (Mentes)
            {
                GridBetoltese(Globalis.Felhasznalo.EngedelyezettVallalatok());
            }
        }


        private bool Mentes;

        /// <summary>
        /// Save mode picks a folder starting from the current text. Restore mode picks a file, so
        /// the text becomes a file path, and the dialog starts in that directory only when the text
        /// is non-empty.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            if (Mentes)
            {
                folderBrowserDialog.SelectedPath = dirPathTextBox.Text;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    dirPathTextBox.Text = folderBrowserDialog.SelectedPath;
                }
            }
            else
            {
                if (dirPathTextBox.Text != "")
                {
                    openFileDialog.InitialDirectory = dirPathTextBox.Text;
                }
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    dirPathTextBox.Text = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Ctrl-Z browses, Ctrl-B loads and Ctrl-G toggles quick save; each matched key is marked
        /// handled before acting.
        /// </summary>
        private void AdatokMenteseForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Z && e.Control)
            {
                e.Handled = true;
                tallozButton.PerformClick();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.B && e.Control)
            {
                e.Handled = true;
                BetoltButton.PerformClick();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.G && e.Control)
            {
                e.Handled = true;
                GyorsMentesChBox.Checked = !GyorsMentesChBox.Checked;
                return;
            }
        }

        /// <summary>
        /// Created on each Betölt click and read by OKButton_Click and TorzsEllenorzese; null means
        /// no file has been loaded yet.
        /// </summary>
        private Visszatoltes visszatoltes;
        /// <summary>
        /// The text box path is used as the file to read. AllomanyOlvas returns an error text, ""
        /// on success, and gives back the companies found in the file.
        /// </summary>
        private void BetoltButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            visszatoltes = new Visszatoltes(dirPathTextBox.Text);
            List<VALLAL> vallLista = new List<VALLAL>();
            string hiba = visszatoltes.AllomanyOlvas(out vallLista);
            Cursor = Cursors.Default;
            if (hiba != "")
            {
                MsgBox.Show(hiba, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                return;
            }
            GridBetoltese(vallLista);
            ActiveControl = GridView;
        }

        /// <summary>
        /// For each entry of the given type used by the loaded data, compares it with the existing
        /// table rows. When there is no result, or the first result has differences, a comparison
        /// form is shown. The user's choice then becomes a mapping from the old id to a newly added
        /// entry's id or to a chosen existing id. Entries whose first result has zero differences
        /// need no mapping.
        /// </summary>
        private void TorzsEllenorzese(Allando.TorzsTipus tipus, IEnumerable<EntityObject> lehetosegek)
        {
            var torzs = visszatoltes.HasznaltTorzsBejegyzesek(tipus);
            foreach (EntityObject eredeti in torzs)
            {
                SorOsszehasonlito so = new SorOsszehasonlito(eredeti, lehetosegek);
                List<SorOsszehasonlito.HasonlitasEredmeny> eredmeny = so.Hasonlit(true, null);
                if (eredmeny.Count == 0 || eredmeny.First().kulonbsegekSzama != 0)
                {
                    SorOsszehasonlitForm sof = new SorOsszehasonlitForm(eredeti, lehetosegek, tipus, false);
                    // The form is disabled around the wait so the user cannot act on it while the
                    // popup is open.
                    Enabled = false;
                    PopupFormBeallitas(sof, MegjelenitesiMod.Lentrol, false, true);
                    sof.VarAmigKeszenlesz();
                    Enabled = true;

                    Visszatoltes.AzonCsere csere = new Visszatoltes.AzonCsere();
                    csere.Tipus = tipus;
                    csere.cserelendoAzonosito = sof.eredetiAzon;
                    if (sof.akcio == SorOsszehasonlitForm.Akcio.BejegyzesKiJelolese)
                    {
                        // The new entry gets its id from HozzaadTorzsBejegyzes, which also
                        // receives the mappings built so far.
                        int ujaz = Visszatoltes.HozzaadTorzsBejegyzes(eredeti, tipus, azonCsereLista);
                        csere.ujAzonosito = ujaz;
                    }
                    else
                    {
                        csere.ujAzonosito = sof.ujAzon;
                    }
                    azonCsereLista.Add(csere);
                }
            }
        }

        /// <summary>
        /// Clearing CurrentCell first ends any edit on a tick cell, so its flipped value is not
        /// overwritten, and the previous cell is restored afterwards. Every editable tick cell is
        /// inverted. CellContentClick is then called to refresh the code box; it only uses the
        /// column index, so the header's row index of -1 does no harm.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell curr = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow dgvr in GridView.Rows)
                {
                    if (!dgvr.Cells["KIVALASZT"].ReadOnly)
                    {
                        dgvr.Cells["KIVALASZT"].Value = !(bool)dgvr.Cells["KIVALASZT"].FormattedValue;
                    }
                }
                GridView_CellContentClick(sender, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            }
            GridView.CurrentCell = curr;
        }

        private void GridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != KIVALASZT.Index)
                return;

            // EndEdit and DoEvents commit the clicked check box before counting; without them the
            // clicked row would still show its old state.
            GridView.EndEdit();
            Application.DoEvents();
            string kijeloltVallAzon = "";
            int igazDb = 0;
            foreach (DataGridViewRow dgvr in GridView.Rows)
            {
                if ((bool)dgvr.Cells["KIVALASZT"].FormattedValue)
                {
                    kijeloltVallAzon = (string)dgvr.Tag;
                    igazDb++;
                }
            }
            // Example: two ticked rows disable the code box, and OKButton_Click then passes "" as
            // the new code.
            if (igazDb == 1)
            {
                VAzonLabel.Enabled = VAzonTextBox.Enabled = true;
                VAzonTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(kijeloltVallAzon);
            }
            else
            {
                VAzonLabel.Enabled = VAzonTextBox.Enabled = false;
            }
        }

        private void GyorsMentesChBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Egy másolatot készít az adatbázisról, minden céget tartalmaz.", GyorsMentesChBox, 1000);
        }

        /// <summary>
        /// Ticking selects every row, moves focus to Indít and disables the grid. Unticking
        /// re-enables the grid but leaves the rows ticked.
        /// </summary>
        private void GyorsMentesChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!GyorsMentesChBox.Visible)
                return;

            if (GyorsMentesChBox.Checked)
            {
                for (int i = 0; i < GridView.Rows.Count; i++)
                {
                    GridView.Rows[i].Cells["KIVALASZT"].Value = true;
                }
                ActiveControl = kivalasztButton;
                GridView.CurrentCell = null;
                kivalasztButton.Focus();
            }
            GridView.Enabled = !GyorsMentesChBox.Checked;
        }
    }
}
