using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A cég munkarendi naptára (havonta egy NAPTAR sor, napi egy betű: M munkanap, P pihenőnap,
    /// S szabadnap, U ünnepnap), illetve egy számfejtés saját naptára.
    /// </summary>
    public partial class NaptarForm : OsForm
    {
        /// <summary>
        /// A cég naptárának bezárása
        /// </summary>
        public delegate void NaptarFormBezarEventHandler();
        public event NaptarFormBezarEventHandler NaptarFormBezarEvent;

        /// <summary>
        /// A számfejtés naptárának bezárása
        /// </summary>
        public delegate void NaptarFormBezar2EventHandler();
        public event NaptarFormBezar2EventHandler NaptarFormBezar2Event;

        /// <summary>
        /// A hét napjai a DayOfWeek sorrendjében (vasárnap = 0)
        /// </summary>
        public enum HetNapjai
        {
            Vasárnap,
            Hétfő,
            Kedd,
            Szerda,
            Csütörtök,
            Péntek,
            Szombat
        }

        private static readonly string[] Kodok = { "M", "P", "S", "U" };
        private static readonly string[] Megnevezesek = { "Munkanap", "Pihenőnap", "Szabadnap", "Ünnepnap" };
        private const string KiesoNap = "Kieső nap";

        private SzamfejtesAlkalmazott szamfejtes;
        private bool csakMegtekintes;
        private int honap;
        private bool modositott;
        private bool betoltes;

        /// <summary>
        /// Az aktuális cég naptára, az aktuális hónaptól
        /// </summary>
        public NaptarForm()
        {
            InitializeComponent();
            Alapbeallitas();

            honap = Globalis.AktualisHonapInt;
            for (int i = 1; i <= 12; i++)
                HonapComboBox.Items.Add(CultureInfo.GetCultureInfo("hu-HU").DateTimeFormat.GetMonthName(i));
            HonapComboBox.SelectedIndex = honap - 1;
        }

        /// <summary>
        /// A számfejtés saját naptára (SZAMFEJT.NAPTAR); a jogviszonyon kívül eső napok nem módosíthatók.
        /// </summary>
        public NaptarForm(SzamfejtesAlkalmazott Szamfejtes, bool CsakMegtekintes)
        {
            InitializeComponent();
            Alapbeallitas();

            szamfejtes = Szamfejtes;
            csakMegtekintes = CsakMegtekintes;
            honap = szamfejtes.szDB.IDOSZAK;
            HonapComboBox.Visible = false;
            ElmentButton.Enabled = !csakMegtekintes;
            GridView.ReadOnly = csakMegtekintes;
            CimLabel.Text = "Számfejtési naptár - " + Globalis.SzamfejtesiEvInt + ". " + CultureInfo.GetCultureInfo("hu-HU").DateTimeFormat.GetMonthName(honap);
            GridBetoltese(szamfejtes.szDB.NAPTAR ?? "");
        }

        private void Alapbeallitas()
        {
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = ElmentButton;
            EscGomb = BezarButton;
            TIPUS.Items.AddRange(Megnevezesek);
        }

        /// <summary>
        /// A hónap naptára egy karakterláncban: 31 karakter, a napi típus betűje, a hónapban nem
        /// létező (üres) napokon '\0'.
        /// </summary>
        public static string NaptarStringbe(NAPTAR naptar)
        {
            string[] napok = { naptar.N1, naptar.N2, naptar.N3, naptar.N4, naptar.N5, naptar.N6, naptar.N7, naptar.N8,
                naptar.N9, naptar.N10, naptar.N11, naptar.N12, naptar.N13, naptar.N14, naptar.N15, naptar.N16,
                naptar.N17, naptar.N18, naptar.N19, naptar.N20, naptar.N21, naptar.N22, naptar.N23, naptar.N24,
                naptar.N25, naptar.N26, naptar.N27, naptar.N28, naptar.N29, naptar.N30, naptar.N31 };
            char[] naptarString = new char[31];
            for (int i = 0; i < 31; i++)
            {
                if (!string.IsNullOrEmpty(napok[i]))
                    naptarString[i] = napok[i][0];
            }
            return new string(naptarString);
        }

        private NAPTAR CegNaptar()
        {
            return Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
        }

        private void GridBetoltese(string naptarString)
        {
            betoltes = true;
            GridView.Rows.Clear();
            int napokSzama = DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap);
            for (int nap = 1; nap <= napokSzama; nap++)
            {
                DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt, honap, nap);
                int i = GridView.Rows.Add();
                DataGridViewRow sor = GridView.Rows[i];
                sor.Cells["NAP"].Value = datum.ToString("yyyy.MM.dd.");
                sor.Cells["HETNAPJA"].Value = ((HetNapjai)datum.DayOfWeek).ToString();

                char kod = nap <= naptarString.Length ? naptarString[nap - 1] : '\0';
                int index = Array.IndexOf(Kodok, kod.ToString());
                if (kod == '0')
                {
                    // Days outside the employment in this month stay out of the calendar.
                    sor.Cells["TIPUS"] = new DataGridViewTextBoxCell();
                    sor.Cells["TIPUS"].Value = KiesoNap;
                    sor.Cells["TIPUS"].ReadOnly = true;
                }
                else if (index >= 0)
                {
                    sor.Cells["TIPUS"].Value = Megnevezesek[index];
                }
            }
            modositott = false;
            betoltes = false;
        }

        /// <summary>
        /// A rács napjai a naptár betűivel; a meglévő karakterlánc hossza és a nem szerkeszthető napok megmaradnak.
        /// </summary>
        private string GridbolString(string eredeti)
        {
            StringBuilder naptarString = new StringBuilder(eredeti.PadRight(31, '\0'));
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                int index = Array.IndexOf(Megnevezesek, sor.Cells["TIPUS"].Value as string);
                if (index >= 0)
                    naptarString[sor.Index] = Kodok[index][0];
            }
            return naptarString.ToString();
        }

        private void Mentes()
        {
            if (szamfejtes != null)
            {
                szamfejtes.szDB.NAPTAR = GridbolString(szamfejtes.szDB.NAPTAR ?? "");
                modositott = false;
                return;
            }

            NAPTAR naptar = CegNaptar();
            if (naptar == null)
                return;
            string naptarString = GridbolString(NaptarStringbe(naptar));
            for (int nap = 1; nap <= GridView.Rows.Count; nap++)
            {
                // N1..N31 are the day columns of the row; a day without a type stays empty.
                string kod = naptarString[nap - 1] == '\0' ? null : naptarString[nap - 1].ToString();
                typeof(NAPTAR).GetProperty("N" + nap).SetValue(naptar, kod, null);
            }
            naptar.MODDATE = DateTime.Now;
            naptar.MODNEV = Globalis.Felhasznalo.Nev;
            Adatbazis.DB.SaveDB(true, true);
            modositott = false;
        }

        /// <summary>
        /// Módosítás után megkérdezi, menteni kell-e.
        /// </summary>
        private void MentesKerdes()
        {
            if (!modositott)
                return;
            if (MsgBox.Show("A naptár módosult. Elmenti a változásokat?", "Mentés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
                Mentes();
            modositott = false;
        }

        private void HonapComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MentesKerdes();
            honap = HonapComboBox.SelectedIndex + 1;
            CimLabel.Text = "Céges naptár - " + Adatbazis.DB.vallalat.VNEV + " - " + Globalis.SzamfejtesiEvInt + ". " + HonapComboBox.Text;
            NAPTAR naptar = CegNaptar();
            if (naptar == null)
            {
                GridView.Rows.Clear();
                ElmentButton.Enabled = false;
                MsgBox.Figyelmeztetes("Nincs céges naptár!", "Figyelem");
                return;
            }
            ElmentButton.Enabled = true;
            GridBetoltese(NaptarStringbe(naptar));
        }

        private void GridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!betoltes)
                modositott = true;
        }

        private void GridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A combo box choice is taken over at once, not only when the cell is left.
            if (GridView.IsCurrentCellDirty)
                GridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void ElmentButton_Click(object sender, EventArgs e)
        {
            Mentes();
            if (szamfejtes != null)
                BezarButton_Click(sender, e);
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (szamfejtes == null)
                MentesKerdes();
            Close();
            if (szamfejtes != null)
            {
                if (NaptarFormBezar2Event != null)
                    NaptarFormBezar2Event();
            }
            else if (NaptarFormBezarEvent != null)
                NaptarFormBezarEvent();
        }
    }
}
