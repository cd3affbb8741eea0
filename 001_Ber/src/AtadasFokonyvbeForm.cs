using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// General-ledger posting of the current month: the posting entries (KontirElemAdat) with a debit
    /// and a credit account, their amounts from OsszesitoSzamitas, split by cost centre where the entry
    /// asks for it, are listed and written to a posting file.
    /// </summary>
    public partial class AtadasFokonyvbeForm : OsForm
    {
        private static readonly log4net.ILog log
            = log4net.LogManager.GetLogger
              (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>One posting line.</summary>
        internal struct FokonyviTetel
        {
            public Int32 ID;
            public String TartozikSzamla;
            public String KovetelSzamla;
            public String Szoveg;
            public Decimal Osszeg;
            public String Koltseghely;
        }

        List<FokonyviTetel> tetelek;

        public AtadasFokonyvbeForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;

            programHelyeTextBox.Text = Allando.AdatKonyvtar;
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;

            tetelek = FokonyviTetelek();
            foreach (FokonyviTetel t in tetelek)
                TetelGridView.Rows.Add(t.TartozikSzamla, t.KovetelSzamla, t.Szoveg, t.Koltseghely, t.Osszeg.ToString("N0"));
        }

        /// <summary>
        /// The posting lines of the current month. An entry flagged for a cost-centre breakdown on
        /// either side is given as one line per used cost-centre code (an empty code holds the values
        /// without a cost centre); every other entry as one line. Zero amounts are dropped.
        /// </summary>
        internal static List<FokonyviTetel> FokonyviTetelek()
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            OsszesitoSzamitas oSzamitas = new OsszesitoSzamitas(null);
            List<KontirElemAdat> ados = Adatbazis.DB.vallalat.KontirElemAdat
                .Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "")
                .OrderBy(k => k.TartozikSzamla).ThenBy(k => k.KovetelSzamla).ToList();

            List<FokonyviTetel> sorok = new List<FokonyviTetel>();
            oSzamitas.Szamol(false, "", null);
            foreach (KontirElemAdat k in ados.Where(k => k.TartozikKoltseghelyBontva != true && k.KovetelKoltseghelyBontva != true))
                sorok.Add(Tetel(oSzamitas, k, null));

            List<KontirElemAdat> bontottak = ados.Where(k => k.TartozikKoltseghelyBontva == true || k.KovetelKoltseghelyBontva == true).ToList();
            if (bontottak.Count > 0)
            {
                foreach (String helyKod in oSzamitas.HasznaltKoltseghelyKodok())
                {
                    oSzamitas.Szamol(true, helyKod, null);
                    foreach (KontirElemAdat k in bontottak)
                        sorok.Add(Tetel(oSzamitas, k, helyKod));
                }
            }
            return sorok.Where(t => t.Osszeg != 0).ToList();
        }

        static FokonyviTetel Tetel(OsszesitoSzamitas oSzamitas, KontirElemAdat k, String koltseghely)
        {
            FokonyviTetel t = new FokonyviTetel();
            t.ID = k.ID;
            t.TartozikSzamla = k.TartozikSzamla;
            t.KovetelSzamla = k.KovetelSzamla;
            t.Osszeg = oSzamitas.AdatLekerdez(k, Globalis.AktualisHonapInt) ?? 0;
            t.Koltseghely = koltseghely;
            t.Szoveg = String.IsNullOrEmpty(k.Szoveg) ? oSzamitas.MegnevezesLekerdez(k) : k.Szoveg;
            return t;
        }

        /// <summary>
        /// Writes the lines as a semicolon-separated text file (windows-1250) into folder konyvtar:
        /// date (last day of the month); voucher number; debit account; credit account; text; amount;
        /// cost centre. An existing file of the same name is overwritten.
        /// </summary>
        internal static Boolean AllomanybaIr(String konyvtar, String fajlNev, List<FokonyviTetel> tetelek)
        {
            try
            {
                if (!Directory.Exists(konyvtar))
                    Directory.CreateDirectory(konyvtar);

                using (StreamWriter sw = new StreamWriter(Path.Combine(konyvtar, fajlNev), false, Encoding.GetEncoding("windows-1250")))
                {
                    sw.WriteLine("Dátum;Bizonylatszám;Tartozik;Követel;Szöveg;Összeg;Költséghely");
                    string datum = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt).ToString("yyyy.MM.dd");
                    string bizonylat = "Bérfelad" + Globalis.AktualisHonapInt.ToString("D2");
                    foreach (FokonyviTetel t in tetelek)
                        sw.WriteLine(String.Join(";", datum, bizonylat, t.TartozikSzamla, t.KovetelSzamla,
                            (t.Szoveg ?? "").Replace(";", ","), Math.Round(t.Osszeg, 0).ToString("0"), t.Koltseghely ?? ""));
                }
            }
            catch (Exception ex)
            {
                log.Error("Hiba a feladás irása közben!", ex);
                MsgBox.Hiba("Hiba a feladás közben!", ex);
                return false;
            }
            MsgBox.Informacio("Az " + ClassExtensions.MyExtensions.toStringOsszeg(tetelek.Count) + " könyvelési tétel átadása elkészült!\n" + Path.Combine(konyvtar, fajlNev), "Információ");
            return true;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();

            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            AllomanybaIr(programHelyeTextBox.Text, "feladas_" + Adatbazis.DB.vallalat.VAzon + "_" + Globalis.szamfejtesiEv + Globalis.AktualisHonapInt.ToString("D2") + ".csv", tetelek);
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }
    }
}
