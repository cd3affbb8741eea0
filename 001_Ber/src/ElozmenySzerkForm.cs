/*
 * Shows and edits a set of per-month figures for one JOGVISZONY in a grid with one column per
 * month passed to the constructor and twelve fixed rows. When OsForm raises MegjelentEvent,
 * GridBetoltese reloads the TavolletAdatok collection and fills the cells from the record whose
 * Idoszak matches each column. The save button validates every cell, copies each column back into
 * a matching or new TavolletAdatok and saves through Adatbazis.DB. Load and save both key the rows
 * on the same Tag strings, so a new row needs a matching branch in both.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using System.Linq;
using ClassExtensions;
using System.Data.Objects.DataClasses;

namespace Ber
{
    public partial class ElozmenySzerkForm : OsForm
    {
        /// <summary>
        /// Used only by GridBetoltese's catch block, so errors while filling the grid reach the log
        /// as well as the message box.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Both button handlers call Close only when this delegate has at least one subscriber.
        /// </summary>
        private BezarEventHandler bezarEvent;
        /// <summary>
        /// The event is stored in the private bezarEvent delegate so the buttons can check whether it has
        /// subscribers.
        /// </summary>
        public event BezarEventHandler BezarEvent
        {
            add { bezarEvent += value; }
            remove { bezarEvent -= value; }
        }

        /// <summary>
        /// Every TavolletAdatok record that the grid reads or creates comes from, and is added to,
        /// this entity's collection.
        /// </summary>
        JOGVISZONY jogviszony;
        /// <summary>
        /// Each entry becomes one column in list order; the full DateTime is what is matched
        /// against Idoszak, not just its year and month.
        /// </summary>
        List<DateTime> honapok;

        public ElozmenySzerkForm(JOGVISZONY Jogviszony, List<DateTime> Honapok)
        {
            // Must run before the next lines, because BezarButton and Megsebutton are created here
            // and would still be null otherwise.
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // Hands the two buttons to OsForm's key handling, which matches the shortcuts shown in
            // their captions.
            CtrlEnterGomb = this.BezarButton;
            EscGomb = this.Megsebutton;
            jogviszony = Jogviszony;
            honapok = Honapok;
        }

        private void GridBetoltese()
        {
            try
            {
                // Called on the collection before any value is read from it, and again on every
                // load.
                Adatbazis.DB.Ujratolt(jogviszony.TavolletAdatok);
                // Emptying the columns also empties the grid's rows, so a repeated load builds a
                // fresh grid instead of stacking columns and rows.
                GridView.Columns.Clear();
                GroupBox.HeaderText = "Előzmény adatok - " + jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV;
                DataGridViewColumn c;
                foreach (DateTime hatartol in honapok)
                {
                    c = new DataGridViewTextBoxColumn();
                    // Name and header use year and month with no zero padding, so a March column
                    // reads "<year>.3". Cells are addressed by this Name, while Tag keeps the
                    // exact DateTime used for matching.
                    c.Name = hatartol.Year + "." + hatartol.Month;
                    c.Tag = hatartol;
                    c.HeaderText = hatartol.Year + "." + hatartol.Month;
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    GridView.Columns.Add(c);
                }

                DataGridViewRow r;

                // HeaderCell text is for display only; the Tag string is the key that
                // GridBetoltese and AdatokMentese compare to choose the entity property.
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Ledolgozott óra";
                r.Tag = "LedolgozottOra";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Beosztás szerinti munkaidő órában";
                r.Tag = "BeosztasSzerintiOra";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Teljesítménybér órában";
                r.HeaderCell.ToolTipText = "mely órákra vonatkozik a teljesítménybér";
                r.Tag = "TeljesitmenyberesOra";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Teljesítménybér összege";
                r.Tag = "TeljesitmenyberOsszege";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Vasárnapi pótlék napjai";
                r.Tag = "VasarnapPotlekNap";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Vasárnapi pótlék összege";
                r.Tag = "VasarnapPotlekOsszeg";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Műszaki és éjszakai pótlék órában";
                r.Tag = "MuszakiEjszakaiPotlekOra";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Műszaki és éjszakai pótlék összege";
                r.Tag = "MuszakiEjszakaiPotlekOsszeg";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Ügyeleti és készenléti pótlék órában";
                r.Tag = "UgyeletiKeszenletiPotlekOra";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Ügyeleti és készenléti pótlék összege";
                r.Tag = "UgyeletiKeszenletiPotlekOsszeg";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Egyéb pótlék összege";
                r.Tag = "EgyebPotlekOsszeg";
                GridView.Rows.Add(r);
                r = new DataGridViewRow();
                r.HeaderCell.Value = "Nettó bér";
                r.HeaderCell.ToolTipText = "kereseti igazoláshoz";
                r.Tag = "NettoBerOsszeg";
                GridView.Rows.Add(r);

                foreach (DataGridViewColumn oszlop in GridView.Columns)
                {
                    // Exact DateTime equality: a stored Idoszak whose day or time differs from the
                    // column's value is not found, and that column stays empty.
                    TavolletAdatok t = jogviszony.TavolletAdatok.FirstOrDefault(x => x.Idoszak == (DateTime)oszlop.Tag);
                    if (t != null)
                    {
                        for (int i = 0; i < GridView.Rows.Count; i++)
                        {
                            r = GridView.Rows[i];
                            // If a Tag matches no branch, the value stays 0 and the cell is shown
                            // empty.
                            decimal osszeg = 0;
                            if (r.Tag.ToString() == "UgyeletiKeszenletiPotlekOsszeg")
                            {
                                osszeg = t.UgyeletiKeszenletiPotlekOsszeg;
                            }
                            else if (r.Tag.ToString() == "UgyeletiKeszenletiPotlekOra")
                            {
                                osszeg = t.UgyeletiKeszenletiPotlekOra;
                            }
                            else if (r.Tag.ToString() == "LedolgozottOra")
                            {
                                osszeg = t.LedolgozottOra;
                            }
                            else if (r.Tag.ToString() == "VasarnapPotlekNap")
                            {
                                osszeg = t.VasarnapPotlekNap;
                            }
                            else if (r.Tag.ToString() == "VasarnapPotlekOsszeg")
                            {
                                osszeg = t.VasarnapPotlekOsszeg;
                            }
                            else if (r.Tag.ToString() == "MuszakiEjszakaiPotlekOra")
                            {
                                osszeg = t.MuszakiEjszakaiPotlekOra;
                            }
                            else if (r.Tag.ToString() == "MuszakiEjszakaiPotlekOsszeg")
                            {
                                osszeg = t.MuszakiEjszakaiPotlekOsszeg;
                            }
                            else if (r.Tag.ToString() == "TeljesitmenyberOsszege")
                            {
                                osszeg = t.TeljesitmenyberOsszege;
                            }
                            else if (r.Tag.ToString() == "BeosztasSzerintiOra")
                            {
                                osszeg = t.BeosztasSzerintiOra;
                            }
                            else if (r.Tag.ToString() == "EgyebPotlekOsszeg")
                            {
                                osszeg = t.EgyebPotlekOsszeg;
                            }
                            else if (r.Tag.ToString() == "TeljesitmenyberesOra")
                            {
                                osszeg = t.TeljesitmenyberesOra;
                            }
                            else if (r.Tag.ToString() == "NettoBerOsszeg")
                            {
                                osszeg = t.NettoBerOsszeg;
                            }
                            // Zero is shown as an empty cell, so a stored zero and a missing value
                            // look the same in the grid.
                            r.Cells[oszlop.Name].Value = (osszeg != 0 ? osszeg.toStringOsszeg() : "");
                        }
                    }
                }

            }
            catch (Exception hiba)
            {
                // Any rows and columns added before the failure stay in the grid.
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        /// <summary>
        /// Wired to MegjelentEvent in InitializeComponent; the grid is built only then, not in the
        /// constructor, and then takes the focus.
        /// </summary>
        private void TavolletiAdatokSzerkForm_MegjelentEvent()
        {
            GridBetoltese();
            ActiveControl = GridView;
        }

        private void BezarButton_Click(object sender, System.EventArgs e)
        {
            // Cells are validated first so that each ErrorText is set before ValidateChildren runs
            // GridView_Validating, which scans those texts.
            GridView.ValidateAllCell();
            ValidateChildren();
            Control hiba;
            // Saving goes on only when VaneHiba returns true; otherwise the control it reports
            // goes to HibasKontrolKezeles and nothing is written.
            if (!VaneHiba(this, errorProviderAll, out hiba))
            {
                HibasKontrolKezeles(hiba);
                return;
            }

            // Data is saved whether or not anyone listens to BezarEvent; only the closing depends
            // on a subscriber.
            AdatokMentese();

            if (bezarEvent != null)
            {
                bezarEvent();
                Close();
            }
        }

        /// <summary>
        /// Writes every column back, even one whose cells are all empty, so each listed month ends
        /// with a TavolletAdatok record in the collection.
        /// </summary>
        private void AdatokMentese()
        {
            TavolletAdatok t;
            foreach (DataGridViewColumn oszlop in GridView.Columns)
            {
                t = jogviszony.TavolletAdatok.FirstOrDefault(x => x.Idoszak == (DateTime)oszlop.Tag);
                if (t == null)
                {
                    // The new record is added to the collection before its fields are set; Idoszak
                    // is then set on the next line for new and existing records alike.
                    t = new TavolletAdatok();
                    jogviszony.TavolletAdatok.Add(t);
                }
                t.Idoszak = (DateTime)oszlop.Tag;
                DataGridViewRow r;
                decimal osszeg;
                for (int i = 0; i < GridView.Rows.Count; i++)
                {
                    r = GridView.Rows[i];
                    // A null cell value becomes an empty string before conversion, so blank cells
                    // and cells cleared by GridBetoltese's zero display are handled alike.
                    osszeg = Segedeszkoz.toDecimal((r.Cells[oszlop.Name].Value ?? "").ToString());
                    if (r.Tag.ToString() == "UgyeletiKeszenletiPotlekOsszeg")
                    {
                        t.UgyeletiKeszenletiPotlekOsszeg = osszeg;
                    }
                    else if (r.Tag.ToString() == "UgyeletiKeszenletiPotlekOra")
                    {
                        t.UgyeletiKeszenletiPotlekOra = osszeg;
                    }
                    else if (r.Tag.ToString() == "LedolgozottOra")
                    {
                        t.LedolgozottOra = osszeg;
                    }
                    else if (r.Tag.ToString() == "VasarnapPotlekNap")
                    {
                        t.VasarnapPotlekNap = osszeg;
                    }
                    else if (r.Tag.ToString() == "VasarnapPotlekOsszeg")
                    {
                        t.VasarnapPotlekOsszeg = osszeg;
                    }
                    else if (r.Tag.ToString() == "MuszakiEjszakaiPotlekOra")
                    {
                        t.MuszakiEjszakaiPotlekOra = osszeg;
                    }
                    else if (r.Tag.ToString() == "MuszakiEjszakaiPotlekOsszeg")
                    {
                        t.MuszakiEjszakaiPotlekOsszeg = osszeg;
                    }
                    else if (r.Tag.ToString() == "TeljesitmenyberOsszege")
                    {
                        t.TeljesitmenyberOsszege = osszeg;
                    }
                    else if (r.Tag.ToString() == "BeosztasSzerintiOra")
                    {
                        t.BeosztasSzerintiOra = osszeg;
                    }
                    else if (r.Tag.ToString() == "EgyebPotlekOsszeg")
                    {
                        t.EgyebPotlekOsszeg = osszeg;
                    }
                    else if (r.Tag.ToString() == "TeljesitmenyberesOra")
                    {
                        t.TeljesitmenyberesOra = osszeg;
                    }
                    else if (r.Tag.ToString() == "NettoBerOsszeg")
                    {
                        t.NettoBerOsszeg = osszeg;
                    }
                }
            }
            // One save after all columns have been copied, so every month's changes go through the
            // same call.
            Adatbazis.DB.SaveDB(true, true);
        }


        /// <summary>
        /// Closes without calling AdatokMentese; edits exist only in the grid cells, so they are
        /// not copied into the entities.
        /// </summary>
        private void Megsebutton_Click(object sender, System.EventArgs e)
        {
            if (bezarEvent != null)
            {
                bezarEvent();
                Close();
            }
        }

        private void GridView_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The error is cleared first, so a grid whose faulty cells have since been corrected
            // no longer reports one; e.Cancel is never set, so focus can still leave the grid.
            errorProviderAll.SetError(GridView, "");
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                foreach (DataGridViewCell cell in sor.Cells)
                {
                    // Any cell with an error sets the same single message on the whole grid; the
                    // loop does not stop at the first one.
                    if (cell.ErrorText != "")
                    {
                        errorProviderAll.SetError(GridView, "Hibás mezők!");
                    }
                }
            }
        }

        /// <summary>
        /// Runs after each cell edit. A blank cell clears its error. Text that tryToDecimal cannot
        /// parse gets "Hiba!". A value below zero, for example "-5", gets the negative-value error.
        /// In these error cases the typed text is left in the cell unchanged.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell c = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (c.FormattedValue.ToString().Trim() == "")
            {
                c.ErrorText = "";
                return;
            }

            decimal szam;
            if (!Segedeszkoz.tryToDecimal(c.FormattedValue.ToString().Trim(), out szam))
            {
                c.ErrorText = "Hiba!";
                return;
            }

            if (szam < 0)
            {
                c.ErrorText = "Nem lehet negatív";
                return;
            }

            // A valid number is written back in the toStringOsszeg format, so the text that
            // AdatokMentese later converts is always in that format.
            c.Value = szam.toStringOsszeg();
            c.ErrorText = "";


        }

    }
}
