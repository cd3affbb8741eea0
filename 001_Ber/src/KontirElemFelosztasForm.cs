using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Splits one month's value of a summary-sheet line (KontirElem) among the company's cost
    /// centres. Each cost centre with an amount becomes a KontirElemAdatErtek of that month with its
    /// KTGHELY; what is left of the total stays unsplit (no cost centre).
    /// </summary>
    public partial class KontirElemFelosztasForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        readonly KontirElem kontirElem;
        readonly int honap;

        /// <summary>True when, after saving, the month holds at least one cost-centre share.</summary>
        public bool Felosztott { get; private set; }

        /// <summary>The month's total after saving (shares plus the unsplit rest).</summary>
        public decimal Osszertek { get; private set; }

        public KontirElemFelosztasForm(KontirElem kontirElem, int honap, decimal ertek)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;

            this.kontirElem = kontirElem;
            this.honap = honap;
            Osszertek = ertek;
            DialogResult = DialogResult.None;

            labelFH1.Text = "Felosztás költséghelyekre - " + (kontirElem != null ? kontirElem.Megnevezes : "") + " (" + honap + ". hónap)";
            OsszegTextBox.Text = ertek.toStringHu();

            KontirElemAdat adat = KontirAdat(false);
            List<KontirElemAdatErtek> ertekek = adat != null ? adat.KontirElemAdatErtek.Where(k => k.Honap == honap).ToList() : new List<KontirElemAdatErtek>();
            foreach (KTGHELY hely in Adatbazis.DB.vallalat.KTGHELY.OrderBy(k => k.Kod))
            {
                decimal resz = ertekek.Where(k => k.Koltseghely == hely.KTGHELYAZON).Sum(k => k.Ertek);
                int i = FelosztasGridView.Rows.Add(hely.Kod, hely.KTGNEV, resz == 0 ? "" : resz.toStringHu());
                FelosztasGridView.Rows[i].Tag = hely;
            }
            FelosztatlanFrissitese();
        }

        private KontirElemAdat KontirAdat(bool letrehoz)
        {
            if (kontirElem == null) return null;
            KontirElemAdat adat = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == kontirElem.Azonosito);
            if (adat == null && letrehoz)
            {
                adat = new KontirElemAdat { KontirAzon = kontirElem.Azonosito, DinamukisAzon = "" };
                Adatbazis.DB.vallalat.KontirElemAdat.Add(adat);
            }
            return adat;
        }

        private decimal Reszek()
        {
            decimal osszeg = 0;
            foreach (DataGridViewRow sor in FelosztasGridView.Rows)
            {
                string s = (sor.Cells["OSSZEG"].FormattedValue ?? "").ToString();
                if (Segedeszkoz.tryToDecimal(s)) osszeg += Segedeszkoz.toDecimal(s);
            }
            return osszeg;
        }

        private void FelosztatlanFrissitese()
        {
            decimal osszes = Segedeszkoz.tryToDecimal(OsszegTextBox.Text) ? Segedeszkoz.toDecimal(OsszegTextBox.Text) : 0;
            FelosztatlanLabel.Text = "Felosztatlan: " + (osszes - Reszek()).toStringHu();
        }

        private void FelosztasGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            FelosztatlanFrissitese();
        }

        private void OsszegTextBox_TextChanged(object sender, EventArgs e)
        {
            FelosztatlanFrissitese();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            FelosztasGridView.EndEdit();
            decimal osszes = Segedeszkoz.tryToDecimal(OsszegTextBox.Text) ? Segedeszkoz.toDecimal(OsszegTextBox.Text) : 0;
            decimal reszek = Reszek();
            if (reszek > osszes && osszes >= 0)
            {
                MsgBox.Figyelmeztetes("A költséghelyekre felosztott összeg nagyobb, mint a teljes összeg!");
                return;
            }

            KontirElemAdat adat = KontirAdat(true);
            // The month's entries are replaced by the new split.
            foreach (KontirElemAdatErtek regi in adat.KontirElemAdatErtek.Where(k => k.Honap == honap).ToList())
                Adatbazis.DB.DbGalnoDor.DeleteObject(regi);

            Felosztott = false;
            foreach (DataGridViewRow sor in FelosztasGridView.Rows)
            {
                string s = (sor.Cells["OSSZEG"].FormattedValue ?? "").ToString();
                if (!Segedeszkoz.tryToDecimal(s) || Segedeszkoz.toDecimal(s) == 0) continue;
                adat.KontirElemAdatErtek.Add(new KontirElemAdatErtek { Honap = honap, Ertek = Segedeszkoz.toDecimal(s), KTGHELY = (KTGHELY)sor.Tag });
                Felosztott = true;
            }
            if (osszes - reszek != 0)
                adat.KontirElemAdatErtek.Add(new KontirElemAdatErtek { Honap = honap, Ertek = osszes - reszek, Koltseghely = null });

            Adatbazis.DB.SaveDB(true, true);
            Osszertek = osszes;
            DialogResult = DialogResult.OK;
            Bezar();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Bezar();
        }

        private void Bezar()
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
