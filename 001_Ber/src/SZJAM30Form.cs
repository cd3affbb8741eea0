/*
 * Lets the user pick persons in a grid, preview each one's M30 certificate report in an RTF
 * viewer, step between the selected persons and print them all. When the form is shown, the grid
 * loads and ListaSzures selects the rows whose certificate type matches a ticked type box;
 * changing any of these boxes clears the selection and applies it again. Previews and printing
 * both build an SZJAM30IgazolasRiport for one person and load it into RTFViewer. Printing walks
 * the selected persons, advancing the main form's progress bar and passing each loaded viewer to
 * the print settings form, then calls OsszefuzesElkeszit once after the loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Ber.CustomControls;

namespace Ber
{
    public partial class SZJAM30Form : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by the close button just before the form closes, only if something has
        /// subscribed.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public SZJAM30Form()
        {
            InitializeComponent();

            // Hands the close button, print button and tab control to the OsForm base and switches
            // on its keyboard handling; the button captions name Esc and Ctrl-N.
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = this.megseButton;

            this.CtrlNyomtatGomb = NyomtatasButton;

            this.FoTabControl = this.tabControl;
          
            // Overrides the designer's false value so rows can be selected, which
            // KivalsztottSzemelyek and ListaSzures rely on.
            GridView.Kivalasztas = true;

        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {

            NyomtatasBeallitasForm nybeall = new NyomtatasBeallitasForm(false, true);

            nybeall.FileNev = "M30_igazolasok_" + Segedeszkoz.CegDatumosString() + ".pdf";


            // The form stays disabled while VarAmigKeszenlesz waits on the settings popup, and is
            // enabled again before the Cancel check.
            Enabled = false;

            OsForm.PopupFormBeallitas(nybeall, OsForm.MegjelenitesiMod.Lentrol, false, true);
                              
            nybeall.VarAmigKeszenlesz();         

            Enabled = true;

            if(nybeall.DialogResult == DialogResult.Cancel)
            {
                return;
            }
          
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Maximum = 0;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
          
            // One progress step per selected person: with 3 selected, Maximum is 3 and Value goes
            // 1, 2, 3. KivalsztottSzemelyek is called again for the loop, so the selection must
            // not change in between.
            Program.foForm.progressBar.Maximum += GridView.KivalsztottSzemelyek().Count;
          
            Program.foForm.progressBar.Visible = true;
          
            foreach(int kivSzemelyAzon in GridView.KivalsztottSzemelyek())
            {
              
                // DoEvents lets the progress bar and viewer repaint inside this loop.
                ++Program.foForm.progressBar.Value; Application.DoEvents();

                SZEMELY aktSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                RTFViewer.Clear();
             
                // The second argument is true when the "only filled rows" box is anything other
                // than "I".
                SZJAM30IgazolasRiport riport = new SZJAM30IgazolasRiport(aktSzemely, (CsakKitoltottChBox.Text != "I"));
              
                RTFViewer.Riport = riport;
              
                // Switching tabs raises tabControl_SelectedIndexChanged, which can load the grid's
                // current person into the viewer, so the viewer is cleared and given this person's
                // report again afterwards.
                tabControl.SelectedTab = M30TabPage;
                RTFViewer.Clear();
                RTFViewer.Riport = riport;
              
                RTFViewer.Betolt(true);

                // The name is built from the prefix, the person's full name, an underscore and
                // ADOAZON.
                string file = "M30_igazolas_";
                file += Segedeszkoz.TeljesNev(aktSzemely) + "_" + aktSzemely.ADOAZON;

                // The copy count comes from PeldanyUpDown, which allows 1 to 5 and starts at 2.
                nybeall.RiportNyomtatasElkeszit(ref RTFViewer, file, (short)PeldanyUpDown.Value);
              
            }
            nybeall.OsszefuzesElkeszit();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        
            Application.DoEvents();

            Program.foForm.progressBar.Visible = false;
      
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
            }

            Close();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == beallitasokTabPage)
            {
                this.ActiveControl = GridView;
            }
            else if (tabControl.SelectedTab == M30TabPage)
            {
                
                // If no person matches the grid's current row, the viewer keeps whatever it showed
                // before.
                int? kivSzemelyAzon = GridView.AktualisSzemely();
    
                SZEMELY aktSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                if (aktSzemely == null) return;
                
                RTFViewer.Clear();
                SZJAM30IgazolasRiport riport = new SZJAM30IgazolasRiport(aktSzemely, (CsakKitoltottChBox.Text != "I"));
                RTFViewer.Riport = riport;
                
                tabControl.SelectedTab = M30TabPage;
                RTFViewer.Betolt(true);  
            }
        }

        private void kovBerlapButton_Click(object sender, EventArgs e)
        {

            // A false result means there is no further selected row, so the preview stays
            // unchanged.
            if (GridView.KovetkezoKivalasztottSorAktivalasa() == false)
            {
                return;
            }

            int? kivSzemelyAzon = GridView.AktualisSzemely();
            
            SZEMELY aktSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
            if (aktSzemely == null) return;

            RTFViewer.Clear();

            SZJAM30IgazolasRiport riport = new SZJAM30IgazolasRiport(aktSzemely, (CsakKitoltottChBox.Text != "I"));
            RTFViewer.Riport = riport;

            tabControl.SelectedTab = M30TabPage;
            RTFViewer.Betolt(true);

            
        }

        private void elozoBerlapButton_Click(object sender, EventArgs e)
        {

            if (GridView.ElozoKivalasztottSorAktivalasa() == false)
            {
                return;
            }

            int? kivSzemelyAzon = GridView.AktualisSzemely();
            
            SZEMELY aktSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
            if (aktSzemely == null) return;

            RTFViewer.Clear();

            SZJAM30IgazolasRiport riport = new SZJAM30IgazolasRiport(aktSzemely, (CsakKitoltottChBox.Text != "I"));
            RTFViewer.Riport = riport;
            
            tabControl.SelectedTab = M30TabPage;
            RTFViewer.Betolt(true);

           
        }

        private void SZJAM30Form_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Handled)
            {
                return;
            }
            

            // Letters typed into a text-like control, such as the ChooseBox, are not treated as
            // shortcuts.
            if (EzTextBoxJellegu(this.ActiveControl)) return;


            // E and K click the previous and next buttons, matching the letters in their captions.
            if (e.KeyCode == System.Windows.Forms.Keys.E)
            {
                e.Handled = true;
                elozoBerlapButton.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.K)
            {
                e.Handled = true;
                kovBerlapButton.PerformClick();
            }
        }

        /// <summary>
        /// Runs when the base form reports it has been shown: the grid is loaded first so
        /// ListaSzures has rows to select.
        /// </summary>
        private void SZJAM30Form_MegjelentEvent()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Application.DoEvents();

            GridView.GridBetoltese();

            ListaSzures();

            this.Cursor = System.Windows.Forms.Cursors.Default;

            this.ActiveControl = GridView;
        }

        private void ChBox_CheckedChanged(object sender, EventArgs e)
        {
            // The selection is cleared first because ListaSzures only ever adds rows, so unticking
            // a type would otherwise leave its rows selected.
            GridView.MindentKivalaszt(false);
            ListaSzures();
        }


        private void ListaSzures()
        {
            string aktTipus;
            
            foreach (DataGridViewRow sor in GridView.Rows)
            {
             
                // Each row's person needs at least one SZJA record, because First throws on an
                // empty sequence; only the first record's type is used.
                aktTipus = GridView.SorSzemelye(sor).SzemelySZJAAdat.First().IgazolasTipus; 
                
              
                // The three checks are independent, and a row whose type matches no ticked box is
                // left unselected.
                if (aktTipus == Allando.SZJAIgazolasTipus.Munkaltatoi_M && MunkaltatoiChBox.Checked)
                    GridView.KivalasztSor(sor, true);
                
                if (aktTipus == Allando.SZJAIgazolasTipus.Kifizetoi_K && KifizetoiChBox.Checked)
                    GridView.KivalasztSor(sor, true);

                if (aktTipus == Allando.SZJAIgazolasTipus.Egyeb_E && EgyebChBox.Checked)
                    GridView.KivalasztSor(sor, true);

            }                      
        }
    }
}
