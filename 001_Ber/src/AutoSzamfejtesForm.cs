/*
 * Lists the employment relationships of the current month that still have no regular payroll run,
 * lets the user tick which ones to calculate, and then calculates the ticked ones in one batch.
 * The constructor fills the grid through GridBetoltese, and each row keeps its JOGAZON in Tag.
 * KivalasztottJogviszonyok reads those values back to fetch the entities again from the shared
 * context. OKButton_Click creates and calculates a SZAMFEJT for each fetched relationship, then
 * saves and closes the form; on an error it resets the context and reloads the grid instead. The
 * cancel path and the successful OK path both raise BezarEvent before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Objects;
using ClassExtensions;
using log4net;

namespace Ber
{
    public partial class AutoSzamfejtesForm : OsForm
    {
        /// <summary>
        /// Class-level logger. Both catch blocks write the exception here before showing their
        /// message box.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised just before the form closes through either button, but not when a batch fails and
        /// the form stays open.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// The chosen payroll type. GridBetoltese turns it into the list of allowed jellegek, so it
        /// must be set before the grid is loaded.
        /// </summary>
        Szamfejtes.Tipus szamfejtesTipus;


        public AutoSzamfejtesForm(Szamfejtes.Tipus SzamfejtesTipus)
        {
            InitializeComponent();
            
            // Enter and Ctrl-Enter both map to OKButton and Esc maps to megseButton, which matches
            // the shortcuts written on the button texts.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
            EscGomb = megseButton;
            szamfejtesTipus = SzamfejtesTipus;
            
            // Runs after szamfejtesTipus is set, because GridBetoltese below depends on that
            // value.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            GridBetoltese();
        }


        void GridBetoltese()
        {
            try
            {
                // Clearing first lets the method run again after a failed batch without
                // duplicating rows.
                GridView.Rows.Clear();

                // Only relationships whose SZEMELYAZ appears in vallalat.SZEMELY qualify.
                var szemlyek = Adatbazis.DB.vallalat.SZEMELY.Select(sz => sz.SZEMELYAZ);
                var honapvege = Segedeszkoz.HonapVege();
                var honapeleje = Segedeszkoz.HonapEleje();
                // The month filter below is an overlap test: joined on or before month end, and
                // either never left or left on or after month start. So someone who leaves on the
                // first day of the month still appears.
                var jellegek = Szamfejtes.JellegekTipusbol(szamfejtesTipus);


                // jogviszonyok, amik:
                // - érvényesek a hónapban,
                // - dolgozik ebben a hónapban,
                // - és a szerinti számfejtési paraméterek szerinti jellegek közt kell lennie

                var jogviszonyok = Adatbazis.DB.DbGalnoDor.JOGVISZONY
                    .Where(j => jellegek.Contains(j.FoglalkozasJellege) &&
                                szemlyek.Contains(j.SZEMELYAZ) &&
                                j.BELEPES <= honapvege &&
                                (j.KILEPES == null || j.KILEPES >= honapeleje));


                // jogviszonyok, amiknek a hónapban nem hóközi számfejtéseik vannak
                var jvAzonositokAkikreKellSzamfejteni = jogviszonyok
                    .SelectMany(j => j.SZAMFEJT)
                    .Where(sz => sz.IDOSZAK == Globalis.AktualisHonapInt && sz.HOKOZI == false)
                    .Select(sz => sz.JOGAZON)
                    .ToList();



                // Used only to turn each FOGMOD code into its display text for the third column.
                Allando.FoglalkoztatasModja fm = new Allando.FoglalkoztatasModja();

                // jvAzonositokAkikreKellSzamfejteni holds the JOGAZONs that already have a run
                // with HOKOZI false in the current period. Rows are added only for the other
                // relationships, ordered by VEZNEV, and an empty or null TITULUS adds no prefix to
                // the name.
                foreach (JOGVISZONY j in jogviszonyok.OrderBy(j => j.SZEMELY.VEZNEV))
                {
                    // csak azokat szúrjuk be a listába, aki eddig nem számfejtett 
                    if (!jvAzonositokAkikreKellSzamfejteni.Contains(j.JOGAZON))
                    {
                        // The first value, true, puts each row in the grid already ticked.
                        int i = GridView.Rows.Add(true,
                           ((j.SZEMELY.TITULUS == null || j.SZEMELY.TITULUS == "" ) ? "" : j.SZEMELY.TITULUS + " ") +
                           j.SZEMELY.VEZNEV + " " +
                           j.SZEMELY.UTONEV,
                           fm.KeresSzoveg(j.FOGMOD)
                        );
                        // Tag keeps the JOGAZON so ticked rows can be mapped back to entities. A
                        // boxed int? that holds a value unboxes with (int) in
                        // KivalasztottJogviszonyok.
                        GridView.Rows[i].Tag = (int?)(j.JOGAZON);
                    }
                    
                }

            }
            catch (Exception hiba)
            {
                // On failure the grid may be only partly filled. The error is logged and shown,
                // and the form stays open.
                log.Error(hiba);
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!",
                    MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }

        }



        /// <summary>
        /// Builds the batch: for each ticked row, the relationship is looked up again by the
        /// JOGAZON in Tag. A row whose JOGAZON no longer matches any relationship is dropped
        /// without notice.
        /// </summary>
        List<JOGVISZONY> KivalasztottJogviszonyok()
        {
            List<JOGVISZONY> jogviszonyok = new List<JOGVISZONY>();

            foreach (DataGridViewRow sor in GridView.Rows)
                if ((bool)sor.Cells[KIVALASZT.Name].FormattedValue)
                {
                    var jog = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(sz => sz.JOGAZON == (int)sor.Tag);
                    if (jog != null)
                        jogviszonyok.Add(jog);
                }
            return jogviszonyok;
        }



        private void megseButton_Click(object sender, EventArgs e)
        {
            // The null check skips raising the event when nobody has subscribed.
            if (BezarEvent != null)
                BezarEvent();

            Close();
        }




        private void OKButton_Click(object sender, EventArgs e)
        {
            // Disabled first so a second click cannot start another batch. It is re-enabled only
            // on the error path, since success closes the form.
            OKButton.Enabled = false;

            var jogviszonyok = KivalasztottJogviszonyok();

            // The main form's progress bar advances one step per selected relationship; for
            // example, 3 ticked rows give Maximum 3 and end at Value 3.
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Maximum = jogviszonyok.Count();
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            Cursor = Cursors.WaitCursor;
            // The form stays disabled while DoEvents below keeps the window painting, so no clicks
            // reach the grid or the buttons during the batch.
            Enabled = false;
            try
            {
                foreach (JOGVISZONY j in jogviszonyok)
                {
                    Program.foForm.progressBar.Value += 1;
                    Application.DoEvents();
                
                    SZAMFEJT sz = new SZAMFEJT()
                    {
                        JOGAZON = j.JOGAZON,
                    };

                    // The new run joins the context before it is calculated. The calculation saves it
                    // as it goes, and SaveDB after the loop stores the rest.
                    Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(sz);

                    // The current month is passed as a short together with false. The same
                    // calculation object then goes through every warning check below.
                    SzamfejtesAlkalmazott szamfejtes = new SzamfejtesAlkalmazott(sz, (short)Globalis.AktualisHonapInt, false);
                    szamfejtes.Szamol();

                    // When Figyelmeztetesek returns true, the calculation runs a second time on
                    // the same object before the remaining checks.
                    if (SzamfejtesAlkalmazottForm.Figyelmeztetesek(false, szamfejtes))
                    {
                        szamfejtes.Szamol();
                    }

                    SzamfejtesAlkalmazottForm.TulorakMaximalisSzamaEllenorzes(false, szamfejtes);
                    SzamfejtesAlkalmazottForm.KerethoVegeFigyelmeztetes(false, szamfejtes);

                    // The audit stamp is set after the calculation and is stored by SaveDB after
                    // the loop.
                    sz.MODDATE = DateTime.Now;
                    sz.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                // The context is reset before GridBetoltese reads from it again. The UI state
                // changed before the loop is then restored step by step.
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
                Cursor = Cursors.Default;
                Program.foForm.progressBar.Visible = false;
                Enabled = true;
                OKButton.Enabled = true;
                // The runs calculated so far are already stored, so the list is reloaded without
                // them before the user may start the batch again.
                GridBetoltese();
                MsgBox.Show("Hiba a számfejtés közben!", "Hiba!",
                    MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                // Returning here leaves the form open with OK enabled, and BezarEvent is not
                // raised.
                return;
            }
            Cursor = Cursors.Default;
            Program.foForm.progressBar.Visible = false;
            Enabled = true;


            // The save comes after the UI is re-enabled and before the message, which reports how
            // many relationships were selected.
            Adatbazis.DB.SaveDB(true, true);
            MsgBox.Show(jogviszonyok.Count().ToString() + " jogviszony számfejtése készen van!", "", 
                MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");

            if (BezarEvent != null)
                BezarEvent();

            Close();
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Setting CurrentCell to null ends any edit in progress, so a half-edited checkbox is
            // committed before the toggle. The original current cell is restored afterwards.
            DataGridViewCell VisszaallitandoCella = GridView.CurrentCell;
            GridView.CurrentCell = null;

            // Only the KIVALASZT header toggles. Each row is inverted on its own, so ticked,
            // unticked, ticked becomes unticked, ticked, unticked, and read-only cells are left
            // unchanged.
            if (GridView.Columns[e.ColumnIndex].Name == KIVALASZT.Name)
            {
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    if (!sor.Cells[KIVALASZT.Name].ReadOnly)
                        sor.Cells[KIVALASZT.Name].Value = !(bool)sor.Cells[KIVALASZT.Name].FormattedValue;
                }
            }
            GridView.CurrentCell = VisszaallitandoCella;
        }
    }
}
