/*
 * Lets the user edit program settings, database connection data, the previous-year database view,
 * the company logo and the license list, and in test mode run raw SQL, all on one tabbed window.
 * Appearance and behaviour toggles write into Properties.Settings.Default as soon as a control
 * changes. TulajdonsagokBeallitasa reads those settings back into the controls and the preview
 * area. Connection fields reach the shared Globalis.kozoasApplikaciosAdatok object through
 * KozosApplAdatokLeolvas, which both the connect buttons and OKButton_Click call. Settings and
 * shared data are persisted only in OKButton_Click, while MegseButton_Click reloads the settings
 * and so drops the live edits; owners hear about either outcome through BeallitasokAlkalmazEvent
 * or BezarEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using log4net;
using ErikEJ.SqlCeScripting;
using BerRendszerMegrendeles;


namespace Ber
{
    public partial class BeallitasokForm : OsForm
    {
        /// <summary>
        /// log4net logger named after this class; the schema, install-guide and firewall handlers
        /// write their caught exceptions to it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Signatures of the two notifications this form raises; neither passes any data to the
        /// listener.
        /// </summary>
        public delegate void BezarEventHandler();
        public delegate void BeallitasokAlkalmazEventHandler();

        /// <summary>
        /// Raised in MegseButton_Click after the settings were reloaded, just before the form
        /// closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Raised in OKButton_Click after both the shared data and the settings were saved, just
        /// before the form closes.
        /// </summary>
        public event BeallitasokAlkalmazEventHandler BeallitasokAlkalmazEvent;
        public BeallitasokForm()
        {
            // Controls must exist before any line below touches them, and several assignments
            // below already fire the handlers wired here.
            InitializeComponent();

            // Hands the Esc and Ctrl+Enter keys and the main tab control to the base form; the
            // button captions name the same two keys.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            FoTabControl = tabControl;

            // A demo owner or a logged-in non-admin user cannot install updates. Everyone else
            // sees the box pre-filled with the last remembered update folder, which
            // FrissitesTallozButton_Click stores.
            if ( Globalis.Tulajdonos.Demo || ( Globalis.Felhasznalo != null && !Globalis.Felhasznalo.Admin() ) )
                FrissitButton.Enabled = false;
            else FrissitésTextBox.Text = Properties.Settings.Default.UtolsoFrissitesiUtvonal;
                
            //Érvényességi dátum alatt nem lehet senkinek sem licensz oldalra belépni
            if ( Globalis.Tulajdonos.Demo )
                tabControl.TabPages.Remove( LicenszTabPage );

            // Csak programozói tesztelés során lehet SQL-lel hatni
            if ( !Program.TestMod )
                tabControl.TabPages.Remove( SQLTabPage );
            else
            {
                // The three shortcut connect buttons start hidden and appear only in test mode,
                // the same case that keeps the SQL tab.
                KapcsProjButton.Visible = true;
                KapDesktopbutton.Visible = true;
                KapProgDatabutton.Visible = true;
            }

            // Chooses which database mode starts checked. A license limited to a local database
            // forces local mode and hides the server group; otherwise the stored LokalisHasznalat
            // flag decides. Each Checked assignment can fire the paired checkbox handlers, which
            // keep the two boxes opposite and enable the matching connect buttons.
            if ( Globalis.Tulajdonos.LokalisAdatbazis )
            {
                hallozatiGrBoxControl.Visible = false;
                SzerverChBox.Checked = false;
                LokalisChBox.Checked = true;
            }
            else if ( Globalis.kozoasApplikaciosAdatok.LokalisHasznalat )
            {
                SzerverChBox.Checked = false;
                LokalisChBox.Checked = true;
            }
            else
            {
                SzerverChBox.Checked = true;
                LokalisChBox.Checked = false;
            }

            // OKButton_Click later compares the stored path with this box to spot a typed path
            // that no connect button has tried.
            DBUtvonalTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt;

            SzerverConStringTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLServerConnectionString;
            SzerverDBNevTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLServerDBNev;
            SzerverFelhnevTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLServerUserNev;
            SzerverJelszoTextBox.Text = Globalis.kozoasApplikaciosAdatok.SQLServerJelszo;

            // The stored path goes in first because ElozoIniFileMegtalal searches only when the
            // box is empty, and ElozoEviAdatokBetoltese reads the box.
            ElozoEviIniFileTextBox.Text = Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile;
            ElozoIniFileMegtalal();
            ElozoEviAdatokBetoltese();
            LogoTextBox.Text = Globalis.kozoasApplikaciosAdatok.CegLogoEleresiUt;
            LogochBox.Checked = Globalis.kozoasApplikaciosAdatok.HasznalCegLogo;

            //Ha user van akkor csak saját magát módosíthatja
            if ( Globalis.Felhasznalo != null && !Globalis.Felhasznalo.Admin() )
            { 
                // A non-admin user keeps the current database mode and cannot write a schema
                // script.
                LokalisChBox.Enabled = false;
                SzerverChBox.Enabled = false;
                CESemaButton.Enabled = false;
            }

            // Set explicitly because LogochBox_CheckedChanged runs only on an actual change. When
            // the stored flag is false the box keeps its unchecked start state, no event fires,
            // and the two controls would otherwise stay enabled.
            if ( LogochBox.Checked )
                LogoTextBox.Enabled = LogoTallozButton.Enabled = true;
            else LogoTextBox.Enabled = LogoTallozButton.Enabled = false;
            // Theme names for the picker. The first five match branches in Temak. Egyedi has no
            // branch there; it is the name every custom colour button writes into Theme.
            List<string> lista = new List<string>();
            lista.Add( "Kék" );
            lista.Add( "Zöld" );
            lista.Add( "Notesz" );
            lista.Add( "Fekete-fehér" );
            lista.Add( "Windows" );
            lista.Add( "Egyedi" );

            temakListaUserControl.AzonositoLatszik = false;
            temakListaUserControl.ListaMegadas( lista );

            // The application icon, zoomed, stands in the menu-header preview.
            ikocMintaPictureBox.Image = Properties.Resources.icon.ToBitmap();
            ikocMintaPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            // Loads the settings into the controls. Assigning a box's Text fires its TextChanged
            // handler only when the text differs from the current one, and those handlers write
            // back into the settings.
            TulajdonsagokBeallitasa();
            
            // Az utolsó utvonal visszaállítása
            ANYKPathTextBox.Text = Properties.Settings.Default.UtolsoANYKBinUtvonal;

            // Builds a five-image list for the preview tree when none is attached; indices 0 to 4
            // below refer to these images in order.
            if ( menuMintaTreeView.ImageList == null || menuMintaTreeView.ImageList.Container.Components.Count == 0 )
            {
                menuMintaTreeView.ImageList = new ImageList();
                menuMintaTreeView.ImageList.Images.Add( Properties.Resources._1 );
                menuMintaTreeView.ImageList.Images.Add( Properties.Resources._2 );
                menuMintaTreeView.ImageList.Images.Add( Properties.Resources._3 );
                menuMintaTreeView.ImageList.Images.Add( Properties.Resources._4 );
                menuMintaTreeView.ImageList.Images.Add( Properties.Resources._5 );
            }

            // Fills the menu preview with three top-level entries of five sub-entries each, so the
            // menu colours chosen on the appearance tab can be seen.
            menuMintaTreeView.Nodes.Add( "Menü 1" );
            // Tree-wide default image index; a node without its own ImageIndex shows image 0.
            menuMintaTreeView.ImageIndex = 0;
            menuMintaTreeView.Nodes[0].SelectedImageIndex = 0;
            menuMintaTreeView.Nodes[0].Nodes.Add( "Almenü 1" );
            menuMintaTreeView.Nodes[0].Nodes[0].ImageIndex = 0;
            menuMintaTreeView.Nodes[0].Nodes[0].SelectedImageIndex = 0;
            menuMintaTreeView.Nodes[0].Nodes.Add( "Almenü 2" );
            menuMintaTreeView.Nodes[0].Nodes[1].ImageIndex = 1;
            menuMintaTreeView.Nodes[0].Nodes[1].SelectedImageIndex = 1;
            menuMintaTreeView.Nodes[0].Nodes.Add( "Almenü 3" );
            menuMintaTreeView.Nodes[0].Nodes[2].ImageIndex = 2;
            menuMintaTreeView.Nodes[0].Nodes[2].SelectedImageIndex = 2;
            menuMintaTreeView.Nodes[0].Nodes.Add( "Almenü 4" );
            menuMintaTreeView.Nodes[0].Nodes[3].ImageIndex = 3;
            menuMintaTreeView.Nodes[0].Nodes[3].SelectedImageIndex = 3;
            menuMintaTreeView.Nodes[0].Nodes.Add( "Almenü 5" );
            menuMintaTreeView.Nodes[0].Nodes[4].ImageIndex = 4;
            menuMintaTreeView.Nodes[0].Nodes[4].SelectedImageIndex = 4;

            menuMintaTreeView.Nodes.Add( "Menü 2" );
            menuMintaTreeView.Nodes[1].ImageIndex = 1;
            menuMintaTreeView.Nodes[1].SelectedImageIndex = 1;
            menuMintaTreeView.Nodes[1].Nodes.Add( "Almenü 1" );
            menuMintaTreeView.Nodes[1].Nodes[0].ImageIndex = 0;
            menuMintaTreeView.Nodes[1].Nodes[0].SelectedImageIndex = 0;
            menuMintaTreeView.Nodes[1].Nodes.Add( "Almenü 2" );
            menuMintaTreeView.Nodes[1].Nodes[1].ImageIndex = 1;
            menuMintaTreeView.Nodes[1].Nodes[1].SelectedImageIndex = 1;
            menuMintaTreeView.Nodes[1].Nodes.Add( "Almenü 3" );
            menuMintaTreeView.Nodes[1].Nodes[2].ImageIndex = 2;
            menuMintaTreeView.Nodes[1].Nodes[2].SelectedImageIndex = 2;
            menuMintaTreeView.Nodes[1].Nodes.Add( "Almenü 4" );
            menuMintaTreeView.Nodes[1].Nodes[3].ImageIndex = 3;
            menuMintaTreeView.Nodes[1].Nodes[3].SelectedImageIndex = 3;
            menuMintaTreeView.Nodes[1].Nodes.Add( "Almenü 5" );
            menuMintaTreeView.Nodes[1].Nodes[4].ImageIndex = 4;
            menuMintaTreeView.Nodes[1].Nodes[4].SelectedImageIndex = 4;

            menuMintaTreeView.Nodes.Add( "Menü 3" );
            menuMintaTreeView.Nodes[2].ImageIndex = 2;
            menuMintaTreeView.Nodes[2].SelectedImageIndex = 2;
            menuMintaTreeView.Nodes[2].Nodes.Add( "Almenü 1" );
            menuMintaTreeView.Nodes[2].Nodes[0].ImageIndex = 0;
            menuMintaTreeView.Nodes[2].Nodes[0].SelectedImageIndex = 0;
            menuMintaTreeView.Nodes[2].Nodes.Add( "Almenü 2" );
            menuMintaTreeView.Nodes[2].Nodes[1].ImageIndex = 1;
            menuMintaTreeView.Nodes[2].Nodes[1].SelectedImageIndex = 1;
            menuMintaTreeView.Nodes[2].Nodes.Add( "Almenü 3" );
            menuMintaTreeView.Nodes[2].Nodes[2].ImageIndex = 2;
            menuMintaTreeView.Nodes[2].Nodes[2].SelectedImageIndex = 2;
            menuMintaTreeView.Nodes[2].Nodes.Add( "Almenü 4" );
            menuMintaTreeView.Nodes[2].Nodes[3].ImageIndex = 3;
            menuMintaTreeView.Nodes[2].Nodes[3].SelectedImageIndex = 3;
            menuMintaTreeView.Nodes[2].Nodes.Add( "Almenü 5" );
            menuMintaTreeView.Nodes[2].Nodes[4].ImageIndex = 4;
            menuMintaTreeView.Nodes[2].Nodes[4].SelectedImageIndex = 4;
        }


        /// <summary>
        /// Applies a named preset: it overwrites the colour settings and stores the name in Theme.
        /// The change shows only after the caller runs TulajdonsagokBeallitasa, as
        /// temakListaUserControl_Validated does. Names match exactly, except the black-and-white
        /// one, which is compared in lower case. Véletlenszerű only records its name. Any other
        /// name, Egyedi included, leaves every setting untouched. Being static, it needs no form
        /// instance.
        /// </summary>
        public static void Temak( String tema )
        {
            if ( tema == "Zöld" )
            {
                Properties.Settings.Default.FormColor = Color.FromArgb( 193, 221, 199 );

                // Reads ModernStyle as it stands now. Switching the modern-theme box after picking
                // a preset leaves SecondFormColor unchanged until a preset is applied again.
                // Modern style gives white, otherwise the same colour as FormColor.
                if ( Properties.Settings.Default.ModernStyle )
                    Properties.Settings.Default.SecondFormColor = Color.White;
                else
                    Properties.Settings.Default.SecondFormColor = Color.FromArgb( 193, 221, 199 );
                Properties.Settings.Default.HeaderLabelColor = Color.Black;
                Properties.Settings.Default.LabelColor = Color.FromArgb( 0, 64, 64 );
                Properties.Settings.Default.TabColor = Color.FromArgb( 204, 220, 199 );
                Properties.Settings.Default.TextBoxColor = Color.FromArgb( 0, 64, 0 );
                Properties.Settings.Default.GroupboxHeaderColor = Color.FromArgb( 13, 115, 15 );
                Properties.Settings.Default.MenuHeaderColor = Color.FromArgb( 172, 221, 207 );
                Properties.Settings.Default.MenuHeaderTextColor = Color.FromArgb( 0, 64, 64 );
                Properties.Settings.Default.MenuColor = Color.FromArgb( 193, 221, 199 );
                Properties.Settings.Default.ButtonColor = Color.FromArgb( 64, 0, 64 );

                // Recorded so that the picker selects this preset the next time
                // TulajdonsagokBeallitasa runs.
                Properties.Settings.Default.Theme = tema;

                return;
            }
            if ( tema == "Notesz" )
            {
                // Same set of colour settings as the other presets; every preset branch assigns
                // all eleven of them, so no colour from an earlier preset survives.
                Properties.Settings.Default.FormColor = Color.FromArgb( 254, 217, 184 );
                if ( Properties.Settings.Default.ModernStyle )
                    Properties.Settings.Default.SecondFormColor = Color.White;
                else
                    Properties.Settings.Default.SecondFormColor = Color.FromArgb( 254, 217, 184 );
                Properties.Settings.Default.HeaderLabelColor = Color.FromArgb( 83, 0, 35 );
                Properties.Settings.Default.LabelColor = Color.FromArgb( 83, 0, 35 );
                Properties.Settings.Default.TabColor = Color.FromArgb( 252, 249, 209 );
                Properties.Settings.Default.TextBoxColor = Color.FromArgb( 55, 23, 77 );
                Properties.Settings.Default.GroupboxHeaderColor = Color.FromArgb( 72, 43, 2 );
                Properties.Settings.Default.MenuHeaderColor = Color.FromArgb( 251, 146, 140 );
                Properties.Settings.Default.MenuHeaderTextColor = Color.FromArgb( 55, 23, 77 );
                Properties.Settings.Default.MenuColor = Color.FromArgb( 255, 217, 217 );
                Properties.Settings.Default.ButtonColor = Color.FromArgb( 64, 0, 64 );

                Properties.Settings.Default.Theme = tema;

                return;
            }
            if ( tema == "Windows" )
            {
                Properties.Settings.Default.FormColor = SystemColors.Control;
                if ( Properties.Settings.Default.ModernStyle )
                    Properties.Settings.Default.SecondFormColor = Color.White;
                else
                    Properties.Settings.Default.SecondFormColor = SystemColors.Control;
                Properties.Settings.Default.HeaderLabelColor = SystemColors.ControlText;
                Properties.Settings.Default.LabelColor = SystemColors.ControlText;
                Properties.Settings.Default.TabColor = Color.White;
                Properties.Settings.Default.TextBoxColor = SystemColors.ControlText;
                Properties.Settings.Default.GroupboxHeaderColor = Color.Maroon;
                Properties.Settings.Default.MenuHeaderColor = Color.Silver;
                Properties.Settings.Default.MenuHeaderTextColor = Color.White;
                Properties.Settings.Default.MenuColor = Color.Gainsboro;
                Properties.Settings.Default.ButtonColor = SystemColors.ControlText;

                Properties.Settings.Default.Theme = tema;
                return;
            }
            if ( tema == "Kék" )
            {
                Properties.Settings.Default.FormColor = Color.FromArgb( 193, 207, 255 );
                if ( Properties.Settings.Default.ModernStyle )
                    Properties.Settings.Default.SecondFormColor = Color.White;
                else
                    Properties.Settings.Default.SecondFormColor = Color.FromArgb( 193, 207, 255 );
                Properties.Settings.Default.HeaderLabelColor = Color.FromArgb( 83, 0, 35 );
                Properties.Settings.Default.LabelColor = Color.FromArgb( 55, 28, 33 );
                Properties.Settings.Default.TabColor = Color.FromArgb( 231, 237, 254 );
                Properties.Settings.Default.TextBoxColor = Color.FromArgb( 55, 23, 77 );
                Properties.Settings.Default.GroupboxHeaderColor = Color.FromArgb( 0, 51, 2 );
                Properties.Settings.Default.MenuHeaderColor = Color.FromArgb( 128, 128, 255 );
                Properties.Settings.Default.MenuHeaderTextColor = Color.Black;
                Properties.Settings.Default.MenuColor = Color.FromArgb( 147, 179, 253 );
                Properties.Settings.Default.ButtonColor = Color.Black;

                Properties.Settings.Default.Theme = tema;
                return;
            }
            // The only branch compared in lower case; the picker's Fekete-fehér entry matches
            // through ToLower.
            if ( tema.ToLower() == "fekete-fehér" )
            {
                Properties.Settings.Default.FormColor = Color.Gray;
                if ( Properties.Settings.Default.ModernStyle )
                    Properties.Settings.Default.SecondFormColor = Color.White;
                else
                    Properties.Settings.Default.SecondFormColor = Color.Gray;
                Properties.Settings.Default.HeaderLabelColor = Color.Black;
                Properties.Settings.Default.LabelColor = Color.Black;
                Properties.Settings.Default.TabColor = Color.White;
                Properties.Settings.Default.TextBoxColor = Color.Black;
                Properties.Settings.Default.GroupboxHeaderColor = Color.Gray;
                Properties.Settings.Default.MenuHeaderColor = Color.FromArgb( 55, 55, 55 );
                Properties.Settings.Default.MenuHeaderTextColor = Color.White;
                Properties.Settings.Default.MenuColor = Color.Silver;
                Properties.Settings.Default.ButtonColor = Color.Black;

                Properties.Settings.Default.Theme = tema;
                return;
            }
            // Records the name without changing any colour.
            if ( tema == "Véletlenszerű" )
            {
                Properties.Settings.Default.Theme = tema;
                return;
            }
        }

        
        /// <summary>
        /// Pushes the current settings into the option boxes and into the preview panel, group
        /// boxes, labels, text box and tree, then selects the stored theme in the picker. Each
        /// colour button and theme change calls it after editing the settings. MegseButton_Click
        /// calls it after Reload so the form shows the restored values.
        /// </summary>
        void TulajdonsagokBeallitasa()
        {
            // Written as plain text; animacioSebCalcBox_Validating parses it back and stores only
            // positive values.
            animacioSebCalcBox.Text = Properties.Settings.Default.AnimationSpeed.ToString();
            
            checkUpdatesCooseBox.Text = Properties.Settings.Default.CheckUpdates ? "I" : "N";
            // Needed besides the handler. When the stored flag is false the text stays N, so no
            // TextChanged fires, and the auto-download box would otherwise remain enabled.
            if ( checkUpdatesCooseBox.Text == "N" )
                autoUpdatesCooseBox.Enabled = false;

            // Read after the line above, because checkUpdatesCooseBox_TextChanged may already have
            // forced AutoUpdates to false.
            autoUpdatesCooseBox.Text = Properties.Settings.Default.AutoUpdates ? "I" : "N";
            BoldFontcooseBox.Text = Properties.Settings.Default.BoldFont ? "I" : "N";
            showChangesCooseBox.Text = Properties.Settings.Default.ShowChanges ? "I" : "N";
            maximizeStartCooseBox.Text = Properties.Settings.Default.MaximizeStart ? "I" : "N";
            topMostCooseBox.Text = Properties.Settings.Default.TopMost ? "I" : "N";
            enableAnimationCooseBox.Text = Properties.Settings.Default.EnableAnimations ? "I" : "N";

            menuMintaPanel.BackColor = Properties.Settings.Default.MenuHeaderColor;      
            // In each preview group box the gradient runs from SecondFormColor at the start to
            // FormColor at the end.
            nagyGroupMintaBox.GradientEndColor = Properties.Settings.Default.FormColor;
            nagyGroupMintaBox.GradientStartColor = Properties.Settings.Default.SecondFormColor;

            csoportfejlecMintaGroupBox.GradientEndColor = Properties.Settings.Default.FormColor;
            csoportfejlecMintaGroupBox.GradientStartColor = Properties.Settings.Default.SecondFormColor;

            cimsorMintaLabel.ForeColor = Properties.Settings.Default.HeaderLabelColor;
            csoportbanMintaLabel.ForeColor = Properties.Settings.Default.LabelColor;
            nagyGroupMintaBox.BackColor = Properties.Settings.Default.TabColor;
            csoportfejlecMintaGroupBox.BackColor = Properties.Settings.Default.TabColor;
            Minta1TabPage.BackColor = Properties.Settings.Default.TabColor;
            textMintaBox.ForeColor = Properties.Settings.Default.TextBoxColor;

            menuMintaPanel.BackColor = Properties.Settings.Default.MenuHeaderColor;
            menuCimsorMintaLabel.ForeColor = Properties.Settings.Default.MenuHeaderTextColor;
            menuMintaTreeView.BackColor = Properties.Settings.Default.MenuColor;
            // A change here fires modernTemaChBox_TextChanged, which enables ablakMasodSzinButton
            // only in modern style.
            modernTemaChBox.Text = Properties.Settings.Default.ModernStyle ? "I" : "N";

            // Selects the stored theme name among the picker entries; an empty Theme comes from
            // clearing the picker.
            temakListaUserControl.KivalasztottElem = Properties.Settings.Default.Theme;
            // Repaints at once, so the preview shows the new colours without waiting for the next
            // paint.
            this.Refresh();
        }

        /// <summary>
        /// Applies the changes and closes after four gates. First it warns about an untried local
        /// path, then it requires a working connection, then it asks for confirmation. Only then
        /// does it copy, save and notify. Declining at any gate leaves the form open and nothing
        /// saved.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // The stored SQLCEDBEleresiUt changes only through the connect buttons or the save
            // below, so a difference means no connect button ran since the path was typed. The
            // question's default is the second button.
            if ( Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt != DBUtvonalTextBox.Text &&
                MsgBox.Kerdes( "Megváltoztatta a lokális adatbázis helyét, de nem kapcsolódott a beállított adatbázishoz, " +
                                "ha folytatja az újonnan beállított érték el fog veszni. Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2 ) == MsgBoxDialogResult.No )
                return;

            // AdatbaziskapcsolatEllenorzese has already shown its error box when it returns false.
            if ( !AdatbaziskapcsolatEllenorzese() )
                return;

            if ( MsgBox.Show( "Szeretné érvényesíteni a beállításokat?", "Beállítások érvényesítése", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "" ) == MsgBoxDialogResult.Yes )
            {
                // Copies every connection, previous-year file and logo field into the shared
                // object, and AdatokMentese persists it. The folder box for ANYKPathTextBox is
                // stored in the settings instead.
                KozosApplAdatokLeolvas();
                Globalis.kozoasApplikaciosAdatok.AdatokMentese();
                Properties.Settings.Default.UtolsoANYKBinUtvonal = ANYKPathTextBox.Text;

                // The form's only Save call; every live setting change made by the handlers
                // becomes permanent here.
                Properties.Settings.Default.Save();

                if ( BeallitasokAlkalmazEvent != null )
                    BeallitasokAlkalmazEvent();

                Close();
            }
        }

        /// <summary>
        /// Each colour button follows one pattern. OK in the shared colorDialog marks the theme as
        /// Egyedi, overwrites one colour setting and redraws the preview. Cancel changes nothing.
        /// </summary>
        private void ablakElsoSzinButton_Click( object sender, EventArgs e )
        {
            if ( colorDialog.ShowDialog() == DialogResult.OK )
            {
                // After the redraw the picker shows Egyedi, since the colours no longer follow a
                // preset.
                Properties.Settings.Default.Theme = "Egyedi";
                Properties.Settings.Default.FormColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        /// <summary>
        /// Same pattern for SecondFormColor; this button is enabled only in modern style.
        /// </summary>
        private void ablakMasodSzinButton_Click( object sender, EventArgs e )
        {
            if ( colorDialog.ShowDialog() == DialogResult.OK )
            {
                Properties.Settings.Default.Theme = "Egyedi";
                Properties.Settings.Default.SecondFormColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        /// <summary>
        /// Same pattern for LabelColor, which colours the preview's group label.
        /// </summary>
        private void feliratBetuSzineButton_Click( object sender, EventArgs e )
        {
            if ( colorDialog.ShowDialog() == DialogResult.OK )
            {
                Properties.Settings.Default.Theme = "Egyedi";
                Properties.Settings.Default.LabelColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        /// <summary>
        /// Same pattern for TextBoxColor, shown as the preview text box's font colour.
        /// </summary>
        private void szovegdobozBetuSzineButton_Click( object sender, EventArgs e )
        {
            if ( colorDialog.ShowDialog() == DialogResult.OK )
            {
                Properties.Settings.Default.Theme = "Egyedi";
                Properties.Settings.Default.TextBoxColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        /// <summary>
        /// Same pattern for TabColor, used as the background of both preview group boxes and the
        /// first preview tab.
        /// </summary>
        private void lapokSzineButton_Click( object sender, EventArgs e )
        {
            if ( colorDialog.ShowDialog() == DialogResult.OK )
            {
                Properties.Settings.Default.Theme = "Egyedi";
                Properties.Settings.Default.TabColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        /// <summary>
        /// Same pattern for MenuColor, the preview tree's background.
        /// </summary>
        private void menuHatterSzineButton_Click( object sender, EventArgs e )
        {
            if ( colorDialog.ShowDialog() == DialogResult.OK )
            {
                Properties.Settings.Default.Theme = "Egyedi";
                Properties.Settings.Default.MenuColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        /// <summary>
        /// Same pattern for MenuHeaderTextColor, the preview menu caption's font colour.
        /// </summary>
        private void menuCimsorBetuSzineButton_Click( object sender, EventArgs e )
        {
            if ( colorDialog.ShowDialog() == DialogResult.OK )
            {
                Properties.Settings.Default.Theme = "Egyedi";
                Properties.Settings.Default.MenuHeaderTextColor = colorDialog.Color;
                TulajdonsagokBeallitasa();
            }
        }

        /// <summary>
        /// Stores the flag and keeps the auto-download box consistent. Turning checks off disables
        /// that box and forces its text to N. When it was I, that change also clears AutoUpdates
        /// through autoUpdatesCooseBox_TextChanged.
        /// </summary>
        private void checkUpdatesCooseBox_TextChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.CheckUpdates = checkUpdatesCooseBox.Text == "I" ? true : false;
            if ( checkUpdatesCooseBox.Text == "I" )
                autoUpdatesCooseBox.Enabled = true;
            else
            {
                autoUpdatesCooseBox.Enabled = false;
                autoUpdatesCooseBox.Text = "N";
            }
        }

        private void showChangesCooseBox_TextChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.ShowChanges = showChangesCooseBox.Text == "I" ? true : false;
        }

        private void topMostCooseBox_TextChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.TopMost = topMostCooseBox.Text == "I" ? true : false;
        }

        private void enableAnimationCooseBox_TextChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.EnableAnimations = enableAnimationCooseBox.Text == "I" ? true : false;
        }

        /// <summary>
        /// Wraps Adatbazis.DB.VanAdatbaziskapcsolat and shows an error box on failure, so callers
        /// only need to return when it gives false.
        /// </summary>
        bool AdatbaziskapcsolatEllenorzese()
        {
            if ( Adatbazis.DB.VanAdatbaziskapcsolat() )
                return true;
            else
            {
                MsgBox.Show( "Nincs adatbázsi kapcsolat!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "" );
                return false;
            }
        } 

        /// <summary>
        /// Without a connection the form cannot be left normally: the user either ends the whole
        /// process with exit code -1 or stays. With a connection, a confirmed exit reloads the
        /// settings, redraws the controls and raises BezarEvent before closing.
        /// </summary>
        private void MegseButton_Click( object sender, EventArgs e )
        {
            if ( !AdatbaziskapcsolatEllenorzese() )
                if ( MsgBox.Show( "Nincs adatbázis kapcsolat, kilép a programból?\n\n", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "" ) == MsgBoxDialogResult.Yes )
                    Environment.Exit( -1 );
                else
                    return;

            if ( MsgBox.Show( "Kilép mentés nélkül?\n\n", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "" ) == MsgBoxDialogResult.Yes )
            {
                // Reload affects only Properties.Settings.Default; values a connect button already
                // copied into Globalis.kozoasApplikaciosAdatok stay as they are.
                Properties.Settings.Default.Reload();
                TulajdonsagokBeallitasa();
                if ( BezarEvent != null )
                    BezarEvent();
                Close();
            }
        }

        /// <summary>
        /// Stores only a positive whole number. For example, 250 becomes an AnimationSpeed of 250
        /// ms. 0, an empty box or unparsable text leaves TryParse's 0, so the previous
        /// AnimationSpeed stays. Validation is never cancelled.
        /// </summary>
        private void animacioSebCalcBox_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            int temp = 0;
            Int32.TryParse( animacioSebCalcBox.Text, out temp );
            if ( temp > 0 )
                Properties.Settings.Default.AnimationSpeed = temp;
        }

        /// <summary>
        /// A non-empty choice runs the preset and redraws. Clearing the picker only blanks Theme
        /// and keeps all colours.
        /// </summary>
        private void temakListaUserControl_Validated( object sender, EventArgs e )
        {
            if ( temakListaUserControl.KivalasztottElem != "" )
            {
                Temak( temakListaUserControl.KivalasztottElem.ToString() );
                TulajdonsagokBeallitasa();
            }
            else
                Properties.Settings.Default.Theme = "";
        }

        private void maximizeStartCooseBox_TextChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.MaximizeStart = maximizeStartCooseBox.Text == "I" ? true : false;
        }

        /// <summary>
        /// Only an exact N turns modern style off; any other text turns it on and enables the
        /// second window colour button.
        /// </summary>
        private void modernTemaChBox_TextChanged( object sender, EventArgs e )
        {
            if ( modernTemaChBox.Text == "N" )
            {
                ablakMasodSzinButton.Enabled = false;
                Properties.Settings.Default.ModernStyle = false;
            }
            else
            {
                ablakMasodSzinButton.Enabled = true;
                Properties.Settings.Default.ModernStyle = true;
            }
        }

        private void BoldFontcooseBox_TextChanged( object sender, EventArgs e )
        {
            // Only an exact N clears BoldFont; any other text sets it.
            if ( BoldFontcooseBox.Text == "N" )
                Properties.Settings.Default.BoldFont = false;
            else
                Properties.Settings.Default.BoldFont = true;
        }

        /// <summary>
        /// Pre-fills the dialog from the box. An existing absolute path comes first, then the same
        /// text taken relative to the program folder; otherwise the dialog just opens in the
        /// program folder. For example, data\x.sdf missing as typed but present under the program
        /// folder pre-selects that combined path. Only OK writes back, and nothing connects here.
        /// </summary>
        private void TallozButton_Click( object sender, EventArgs e )
        {
            if ( File.Exists( DBUtvonalTextBox.Text ) )
                openFileDialog.FileName = DBUtvonalTextBox.Text;
            else 
                if ( File.Exists( Path.Combine( Application.StartupPath, DBUtvonalTextBox.Text ) ) )
                    openFileDialog.FileName = Path.Combine( Application.StartupPath, DBUtvonalTextBox.Text );
                else openFileDialog.InitialDirectory = Application.StartupPath;
            if ( openFileDialog.ShowDialog() == DialogResult.OK )
                DBUtvonalTextBox.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// The two mode checkboxes mirror each other. Checking LokalisChBox sets SzerverChBox to
        /// false, and its handler sets LokalisChBox to true. That value is already in place, so no
        /// further event fires. Both handlers enable the local connect and schema buttons in local
        /// mode and the server connect button otherwise.
        /// </summary>
        private void LokalisChBox_CheckStateChanged( object sender, EventArgs e )
        {
            SzerverChBox.Checked = !LokalisChBox.Checked;

            CEKapcsolodasButton.Enabled = CESemaButton.Enabled = LokalisChBox.Checked;
            SzerverKapcsolodasButton.Enabled = !LokalisChBox.Checked;

        }

        /// <summary>
        /// Same pairing from the server side; see LokalisChBox_CheckStateChanged.
        /// </summary>
        private void SzerverChBox_CheckedChanged( object sender, EventArgs e )
        {
            LokalisChBox.Checked = !SzerverChBox.Checked;

            CEKapcsolodasButton.Enabled = CESemaButton.Enabled = LokalisChBox.Checked;
            SzerverKapcsolodasButton.Enabled = !LokalisChBox.Checked;
        }

        /// <summary>
        /// Copies all form fields into the shared object first, so the attempt uses the current
        /// mode, and returns quietly when server mode is selected. Success is reported only after
        /// the reset and a passing check; a failed check shows its own error box.
        /// </summary>
        private void CEKapcsolodasButton_Click( object sender, EventArgs e )
        {
            KozosApplAdatokLeolvas();
            if ( !Globalis.kozoasApplikaciosAdatok.LokalisHasznalat )
                return;
            Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = DBUtvonalTextBox.Text;
            // DbGalnoDor is passed by ref, so AdatbazisContextReset can replace the shared context
            // instance itself.
            Adatbazis.DB.AdatbazisContextReset( ref Adatbazis.DB.DbGalnoDor, true );
            if ( AdatbaziskapcsolatEllenorzese() )
                MsgBox.Show( "A kapcsolódás sikeres!", "", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "" );
        }

        /// <summary>
        /// Server counterpart of CEKapcsolodasButton_Click; the server fields are already in the
        /// shared object from the call below.
        /// </summary>
        private void SzerverKapcsolodasButton_Click( object sender, EventArgs e )
        {
            KozosApplAdatokLeolvas();
            if ( Globalis.kozoasApplikaciosAdatok.LokalisHasznalat )
                return;

            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
            if ( AdatbaziskapcsolatEllenorzese() )
                MsgBox.Show( "A kapcsolódás sikeres!", "", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "" );
        }

        /// <summary>
        /// Copies form state into the shared Globalis.kozoasApplikaciosAdatok without saving it;
        /// AdatokMentese in OKButton_Click persists it. Of the previous-year data only the
        /// configuration file path is copied, not the display-only fields.
        /// </summary>
        private void KozosApplAdatokLeolvas()
        {
            Globalis.kozoasApplikaciosAdatok.LokalisHasznalat = LokalisChBox.Checked;

            Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = DBUtvonalTextBox.Text;

            Globalis.kozoasApplikaciosAdatok.SQLServerConnectionString = SzerverConStringTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.SQLServerDBNev = SzerverDBNevTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.SQLServerUserNev = SzerverFelhnevTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.SQLServerJelszo = SzerverJelszoTextBox.Text;
            Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile = ElozoEviIniFileTextBox.Text;

            Globalis.kozoasApplikaciosAdatok.HasznalCegLogo = LogochBox.Checked;
            Globalis.kozoasApplikaciosAdatok.CegLogoEleresiUt = LogoTextBox.Text;
        }

        /// <summary>
        /// Writes a script of the current database to a file the user picks, once the connection
        /// check has passed. The cursor reset sits in finally, so it runs on cancel, on success,
        /// and after a failure that was logged and reported.
        /// </summary>
        private void CESemaButton_Click( object sender, EventArgs e )
        {
            if ( !AdatbaziskapcsolatEllenorzese() )
                return;

            try
            {
                saveFileDialog.DefaultExt = "sql";
                saveFileDialog.Title = "Adatbázis séma mentése";
                if ( saveFileDialog.ShowDialog() == DialogResult.OK )
                {
                    Cursor = Cursors.WaitCursor;
                    // Built from Adatbazis.DB.SQLConnectStringGalnoDor rather than from
                    // DBUtvonalTextBox; using disposes the repository even when scripting throws.
                    using ( IRepository repository = new DB4Repository( Adatbazis.DB.SQLConnectStringGalnoDor ) )
                    {
                        var generator = new Generator4( repository, saveFileDialog.FileName );
                        // Scope.SchemaData asks the scripting library for table definitions
                        // together with their rows.
                        generator.ScriptDatabaseToFile( ErikEJ.SqlCeScripting.Scope.SchemaData );
                    }
                }
            }
            catch ( System.Exception exc )
            {
                log.Error( exc );
                MsgBox.Show( "Hiba a szkript generálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "" );
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves an embedded document under a name the user picks and opens it with its associated
        /// application. The whole resource is read into memory in one ReadBytes call sized by the
        /// stream length. Any failure is logged and reported.
        /// </summary>
        private void TelepitesiUtmButton_Click( object sender, EventArgs e )
        {
            try
            {
                saveFileDialog.DefaultExt = "doc";
                saveFileDialog.Title = "Szerver telepítési útmutató mentése";
                // The save dialog is shared with the schema button, so extension, title and name
                // are set again here each time.
                saveFileDialog.FileName = "Szerver telepítés.doc";
                if ( saveFileDialog.ShowDialog() == DialogResult.OK )
                {
                    Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( "Ber.Szerver_telepites.doc" );
                    BinaryReader reader = new BinaryReader( stream );
                    byte[] myBytes = reader.ReadBytes( ( int ) ( stream.Length ) );
                    File.WriteAllBytes( saveFileDialog.FileName, myBytes );
                    Process.Start( saveFileDialog.FileName );
                }
            }
            catch ( Exception exc )
            {
                log.Error( exc );
                MsgBox.Show( "Hiba a telepítési útmutató mentése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "" );
            }
         }

        /// <summary>
        /// Adds firewall allow rules for this executable by running netsh three times through one
        /// Process object. The first two runs add inbound and outbound rules in the advfirewall
        /// context; the third uses the older firewall context form. Reading each run's output to
        /// the end waits for that run before the next starts. Errors are logged and reported.
        /// </summary>
        private void TuzfalButton_Click( object sender, EventArgs e )
        {
            try
            {
                Process script = new Process();
                script.StartInfo.Verb = "runas";

                script.StartInfo.FileName = "netsh.exe";
                script.StartInfo.UseShellExecute = false;
                script.StartInfo.RedirectStandardOutput = true;

                // The executable path is quoted so that a path with spaces stays one argument.
                script.StartInfo.Arguments = "advfirewall firewall add rule name=\"GALNODOR\" dir=in action=allow program=\"" + Application.ExecutablePath + "\" enable=yes";

                script.Start();
                script.StandardOutput.ReadToEnd();

                script.StartInfo.Arguments = "advfirewall firewall add rule name=\"GALNODOR\" dir=out action=allow program=\"" + Application.ExecutablePath + "\" enable=yes";

                script.Start();
                script.StandardOutput.ReadToEnd();

                script.StartInfo.Arguments = " firewall add allowedprogram \"" + Application.ExecutablePath + "\" GALNODOR";

                script.Start();
                script.StandardOutput.ReadToEnd();

            }
            catch ( System.Exception exc )
            {
                log.Error( exc );
                MsgBox.Show( "Hiba a tűzfalszkript futtatása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "" );
            }
         }

        /// <summary>
        /// Single-letter shortcuts for the buttons whose captions show a letter in parentheses.
        /// Nothing happens when another handler already took the key, or when EzTextBoxJellegu
        /// returns true for the focused control, so letters typed into such a control reach it.
        /// </summary>
        private void BeallitasokForm_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.Handled )
                return;

            if ( EzTextBoxJellegu( this.ActiveControl ) )
                return;

            // Handled is set up front and reset at the end when no letter matches; S with Ctrl
            // held is left alone.
            e.Handled = true;
            if ( e.KeyCode == Keys.Z )
                ANYKTallozButton.PerformClick();
            else if ( e.KeyCode == Keys.A )
                LogoTallozButton.PerformClick();
            else if ( e.KeyCode == Keys.T )
                TallozButton.PerformClick();
            else if ( e.KeyCode == Keys.X )
                ElozoeEviIniFileButton.PerformClick();
            else if ( e.KeyCode == Keys.Y )
                FrissitesTallozButton.PerformClick();
            else if ( e.KeyCode == Keys.K )
            {
                // K presses both connect buttons. The mode handlers keep only one of them enabled,
                // a disabled button ignores PerformClick, and each handler also returns early in
                // the wrong mode.
                CEKapcsolodasButton.PerformClick();
                SzerverKapcsolodasButton.PerformClick();
            }
            else if ( e.KeyCode == Keys.S && !e.Control )
                CESemaButton.PerformClick();
            else if ( e.KeyCode == Keys.U ) 
                TelepitesiUtmButton.PerformClick();
            else if ( e.KeyCode == Keys.P )
                TuzfalButton.PerformClick();
            else if ( e.KeyCode == Keys.L )
                UjLicenszButton.PerformClick();
            else if ( e.KeyCode == Keys.R )
                TorolButton.PerformClick();
            else e.Handled = false;
        }

        /// <summary>
        /// Writes the chosen folder into the box and hands it to ValidateControl; the path reaches
        /// the settings only in OKButton_Click.
        /// </summary>
        private void ANYKTallozButton_Click( object sender, EventArgs e )
        {
            if ( folderBrowserDialog.ShowDialog() == DialogResult.OK )
            {
                ANYKPathTextBox.Text = folderBrowserDialog.SelectedPath;
                ValidateControl( ANYKPathTextBox );
            }
        }

        /// <summary>
        /// Accepts the folder only when it contains the expected start batch file. Then
        /// Globalis.ANYKHelye gets the folder plus a trailing backslash, so C:\Prog becomes
        /// C:\Prog\, and the error mark clears. On a failed check the box is marked and the old
        /// Globalis.ANYKHelye is kept.
        /// </summary>
        private void ANYKPathTextBox_Validated( object sender, EventArgs e )
        {
            if ( File.Exists( ANYKPathTextBox.Text  + @"\abevjava_start.bat" ) )
            {
                Globalis.ANYKHelye = ANYKPathTextBox.Text + @"\" ;
                errorProviderAll.SetError( ANYKPathTextBox, "" );
            }
            else
                errorProviderAll.SetError( ANYKPathTextBox, "Ezen az útvonalon nem található az ÁNYK indítható államánya!" );
        }

        /// <summary>
        /// Opens the folder dialog at the typed folder when it exists, otherwise at the program
        /// folder; only OK writes back.
        /// </summary>
        private void LogoTallozButton_Click( object sender, EventArgs e )
        {
            if ( System.IO.Directory.Exists( LogoTextBox.Text ) )
                LogoFolderBrowserDialog.SelectedPath = LogoTextBox.Text;
            else LogoFolderBrowserDialog.SelectedPath = Application.StartupPath;
            if ( LogoFolderBrowserDialog.ShowDialog() == DialogResult.OK )
                LogoTextBox.Text = LogoFolderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// The path box and its browse button are usable only while the logo is switched on.
        /// </summary>
        private void LogochBox_CheckedChanged( object sender, EventArgs e )
        {
            LogoTextBox.Enabled = LogochBox.Checked;
            LogoTallozButton.Enabled = LogochBox.Checked;

        }

        /// <summary>
        /// Refills the license grid each time its tab is selected, so the grid is never filled
        /// while another tab is showing.
        /// </summary>
        private void tabControl_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( tabControl.SelectedTab == LicenszTabPage )
                LicenszGridFeltoltese();
        }

        /// <summary>
        /// Rebuilds the grid from Globalis.Tulajdonos.Licenszek(true), one row per entry, with the
        /// two flags turned into words. Each row's Tag keeps the entry's Sorszam; TorolButton_Click
        /// casts it back to int to pick the license, never the visible text.
        /// </summary>
        private void LicenszGridFeltoltese()
        {
            Cursor = Cursors.WaitCursor;

            LicenszGridView.Rows.Clear();

            List<Tulajdonos.RegisztraciosAdat> registracioAdatListja = Globalis.Tulajdonos.Licenszek( true );

            int sor = 1;
            foreach ( Tulajdonos.RegisztraciosAdat registracioAdat in registracioAdatListja )
            {
                int ujsor = LicenszGridView.Rows.Add( registracioAdat.Cegnev, registracioAdat.Adoszam,
                                                      registracioAdat.Egyceges ? "egycéges" : "többcéges",
                                                      registracioAdat.LokalisAdatbazis ? "lokális" : "hálózatos" );
                LicenszGridView.Rows[ujsor].Tag = registracioAdat.Sorszam;
                sor++;
            }

            Cursor = Cursors.Default;

        }

        private void TorolButton_Click( object sender, EventArgs e )
        {
            if ( LicenszGridView.CurrentRow != null )
            {
                // Refuses when exactly one license remains, before even asking; this button never
                // removes the last one.
                if ( Globalis.Tulajdonos.LicenszekSzama() == 1 )
                {
                    MsgBox.Hiba( "Nem törölheti az utolsó licenszt!", "Hiba!" );
                    return;
                }

                if ( MsgBox.Kerdes( "Ez a művelet nem visszafordítható!\nBiztosan törölni akarja?", "Kérdés", MessageBoxDefaultButton.Button2 ) == MsgBoxDialogResult.No )
                    return;

                // Deletes by the Sorszam kept in the row's Tag, then refills the grid and returns
                // focus to it.
                Globalis.Tulajdonos.LicenszTorles( (int)LicenszGridView.CurrentRow.Tag );
                LicenszGridFeltoltese();
                ActiveControl = LicenszGridView;
            }
        }

        /// <summary>
        /// Opens the order form as a popup while this form is disabled. After VarAmigKeszenlesz
        /// returns it re-enables this form and reloads the grid, so a newly added license shows up.
        /// </summary>
        private void UjLicenszButton_Click( object sender, EventArgs e )
        {
            MegrendelesForm megrendForm = new MegrendelesForm( false );
            Enabled = false;
            PopupFormBeallitas( megrendForm, MegjelenitesiMod.Lentrol, false, true );
            megrendForm.VarAmigKeszenlesz();
            Enabled = true;
            LicenszGridFeltoltese();
            ActiveControl = LicenszGridView;
        }

        /// <summary>
        /// Runs the SQL box line by line inside one transaction on DbGalnoDor's connection, so each
        /// statement must fit on one line. Lines that are empty after trimming, or start with -- or
        /// GO, are skipped. If three lines run and the second fails, the first and third still
        /// execute and one error line appears. The commit is then skipped and the transaction
        /// rolled back.
        /// </summary>
        private void SQLFuttatButton_Click( object sender, EventArgs e )
        {
            using ( DbTransaction t = Adatbazis.DB.DbGalnoDor.Connection.BeginTransaction() )
            {
                // sikereslett turns true on the first failure and then selects rollback instead of
                // commit.
                bool sikereslett = false;
                SQLErdemenyTextBox.Text = "";
                string[] utasitasok = SQLTextBox.Text.Split( '\n' );
                foreach ( string SQLUtasitas in utasitasok )
                {
                    if ( SQLUtasitas.Trim().IndexOf( "--" ) != 0 && SQLUtasitas.Trim().IndexOf( "GO" ) != 0 && SQLUtasitas.Trim().Length != 0 )
                    {
                        try
                        {
                            Adatbazis.DB.DbGalnoDor.ExecuteStoreCommand( SQLUtasitas );
                        }
                        catch ( System.Exception exc )
                        {
                            // Each error line carries the exception message plus the inner message
                            // in parentheses when there is one.
                            SQLErdemenyTextBox.Text += "Hiba:" + exc.Message + (exc.InnerException != null ? "(" + exc.InnerException.Message + ")" : "") + "\n";
                            sikereslett = true;
                        }
                    }
                }
                
                try
                {
                    // Commit only when every line ran; a failing commit is reported and flagged
                    // like a failing line.
                    if ( !sikereslett )
                        t.Commit();
                }
                catch (Exception exc)
                {
                    SQLErdemenyTextBox.Text += "Hiba:" + exc.Message + ( exc.InnerException != null ? "(" + exc.InnerException.Message + ")" : "" ) + "\n";
                    sikereslett = true;
                }
                
                
                if ( !sikereslett )
                    SQLErdemenyTextBox.Text += "A script sikeressen lefutott!";
                else
                {
                    SQLErdemenyTextBox.Text += "Hibák a futtatás közben, az adatbázis helyre lett állítva a futtatás előtti állapotra!";
                    t.Rollback();
                }
            }
        }

        /// <summary>
        /// Pre-fills the dialog like TallozButton_Click. It then reloads the previous-year view
        /// even after Cancel, so the groups always match the current box text.
        /// </summary>
        private void ElozoeEviIniFileButton_Click( object sender, EventArgs e )
        {
            if ( File.Exists( ElozoEviIniFileTextBox.Text ) )
                openFileDialogINI.FileName = ElozoEviIniFileTextBox.Text;
            else if ( File.Exists( Path.Combine( Application.StartupPath, ElozoEviIniFileTextBox.Text ) ) )
                openFileDialogINI.FileName = Path.Combine( Application.StartupPath, ElozoEviIniFileTextBox.Text );
            else openFileDialogINI.InitialDirectory = Application.StartupPath;
            if ( openFileDialogINI.ShowDialog() == DialogResult.OK )
                ElozoEviIniFileTextBox.Text = openFileDialogINI.FileName;
            ElozoEviAdatokBetoltese();
        }

        /// <summary>
        /// An empty box is first filled by the automatic search. An existing file then clears the
        /// error mark and loads its data. Otherwise the box is marked and the groups keep whatever
        /// they showed before.
        /// </summary>
        private void ElozoEviIniFileTextBox_Validated( object sender, EventArgs e )
        {
            ElozoIniFileMegtalal();
            if ( File.Exists( ElozoEviIniFileTextBox.Text ) )
            {
                errorProviderAll.SetError( ElozoEviIniFileTextBox, "" );
                ElozoEviAdatokBetoltese();
            }
            else
            {
                errorProviderAll.SetError( ElozoEviIniFileTextBox, "Ezen az útvonalon nem található az előző évi program konfigurációs állománya!" );
            }
        }

        /// <summary>
        /// Acts only on an empty box, so a typed path is never overwritten. It builds a
        /// KozoasApplikaciosAdatok for the previous program's settings file, whose name carries the
        /// postfix Segedeszkoz.IndexeltPostfix gives for Globalis.LicenszSorszam. The box is filled
        /// when Letezik reports that file.
        /// </summary>
        private void ElozoIniFileMegtalal()
        {
            if ( ElozoEviIniFileTextBox.Text == "" )
            {
                KozoasApplikaciosAdatok aktApAd = new KozoasApplikaciosAdatok( "ElviTo", "Ber2014", "beallitasok.ini" + Segedeszkoz.IndexeltPostfix( Globalis.LicenszSorszam ), true );
                if ( aktApAd.Letezik() )
                    ElozoEviIniFileTextBox.Text = Path.Combine( aktApAd.ApplicationFolderPath, aktApAd.BeallitasokFileNev );
            }
        }

        /// <summary>
        /// Hides both previous-year groups first, so a missing or unreadable file leaves them
        /// hidden. A loaded local configuration shows only the local group with its path and blanks
        /// the server fields. A server configuration shows both groups and leaves the local path
        /// blank. All these boxes start disabled, so the values are for display only.
        /// </summary>
        private void ElozoEviAdatokBetoltese()
        {
            ElozolokalisGrBoxControl.Visible = false;
            ElozohallozatiGrBoxControl.Visible = false;
            if ( File.Exists( ElozoEviIniFileTextBox.Text ) )
            {
                KozoasApplikaciosAdatok ElozoEviApplAdat = new KozoasApplikaciosAdatok( ElozoEviIniFileTextBox.Text );
                if ( ElozoEviApplAdat.AdatokBetoltese() )
                {
                    if ( ElozoEviApplAdat.LokalisHasznalat )
                    {
                        ElozolokalisGrBoxControl.Visible = true;
                        ElozohallozatiGrBoxControl.Visible = false;
                        ElozoSzerverChBox.Checked = false;
                        ElozoLokalisChBox.Checked = true;
                        ElozoDBUtvonalTextBox.Text = ElozoEviApplAdat.SQLCEDBEleresiUt;
                        ElozoSzerverConStringTextBox.Text = "";
                        ElozoSzerverDBNevTextBox.Text = "";
                        ElozoSzerverFelhnevTextBox.Text = "";
                        ElozoSzerverJelszoTextBox.Text = "";
                    }
                    else
                    {
                        ElozolokalisGrBoxControl.Visible = true;
                        ElozohallozatiGrBoxControl.Visible = true;
                        ElozoSzerverChBox.Checked = true;
                        ElozoLokalisChBox.Checked = false;
                        ElozoDBUtvonalTextBox.Text = "";
                        ElozoSzerverConStringTextBox.Text = ElozoEviApplAdat.SQLServerConnectionString;
                        ElozoSzerverDBNevTextBox.Text = ElozoEviApplAdat.SQLServerDBNev;
                        ElozoSzerverFelhnevTextBox.Text = ElozoEviApplAdat.SQLServerUserNev;
                        ElozoSzerverJelszoTextBox.Text = ElozoEviApplAdat.SQLServerJelszo;
                    }
                }
            }
        }

        /// <summary>
        /// Opens at the last update folder and remembers the chosen file's folder in the settings;
        /// that memory reaches disk only through OKButton_Click.
        /// </summary>
        private void FrissitesTallozButton_Click( object sender, EventArgs e )
        {
            openFileDialogFrissit.InitialDirectory = Properties.Settings.Default.UtolsoFrissitesiUtvonal;
            if ( openFileDialogFrissit.ShowDialog() == DialogResult.OK )
            {
                FrissitésTextBox.Text = openFileDialogFrissit.FileName;
                Properties.Settings.Default.UtolsoFrissitesiUtvonal = Path.GetDirectoryName(openFileDialogFrissit.FileName);
            }
        }

        /// <summary>
        /// Copies the chosen file into the data folder as fr.dat, overwriting any earlier copy,
        /// then hands over to Frissites.FrissitesTelepitese. The name is appended directly, so
        /// Allando.AdatKonyvtar is expected to end with a separator. Any error, a missing source
        /// file included, goes to MsgBox.Hiba.
        /// </summary>
        private void FrissitButton_Click( object sender, EventArgs e )
        {
            try
            {
                File.Copy( FrissitésTextBox.Text, Allando.AdatKonyvtar + "fr.dat", true );
                Frissites frissites_ = new Frissites();
                frissites_.FrissitesTelepitese();
            }
            catch ( Exception exc )
            {
                MsgBox.Hiba("Hiba a frissítési folyamat közben!", exc);
            }
        }

        /// <summary>
        /// Test-mode helper: aims the path box two folders above the executable's folder. For
        /// example, C:\proj\bin\Debug\app.exe leads to C:\proj\Databases and the fixed database
        /// file there. It then connects through the local connect button.
        /// </summary>
        private void KapcsProjButton_Click( object sender, EventArgs e )
        {
            string db = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + @"\..\..\Databases", "GalnoDor.sdf");
            DBUtvonalTextBox.Text = db;

            // PerformClick acts only while that button is enabled, which the mode handlers allow
            // only in local mode.
            CEKapcsolodasButton.PerformClick();
        }

        /// <summary>
        /// Test-mode helper: points the path box at the fixed database file name inside
        /// Allando.AdatKonyvtar and connects.
        /// </summary>
        private void KapProgDatabutton_Click( object sender, EventArgs e )
        {
            string db = Path.Combine( Allando.AdatKonyvtar, "GalnoDor.sdf" );
            DBUtvonalTextBox.Text = db;

            CEKapcsolodasButton.PerformClick();
        }

        /// <summary>
        /// Test-mode helper: takes the first .sdf file in the Desktop folder under the user
        /// profile, in whatever order Directory.GetFiles returns them. When none is found nothing
        /// happens.
        /// </summary>
        private void KapDesktopbutton_Click( object sender, EventArgs e )
        {
            string desktop =  Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Desktop");
            string[] dbDesktop = Directory.GetFiles(desktop, "*.sdf");

            if ( dbDesktop.GetLength( 0 ) > 0 )
            {
                DBUtvonalTextBox.Text = dbDesktop[0];
                CEKapcsolodasButton.PerformClick();
            }
        }

        private void autoUpdatesCooseBox_TextChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.AutoUpdates = autoUpdatesCooseBox.Text == "I" ? true : false;
        }
    }
}
