/*
 * Windows Forms screen for the wage statistics. The user picks which other-payment codes and
 * supplement codes count toward each report line, a month range, the decimal places and
 * cost-centre options, and then views or prints the reports. The constructor reloads data and
 * pre-checks the list items from the stored BerstatisztikaBellaitas rows, which are told apart by
 * Tipus 1, 2 or 3. Selecting a report tab, or closing, writes the checked items back before
 * anything else runs. Each report tab builds a fresh Berstatisztika from the current inputs: the
 * summary goes to the RTF viewer and the per-employee detail to the report viewer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using Ber.Properties;
using static Ber.Adatbazis;
using static Ber.Berstatisztika;
using log4net;
using System.Reflection;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public partial class BerstatisztikaForm : Ber.OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by megseButton_Click after saving and just before Close, so subscribers see the
        /// stored settings.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public BerstatisztikaForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            this.EscGomb = this.megseButton;
            this.FoTabControl = tabControl;

            // Reload the company, supplement and other-payment data so the lists and checks match
            // what is in the database now, not an earlier cached state.
            DB.Ujratolt(DB.vallalat);
            DB.Ujratolt(DB.DbGalnoDor.POTLEK);
            DB.Ujratolt(DB.DbGalnoDor.EGYEBJUT);

            var mbs = DB.vallalat.BerstatisztikaBellaitas;

            cEgyebJutCListBox.DisplayMember = "Text";
            cEgyebJut1_6ListBox.DisplayMember = "Text";
            // Each other-payment code becomes one ListViewItem, and that same object is added to
            // both list boxes. Its Tag holds the int id that AdatokMentese casts back. For
            // example, id 7 with name "X" is shown as "007 - X".
            foreach (var kod in DB.DbGalnoDor.EGYEBJUT.OrderBy(p => p.EGYEBAZ))
            {
                var item =
                    new ListViewItem(string.Format("{0} - {1}", kod.EGYEBAZ.ToString("D3"), kod.EGYEBNEV));
                item.Tag = kod.EGYEBAZ;
                // The item is checked in the (c) column list only if a stored row with Tipus 1 has
                // this id, and in the 1.6 row list only if one with Tipus 2 has it.
                BerstatisztikaBellaitas bba_cKod = mbs.FirstOrDefault(b => b.Tipus == 1 && b.Azonosito == kod.EGYEBAZ);
                cEgyebJutCListBox.Items.Add(item, bba_cKod != null);

                BerstatisztikaBellaitas bba_1_6 = mbs.FirstOrDefault(b => b.Tipus == 2 && b.Azonosito == kod.EGYEBAZ);
                cEgyebJut1_6ListBox.Items.Add(item, bba_1_6 != null);
            }

            berpotlekListBox.DisplayMember = "Text";
            // Supplement codes follow the same pattern as the other-payment codes, and they are
            // stored under Tipus 3.
            foreach (var kod in DB.DbGalnoDor.POTLEK.OrderBy(p => p.POTAZON))
            {
                var item =
                    new ListViewItem(string.Format("{0} - {1}", kod.POTAZON.ToString("D3"), kod.POTNEV));
                item.Tag = kod.POTAZON;
                BerstatisztikaBellaitas bba_berpt = mbs.FirstOrDefault(b => b.Tipus == 3 && b.Azonosito == kod.POTAZON);
                berpotlekListBox.Items.Add(item, bba_berpt != null);
            }


            // The cost-centre controls appear only when the company uses cost centres. Otherwise
            // the choice box is forced to "N", so the reports are never split by cost centre.
            if (DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = true;
                KoltseghelyChBox.Visible = KoltseghelyenkentLabel.Visible = true;
                // The list is limited to the current company's cost centres. It uses Kod as the
                // value and KTGNEV as the text.
                kltsHelyListaControl.ListaMegadas(
                (from k in DB.vallalat.KTGHELY where k.VAzon == Globalis.AktualisVAzon select k).AsQueryable(), "Kod",
                "KTGNEV");

            }
            else
            {
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = false;
                KoltseghelyChBox.Visible = KoltseghelyenkentLabel.Visible = false;
                KoltseghelyChBox.Text = "N";
            }
            // Both month boxes start at the current month, so a single-month report is the
            // default.
            tolCalcBox.ValueDecimal = igCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
        }

        /// <summary>
        /// Replaces the stored settings outright: every existing row is deleted, then one new row
        /// is added for each checked item in each list. Unchecking an item therefore removes its
        /// row. A code checked in both other-payment lists yields two rows, with Tipus 1 and 2.
        /// </summary>
        private void AdatokMentese()
        {
            var entAktualis = DB.vallalat.BerstatisztikaBellaitas.ToList();
            foreach (BerstatisztikaBellaitas entity in entAktualis)
            {
                DB.DbGalnoDor.DeleteObject(entity);
            }

            foreach (var item in cEgyebJutCListBox.CheckedItems)
            {
                BerstatisztikaBellaitas bba = new BerstatisztikaBellaitas();
                bba.Azonosito = (int)((ListViewItem)item).Tag;
                bba.Tipus = 1;
                DB.vallalat.BerstatisztikaBellaitas.Add(bba);
            }
            foreach (var item in cEgyebJut1_6ListBox.CheckedItems)
            {
                BerstatisztikaBellaitas bba = new BerstatisztikaBellaitas();
                bba.Azonosito = (int)((ListViewItem)item).Tag;
                bba.Tipus = 2;
                DB.vallalat.BerstatisztikaBellaitas.Add(bba);
            }
            foreach (var item in berpotlekListBox.CheckedItems)
            {
                BerstatisztikaBellaitas bba = new BerstatisztikaBellaitas();
                bba.Azonosito = (int)((ListViewItem)item).Tag;
                bba.Tipus = 3;
                DB.vallalat.BerstatisztikaBellaitas.Add(bba);
            }
            DB.SaveDB(true, true);
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Settings are saved even though the button only closes the form, so changes made on
            // the settings tab are not lost.
            AdatokMentese();
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DoEvents lets the wait cursor appear before the possibly long report build starts.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            Berstatisztika berstatisztik = new Berstatisztika();

            // Only a report tab needs parameters. Saving first matters because the report reads
            // the stored code selections. When the settings tab is selected, the new object is
            // never used.
            if (tabControl.SelectedTab != beallitasokTabPage)
            {
                AdatokMentese();
                // The Validated handlers keep each month in 1–12, so the text parses as such a
                // number.
                berstatisztik.HonapTol = int.Parse(tolCalcBox.Text);
                berstatisztik.HonapIg = int.Parse(igCalcBox.Text);
                berstatisztik.Tizedesjegy = (int)tizedesjegyUpDown.Value;
                berstatisztik.Koltseghelyenkent = KoltseghelyChBox.Text == "I";
                berstatisztik.KoltseghelySzuresKod = kltsHelyListaControl.KivalasztottAzon;
            }

            if (tabControl.SelectedTab == OsszesitoTabPage)
            {
                RTFViewer.Riport = berstatisztik;
                Application.DoEvents();
                RTFViewer.Betolt(true, true);
            }
            else if (tabControl.SelectedTab == ReszletezesTabPage)
            {
                reportViewer.AnimacioMegjelenik();

                // Letrehoz must run before RiportAdatok is read as the "DataSet" source below.
                berstatisztik.Letrehoz();
                RiportKeretVallalati kereteReszl = new RiportKeretVallalati("Statisztika részletezés " + berstatisztik.IdoszakFejlecbe());
                kereteReszl.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));
                string reportRDLC = "BerstatisztikaRelszetesReport.rdlc";
                // The cost-centre variant of the detail layout is used whenever the cost-centre
                // box says "I".
                if (KoltseghelyChBox.Text=="I")
                {
                    reportRDLC = "BerstatisztikaRelszetesKoltsReport.rdlc";
                }
                RiportEgyszeru riportReszl = new RiportEgyszeru("DataSet", reportRDLC, berstatisztik.RiportAdatok.AsQueryable());
                reportViewer.FoRiport = kereteReszl;
                reportViewer.AlRiport = riportReszl;
                reportViewer.Betolt();
            }
            Cursor = Cursors.Default;
        }

        private void tolCalcBox_Validated(object sender, EventArgs e)
        {
            // Any value outside 1–12 falls back to 1, not to the nearest limit: entering 13 gives
            // 1.
            if (tolCalcBox.ValueDecimal < 1 || tolCalcBox.ValueDecimal > 12)
            {
                tolCalcBox.ValueDecimal = 1;
            }
        }

        private void igCalcBox_Validated(object sender, EventArgs e)
        {
            if (igCalcBox.ValueDecimal < 1 || igCalcBox.ValueDecimal > 12)
            {
                igCalcBox.ValueDecimal = 1;
            }
        }

        /// <summary>
        /// Rebuilds the detail data instead of reusing the viewer, so printing reflects the current
        /// inputs. The form is disabled while the print-settings popup waits for an answer, and
        /// Cancel stops before anything is produced.
        /// </summary>
        private void ReszletesNyomtatButton_Click(object sender, EventArgs e)
        {
            Berstatisztika berstatisztik = new Berstatisztika();
            berstatisztik.HonapTol = int.Parse(tolCalcBox.Text);
            berstatisztik.HonapIg = int.Parse(igCalcBox.Text);
            berstatisztik.Tizedesjegy = (int)tizedesjegyUpDown.Value;
            berstatisztik.Koltseghelyenkent = KoltseghelyChBox.Text == "I";
            berstatisztik.KoltseghelySzuresKod = kltsHelyListaControl.KivalasztottAzon;
            berstatisztik.Letrehoz();

            RiportKeretVallalati kereteReszl = new RiportKeretVallalati("Statisztika részletezés " + berstatisztik.IdoszakFejlecbe());
            kereteReszl.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));
            string reportRDLC = "BerstatisztikaRelszetesReport.rdlc";
            if (KoltseghelyChBox.Text == "I")
            {
                reportRDLC = "BerstatisztikaRelszetesKoltsReport.rdlc";
            }
            RiportEgyszeru riportReszl = new RiportEgyszeru("DataSet", reportRDLC, berstatisztik.RiportAdatok.AsQueryable());
            RiportNyomtatas riport = new RiportNyomtatas(kereteReszl, riportReszl);
            NyomtatasBeallitasForm beallitasForm = new NyomtatasBeallitasForm(true, false);
            beallitasForm.FileNev = "berstatisztika_reszletezes_" + Segedeszkoz.CegDatumosString();
            this.Enabled = false;
            PopupFormBeallitas(beallitasForm, MegjelenitesiMod.Lentrol, false, true);
            beallitasForm.VarAmigKeszenlesz();
            this.Enabled = true;
            if (beallitasForm.DialogResult == DialogResult.Cancel)
                return;

            beallitasForm.RiportNyomtatasElkeszit(ref riport, beallitasForm.FileNev);
        }

        private void OsszsitoNyomtatButton_Click(object sender, EventArgs e)
        {
            // Prints what RTFViewer already holds, so the summary tab must have been loaded first.
            NyomtatasBeallitasForm beallitasForm = new NyomtatasBeallitasForm(false, false);
            beallitasForm.FileNev = "berstatisztika_" + Segedeszkoz.CegDatumosString();
            this.Enabled = false;
            PopupFormBeallitas(beallitasForm, MegjelenitesiMod.Lentrol, false, true);
            beallitasForm.VarAmigKeszenlesz();
            this.Enabled = true;
            if (beallitasForm.DialogResult == DialogResult.Cancel)
                return;

            beallitasForm.RiportNyomtatasElkeszit(ref RTFViewer, beallitasForm.FileNev);
        }

        private void BerstatisztikaForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;

            // Text-like controls keep their keystrokes, so typing N into a box does not start
            // printing.
            if (EzTextBoxJellegu(ActiveControl)) return;

            e.Handled = true;
            if (e.KeyCode == Keys.N)
            {
                if (tabControl.SelectedTab == OsszesitoTabPage)
                {
                    OsszsitoNyomtatButton.PerformClick();
                }
                else if (tabControl.SelectedTab == ReszletezesTabPage)
                {
                    ReszletesNyomtatButton.PerformClick();
                }
            }
            else
            {
                // Every key other than N is handed back as unhandled so other handlers still
                // receive it.
                e.Handled = false;
            }
        }
    }
}
