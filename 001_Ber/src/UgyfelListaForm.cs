/*
 * Shows the client companies the current user may access in a read-only grid and lets the user
 * pick one, add, edit, delete or renumber a company, open its cards, or print a company list. Each
 * grid row keeps its VALLAL object in Tag, and every action reads the company from the current
 * row's Tag. The grid is filled when the base form raises MegjelentEvent, and again after each
 * change. While a popup child form is open, this form is disabled. It is re-enabled either by the
 * child's close event or after VarAmigKeszenlesz returns. Choosing a company makes it the current
 * company in the database, raises BezarasEvent with its id and closes the form; Esc raises the
 * event with an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    public partial class UgyfelListaForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Subscribers receive the chosen company id, or an empty string when the form is left
        /// without a choice.
        /// </summary>
        public delegate void BezarasEventHandler(string Vazon = "");
		public event BezarasEventHandler BezarasEvent;
        private CegTorzsForm cegTorzsForm;
        /// <summary>
        /// Id in database format of the chosen company. GridBetoltese moves the current cell to the
        /// matching row, so setting this before the form appears preselects that company.
        /// </summary>
        public string AktualisVAzon { get; set; }

        /// <summary>
        /// Assigns the buttons to the base form's keyboard roles (Esc, Enter, Ctrl+Enter, report,
        /// delete, add, modify). AltalanosEventekBeallitasa is called only after that.
        /// </summary>
        public UgyfelListaForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = kivalasztButton;
            EnterGomb = kivalasztButton;
            RiportGomb = listaButton;
            TorlesGomb = torlesButton;
            FelvitelGomb = felvitelButton;
            ModositGomb = modositButton;

            AltalanosEventekBeallitasa(this);

            AktualisVAzon = "";

            // Non-admin users can only choose, renumber or view cards; every button that changes
            // data or prints the list is disabled.
            if (!Globalis.Felhasznalo.Admin())
            {
                torlesButton.Enabled = false;
                felvitelButton.Enabled = false;
                modositButton.Enabled = false;
                listaButton.Enabled = false;
            }

            // For a single-company owner, adding is blocked as soon as any company exists.
            if (Globalis.Tulajdonos.Egyceges && Adatbazis.DB.Vallalatok().Count() > 0)
            {
                felvitelButton.Enabled = false;
            }

        }

        /// <summary>
        /// Reloads the VALLAL table, then rebuilds the grid from the companies the user is allowed
        /// to see, ordered by VAzon, with the id and tax number in display format. Any exception is
        /// logged and shown in a message box, so the grid may stay partly filled.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.VALLAL);
                GridView.Rows.Clear();
                var engedelyezettVallalatok = Globalis.Felhasznalo.EngedelyezettVallalatok();
                foreach (VALLAL vallalat in engedelyezettVallalatok.OrderBy(v => v.VAzon))
                {
                    string megjelenitVAzon = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon);
                    var teljesCim = "";
                    // The full address is only built when a postal code is present; otherwise the
                    // address cell stays empty.
                    if (vallalat.IRSZAM != "") { teljesCim = Segedeszkoz.TeljesCim(vallalat); }
                    var alakulas = vallalat.ALAKUL.toStringSpecHu();
                    int rIndex = GridView.Rows.Add(megjelenitVAzon, vallalat.VNEV,
                                                   teljesCim,
                                                   alakulas,
                                                   Segedeszkoz.AdoszamFormazasa(vallalat.ADOSZAM));
                    GridView.Rows[rIndex].Tag = vallalat;

                    if (AktualisVAzon == vallalat.VAzon) GridView.CurrentCell = GridView.Rows[rIndex].Cells[0];
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// The add button passes an empty id and the edit button passes the selected company's id.
        /// The list stays disabled until CegtorzsBezarva runs.
        /// </summary>
        private void CegtorzsMegjelenit(string VAzon = "")
        {
            cegTorzsForm = new CegTorzsForm();
            this.Enabled = false;
            cegTorzsForm.BezarEvent += new CegTorzsForm.BezarEventHandler(CegtorzsBezarva);
            cegTorzsForm.CegTorzsAktualisVAzon = VAzon;
            PopupFormBeallitas(cegTorzsForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// Called from the child form's close event. It re-enables and reloads the list, then
        /// selects the first row whose id equals the child form's CegTorzsAktualisVAzon as read
        /// after closing.
        /// </summary>
        private void CegtorzsBezarva()
        {
            this.Enabled = true;
            GridBetoltese();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if (sor.Tag != null && ((VALLAL)sor.Tag).VAzon == cegTorzsForm.CegTorzsAktualisVAzon)
                {
                    GridView.CurrentCell = sor.Cells[0];
                    break;
                }
            }
            this.ActiveControl = GridView;
        }

        private void felvitelButton_Click(object sender, EventArgs e)
        {
            CegtorzsMegjelenit("");
        }

        private void modositButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
            {
                CegtorzsMegjelenit(((VALLAL)GridView.CurrentRow.Tag).VAzon);
            }
        }

        /// <summary>
        /// Deletion needs two confirmations, each defaulting to No. The first continues only on an
        /// explicit Yes; the second stops only on No.
        /// </summary>
        private void TorlesButtonClick(object sender, EventArgs e)
        {
            if (GridView.CurrentRow == null || GridView.CurrentRow.Tag == null) return;

            VALLAL vallalat = (VALLAL)GridView.CurrentRow.Tag;
            if (MsgBox.Show("Biztosan törli a " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " - " + vallalat.VNEV + " ügyfelet?",
                        "Ügyfél törlése", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;


            //Törlés előtt az aktuláis sor megjegyzése
            var akutisSor = GridView.CurrentRow.Index;

            //Köv VAzon eltárolása a törlés utáni visszatöltéshez
            string kovVAzon = (Int32.Parse(vallalat.VAzon) + Adatbazis.ToroltVAzonEltolas).ToString();

            if (MsgBox.Show("Figyelem!\n\nEz egy nem visszavonható művelet! Az ügyfél összes adata törlésre fog kerülni!\n\n" +
                            "Biztos hogy folytatja a műveletet?",
                       "Ügyfél törlése", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                var sikeresTorles = Adatbazis.DB.CegTorlese(vallalat.VAzon);
                if (sikeresTorles)
                {
                    // The grid's state is saved before the reload and restored after it, only when
                    // the database reports a successful deletion. The finally block resets the
                    // cursor even if the deletion throws.
                    GridView.AllapotElmentese();

                    GridBetoltese();

                    GridView.AllapotVisszatoltese(true);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            GridView.Focus();
        }

        /// <summary>
        /// Does nothing when no row is selected. The database's current company is set before
        /// subscribers are notified and the form closes.
        /// </summary>
        private void kivalasztButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
            {
				AktualisVAzon = ((VALLAL)GridView.CurrentRow.Tag).VAzon;
				Adatbazis.DB.AktualisVallalatBeallitasa(AktualisVAzon);

				if (BezarasEvent != null) { BezarasEvent(AktualisVAzon); }
                Close();
            }
        }

        private void UgyfelListaForm_MegjelentEvent()
        {
            GridBetoltese();
            this.ActiveControl = GridView;
        }

        /// <summary>
        /// Reads every company in the loaded table, not only the user's permitted ones. Ids that
        /// are empty or start with "1" are skipped: for example "1005" is left out and "2005" is
        /// kept. The rows are ordered by id and passed as anonymous objects to the report's
        /// "DataSet" data source.
        /// </summary>
        private void listaButton_Click(object sender, EventArgs e)
        {
            var list = new List<VALLAL>();
            foreach (VALLAL vallalat in Adatbazis.DB.DbGalnoDor.VALLAL)
            {
                if (vallalat.VAzon.Length > 0)
                    if (vallalat.VAzon.Left(1) != "1") list.Add(vallalat);
            }
            var listaAdatok = new List<object>();
            foreach (var vegEredmeny in list.OrderBy(v => v.VAzon))
            {
                listaAdatok.Add(new
                {
                    VAZON = Segedeszkoz.VAzonMegjelenitFormara(vegEredmeny.VAzon),
                    NEV = vegEredmeny.VNEV,
                    ADOSZAM = Segedeszkoz.AdoszamFormazasa(vegEredmeny.ADOSZAM),
                    KSHSZAM = vegEredmeny.KSHSZAM,
                    TELEFON = vegEredmeny.TELEFON
                });
            }
            var RE = new RiportEgyszeru("DataSet", "UgyfelListaReport.rdlc", listaAdatok.AsQueryable());
            var riportForm = new ReportForm(RE, null);
            riportForm.BezarEvent += ReportBezar;
            this.Enabled = false;
            PopupFormBeallitas(riportForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// Handler for the report form's close event; gives control back to the grid.
        /// </summary>
        private void ReportBezar()
        {
            this.Enabled = true;
            this.ActiveControl = GridView;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
			if (BezarasEvent != null) { BezarasEvent(""); }
			Close();
        }

        /// <summary>
        /// The local AktualisVAzon hides the property and holds the display-format id that is
        /// passed to the renumbering dialog. The call blocks in VarAmigKeszenlesz until the dialog
        /// finishes.
        /// </summary>
        private void AtsorszamozButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
            {
                var AktualisVAzon = Segedeszkoz.VAzonMegjelenitFormara(((VALLAL)GridView.CurrentRow.Tag).VAzon);

                var form = new CegAtsorszamozForm(AktualisVAzon);
                this.Enabled = false;
                PopupFormBeallitas(form, OsForm.MegjelenitesiMod.Fentrol, false, true);
                form.VarAmigKeszenlesz();
                this.Enabled = true;
                this.ActiveControl = GridView;

                // A cancelled dialog or the new id "0000" means no renumbering.
                if (form.DialogResult != DialogResult.OK || form.UjVAzon == "0000") return;

                // The new id is converted to database format before the duplicate check, so the
                // check and the renumbering compare stored ids.
                String ujVAzon = Segedeszkoz.VAzonAdatbazisFormara(form.UjVAzon);
                if (Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == ujVAzon) != null)
                {
                    MsgBox.Hiba("Létezik már a megadott azonosító", "Hiba!");
                    return;
                }

                // The old id is read again from the current row after the dialog. The grid is
                // reloaded only after a renumbering.
                Adatbazis.DB.VallalatAtsorszamoazasa(((VALLAL)GridView.CurrentRow.Tag).VAzon, ujVAzon);

                GridBetoltese();
            }
        }

        private void UgyfelListaForm_KeyDown(object sender, KeyEventArgs e)
        {
            // While a text-like control has focus, letters are left for typing, so A and K act as
            // shortcuts only elsewhere.
            if (EzTextBoxJellegu(this.ActiveControl)) return;

            if (e.KeyCode == Keys.A)
            {
                e.Handled = true;
                AtsorszamozButton.PerformClick();
            }
            else if (e.KeyCode == Keys.K)
            {
                e.Handled = true;
                KartonButton.PerformClick();
            }
        }

        /// <summary>
        /// Unlike renumbering, this passes the id in database format to the card form, and waits
        /// for that form before re-enabling the list.
        /// </summary>
        private void KartonButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
            {
                var AktualisVAzon = ((VALLAL)GridView.CurrentRow.Tag).VAzon;

                var form = new CegTorzsKartonForm(AktualisVAzon);
                this.Enabled = false;
                PopupFormBeallitas(form, OsForm.MegjelenitesiMod.Lentrol, false, true);
                form.VarAmigKeszenlesz();
                this.Enabled = true;
                this.ActiveControl = GridView;
            }
        }
    }
}
