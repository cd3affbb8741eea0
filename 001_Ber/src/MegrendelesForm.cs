using System;
using System.Reflection;
using System.Windows.Forms;
using Ber;

namespace BerRendszerMegrendeles
{
    /// <summary>
    /// Regisztráció és licenc megrendelés: a gépre és a tulajdonosra jellemző regisztrációs kód
    /// előállítása (Tulajdonos.RegisztraciosKod), majd a kapott aktiváló kód ellenőrzése
    /// (Tulajdonos.Authorizal) és mentése (Tulajdonos.RegisztraciosFileMentese).
    /// </summary>
    public partial class MegrendelesForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string KodEleje = "====REGISZTRÁCIÓS KÓD ELEJE=======";
        private const string KodVege = "====REGISZTRÁCIÓS KÓD VÉGE=======";

        public delegate void BezarEventHandler(string VAzon = "");
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Igaz: a program első (fő) licence, amely a tulajdonost is beállítja; hamis: további
        /// licenc felvétele a beállításokból.
        /// </summary>
        private bool elsoLicensz;

        public MegrendelesForm(bool elsoLicensz)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            AltalanosEventekBeallitasa(this);

            this.elsoLicensz = elsoLicensz;
            if (!Globalis.Tulajdonos.Demo)
            {
                cegnevTextBox.Text = Globalis.Tulajdonos.Nev;
                adoszamTextBox.Text = Globalis.Tulajdonos.Adoszam;
            }
            egycegesCheckBox.Checked = Globalis.Tulajdonos.Egyceges;
            ActiveControl = cegnevTextBox;
        }

        private void kodKeresButton_Click(object sender, EventArgs e)
        {
            if (cegnevTextBox.Text.Trim() == "" || adoszamTextBox.Text.Trim() == "")
            {
                MsgBox.Hiba("A cég nevét és adószámát meg kell adni!", "Hiba!");
                return;
            }
            string hwid = "";
            string kod = Globalis.Tulajdonos.RegisztraciosKod(cegnevTextBox.Text.Trim(), adoszamTextBox.Text.Trim(),
                egycegesCheckBox.Checked, lokalisCheckBox.Checked, ujPCCheckBox.Checked, bankiModulCheckBox.Checked, ref hwid);
            if (kod == "")
            {
                keroKodTextBox.Text = "";
                MsgBox.Hiba("Nem sikerült a regisztrációs kód előállítása!", "Hiba!");
                return;
            }
            keroKodTextBox.Text = KodEleje + Environment.NewLine + kod + Environment.NewLine + KodVege;
        }

        private void masolButton_Click(object sender, EventArgs e)
        {
            if (keroKodTextBox.Text != "")
                Clipboard.SetText(keroKodTextBox.Text);
        }

        private void aktivalButton_Click(object sender, EventArgs e)
        {
            string kod = aktivaloKodTextBox.Text.Replace(KodEleje, "").Replace(KodVege, "").Trim();
            if (kod == "")
            {
                MsgBox.Hiba("Adja meg az aktiváló kódot!", "Hiba!");
                return;
            }
            int sorszam = elsoLicensz ? 1 : Globalis.Tulajdonos.LicenszekSzama() + 1;
            Tulajdonos.RegisztraciosAdat adat;
            // A további licenc csak ellenőrzésre kerül, a tulajdonos adatait nem írja át.
            if (!Globalis.Tulajdonos.Authorizal(kod, out adat, !elsoLicensz))
            {
                if (!elsoLicensz) MsgBox.Hiba("A regisztrációs kód nem megfelelő!", "Hiba!");
                return;
            }
            if (!Globalis.Tulajdonos.RegisztraciosFileMentese(kod, sorszam)) return;
            MsgBox.Informacio("Sikeresen aktiválta a programot!", "Információ");
            if (elsoLicensz) Globalis.Felhasznalo.KellBeleptetes();
            Bezaras();
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            Bezaras();
        }

        private void Bezaras()
        {
            if (BezarEvent != null) BezarEvent();
            Close();
        }
    }
}
