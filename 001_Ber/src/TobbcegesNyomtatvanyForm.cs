/*
 * Builds and saves the current month's 08 return for each checked company. For each company it
 * temporarily makes that company current in Adatbazis.DB.vallalat and Globalis.AktualisVAzon. It
 * then builds the return for all of that company's people, adds the errors and warnings prefixed
 * with the company name, and writes one XML file. The finally block restores the original company
 * even if a build throws. Only the companies the user is permitted to use are listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Többcéges havi járulékbevallás ('08): a kijelölt cégek mindegyikéről elkészíti az aktuális hónap
    /// 08-as bevallását (ÁNYK importállomány cégenként).
    /// </summary>
    public partial class TobbcegesNyomtatvanyForm : OsForm
    {
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        public TobbcegesNyomtatvanyForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            CtrlEnterGomb = NyomtatvanyButton;

            CegekListBox.DisplayMember = "VNEV";
            // The items are VALLAL objects shown by VNEV, so CheckedItems can be cast back to
            // VALLAL.
            foreach (VALLAL v in Globalis.Felhasznalo.EngedelyezettVallalatok().OrderBy(v => v.VNEV))
                CegekListBox.Items.Add(v);
        }

        private void NyomtatvanyButton_Click(object sender, EventArgs e)
        {
            List<VALLAL> cegek = CegekListBox.CheckedItems.Cast<VALLAL>().ToList();
            if (cegek.Count == 0)
            {
                MsgBox.Figyelmeztetes("Nincs kijelölt cég!", "Figyelem");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // Lets the wait cursor show before the long loop.
            Application.DoEvents();
            anykControl.HibaLista(null, null, true);

            // The returns are built with the company in question as the current one; the
            // original company is restored afterwards.
            VALLAL eredetiVallalat = Adatbazis.DB.vallalat;
            string eredetiVAzon = Globalis.AktualisVAzon;
            // Stays "" if no checked company has people, and in that case "" is passed to FileNev.
            string utolsoFile = "";
            try
            {
                foreach (VALLAL ceg in cegek)
                {
                    List<SZEMELY> szemelyek = ceg.SZEMELY.ToList();
                    // A company without people gets no return, no file and no message.
                    if (szemelyek.Count == 0)
                        continue;
                    Adatbazis.DB.vallalat = ceg;
                    Globalis.AktualisVAzon = ceg.VAzon;

                    Nyomtatvany08 nyomtatvany = new Nyomtatvany08(szemelyek, Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null), NyomtatvanyAlap.BevallasTipus.normal, "");
                    nyomtatvany.Letrehoz();
                    // Each message is prefixed as "<VNEV>: <message>", so messages from several
                    // companies can be told apart.
                    anykControl.HibaLista(nyomtatvany.HibaLista.Select(h => ceg.VNEV + ": " + h).ToList(), nyomtatvany.FigyelmeztetsLista.Select(f => ceg.VNEV + ": " + f).ToList(), false);

                    // Month 3 gives 1508_03_..., and the formatted VAzon keeps different
                    // companies' files apart. FileNev later gets only the last file written.
                    utolsoFile = anykControl.ImportMappa() + "\\1508_" +
                        Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(ceg.VAzon) + "_" + Segedeszkoz.CleanFileName(ceg.VNEV) + ".xml";
                    nyomtatvany.LemezreMent(utolsoFile);
                }
            }
            finally
            {
                Adatbazis.DB.vallalat = eredetiVallalat;
                Globalis.AktualisVAzon = eredetiVAzon;
                this.Cursor = Cursors.Default;
            }
            anykControl.FileNev = utolsoFile;
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
