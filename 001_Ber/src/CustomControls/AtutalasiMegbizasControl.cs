/*
 * Displays one transfer order in a panel of masked text boxes, saves or deletes the editable
 * own-type orders in the Atutalas table, and prints the whole AtutalandoElemLista through an RDLC
 * report. AtutalasMegjelenit is the single entry point for showing an order: it copies the order
 * into the boxes and sets read-only state and button enablement. The New, Save and Delete handlers
 * edit the shared aktualis object and then call it again. After any database change the
 * UtalasokValtoztak event is raised so the owner can rebuild its list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// Shows one bank transfer order of the transfer list. The company's own transfers (type
    /// Egyedi, kept in the Atutalas table) can be entered, changed and deleted here; the others
    /// come from the payroll and are shown read-only. The ticked orders of the list
    /// (AtutalandoElemLista) are printed on sheets or on continuous (leporello) paper.
    /// </summary>
    public partial class AtutalasiMegbizasControl : UserControl
    {
        /// <summary>
        /// One transfer order.
        /// </summary>
        public class AtutalandoElem
        {
            /// <summary>
            /// Type codes compared against tipus; only EgyediTipus makes an order editable in
            /// AtutalasMegjelenit and accepted by the save and delete handlers.
            /// </summary>
            public const string AdoTipus = "A";
            public const string BerelolegTipus = "B";
            public const string EgyediTipus = "E";
            public const string LevonasTipus = "L";
            public const string MunkaberTipus = "M";

            public string CegNev { get; set; }
            public DateTime? MegbizasKelte { get; set; }
            public string BankNev { get; set; }
            public string Fizeto { get; set; }
            public string FizetoSzamlaszamFormazott { get; set; }
            public string FizetoNev { get; set; }
            public string FizetoAdoazonosito { get; set; }
            public string Kedvezmenyezett { get; set; }
            public string KedvezmenyezettCime { get; set; }
            public string KedvSzamlaszamFormazott { get; set; }
            public decimal Osszeg { get; set; }
            public DateTime? ErtekNap { get; set; }
            public string BizonylatSzam { get; set; }
            public string FizetesiRendszer { get; set; }
            public bool Jel { get; set; }
            public string Kozlemeny { get; set; }
            public string LevonasExtraKozlemeny { get; set; }
            /// <summary>
            /// ID of the Atutalas row the order comes from (0: none).
            /// </summary>
            public int AtutalasDBID { get; set; }
            /// <summary>
            /// Holds one of the type constants above; printing sorts by it first.
            /// </summary>
            public string tipus { get; set; }
        }

        public delegate void UtalasokValtoztakEventHandler();
        /// <summary>
        /// Raised after an own transfer was saved or deleted.
        /// </summary>
        public event UtalasokValtoztakEventHandler UtalasokValtoztak;

        /// <summary>
        /// The order being shown, held by reference, so saving changes this same object; a caller
        /// that keeps it in its list sees the new values without reloading.
        /// </summary>
        private AtutalandoElem aktualis;
        /// <summary>
        /// True only while a just-created order has not been saved yet; it decides between insert
        /// and update in MentesButton_Click.
        /// </summary>
        private bool ujElem;

        public AtutalasiMegbizasControl()
        {
            InitializeComponent();
            // Starts in the empty state: all boxes blank, Save and Delete disabled, because a null
            // order is never editable.
            AtutalasMegjelenit(null, false);
        }

        /// <summary>
        /// The orders that are printed.
        /// </summary>
        public List<AtutalandoElem> AtutalandoElemLista { get; set; }

        /// <summary>
        /// Shows an order; uj marks one not saved yet. Only own transfers can be edited.
        /// </summary>
        public void AtutalasMegjelenit(AtutalandoElem elem, bool uj)
        {
            aktualis = elem;
            // Forced to false for a null order, so an empty display can never count as an unsaved
            // new one.
            ujElem = uj && elem != null;
            // N0 with hu-HU adds group separators, e.g. 125000 shows as "125 000"; the save
            // handler removes spaces before parsing it back.
            CultureInfo hu = new CultureInfo("hu-HU");

            CegNevMTBox.Text = elem != null ? elem.CegNev : "";
            KeltMTBox.Text = elem != null && elem.MegbizasKelte.HasValue ? elem.MegbizasKelte.Value.ToString("yyyy.MM.dd") : "";
            BankNevMTBox.Text = elem != null ? elem.BankNev : "";
            FizetoMTBox.Text = elem != null ? elem.Fizeto : "";
            FizetoSzamlaMTBox.Text = elem != null ? elem.FizetoSzamlaszamFormazott : "";
            KedvezmenyezettMTBox.Text = elem != null ? elem.Kedvezmenyezett : "";
            KedvSzamlaMTBox.Text = elem != null ? elem.KedvSzamlaszamFormazott : "";
            OsszegMTBox.Text = elem != null ? elem.Osszeg.ToString("N0", hu) : "";
            KozlemenyMTBox.Text = elem != null ? elem.Kozlemeny : "";
            ErtekNapMTBox.Text = elem != null && elem.ErtekNap.HasValue ? elem.ErtekNap.Value.ToString("yyyy.MM.dd") : "";
            BizonylatMTBox.Text = elem != null ? elem.BizonylatSzam : "";

            // Only own transfers are editable; payroll-derived orders stay read-only even though
            // they show the same fields.
            bool szerkesztheto = elem != null && elem.tipus == AtutalandoElem.EgyediTipus;
            // Everything is locked first; then only beneficiary, account, amount, note and voucher
            // number are unlocked, so company, date, bank and payer fields stay fixed even for own
            // transfers.
            foreach (Control c in AtutalasPanel.Controls)
                if (c is MaskedTextBox)
                    ((MaskedTextBox)c).ReadOnly = true;
            KedvezmenyezettMTBox.ReadOnly = KedvSzamlaMTBox.ReadOnly = OsszegMTBox.ReadOnly =
                KozlemenyMTBox.ReadOnly = BizonylatMTBox.ReadOnly = !szerkesztheto;

            MentesButton.Enabled = szerkesztheto;
            // An unsaved new order has no database row yet, so Delete stays disabled until the
            // first save.
            TorolButton.Enabled = szerkesztheto && !ujElem;
        }

        private void UjButton_Click(object sender, EventArgs e)
        {
            // Uses the company's first bank account as the payer account; with none, bank name and
            // account are left empty.
            BANKSZAM bankszamla = Adatbazis.DB.vallalat.BANKSZAM.FirstOrDefault();
            // The prefilled order is passed with uj true, so nothing reaches the database until
            // Save is pressed.
            AtutalasMegjelenit(new AtutalandoElem()
            {
                CegNev = Adatbazis.DB.vallalat.VNEV,
                MegbizasKelte = Globalis.AktualisSzamfejtesiDatum,
                BankNev = bankszamla != null ? bankszamla.BANKNEV : "",
                Fizeto = Adatbazis.DB.vallalat.VNEV,
                FizetoSzamlaszamFormazott = bankszamla != null ? Segedeszkoz.BankszamlaszamFormazas(bankszamla.SZAMLASZAM) : "",
                FizetoNev = Adatbazis.DB.vallalat.VNEV,
                FizetoAdoazonosito = "E",
                Kedvezmenyezett = "",
                KedvezmenyezettCime = "",
                KedvSzamlaszamFormazott = "",
                ErtekNap = Globalis.AktualisSzamfejtesiDatum,
                BizonylatSzam = "",
                FizetesiRendszer = "",
                Jel = true,
                Kozlemeny = "",
                LevonasExtraKozlemeny = "",
                tipus = AtutalandoElem.EgyediTipus
            }, true);
            // Puts the cursor on the first editable field.
            KedvezmenyezettMTBox.Focus();
        }

        /// <summary>
        /// Saves the shown own transfer into the Atutalas table: beneficiary, account number
        /// (16 or 24 digits), amount, note and voucher number.
        /// </summary>
        private void MentesButton_Click(object sender, EventArgs e)
        {
            if (aktualis == null || aktualis.tipus != AtutalandoElem.EgyediTipus)
                return;

            string kedvezmenyezett = KedvezmenyezettMTBox.Text.Trim();
            // Keeps only digits, so a formatted input like "12345678-12345678" gives 16 digits and
            // passes the length check below.
            string szamlaszam = new string(KedvSzamlaMTBox.Text.Where(char.IsDigit).ToArray());
            decimal osszeg;
            if (kedvezmenyezett == "")
            {
                MsgBox.Figyelmeztetes("Adja meg a kedvezményezett nevét!", "Figyelem");
                KedvezmenyezettMTBox.Focus();
                return;
            }
            // Accepts the 16- or 24-digit forms only; any other count is rejected before anything
            // is written.
            if (szamlaszam.Length != 16 && szamlaszam.Length != 24)
            {
                MsgBox.Figyelmeztetes("A számlaszám 16 vagy 24 számjegyből áll!", "Figyelem");
                KedvSzamlaMTBox.Focus();
                return;
            }
            // Removes ordinary and non-breaking spaces first, so the grouped text produced by N0
            // parses back, e.g. "125 000" becomes 125000.
            if (!decimal.TryParse(OsszegMTBox.Text.Replace(" ", "").Replace("\u00a0", ""), NumberStyles.Number, new CultureInfo("hu-HU"), out osszeg))
            {
                MsgBox.Figyelmeztetes("Az összeg nem szám!", "Figyelem");
                OsszegMTBox.Focus();
                return;
            }

            Atutalas utalas;
            if (ujElem)
            {
                utalas = new Atutalas();
                // The new ID is one more than the largest existing one, or 1 when the table is
                // empty.
                utalas.ID = Adatbazis.DB.DbGalnoDor.Atutalas.Select(a => a.ID).DefaultIfEmpty(0).Max() + 1;
                utalas.AdonemKod = "";
                utalas.Tipus = (string)Allando.BankszamlaTipus.EgyediE;
                Adatbazis.DB.DbGalnoDor.AddToAtutalas(utalas);
            }
            else
            {
                // An existing order is found through the row ID stored on it; if that row is gone,
                // nothing is saved.
                utalas = Adatbazis.DB.DbGalnoDor.Atutalas.FirstOrDefault(a => a.ID == aktualis.AtutalasDBID);
                if (utalas == null)
                {
                    MsgBox.Hiba("Az átutalás nem található az adatbázisban!", "Hiba!");
                    return;
                }
            }
            // The beneficiary name is written into both name columns of the row.
            utalas.AdonemMegnevezes = kedvezmenyezett;
            utalas.AdonemRovidNev = kedvezmenyezett;
            utalas.Szamlaszam = szamlaszam;
            utalas.Osszeg = osszeg;
            utalas.Kozlemeny = KozlemenyMTBox.Text.Trim();
            utalas.Bizsonylatszam = BizonylatMTBox.Text.Trim();
            // The in-memory order is updated only after the save call returns, so a save that
            // throws leaves aktualis showing its old values.
            Adatbazis.DB.SaveDB();

            // Storing the ID lets a later save of the same order update this row instead of
            // inserting another.
            aktualis.AtutalasDBID = utalas.ID;
            aktualis.Kedvezmenyezett = kedvezmenyezett;
            aktualis.KedvSzamlaszamFormazott = Segedeszkoz.BankszamlaszamFormazas(szamlaszam);
            aktualis.Osszeg = osszeg;
            aktualis.Kozlemeny = utalas.Kozlemeny;
            aktualis.BizonylatSzam = utalas.Bizsonylatszam;
            // Redisplays with uj false, which enables Delete and reformats the amount and account
            // number.
            AtutalasMegjelenit(aktualis, false);

            if (UtalasokValtoztak != null)
                UtalasokValtoztak();
        }

        private void TorolButton_Click(object sender, EventArgs e)
        {
            // Unsaved new orders and non-own orders are ignored, matching the disabled Delete
            // button.
            if (aktualis == null || aktualis.tipus != AtutalandoElem.EgyediTipus || ujElem)
                return;
            // The second button (No) is the default, so pressing Enter does not delete.
            if (MsgBox.Kerdes("Törli a(z) " + aktualis.Kedvezmenyezett + " részére szóló átutalást?", "Kérdés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
                return;

            Atutalas utalas = Adatbazis.DB.DbGalnoDor.Atutalas.FirstOrDefault(a => a.ID == aktualis.AtutalasDBID);
            // If the row is already gone, nothing is deleted, but the display is still cleared and
            // the event still raised.
            if (utalas != null)
            {
                Adatbazis.DB.DbGalnoDor.DeleteObject(utalas);
                Adatbazis.DB.SaveDB();
            }
            // Clears the display; aktualis becomes null, which disables Save and Delete.
            AtutalasMegjelenit(null, false);

            if (UtalasokValtoztak != null)
                UtalasokValtoztak();
        }

        private void WPrintButton_Click(object sender, EventArgs e)
        {
            // Sheet layout report; the leporello handler below differs only in the report file.
            Nyomtat("AtutalasiMegbizasReport.rdlc");
        }

        private void DPrintButton_Click(object sender, EventArgs e)
        {
            Nyomtat("AtutalasiMegbizasLeporelloReport.rdlc");
        }

        /// <summary>
        /// Prints one order form per transfer of the list, after the usual print settings dialog.
        /// </summary>
        private void Nyomtat(string riportFile)
        {
            // A null or empty list gets a warning and no print dialog.
            if (AtutalandoElemLista == null || AtutalandoElemLista.Count == 0)
            {
                MsgBox.Figyelmeztetes("Nincs kijelölt átutalás!", "Figyelem");
                return;
            }

            NyomtatasBeallitasForm NyomtatasForm = new NyomtatasBeallitasForm(true, false);
            NyomtatasForm.FileNev = Segedeszkoz.CegDatumosString2("atutalasi_megbizasok", null, null);
            // The hosting form is disabled while the settings dialog is open and enabled again
            // once VarAmigKeszenlesz returns, so the user cannot change the list during printing.
            Form szulo = FindForm();
            if (szulo != null)
                szulo.Enabled = false;
            OsForm.PopupFormBeallitas(NyomtatasForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
            NyomtatasForm.VarAmigKeszenlesz();
            if (szulo != null)
                szulo.Enabled = true;

            // Cancelling the settings dialog stops here, and no report is built.
            if (NyomtatasForm.DialogResult == DialogResult.Cancel)
                return;

            // Orders are printed grouped by type code and then by beneficiary name, taken from the
            // list under the data set name "DataSet".
            RiportNyomtatas Nyomtat = new RiportNyomtatas(new RiportEgyszeru("DataSet", riportFile,
                AtutalandoElemLista.OrderBy(u => u.tipus).ThenBy(u => u.Kedvezmenyezett).AsQueryable()));
            // The output file name comes from the settings form, which may have changed the
            // default set above.
            NyomtatasForm.RiportNyomtatasElkeszit(ref Nyomtat, NyomtatasForm.FileNev, 1);
        }
    }
}
