/*
 * Lists the employments of the given kind and, for the selected one, fills an income-certificate
 * control and a supplementary-sheet control, then builds an ÁNYK form from both and writes it as
 * an XML file. Switching tabs reloads only the control on the opened tab, and only when its
 * JogAzon differs from the selected employment. The form button first brings both controls to the
 * selected employment and computes them when needed, so both grids and the form describe the same
 * employment.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Jövedelemigazolás táppénzhez (és más egészségbiztosítási ellátáshoz): az igazolás, a nem rendszeres
    /// jövedelmek pótlapja és az ÁNYK nyomtatvány a kiválasztott jogviszonyról.
    /// </summary>
    public partial class TappenzIgazolasForm : OsForm
    {
        /// <summary>
        /// Raised by the close button just before Close; with no subscriber nothing is called.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        Szamfejtes.Tipus tipus;

        public TappenzIgazolasForm(Szamfejtes.Tipus Tipus)
        {
            InitializeComponent();
            tipus = Tipus;

            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            FoTabControl = tabControl;

            TipusComboBox.DisplayMember = "Szoveg";
            // Tappenz is listed first and is also the fallback when the form is built, so an empty
            // selection behaves like the first item.
            TipusComboBox.DataSource = new System.Collections.Generic.List<ListBoxDataSource> { Allando.OEPIgazolasTipus.Tappenz, Allando.OEPIgazolasTipus.Gyap,
                Allando.OEPIgazolasTipus.GYED, Allando.OEPIgazolasTipus.BTP, Allando.OEPIgazolasTipus.CSED };
            // Tipus and Kivalasztas are assigned before GridBetoltese so that the load sees them.
            JogviszonyGridView.Tipus = tipus;
            JogviszonyGridView.Kivalasztas = false;
            JogviszonyGridView.GridBetoltese();
            this.ActiveControl = JogviszonyGridView;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            int? jogAzon = JogviszonyGridView.AktualisJogviszony();
            // With no selected row, both controls keep the employment they last showed.
            if (jogAzon == null)
                return;

            // The control on a tab that is not open stays on its old employment until that tab is
            // opened or the form button is pressed.
            if (tabControl.SelectedTab == IgazolasTabPage && oepIgazolasControl.JogAzon != jogAzon.Value)
            {
                oepIgazolasControl.JogAzon = jogAzon.Value;
                oepIgazolasControl.GridBetolt();
            }
            else if (tabControl.SelectedTab == PotlapTabPage && oepPotlap.JogAzon != jogAzon.Value)
            {
                oepPotlap.JogAzon = jogAzon.Value;
                oepPotlap.GridBetolt();
            }
        }

        private void NyomtatvanyButton_Click(object sender, EventArgs e)
        {
            JOGVISZONY jv = JogviszonyGridView.AktualisJogviszonyObjektum();
            if (jv == null)
            {
                MsgBox.Figyelmeztetes("Nincs kiválasztott jogviszony!", "Figyelem");
                return;
            }
            // The certificate and the supplementary sheet are calculated for this employment
            // when they have not been yet.
            if (oepIgazolasControl.JogAzon != jv.JOGAZON || !oepIgazolasControl.Kiszamolt)
            {
                oepIgazolasControl.JogAzon = jv.JOGAZON;
                oepIgazolasControl.GridBetolt();
                oepIgazolasControl.RiportElkeszit();
            }
            if (oepPotlap.JogAzon != jv.JOGAZON || !oepPotlap.Kiszamolt)
            {
                oepPotlap.JogAzon = jv.JOGAZON;
                oepPotlap.GridBetolt();
                oepPotlap.RiportElkeszit();
            }

            ListBoxDataSource valasztott = TipusComboBox.SelectedItem as ListBoxDataSource;
            NyomtatvanyOEP nyomtatvany = new NyomtatvanyOEP(jv, valasztott == null ? Allando.OEPIgazolasTipus.Tappenz.Azon : valasztott.Azon);
            // These values are read from the controls only after the checks above have loaded and
            // computed both controls for jv.
            nyomtatvany.JovedelemmelEllatott = oepIgazolasControl.JovedelemmelEllatott;
            nyomtatvany.JovElNemlatottAdatok = oepIgazolasControl.JovElNemlatottAdatok;
            nyomtatvany.NemRendszJov = oepPotlap.NemRendszJov;
            nyomtatvany.Letrehoz();
            anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);

            // The name is built from the last two characters of szamfejtesiEv, then "OEP_", the
            // company VAzon, the person's current full name and today's date as yyyyMMdd. Two
            // forms for the same person on the same day therefore get the same name.
            string fileNev = anykControl.ImportMappa()
                + "\\" + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "OEP_" + Adatbazis.DB.vallalat.VAzon
                + "_" + Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani)
                + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xml";
            nyomtatvany.LemezreMent(fileNev);
            // Set after saving, so the control refers to the file now on disk.
            anykControl.FileNev = fileNev;
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
