/*
 * Runs the application's MDI main window. At startup it checks the database connection, logs the
 * user in and opens the first screen. After that it keeps a menu window (menuForm) and one tracked
 * child screen (aktualisForm) inside its client area. Every menu item reaches MenuKivalasztas,
 * which matches the node text and calls a small method: that method hides the current windows with
 * EltuntetesAblakMenu, creates the screen, subscribes its close event and shows it through
 * FormBeallitas. The subscribed close event decides where the user lands next: main-level screens
 * go back to FoMenuMegjelintese, company-level screens to CegesMenuMegjelenitese, and a few to the
 * main menu with UgyfelKivalasztForm on top. Resize handlers keep the window's proportions using
 * sizes captured in FoForm_Load, and the closing handler stops the update worker and writes
 * frissites.Kamatok into the JegybankiAlapKamat table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Drawing;
using System.Linq;
using System.Net.Security;
using System.Reflection;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using static Ber.Adatbazis;
using BerRendszerMegrendeles;
using System.ComponentModel;
using System.Diagnostics;
using Ber.Properties;
using Microsoft.Win32;
using WCFServiceFS;
using System.Security.Policy;
using log4net;
using System.Security.Principal;
using System.Security.AccessControl;
using PdfSharp.Pdf;

namespace Ber
{
    /// <summary>
    /// Holds the shared state that every screen-switching method below reads and replaces:
    /// menuForm, aktualisForm, ugyfelKivalasztForm, frissites and the resize fields.
    /// </summary>
    public class FoForm : Form
    {
        /// <summary>
        /// Logger keyed on FoForm's type; it records failed login attempts and the exit record
        /// written at the end of FoForm_FormClosing.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Reference DPI of 96; FoForm_Load divides it by the screen's horizontal DPI to get
        /// dpiArany, so at 120 DPI the ratio is 96 / 120 = 0.8.
        /// </summary>
        const float dpiNomal = 96.0F;

        public ToolStripStatusLabel infoLabel;
        public ToolStripProgressBar progressBar;
        public StatusStrip statusStrip;
        private System.ComponentModel.IContainer components;
        public ToolStripStatusLabel CegStatusLabel;
        private System.Windows.Forms.Timer programokTimer;
        /// <summary>
        /// Its DoWork, ProgressChanged and RunWorkerCompleted events are handed to frissites by the
        /// handlers in the Background worker region; FoForm_FormClosing cancels it and waits for it
        /// before closing.
        /// </summary>
        internal System.ComponentModel.BackgroundWorker backgroundWorker;
        internal ToolStripProgressBar letoltesProgressBar;
        internal ToolStripStatusLabel versionStatusLabel;
        internal ToolStripStatusLabel frissitesLabel;
        /// <summary>
        /// Used only by the quick-save branch of FoForm_FormClosing, where it is preselected with
        /// Settings.Default.UtolsoMentesUtvonal.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog;

        /// <summary>
        /// When true, FoForm_FormClosing returns at once with no check or confirmation;
        /// FoForm_Shown sets it to false before the login step.
        /// </summary>
        public bool mindenkeppenBezar { get; set; }

        /// <summary>
        /// The menu window currently shown, either the main or the company menu.
        /// EltuntetesAblakMenu hides it and sets it to null, and FoForm_FormClosing allows exit
        /// only while it is non-null and visible.
        /// </summary>
        public MenuForm menuForm;
        /// <summary>
        /// Kept so UgyfelKivalasztFormMegjelenitese can refuse to open a second chooser while one
        /// is still visible.
        /// </summary>
        UgyfelKivalasztForm ugyfelKivalasztForm;
        public String UtolsoMenupontFomenu;
        /// <summary>
        /// Assigned in FoForm_Shown, either in the database-failure branch or when update checks
        /// are enabled; the null test there stops a second instance. The worker handlers and the
        /// rate-storing part of FoForm_FormClosing read it.
        /// </summary>
        private Frissites frissites;

        #region Felbontás átméretezése
        /// <summary>
        /// Status strip height and font size read in FoForm_Load; statusStripMeretezes scales both
        /// by the current client height relative to eredetiMeret.
        /// </summary>
        private int statusbarEredetiMagassag;
        private float statusbarEredetiFontMeret;
        /// <summary>
        /// True while the window is in the proportion-keeping state that FoForm_Resize produces by
        /// restoring to Normal and sizing to the screen. While it is set, Move and Resize stop
        /// overwriting the saved normal size and position.
        /// </summary>
        private bool MaximizaltKepernyo;
        /// <summary>
        /// Last size and position in ordinary Normal state; the second maximize uses them to leave
        /// the proportion-keeping state.
        /// </summary>
        private Size NemMaximizaltUtolsoMeret;
        private Point NemMaximizaltPozicio;
        /// <summary>
        /// Outer size when a drag resize starts; FoForm_ResizeEnd compares widths against it to
        /// tell which dimension was dragged.
        /// </summary>
        private Size AtmeretezesInduloMeret;

        /// <summary>
        /// Client size at load. It is the reference for the proportion test in FoForm_Resize and
        /// for status strip scaling.
        /// </summary>
        internal Size eredetiMeret { get; set; } //inicializálás a Load-ban
        /// <summary>
        /// Outer width divided by outer height at load, e.g. 1024 / 728 ≈ 1.41; FoForm_ResizeEnd
        /// multiplies or divides by it to derive the other dimension.
        /// </summary>
        internal double foAblakEredetiArany { get; set; } //inicializálás a Load-ban
        internal Size mostaniMeret { get; set; }
        /// <summary>
        /// Screen DPI ratio (96 / DpiX); statusStripMeretezes multiplies the status strip font size
        /// by it.
        /// </summary>
        public double dpiArany { get; private set; }
        #endregion Felbontás átméretezése

        #region OsForm kezelese
        /// <summary>
        /// The child screen last shown through FormBeallitas; EltuntetAblak and EltuntetesAblakMenu
        /// hide it and clear the reference.
        /// </summary>
        OsForm aktualisForm;
        #endregion

        /// <summary>
        /// Write-only shortcut to the status bar text. It goes through Program.foForm, so it
        /// updates that instance's infoLabel, and each change restarts the clearing timer in
        /// infoLabel_TextChanged.
        /// </summary>
        public string InfoSav
        {
            set
            {
                Program.foForm.infoLabel.Text = value;
            }
        }

        /// <summary>
        /// Rebuilds the window caption and CegStatusLabel from the VALLAL row whose VAzon equals
        /// Globalis.AktualisVAzon. It queries DB.DbGalnoDor, which is why FoForm_Load calls it only
        /// when the connection is open.
        /// </summary>
        public void CaptionEsStatuszSavFrissites()
        {
            VALLAL valto = DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == Globalis.AktualisVAzon);
            //kitesszük a Caption-be, a státusz sorba, hogy mi a neve, mely VAzon tartozik hozzá
            string demoStr = Globalis.Tulajdonos.Demo ? " DEMO verzió " : "";

            // With no matching row, e.g. before any company is chosen, the caption shows only the
            // year and the demo marker, and the company label is emptied.
            if (valto == null)
            {
                this.Text = "Bérszámfejtés " + Globalis.szamfejtesiEv + demoStr;
                this.CegStatusLabel.Text = "";
            }
            else
            {
                // A null LEZARTHO counts as 0, so no month shows as locked. With LEZARTHO 3, " ->
                // Zárolt" appears for months 1 to 3 and not for month 4.
                short lezart = valto.LEZARTHO == null ? (short)0 : (short)valto.LEZARTHO;
                this.Text = "Bérszámfejtés "
                            + Globalis.szamfejtesiEv
                            + "     »     "
                            + Segedeszkoz.VAzonMegjelenitFormara(valto.VAzon)
                            + "  "
                            + valto.VNEV
                            + "    | Aktuális hónap: "
                            + Globalis.AktualisHonap
                            + (lezart >= Globalis.AktualisHonapInt ? " -> Zárolt" : "")
                            + demoStr;
                // Shows the same month, lock marker, formatted VAzon and VNEV as the caption,
                // arranged for the status strip.
                this.CegStatusLabel.Text = "Hónap: "
                            + Globalis.AktualisHonap
                            + (lezart >= Globalis.AktualisHonapInt ? " -> Zárolt" : "")
                            + "   |   "
                            + Segedeszkoz.VAzonMegjelenitFormara(valto.VAzon)
                            + "  "
                            + valto.VNEV;
            }
        }

        #region Initialize
        /// <summary>
        /// Only builds the controls; sizes, DPI and startup work wait for FoForm_Load and
        /// FoForm_Shown, once the form has its real size.
        /// </summary>
        public FoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, which owns programokTimer, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The form is an MDI container with key preview and a 1024 x 728 minimum
        /// size. AutoScaleMode is None, so scaling is done by hand in statusStripMeretezes. All
        /// lifecycle, resize and worker events are wired to the handlers below, and a click on the
        /// version label opens NevjegyMegjelenitese.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoForm));
            this.infoLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.versionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.CegStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.letoltesProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.frissitesLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.programokTimer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(58, 17);
            this.infoLabel.Text = "Betöltés...";
            this.infoLabel.ToolTipText = "Információs sáv";
            this.infoLabel.TextChanged += new System.EventHandler(this.infoLabel_TextChanged);
            // 
            // progressBar
            // 
            this.progressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBar.MarqueeAnimationSpeed = 50;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 16);
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.AllowItemReorder = true;
            this.statusStrip.AutoSize = false;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoLabel,
            this.versionStatusLabel,
            this.CegStatusLabel,
            this.progressBar,
            this.letoltesProgressBar,
            this.frissitesLabel});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 668);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // versionStatusLabel
            // 
            this.versionStatusLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.versionStatusLabel.IsLink = true;
            this.versionStatusLabel.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.versionStatusLabel.Name = "versionStatusLabel";
            this.versionStatusLabel.Size = new System.Drawing.Size(42, 17);
            this.versionStatusLabel.Text = "Verzió:";
            this.versionStatusLabel.ToolTipText = "fsgewetewtwet";
            this.versionStatusLabel.Click += new System.EventHandler(this.NevjegyMegjelenitese);
            // 
            // CegStatusLabel
            // 
            this.CegStatusLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.CegStatusLabel.IsLink = true;
            this.CegStatusLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.CegStatusLabel.Name = "CegStatusLabel";
            this.CegStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // letoltesProgressBar
            // 
            this.letoltesProgressBar.ForeColor = System.Drawing.Color.Tomato;
            this.letoltesProgressBar.Name = "letoltesProgressBar";
            this.letoltesProgressBar.Size = new System.Drawing.Size(100, 16);
            this.letoltesProgressBar.ToolTipText = "letöltés folyamatban";
            this.letoltesProgressBar.Visible = false;
            // 
            // frissitesLabel
            // 
            this.frissitesLabel.ForeColor = System.Drawing.Color.Red;
            this.frissitesLabel.Name = "frissitesLabel";
            this.frissitesLabel.Size = new System.Drawing.Size(10, 17);
            this.frissitesLabel.Text = " ";
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Mentés helye";
            // 
            // FoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::Ber.Properties.Resources.background;
            this.ClientSize = new System.Drawing.Size(1008, 690);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1024, 728);
            this.Name = "FoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bérszámfejtés";
            this.Deactivate += new System.EventHandler(this.FoForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FoForm_FormClosing);
            this.Load += new System.EventHandler(this.FoForm_Load);
            this.Shown += new System.EventHandler(this.FoForm_Shown);
            this.ResizeBegin += new System.EventHandler(this.FoForm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FoForm_ResizeEnd);
            this.Move += new System.EventHandler(this.FoForm_Move);
            this.Resize += new System.EventHandler(this.FoForm_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Initialize

       #region Események
        /// <summary>
        /// When the main window loses activation, removes the tooltips of the active child (if it
        /// is an OsForm) and of ChooseBox.
        /// </summary>
        private void FoForm_Deactivate(object sender, EventArgs e)
        {
            if (this.ActiveControl != null && this.ActiveControl is OsForm) ((OsForm)this.ActiveControl).toolTip.RemoveAll();
            if (ChooseBox.toolTip != null) ChooseBox.toolTip.RemoveAll();
        }

        /// <summary>
        /// Captures the reference sizes first, before the optional maximize below, because
        /// maximizing raises Resize, which already reads eredetiMeret, NemMaximizaltUtolsoMeret and
        /// the status strip values.
        /// </summary>
        private void FoForm_Load(object sender, EventArgs e)
        {
            eredetiMeret = this.ClientSize;
            foAblakEredetiArany = (double)this.Size.Width / (double)this.Size.Height;
            mostaniMeret = this.ClientSize;

            statusbarEredetiMagassag = statusStrip.Size.Height;
            statusbarEredetiFontMeret = statusStrip.Font.Size;

            NemMaximizaltUtolsoMeret = this.Size;
            NemMaximizaltPozicio = this.Location;

            // Uses a Graphics created from the form to read the DPI the form is drawn at.
            using (Graphics g = this.CreateGraphics())
            {
                dpiArany = dpiNomal / g.DpiX;
            }

            // The logo dialog is modal, so the rest of loading waits until it closes.
            LogoForm logoForm = new LogoForm();
            logoForm.ShowDialog();
            if (Properties.Settings.Default.MaximizeStart) this.WindowState = FormWindowState.Maximized;
            // Shows only the major and minor parts, e.g. version 3.7.x.x becomes "Verzió: 3 . 7".
            versionStatusLabel.Text = "Verzió: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + " . " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();

            // The caption refresh queries the database, so it is skipped when DbGalnoDor is null
            // or its connection is not open; FoForm_Shown handles that case.
            if (DB.DbGalnoDor != null && DB.DbGalnoDor.Connection.State == ConnectionState.Open)
            {
                CaptionEsStatuszSavFrissites();
            }
            #region random téma beállítása
            //random téma beállítása
            if (Properties.Settings.Default.Theme == "Véletlenszerű")
            {
                // rnd.Next(0, 5) returns 0 to 4, so any of the five theme names can be chosen. The
                // setting itself is left as "Véletlenszerű", so a new theme is drawn on every
                // start.
                string[] themak = new string[5] { "Zöld", "Notesz", "Kék", "Windows", "Fekete-Fehér" };
                var rnd = new Random();
                BeallitasokForm.Temak(themak[rnd.Next(0, themak.Length)]);
            }
            #endregion
            if (Properties.Settings.Default.TopMost) this.TopMost = true;

            Segedeszkoz.ANYKHelymeghatarozas();
            // Scales the status strip once for the starting size, covering the case where no
            // Resize event has run.
            statusStripMeretezes();
        }

        /// <summary>
        /// Runs after the window is visible, in this order: database check, login,
        /// company-independent messages, the first screen, then the update check.
        /// </summary>
        private void FoForm_Shown(object sender, EventArgs e)
        {
            #region adatbázissal kapcsolatos ellenőrzések
            // Without an open connection, the update check starts early, all windows are hidden
            // and BeallitasokForm is shown; VarAmigKeszenlesz is called before the caption is
            // rebuilt.
            if (DB.DbGalnoDor == null || DB.DbGalnoDor.Connection.State != System.Data.ConnectionState.Open)
            {
                frissites = new Frissites();
                frissites.Indit();
                this.InfoSav = "Nem sikerült csatlakozni az adatbázishoz!";

                this.EltuntetesAblakMenu();
                BeallitasokForm beallitasokForm = new BeallitasokForm();
                FormBeallitas(beallitasokForm);
                beallitasokForm.VarAmigKeszenlesz();
                CaptionEsStatuszSavFrissites();
            }
            #endregion

            #region Bejelentkeztetés a programba
            // Cleared so that once startup reaches the login, the closing checks apply normally.
            this.mindenkeppenBezar = false;
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            // The login form is shown only when Globalis.Felhasznalo.KellBeleptetes returns true.
            if (Globalis.Felhasznalo.KellBeleptetes())
            {
                BejelentkezesForm bejelentkezesForm = new BejelentkezesForm();
                bool belepett = false;
                // Each failed attempt is logged with the entered name and followed by a retry/exit
                // box. The loop repeats unless the second custom button ("Kilép") is pressed; a
                // successful login leaves through break with belepett set.
                do
                {
                    bejelentkezesForm.ShowModal();
                    if (Globalis.Felhasznalo.Belepes(bejelentkezesForm.FelhasznaloNev, bejelentkezesForm.Jelszo))
                    {
                        belepett = true;
                        break;
                    }
                    log.WarnFormat("Rossz belépési kísérlet {0}", bejelentkezesForm.FelhasznaloNev);
                } while (MsgBox.Show("Nem sikerült a belépés helytelen felhasználó név vagy jelszó miatt!", "Hiba!", MsgButtons.Custom2Buttons, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Újra", "Kilép", "") != MsgBoxDialogResult.CustomButton2);

                // Exit after a refused login. FoForm_FormClosing is detached first because
                // menuForm is still null here, so that handler would otherwise reach its menu
                // check, show the warning and cancel the close.
                if (!belepett)
                {
                    this.FormClosing -= FoForm_FormClosing;
                    Application.Exit();
                    return;
                }
            }

            #endregion

            // Shown before the first screen, whichever screen follows.
            SpecialisUzenetek.CegfuggetlenUzenetek();

            // With ShowChanges set, ValtozasokForm comes first, and its close event then opens the
            // main menu with the chooser.
            if (Properties.Settings.Default.ShowChanges)
            {
                this.ValtozasokMegjFormMegjelenitese();
            }
            else
            {
                this.FoMenuEsUgyfelAblakMegjelenitese();
            }
            // The frissites null test prevents starting a second Frissites when the
            // database-failure branch has already started one.
            if (Properties.Settings.Default.CheckUpdates && frissites == null)
            {
                frissites = new Frissites();
                frissites.Indit();
            }
        }

        /// <summary>
        /// Checks run in order, and the first one that fails cancels the close: forced-exit flags,
        /// a running animation, an open company, a null or hidden menu, then user confirmation.
        /// After these, settings are saved, the update worker is stopped and the rates from
        /// frissites are stored.
        /// </summary>
        private void FoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forced closes skip every check, as well as the settings save, the worker wait and
            // the rate storing below.
            if (mindenkeppenBezar || Globalis.HibaMiattKozvetlenulKiLehetLepni)
            {
                return;
            }

            // Cancels silently while an OsForm animation runs; a later close attempt is checked
            // again.
            if (OsForm.AnimacioFolyamatban)
            {
                e.Cancel = true;
                return;
            }

            // A non-null DB.vallalat blocks exit until it is closed.
            if (DB.vallalat != null)
            {
                MsgBox.Show("Megnyitott vállalat esetén nem tud kilépni, zárja be előbb!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                e.Cancel = true;
                return;
            }

            // A menu that is null or hidden means another screen is in front, so exit is refused.
            if (menuForm == null || !menuForm.Visible)
            {
                MsgBox.Show("Megnyitott funkció esetén nem tud kilépni, zárja be előbb!",
                            "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                e.Cancel = true;
                return;
            }
            // Local use offers a third choice, exit after a quick save. "Nem" (second button)
            // cancels; "Igen" and the quick-save path both go on to close.
            if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                MsgBoxDialogResult dialogResult = MsgBox.Show("Biztos ki szeretne lépni a programból?", "Kilépés",
                         MsgButtons.Custom3Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Igen", "Nem", "Gyorsmentéssel");

                if (dialogResult == MsgBoxDialogResult.CustomButton2)
                {
                    e.Cancel = true;
                    return;
                }
                if (dialogResult == MsgBoxDialogResult.CustomButton3)
                {
                    // The chosen folder is stored in settings before saving, and
                    // Settings.Default.Save below persists it for the next quick save.
                    folderBrowserDialog.SelectedPath = Settings.Default.UtolsoMentesUtvonal;
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        Settings.Default.UtolsoMentesUtvonal = folderBrowserDialog.SelectedPath;
                        Mentes mentes = new Mentes(Settings.Default.UtolsoMentesUtvonal, null);
                        this.Cursor = Cursors.WaitCursor;
                        // Any non-empty text returned by GyorsMentes is shown as an error; closing
                        // continues either way.
                        var valasz = mentes.GyorsMentes();
                        this.Cursor = Cursors.Default;
                        if (valasz != "") MsgBox.Show(valasz, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    }
                }
            }
            else
            {
                // Outside local use, a plain yes/no box is shown, and only No sets Cancel.
                if (MsgBox.Show("Biztos ki szeretne lépni a programból?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.No)
                {
                    e.Cancel = true;
                }
            }

            // Persists user settings, including any new UtolsoMentesUtvonal from the quick save.
            Properties.Settings.Default.Save();

            // The worker's completion is posted to this UI thread, so the loop below pumps
            // messages with DoEvents. Polling every 500 ms for at most 30000 ms means closing goes
            // on after 30 s even if IsBusy is still true.
            if (backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
                this.InfoSav = "Kérem várjon amíg leáll háttérben futó frissítés ellenőrzése folyamat.";
            }
            Stopwatch stw = new Stopwatch();
            stw.Start();

            while (backgroundWorker.IsBusy && stw.ElapsedMilliseconds < 30000)
            {
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
            }

            // Holds Frissites.syncLock while reading frissites.Kamatok and rewriting the table
            // from it.
            lock (Frissites.syncLock)
            {
                // Runs only when the update check produced a rate list. All JegybankiAlapKamat
                // rows are deleted and rebuilt from the list, then saved with a single DB.SaveDB
                // call.
                if (frissites != null && frissites.Kamatok != null)
                {
                    foreach (JegybankiAlapKamat kamat in DB.DbGalnoDor.JegybankiAlapKamat.ToList())
                    {
                        DB.DbGalnoDor.DeleteObject(kamat);
                    }

                    // IDs are assigned in list order, so three rates get IDs 1, 2 and 3.
                    int i = 0;
                    // The source items are JegybankiAlapkamat (lowercase k) and are copied field
                    // by field into new JegybankiAlapKamat entities.
                    foreach (JegybankiAlapkamat kamat in frissites.Kamatok)
                    {
                        var kamatAdat = new JegybankiAlapKamat();
                        kamatAdat.ID = ++i;
                        kamatAdat.Kamat = kamat.Kamat;
                        kamatAdat.Datumig = kamat.Datumig;

                        DB.DbGalnoDor.JegybankiAlapKamat.AddObject(kamatAdat);
                    }
                    DB.SaveDB(true, true);
                }
            }
            log.Info("Kilepes");
        }

        /// <summary>
        /// Records the normal-state position, except while MaximizaltKepernyo is set; the centered
        /// screen-filling position must not replace it.
        /// </summary>
        private void FoForm_Move(object sender, EventArgs e)
        {
            if (!MaximizaltKepernyo && this.WindowState == FormWindowState.Normal)
            {
                NemMaximizaltPozicio = this.Location;
            }
        }

        /// <summary>
        /// Handles maximize specially to keep the proportions of eredetiMeret, and otherwise
        /// records the normal size. Status strip scaling runs for every resize that is not a
        /// minimize.
        /// </summary>
        private void FoForm_Resize(object sender, EventArgs e)
        {
            // Minimized sizes are neither recorded nor used for scaling.
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }

            if (this.WindowState == FormWindowState.Maximized)
            {
                double kepArany;

                Size uj = this.ClientSize;
                // Acts only when the maximized client height/width ratio differs from
                // eredetiMeret's by more than 0.01; on a screen with the same proportions, the
                // window stays truly maximized.
                if (Math.Abs(((double)uj.Height / (double)this.ClientSize.Width) - ((double)eredetiMeret.Height / (double)eredetiMeret.Width)) > 0.01)
                {
                    // A second maximize while MaximizaltKepernyo is set returns to the saved
                    // normal size and position. The flag is cleared last, so the Resize events
                    // raised by these assignments do not overwrite the saved values.
                    if (MaximizaltKepernyo)
                    {
                        this.WindowState = FormWindowState.Normal;
                        this.Size = NemMaximizaltUtolsoMeret;
                        this.Location = NemMaximizaltPozicio;
                        MaximizaltKepernyo = false;
                    }
                    else
                    {
                        // The flag is set before WindowState changes, because that change and the
                        // Size assignment below raise Resize again. Without it, the Normal branch
                        // would save the screen-filling size as the normal size.
                        MaximizaltKepernyo = true;

                        this.WindowState = FormWindowState.Normal;
                        Rectangle screenRectangle = Screen.FromControl(this).Bounds;
                        // Fits the largest box with eredetiMeret's proportions onto the screen.
                        // For eredetiMeret 1008 x 690 on a 1920 x 1080 screen, kepArany = 1080 ×
                        // 1008 / 690 ≈ 1577, which fits, so the size becomes 1577 x 1080. If
                        // kepArany were wider than the screen, the width would be fixed and the
                        // height derived instead.
                        kepArany = (double)screenRectangle.Height * (double)eredetiMeret.Width / (double)eredetiMeret.Height;
                        if ((double)kepArany <= Screen.FromControl(this).Bounds.Width)
                        {
                            this.Size = new Size((int)kepArany, Screen.FromControl(this).Bounds.Height);
                        }
                        else
                        {
                            this.Size = new Size(Screen.FromControl(this).Bounds.Width, (int)((double)Screen.FromControl(this).Bounds.Width * (double)eredetiMeret.Height / (double)eredetiMeret.Width));
                        }
                        // Centers the window on its current screen; with the numbers above, X = 0
                        // + (1920 − 1577) / 2 = 171.
                        this.Location = new Point(Screen.FromControl(this).Bounds.X + (Screen.FromControl(this).Bounds.Width - this.Width) / 2, Screen.FromControl(this).Bounds.Y + (Screen.FromControl(this).Bounds.Height - this.Height) / 2);
                    }
                }
            }
            else
            {
                // Outside the proportion-keeping state, every normal resize updates the size and
                // position used for restoring.
                if (MaximizaltKepernyo == false)
                {
                    NemMaximizaltUtolsoMeret = this.Size;
                    NemMaximizaltPozicio = this.Location;
                }
            }
            // Stored before scaling, because statusStripMeretezes reads mostaniMeret through
            // Program.foForm.
            mostaniMeret = this.ClientSize;
            statusStripMeretezes();
        }

        /// <summary>
        /// Scales the strip height and font by current client height divided by the initial height,
        /// and the font also by dpiArany. At 96 DPI, a strip of height 22 with font size 9 becomes
        /// 44 and 18 when the client height doubles.
        /// </summary>
        private void statusStripMeretezes()
        {
            Size mostaniMeret = Program.foForm.mostaniMeret;
            double meretArany = 1.0;

            // Returns until FoForm_Load has filled the reference values, which also avoids
            // dividing by a zero eredetiMeret.Height.
            if (Program.foForm.eredetiMeret.Height == 0 || statusbarEredetiMagassag == 0
                 || dpiArany == 0
                 || statusbarEredetiFontMeret == 0)
            {
                return;
            }

            meretArany = (double)mostaniMeret.Height / (double)Program.foForm.eredetiMeret.Height;

            double ujSbMagassag = meretArany * statusbarEredetiMagassag;

            statusStrip.Size = new Size(statusStrip.Size.Width, (int)ujSbMagassag);

            // Font size cannot be changed in place, so a new Font is built each time. It always
            // starts from the stored initial size, so repeated calls do not compound.
            statusStrip.Font = new Font(statusStrip.Font.FontFamily, (float)(statusbarEredetiFontMeret * dpiArany * meretArany), statusStrip.Font.Style);
        }

        /// <summary>
        /// Records the starting size of a user drag so ResizeEnd can see which dimension changed.
        /// </summary>
        private void FoForm_ResizeBegin(object sender, EventArgs e)
        {
            AtmeretezesInduloMeret = this.Size;
        }

        /// <summary>
        /// Restores the outer proportion foAblakEredetiArany after a drag. With ratio 1.41 and only
        /// the height dragged to 800, the width becomes (int)(800 × 1.41) = 1128; if the width
        /// changed, the height is derived from it instead. A pure move also ends here with an
        /// unchanged width, so it takes the first branch.
        /// </summary>
        private void FoForm_ResizeEnd(object sender, EventArgs e)
        {
            Size mostaniMeret = this.Size;
            if (mostaniMeret.Width == AtmeretezesInduloMeret.Width) // csak magasságok lettek átméretezve
            {
                this.Size = new Size((int)(this.Size.Height * this.foAblakEredetiArany), this.Size.Height);
            }
            else // csak szélesség volt átméretezve (vagy mindkettő)
            {
                this.Size = new Size(this.Size.Width, (int)(this.Size.Width / foAblakEredetiArany));
            }
        }

        private System.Windows.Forms.Timer szovegTorlo;
        /// <summary>
        /// Each new status text restarts one 5000 ms timer, created on first use, so the text
        /// clears 5 s after the latest change rather than the first.
        /// </summary>
        private void infoLabel_TextChanged(object sender, EventArgs e)
        {
            // Repaints the strip at once, so text set during long synchronous work still becomes
            // visible.
            statusStrip.Refresh();

            if (szovegTorlo == null)
            {
                szovegTorlo = new System.Windows.Forms.Timer();
                szovegTorlo.Interval = 5000;
                szovegTorlo.Tick += new EventHandler(szovegTorlo_Tick);
            }

            if (szovegTorlo.Enabled) szovegTorlo.Stop();
            szovegTorlo.Start();
        }

        /// <summary>
        /// Setting Text to "" raises TextChanged, which restarts the timer; the Stop after it is
        /// what leaves the timer off.
        /// </summary>
        private void szovegTorlo_Tick(object sender, EventArgs e)
        {
            infoLabel.Text = "";
            szovegTorlo.Stop();
        }

        /// <summary>
        /// Opened modally from the version label link.
        /// </summary>
        private void NevjegyMegjelenitese(object sender, EventArgs e)
        {
            NevjegyForm nevjegyForm = new NevjegyForm();
            nevjegyForm.ShowDialog();
        }

        #endregion Események

        #region Fomenu esemenyek
        private void bejelentkezes_Click(object sender, EventArgs e)
        {
            this.EltuntetesAblakMenu();
        }

        #endregion Fomenu esemenyek

        #region Form rutinok

        /// <summary>
        /// Centers the child in the client area, makes it an MDI child, records it as aktualisForm
        /// and shows it. It does not hide the previous aktualisForm, which is why callers run
        /// EltuntetesAblakMenu first.
        /// </summary>
        private void FormBeallitas(OsForm form)
        {
            form.Location = new Point((int)(this.ClientRectangle.Width - form.Width) / 2, (int)(this.ClientRectangle.Height - form.Height) / 2);
            form.MdiParent = this;
            this.aktualisForm = form;
            this.aktualisForm.Show(false);
        }

        /// <summary>
        /// Used as the chooser's close handler: hides only the current child screen and keeps the
        /// menu.
        /// </summary>
        private void EltuntetAblak()
        {
            if (this.aktualisForm != null)
            {
                this.aktualisForm.Eltuntet();
                this.aktualisForm = null;
            }
        }

        /// <summary>
        /// Hides and forgets both the current child and the menu; nearly every screen method starts
        /// with it.
        /// </summary>
        public void EltuntetesAblakMenu()
        {
            if (this.aktualisForm != null)
            {
                this.aktualisForm.Eltuntet();
                this.aktualisForm = null;
            }
            if (this.menuForm != null)
            {
                this.menuForm.Eltuntet();
                this.menuForm = null;
            }
        }


        /// <summary>
        /// Shows the main-level menu. It clears the forced-exit flag, hides everything and calls
        /// DB.AktualisVallalatBeallitasa("", false) before refreshing the caption. It also hooks
        /// Enter on the menu tree to MenuKivalasztas.
        /// </summary>
        private void FoMenuMegjelintese()
        {
            Globalis.HibaMiattKozvetlenulKiLehetLepni = false;
            this.EltuntetesAblakMenu();
            DB.AktualisVallalatBeallitasa("", false);
            this.menuForm = new MenuForm(MenuForm.MenuTipus.FoMenu);
            this.menuForm.menuTreeView.KeyDown += menuTreeView_KeyDown;
            this.menuForm.MdiParent = this;
            this.CaptionEsStatuszSavFrissites();
            this.menuForm.Show(false);
        }

        /// <summary>
        /// Opens the main menu first, then UgyfelKivalasztForm on top of it, passing VAzon through.
        /// It is the close handler of screens that return to the start state.
        /// </summary>
        private void FoMenuEsUgyfelAblakMegjelenitese(string VAzon = "")
        {
            Globalis.HibaMiattKozvetlenulKiLehetLepni = false;
            this.EltuntetesAblakMenu();
            if (this.menuForm != null) this.menuForm.Close();
            this.FoMenuMegjelintese();

            this.UgyfelKivalasztFormMegjelenitese(VAzon);
        }

        /// <summary>
        /// Entry into a company from the chooser. It clears the remembered company-menu item; if
        /// EmlekeztetokForm.AktualisHonapEmlekeztetok returns any item, that form is shown first
        /// and the company menu opens only from its BezarEvent.
        /// </summary>
        private void CegesMenuMegjeleniteseBelepes()
        {
            this.menuForm.TorolUtolsoMenupont(MenuForm.MenuTipus.CegesMenu);
            List<EMLEKEZ> emlekeztetok = EmlekeztetokForm.AktualisHonapEmlekeztetok();
            if (emlekeztetok.Count() > 0)
            {
                this.EltuntetesAblakMenu();
                this.CaptionEsStatuszSavFrissites();
                EmlekeztetokForm form = new EmlekeztetokForm();
                form.BezarEvent += new EmlekeztetokForm.BezarEventHandler(this.CegesMenuMegjelenitese);
                this.FormBeallitas(form);
                // The early return skips SpecialisUzenetek.Uzenetek on the reminder path; those
                // messages run only when the company menu opens directly.
                return;
            }
            this.CegesMenuMegjelenitese();
            SpecialisUzenetek.Uzenetek();
        }

        /// <summary>
        /// Replaces all windows with a new company menu and subscribes Enter as FoMenuMegjelintese
        /// does; most company-level screens close back to here.
        /// </summary>
        private void CegesMenuMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            this.CaptionEsStatuszSavFrissites();
            this.menuForm = new MenuForm(MenuForm.MenuTipus.CegesMenu);
            this.menuForm.menuTreeView.KeyDown += menuTreeView_KeyDown;
            this.menuForm.MdiParent = this;
            this.menuForm.Show(false);
        }

        /// <summary>
        /// Subscribes three chooser events: closing hides only the chooser, entering a company
        /// opens the company menu, and a list request opens UgyfelListaForm.
        /// </summary>
        private void UgyfelKivalasztFormMegjelenitese(string VAzon = "")
        {
            if (ugyfelKivalasztForm != null && ugyfelKivalasztForm.Visible == true) return; //azért ha mégis többször hívódik akkor ne legyen végtelen hogy ez létrehozza az újabb és újabb formot
            //Felugrik a menü tetejére az új ügyfél választása
            this.ugyfelKivalasztForm = new UgyfelKivalasztForm(VAzon);
            this.ugyfelKivalasztForm.BezarasEvent += new UgyfelKivalasztForm.BezarasEventHandler(this.EltuntetAblak);
            this.ugyfelKivalasztForm.UgyfelbeBelepesEvent += new UgyfelKivalasztForm.UgyfelbeBelepesEventHandler(this.CegesMenuMegjeleniteseBelepes);
            this.ugyfelKivalasztForm.UgyfelListaMegjeleniteseEvent += new UgyfelKivalasztForm.UgyfelListaMegjeleniteseEventHandler(this.UgyfelListaMegjelenitese);
            this.FormBeallitas(this.ugyfelKivalasztForm);
            this.ugyfelKivalasztForm.Focus();
        }
        /// <summary>
        /// An empty VAzon leaves the list's own default. When the list closes, the main menu and
        /// chooser reappear.
        /// </summary>
        private void UgyfelListaMegjelenitese(string VAzon = "")
        {
            this.EltuntetesAblakMenu();
            UgyfelListaForm form = new UgyfelListaForm();
            if (VAzon != "") form.AktualisVAzon = VAzon;
            form.BezarasEvent += new UgyfelListaForm.BezarasEventHandler(this.FoMenuEsUgyfelAblakMegjelenitese);
            this.FormBeallitas(form);
        }

        private void SzemelyekListaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SzemelyekListaForm form = new SzemelyekListaForm();
            form.BezarasEvent += new SzemelyekListaForm.BezarasEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        /// <summary>
        /// The settings screen has two exits, BezarEvent and BeallitasokAlkalmazEvent, and both end
        /// in a newly built main menu.
        /// </summary>
        private void BeallitasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BeallitasokForm beallitasokForm = new BeallitasokForm();
            beallitasokForm.BezarEvent += new BeallitasokForm.BezarEventHandler(this.FoMenuMegjelintese);
            beallitasokForm.BeallitasokAlkalmazEvent += new BeallitasokForm.BeallitasokAlkalmazEventHandler(this.BeallitasokAlkalmazasaEvent);
            FormBeallitas(beallitasokForm);
        }

        private void BeallitasokAlkalmazasaEvent()
        {
            this.EltuntetesAblakMenu();
            this.FoMenuMegjelintese();
        }

        /// <summary>
        /// Import screens like this one are opened from the main menu and return to
        /// FoMenuMegjelintese on close.
        /// </summary>
        private void AtvetelEVZARbolFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtvetelEVZARbolForm form = new AtvetelEVZARbolForm();
            form.BezarEvent += new AtvetelEVZARbolForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }

        private void AtvetelElozoEvFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AdatokAtveteleElozoEvForm form = new AdatokAtveteleElozoEvForm();
            form.BezarEvent += new AdatokAtveteleElozoEvForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }

        private void Atvetel2014DOSbolFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            UgyfelekAtveteleDosbol2014Form form = new UgyfelekAtveteleDosbol2014Form();
            form.BezarEvent += new UgyfelekAtveteleDosbol2014Form.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }

        private void Atvetel2015DOSbolFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            UgyfelekAtveteleDosbol2015Form form = new UgyfelekAtveteleDosbol2015Form();
            form.BezarEvent += new UgyfelekAtveteleDosbol2015Form.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }

        private void Atvetel1308bolFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AdatokAtveteleFilebolForm form = new AdatokAtveteleFilebolForm("Ügyfelek törzsadatainak átvétele '08-as nyomtatványból", AdatokAtveteleFilebolForm.Tipus.Nyomtatvany1308);
            form.BezarEvent += new AdatokAtveteleFilebolForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// The flag chooses the mode: MenuKivalasztas passes true for "Mentés készítése" and false
        /// for "Mentés visszatöltése".
        /// </summary>
        private void AdatokArchivalasaFormMegjelenitese(bool Mentes)
        {
            this.EltuntetesAblakMenu();
            AdatokArchivalasaForm form = new AdatokArchivalasaForm(Mentes);
            form.BezarEvent += new AdatokArchivalasaForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// Constructed with false and closed through BerPotlekokBezarEvent, returning to the main
        /// menu; the next four methods follow the same pattern with their own event names.
        /// </summary>
        private void BerpotlekokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BerpotlekokForm form = new BerpotlekokForm(false);
            form.BerPotlekokBezarEvent += new BerpotlekokForm.BerPotlekokBezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }

        private void NemRendszeresFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NemRendszeresForm form = new NemRendszeresForm(false);
            form.NemRendszeresBezarEvent += new NemRendszeresForm.NemRendszeresBezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }
        private void EgyebJuttatasokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EgyebJuttatasokForm form = new EgyebJuttatasokForm(false);
            form.EgyebJuttatasokBezarEvent += new EgyebJuttatasokForm.EgyebJuttatasokBezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }
        private void LevonasokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            LevonasokForm form = new LevonasokForm(false);
            form.LevonasokBezarEvent += new LevonasokForm.LevonasokBezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }
        private void TBellatasokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TBellatasokForm form = new TBellatasokForm(false);
            form.TBellatasokBezarEvent += new TBellatasokForm.TBellatasokBezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }

        private void EuroArfolyamFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EUROArfolyamForm form = new EUROArfolyamForm();
            form.BezarEvent += new EUROArfolyamForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }
        private void JegybakniAlapkamatFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            JegybankiAlapkamatForm form = new JegybankiAlapkamatForm();
            form.BezarEvent += new JegybankiAlapkamatForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }

        private void BiztositokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BiztositokForm form = new BiztositokForm(false);
            form.BezarEvent += new BiztositokForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }

        /// <summary>
        /// From here on, most screens belong to an open company and return to
        /// CegesMenuMegjelenitese when closed.
        /// </summary>
        private void KoltesghelyekFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            KoltseghelyekForm form = new KoltseghelyekForm();
            form.BezarEvent += new KoltseghelyekForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        private void NaptarFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NaptarForm form = new NaptarForm();
            form.NaptarFormBezarEvent += new NaptarForm.NaptarFormBezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// MenuKivalasztas passes true for "Bérelőleg" and false for "Hó végi számfejtés"; the
        /// screen type is always Szamfejtes.Tipus.Alkalmazott.
        /// </summary>
        private void SzamfejtettAlkalmazottakFormMegjelenitese(bool bereloleg)
        {
            this.EltuntetesAblakMenu();
            SzamfejtettListaForm form = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, bereloleg);
            form.SzamfejtettListaFormBezarEvent += new SzamfejtettListaForm.SzamfejtettListaFormBezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// tipus is the menu node's Tag value, cast to Szamfejtes.Tipus.
        /// </summary>
        private void NyilvantartoLapFormMegjelenitese(int tipus)
        {
            this.EltuntetesAblakMenu();
            NyilvantartoLapForm form = new NyilvantartoLapForm((Szamfejtes.Tipus)tipus);
            form.BezarEvent += new NyilvantartoLapForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void SzamfejtesiJegyzekFormMegjelenitese(int tipus, bool bereloleg)
        {
            this.EltuntetesAblakMenu();
            SzamfejtesiJegyzekForm form = new SzamfejtesiJegyzekForm((Szamfejtes.Tipus)tipus, bereloleg);
            form.BezarEvent += new SzamfejtesiJegyzekForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void TavolletiAdatokFelvitelFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            ElozmenyAdatokFelvitelForm form = new ElozmenyAdatokFelvitelForm();
            form.BezarEvent += new ElozmenyAdatokFelvitelForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void HaviJarulekbevallesFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            HaviJarulekbevallasForm form = new HaviJarulekbevallasForm();
            form.BezarEvent += new HaviJarulekbevallasForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void NY01BevallasFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NY01BevallasForm form = new NY01BevallasForm();
            form.BezarEvent += new NY01BevallasForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void TarifaAdatszolgaltatas()
        {
            this.EltuntetesAblakMenu();
            TarifaAdatszolgaltatasForm form = new TarifaAdatszolgaltatasForm();
            form.BezarEvent += new TarifaAdatszolgaltatasForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void TBKifHelyElszamolasFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TBKifizetohelyiElszamolasForm form = new TBKifizetohelyiElszamolasForm();
            form.BezarEvent += new TBKifizetohelyiElszamolasForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void HonapLezarasaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            HonapLezarasaForm form = new HonapLezarasaForm();
            form.HonapLezarasaBezarEvent += new HonapLezarasaForm.HonapLezarasaBezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void OLMExportFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            OLMExportForm form = new OLMExportForm();
            form.BezarEvent += new OLMExportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        /// <summary>
        /// Hands the current Globalis.AktualisVAzon to the form before it is shown.
        /// </summary>
        private void CegtorzsFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            CegTorzsForm form = new CegTorzsForm();
            form.CegTorzsAktualisVAzon = Globalis.AktualisVAzon;
            form.BezarEvent += new CegTorzsForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// Uses the same list form as for employees, with Szamfejtes.Tipus.Vallalkozo and false for
        /// the second argument.
        /// </summary>
        private void SzamfejtettVallakozokMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SzamfejtettListaForm form = new SzamfejtettListaForm(Szamfejtes.Tipus.Vallalkozo, false);
            form.SzamfejtettListaFormBezarEvent += new SzamfejtettListaForm.SzamfejtettListaFormBezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void SzamfejtettEgyebMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SzamfejtettListaForm form = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyeb, false);
            form.SzamfejtettListaFormBezarEvent += new SzamfejtettListaForm.SzamfejtettListaFormBezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void SzamfejtettEgyszerusitettMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SzamfejtettListaForm form = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyszerusitett, false);
            form.SzamfejtettListaFormBezarEvent += new SzamfejtettListaForm.SzamfejtettListaFormBezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void EgyszerusitettJovedelemIgMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EgyszJovedelemIgForm form = new EgyszJovedelemIgForm();
            form.BezarEvent += new EgyszJovedelemIgForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus tipus)
        {
            this.EltuntetesAblakMenu();
            KimutatasForm form = new KimutatasForm(tipus);
            form.BezarEvent += new KimutatasForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// Report screens pair a RiportKeretVallalati header, built from the title text, with a
        /// report object inside a ReportForm.
        /// </summary>
        private void SzochoListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            var fej = new RiportKeretVallalati("SZOCIÁLIS HOZZÁJÁRULÁSI ADÓ, SZAKKÉPZÉSI HOZZÁJÁRULÁS ÉS KEDVEZMÉNYEK");
            var akkor = new SzochoAdoKedvRiport(false);
            ReportForm formPDF = new ReportForm(fej, akkor);
            formPDF.BezarEvent += new ReportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            FormBeallitas(formPDF);
        }

        private void JovIgazolasTappenzMegjelenitese(int tipus)
        {
            this.EltuntetesAblakMenu();
            TappenzIgazolasForm form = new TappenzIgazolasForm((Szamfejtes.Tipus)tipus);
            form.BezarEvent += new TappenzIgazolasForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// The wait cursor and DoEvents let the cursor change and the hidden windows repaint before
        /// the IgazolasokForm constructor runs; the cursor is restored once the form is shown.
        /// </summary>
        private void IgazolasokRiportMegjelenitese(int tipus)
        {
            this.EltuntetesAblakMenu();
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            IgazolasokForm form = new IgazolasokForm((Szamfejtes.Tipus)tipus);
            form.BezarEvent += new IgazolasokForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
            this.Cursor = Cursors.Default;
        }
        private void JarulekIgazolasRiportMegjelenitese(int tipus)
        {
            this.EltuntetesAblakMenu();
            JarulekIgazolasForm form = new JarulekIgazolasForm((Szamfejtes.Tipus)tipus);
            form.BezarEvent += new JarulekIgazolasForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// Both values come straight from MenuKivalasztas, which passes a fixed number and a flag
        /// for each menu text.
        /// </summary>
        private void SzabadsagRiportMegjelenitese(int TavolletAzon, bool HaviBontas)
        {
            this.EltuntetesAblakMenu();
            SzabadsagForm form = new SzabadsagForm(TavolletAzon, HaviBontas);
            form.BezarEvent += new SzabadsagForm.BezarEventHandler(this.CegesMenuMegjelenitese);

            this.FormBeallitas(form);
        }

        private void KimutatasJarulekokSzemelyenkentRiportMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            var fej = new RiportKeretVallalati("Járulékok személyenként");
            var akkor = new KimutatasJarulekokSzemelyenkentRiport();
            ReportForm formPDF = new ReportForm(fej, akkor);
            formPDF.BezarEvent += new ReportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            FormBeallitas(formPDF);
        }

        private void HozottKilepoAdatlapMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            HozottKilepoAdatlapForm form = new HozottKilepoAdatlapForm();
            form.BezarEvent += new HozottKilepoAdatlapForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void OsszesitoKimutatasFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            OsszesitoKimutatasForm form = new OsszesitoKimutatasForm();
            form.BezarEvent += new OsszesitoKimutatasForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void BejelentesBiztoFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BejelentesBiztForm form = new BejelentesBiztForm();
            form.BezarEvent += new BejelentesBiztForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void BejelentesEgyszFoglFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BejelentesEgyszFoglForm form = new BejelentesEgyszFoglForm();
            form.BezarEvent += new BejelentesEgyszFoglForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void NyilatkozatokFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            NyilatkozatokForm form = new NyilatkozatokForm();
            form.BezarEvent += new NyilatkozatokForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void EgyediRFTRiportFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EgyediRTFRiportForm form = new EgyediRTFRiportForm();
            form.BezarEvent += new EgyediRTFRiportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void AtadasFokonyvbeFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeForm form = new AtadasFokonyvbeForm();
            form.BezarEvent += new AtadasFokonyvbeForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void AtadasFokonyvbeInfotekaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeInfotekaForm form = new AtadasFokonyvbeInfotekaForm();
            form.BezarEvent += new AtadasFokonyvbeInfotekaForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void AtadasFokonyvbeQualitySoftFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeQualitySoftForm form = new AtadasFokonyvbeQualitySoftForm();
            form.BezarEvent += new AtadasFokonyvbeQualitySoftForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void AtadasFokonyvbeVectoryFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbeVectoryForm form = new AtadasFokonyvbeVectoryForm();
            form.BezarEvent += new AtadasFokonyvbeVectoryForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void AtadasFokonyvbePRECIZFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtadasFokonyvbePRECIZForm form = new AtadasFokonyvbePRECIZForm();
            form.BezarEvent += new AtadasFokonyvbePRECIZForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void AdatokModositasaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AdatokModositasaForm form = new AdatokModositasaForm();
            form.BezarEvent += new AdatokModositasaForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        private void AdatokAtveteleCegtolFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AdatokAtveteleCegtolForm form = new AdatokAtveteleCegtolForm();
            form.BezarEvent += new AdatokAtveteleCegtolForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// Multi-company screens return to the main menu, not the company menu.
        /// </summary>
        private void TobbcegesOsszesitoFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TobbcegesOsszesitoForm form = new TobbcegesOsszesitoForm();
            form.BezarEvent += new TobbcegesOsszesitoForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }
        private void TobbcegesNyomtatvanyFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            TobbcegesNyomtatvanyForm form = new TobbcegesNyomtatvanyForm();
            form.BezarEvent += new TobbcegesNyomtatvanyForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }
        private void AtutalasiMegbizasFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            AtutalasForm form = new AtutalasForm();
            form.BezarEvent += new AtutalasForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        private void BerstatisztikaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            BerstatisztikaForm form = new BerstatisztikaForm();
            form.BezarEvent += new BerstatisztikaForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        /// <summary>
        /// Closing this screen returns to the main menu with the chooser.
        /// </summary>
        private void FelhasznalokezelesFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            FelhasznalokezelesForm form = new FelhasznalokezelesForm();
            form.BezarEvent += new FelhasznalokezelesForm.BezarEventHandler(this.FoMenuEsUgyfelAblakMegjelenitese);
            this.FormBeallitas(form);
        }

        private void MegrendelesFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            MegrendelesForm form = new MegrendelesForm(true);
            form.BezarEvent += new MegrendelesForm.BezarEventHandler(this.FoMenuEsUgyfelAblakMegjelenitese);
            this.FormBeallitas(form);
        }

        private void ValtozasokMegjFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            ValtozasokForm form = new ValtozasokForm();
            form.BezarEvent += new ValtozasokForm.BezarEventHandler(this.FoMenuEsUgyfelAblakMegjelenitese);
            this.FormBeallitas(form);
        }

        /// <summary>
        /// Calls DB.AktualisVallalatBeallitasa("1000", false) and sets month 01 in Globalis before
        /// opening the calendar, which then closes back to the company menu.
        /// </summary>
        private void KozosNaptar()
        {
            this.EltuntetesAblakMenu();
            DB.AktualisVallalatBeallitasa("1000", false);
            Globalis.AktualisHonap = "01";
            Globalis.AktualisHonapInt = 1;
            this.NaptarFormMegjelenitese();
        }
        #endregion Form rutinok

        #region MenuKezelesek
        /// <summary>
        /// Enter acts like a click. It needs a selected node whose Tag holds a boxed int; otherwise
        /// the SelectedNode access or the cast throws.
        /// </summary>
        private void menuTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MenuKivalasztas(menuForm.menuTreeView.SelectedNode.Text, (int)menuForm.menuTreeView.SelectedNode.Tag);
            }
        }

        /// <summary>
        /// This form is shown directly, without a ReportForm wrapper, and returns to the company
        /// menu.
        /// </summary>
        public void EgyebTetelesListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            var akkor = new TetelesAnalitikaRiportForm();
            akkor.BezarEvent += new TetelesAnalitikaRiportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            FormBeallitas(akkor);
        }
        public void EgyebJelenletListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            var fej = new RiportKeretVallalati("Lista jelenlétről");
            JelenletJogcimesRiport riport = new JelenletJogcimesRiport();
            ReportForm formPDF = new ReportForm(fej, riport);
            formPDF.BezarEvent += new ReportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            FormBeallitas(formPDF);
        }
        /// <summary>
        /// Two steps, and their order matters: KoltseghelyKivalasztoForm is shown and
        /// VarAmigKeszenlesz is called, and only then are Koltseghelyenkent and Koltseghely read to
        /// build the report.
        /// </summary>
        public void EgyebOrakJOvedelmekListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            KoltseghelyKivalasztoForm kivalaszto = new KoltseghelyKivalasztoForm();
            FormBeallitas(kivalaszto);
            kivalaszto.VarAmigKeszenlesz();
            var fej = new RiportKeretVallalati("Lista órákról, jövedelmekről");
            OrakJovedelmekRiport riport = new OrakJovedelmekRiport(kivalaszto.Koltseghelyenkent, kivalaszto.Koltseghely);
            ReportForm formPDF = new ReportForm(fej, riport);
            formPDF.BezarEvent += new ReportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            FormBeallitas(formPDF);
        }
        public void EgyszFoglNapjaiListaMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            var fej = new RiportKeretVallalati("EGYSZERŰSÍTETT FOGLALKOZTATÁS NAPJAI\r\n(HAVI BONTÁSBAN)");
            EgyszFoglNapokRiport riport = new EgyszFoglNapokRiport();
            ReportForm formPDF = new ReportForm(fej, riport);
            formPDF.BezarEvent += new ReportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            FormBeallitas(formPDF);
        }

        private void SZJAAdatSzListaFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAAdatSzListaForm form = new SZJAAdatSzListaForm();
            form.SZJAAdatSzListaFormBezarEvent += new SZJAAdatSzListaForm.SZJAAdatSzListaFormBezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        private void SZJAM30FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAM30Form form = new SZJAM30Form();
            form.BezarEvent += new SZJAM30Form.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        private void SZJAEKHOFormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAEKHOForm form = new SZJAEKHOForm();
            form.BezarEvent += new SZJAEKHOForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void SZJAK37FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAK37AdatszolgForm form = new SZJAK37AdatszolgForm();
            form.BezarEvent += new SZJAK37AdatszolgForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void SZJAK71FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAK71AdatszolgForm form = new SZJAK71AdatszolgForm();
            form.BezarEvent += new SZJAK71AdatszolgForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void SZJAK91FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAK91AdatszolgForm form = new SZJAK91AdatszolgForm();
            form.BezarEvent += new SZJAK91AdatszolgForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        private void SZJAN53FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAN53Form form = new SZJAN53Form();
            form.BezarEvent += new SZJAN53Form.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        private void SZJAM29FormMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            SZJAM29Form form = new SZJAM29Form();
            form.BezarEvent += new SZJAM29Form.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }
        private void SZJAKisereoNyilRiportMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            // The header receives the title text exactly as written.
            var fej = new RiportKeretVallalati("KÍSÉRŐJEGYZÉK A RENDELKEZŐ NYILATKOZATOKHOZ 2015.");
            var akkor = new SZJAKiseroNyilatkozatRiport();
            ReportForm formPDF = new ReportForm(fej, akkor);
            formPDF.BezarEvent += new ReportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            FormBeallitas(formPDF);
        }
        private void SZJAAdokulonbozetRiportMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            var fej = new RiportKeretVallalati("ADÓHÁTRALÉK, ADÓTÖBBLET 2015.");
            var akkor = new SZJAAdokulonbozetRiport();
            ReportForm formPDF = new ReportForm(fej, akkor);
            formPDF.BezarEvent += new ReportForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            FormBeallitas(formPDF);
        }

        private void TablazatosRogzitesMegjelenitese()
        {
            this.EltuntetesAblakMenu();
            EgyszTablazatosRogzitesForm form = new EgyszTablazatosRogzitesForm();
            form.BezarEvent += new EgyszTablazatosRogzitesForm.BezarEventHandler(this.CegesMenuMegjelenitese);
            this.FormBeallitas(form);
        }

        /// <summary>
        /// Selects the clicked node first, so mouse and keyboard share one selection, then
        /// dispatches with the node's text and int Tag.
        /// </summary>
        private void menuTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            menuForm.menuTreeView.SelectedNode=e.Node;
            MenuKivalasztas(e.Node.Text, (int)e.Node.Tag);
        }
        /// <summary>
        /// Dispatches on the exact visible menu text, checked top to bottom, and the first match
        /// wins. kod is the node's Tag and only the type-dependent branches use it. Text that
        /// matches no branch does nothing.
        /// </summary>
        public void MenuKivalasztas(String menuSzoveg, int kod)
        {
            if (menuSzoveg == "Ügyfél, év kiválasztása")
            {
                this.UgyfelKivalasztFormMegjelenitese();

            }
            else if (menuSzoveg == "Ügyféltörzs")
            {
                this.UgyfelListaMegjelenitese(); 
            }
            else if (menuSzoveg == "Pótlék jogcímek")
            {
                this.BerpotlekokFormMegjelenitese();
            }
            else if (menuSzoveg == "Egyéb juttatások")
            {
                this.EgyebJuttatasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Levonás jogcímek")
            {
                this.LevonasokFormMegjelenitese();
            }
            else if (menuSzoveg == "TB ellátás jogcímek")
            {
                this.TBellatasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Euró árfolyam")
            {
                this.EuroArfolyamFormMegjelenitese();
            }
            else if (menuSzoveg == "Jegybanki alapkamat")
            {
                this.JegybakniAlapkamatFormMegjelenitese();
            }
            else if (menuSzoveg == "Biztosítók adatai")
            {
                this.BiztositokFormMegjelenitese();
            }
            else if (menuSzoveg == "Költséghelyek")
            {
                this.KoltesghelyekFormMegjelenitese();
            }
            else if (menuSzoveg == "Nem rendszeres jogcímek")
            {
                this.NemRendszeresFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel az előző évi programból")
            {
                this.AtvetelElozoEvFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel 2014-es DOS-os programból")
            {
                this.Atvetel2014DOSbolFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel 2015-es DOS-os programból")
            {
                this.Atvetel2015DOSbolFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel az ÉVZÁR programból")
            {
                this.AtvetelEVZARbolFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel '08-as nyomtatványból")
            {
                this.Atvetel1308bolFormMegjelenitese();
            }
            else if (menuSzoveg == "Mentés készítése")
            {
                this.AdatokArchivalasaFormMegjelenitese(true);
            }
            else if (menuSzoveg == "Mentés visszatöltése")
            {
                this.AdatokArchivalasaFormMegjelenitese(false);
            }
            else if (menuSzoveg == "Beállítások")
            {
                this.BeallitasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Felhasználókezelés")
            {
                this.FelhasznalokezelesFormMegjelenitese();
            }
            else if (menuSzoveg == "Változások megjelenítése")
            {
                this.ValtozasokMegjFormMegjelenitese();
            }
            else if (menuSzoveg == "Összesítő kimutatás nyomtatása")
            {
                this.TobbcegesOsszesitoFormMegjelenitese();
            }
            else if (menuSzoveg == "Havi járulékbevallás '08")
            {
                this.TobbcegesNyomtatvanyFormMegjelenitese();
            }
            else if (menuSzoveg == "Közös naptár")
            {
                this.KozosNaptar();
            }
            else if (menuSzoveg == "Személytörzs")
            {
                this.SzemelyekListaFormMegjelenitese();
            }
            else if (menuSzoveg == "Cégadatok")
            {
                this.CegtorzsFormMegjelenitese();
            }
            else if (menuSzoveg == "Költséghelyek")
            {
                this.KoltesghelyekFormMegjelenitese();
            }
            else if (menuSzoveg == "Naptár")
            {
                this.NaptarFormMegjelenitese();
            }
            else if (menuSzoveg == "Új ügyfél/hónap választás")
            {
                // Clears the remembered company-menu item before returning to the main menu and
                // chooser.
                this.menuForm.TorolUtolsoMenupont(MenuForm.MenuTipus.CegesMenu);
                this.FoMenuEsUgyfelAblakMegjelenitese();
            }
            else if (menuSzoveg == "Hó végi számfejtés")
            {
                this.SzamfejtettAlkalmazottakFormMegjelenitese(false);
            }
            else if (menuSzoveg == "Hó végi számfejtési jegyzék")
            {
                // The end-of-month entries pass a fixed 1 as the type, while "Számfejtési jegyzék"
                // below passes the node's kod.
                this.SzamfejtesiJegyzekFormMegjelenitese(1, false);
            }
            else if (menuSzoveg == "Bérelőleg")
            {
                this.SzamfejtettAlkalmazottakFormMegjelenitese(true);
            }
            else if (menuSzoveg == "Bérelőleg számfejtési jegyzék")
            {
                this.SzamfejtesiJegyzekFormMegjelenitese(1, true);
            }
            else if (menuSzoveg == "Számfejtési jegyzék")
            {
                this.SzamfejtesiJegyzekFormMegjelenitese(kod, false);
            }
            else if (menuSzoveg == "Nyilvántartó lap")
            {
                this.NyilvantartoLapFormMegjelenitese(kod);
            }
            else if (menuSzoveg == "Járulékigazolás")
            {
                JarulekIgazolasRiportMegjelenitese(kod);
            }
            else if (menuSzoveg == "Kilépők igazolásai" || menuSzoveg == "Igazolások nyomtatása")
            {
                IgazolasokRiportMegjelenitese(kod);
            }
            else if (menuSzoveg == "Jövedelemigazolás táppénzhez")
            {
                this.JovIgazolasTappenzMegjelenitese(kod);
            }
            else if (menuSzoveg == "Előzmény adatok")
            {
                this.TavolletiAdatokFelvitelFormMegjelenitese();
            }
            else if (menuSzoveg == "Havi járulékbevallás '08\\'58")
            {
                this.HaviJarulekbevallesFormMegjelenitese();
            }
            else if (menuSzoveg == "'01, NY bevallás")
            {
                this.NY01BevallasFormMegjelenitese();
            }
            else if (menuSzoveg == "TB kifizetőhelyi elszámolás")
            {
                this.TBKifHelyElszamolasFormMegjelenitese();
            }
            else if (menuSzoveg == "Hónap lezárása")
            {
                this.HonapLezarasaFormMegjelenitese();
            }
            else if (menuSzoveg == "OLM dolgozói import készítése")
            {
                this.OLMExportFormMegjelenitese();
            }
            else if (menuSzoveg == "Vállalkozók jövedelem számfejtés")
            {
                this.SzamfejtettVallakozokMegjelenitese();
            }
            else if (menuSzoveg == "Egyéb jövedelem számfejtése")
            {
                this.SzamfejtettEgyebMegjelenitese();
            }
            else if (menuSzoveg == "Egysz. fogl. jövedelem számfejtés")
            {
                this.SzamfejtettEgyszerusitettMegjelenitese();
            }
            else if (menuSzoveg == "Táblázatos rögzítés")
            {
                this.TablazatosRogzitesMegjelenitese();
            }
            else if (menuSzoveg == "Jövedelemigazolás")
            {
                this.EgyszerusitettJovedelemIgMegjelenitese();
            }
            else if (menuSzoveg == "Lista a bérpótlékokról")
            {
                this.KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Berpotlek);
            }
            else if (menuSzoveg == "Lista nem rendszeres jövedelmekről")
            {
                this.KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.NemRendszJovedelem);
            }
            else if (menuSzoveg == "Lista az egyéb juttatásokról")
            {
                this.KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.EgyebJuttatas);
            }
            else if (menuSzoveg == "Lista a levonásokról")
            {
                this.KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Levonas);
            }
            else if (menuSzoveg == "Lista a TB ellátásokról")
            {
                this.KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.TBEllatas);
            }
            else if (menuSzoveg == "Lista a betegszabadságokról")
            {
                this.KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Betegszabadsag);
            }
            else if (menuSzoveg == "Lista szoc.ho.adóról és kedvezményről")
            {
                this.SzochoListaMegjelenitese();
            }
            else if (menuSzoveg == "Járulékok személyenként")
            {
                this.KimutatasJarulekokSzemelyenkentRiportMegjelenitese();
            }
            else if (menuSzoveg == "Szabadság összesítés")
            {
                // The numbers are passed as they stand. The summary and the all-absence monthly
                // view both use -1 and differ only in the monthly flag.
                this.SzabadsagRiportMegjelenitese(-1, false);
            }
            else if (menuSzoveg == "Szabadság havi bontásban")
            {
                this.SzabadsagRiportMegjelenitese(17, true);
            }
            else if (menuSzoveg == "Betegszabadság havi bontásban")
            {
                this.SzabadsagRiportMegjelenitese(16, true);
            }
            else if (menuSzoveg == "Távollétek havi bontásban")
            {
                this.SzabadsagRiportMegjelenitese(-1, true);
            }
            else if (menuSzoveg == "Hozott kilépő adatlap")
            {
                this.HozottKilepoAdatlapMegjelenitese();
            }
            else if (menuSzoveg == "Összesítő kimutatás")
            {
                this.OsszesitoKimutatasFormMegjelenitese();
            }
            else if (menuSzoveg == "Bejelentés a biztosítottakról")
            {
                this.BejelentesBiztoFormMegjelenitese();
            }
            else if (menuSzoveg == "Bejelentés egysz. foglalkozt.")
            {
                this.BejelentesEgyszFoglFormMegjelenitese();
            }
            else if (menuSzoveg == "Nyilatkozatok")
            {
                this.NyilatkozatokFormMegjelenitese();
            }
            else if (menuSzoveg == "Átadás a főkönyvbe")
            {
                this.AtadasFokonyvbeFormMegjelenitese();
            }
            else if (menuSzoveg == "Infotéka")
            {
                this.AtadasFokonyvbeInfotekaFormMegjelenitese();
            }
            else if (menuSzoveg == "QualitySoft")
            {
                this.AtadasFokonyvbeQualitySoftFormMegjelenitese();
            }
            else if (menuSzoveg == "PRECÍZ - Clean-Soft")
            {
                this.AtadasFokonyvbePRECIZFormMegjelenitese();
            }
            else if (menuSzoveg == "Vectory")
            {
                this.AtadasFokonyvbeVectoryFormMegjelenitese();
            }
            else if (menuSzoveg == "Számított adatok módosítása")
            {
                this.AdatokModositasaFormMegjelenitese();
            }
            else if (menuSzoveg == "Adatok átvétele másik cégtől")
            {
                this.AdatokAtveteleCegtolFormMegjelenitese();
            }
            else if (menuSzoveg == "Átutalási megbízás")
            {
                this.AtutalasiMegbizasFormMegjelenitese();
            }
            else if (menuSzoveg == "Bérstatisztika")
            {
                this.BerstatisztikaFormMegjelenitese();
            }
            else if (menuSzoveg == "Egyedi listák")
            {
                this.EgyediRFTRiportFormMegjelenitese();
            }
            else if (menuSzoveg == "Regisztráció")
            {
                this.MegrendelesFormMegjelenitese();
            }
            else if (menuSzoveg == "Adatbevitel, módosítás")
            {
                this.SZJAAdatSzListaFormMegjelenitese();
            }
            else if (menuSzoveg == "M30 igazolás")
            {
                this.SZJAM30FormMegjelenitese();
            }
            else if (menuSzoveg == "EKHO-s igazolás")
            {
                this.SZJAEKHOFormMegjelenitese();
            }
            else if (menuSzoveg == "K37 nyomtatvány")
            {
                this.SZJAK37FormMegjelenitese();
            }
            else if (menuSzoveg == "K71 nyomtatvány")
            {
                this.SZJAK71FormMegjelenitese();
            }
            else if (menuSzoveg == "K91 nyomtatvány")
            {
                this.SZJAK91FormMegjelenitese();
            }
            else if (menuSzoveg == "Kísérőjegyzék 1% nyilatkozat")
            {
                this.SZJAKisereoNyilRiportMegjelenitese();
            }
            else if (menuSzoveg == "Adókülönbözet")
            {
                this.SZJAAdokulonbozetRiportMegjelenitese();
            }
            else if (menuSzoveg == "SZJA-bevallás (’53)")
            {
                this.SZJAN53FormMegjelenitese();
            }
            else if (menuSzoveg == "M29 XML-fájl")
            {
                this.SZJAM29FormMegjelenitese();
            }
            else if (menuSzoveg == "Kilépés")
            {
                // Goes through FoForm_FormClosing, so all its checks and confirmations apply.
                this.Close();
            }
            else if (menuSzoveg == "Tételes lista")
            {
                this.EgyebTetelesListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista jelenlétről")
            {
                this.EgyebJelenletListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista órákról, jövedelmekről")
            {
                this.EgyebOrakJOvedelmekListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista az egysz. foglalkoztatás napjairól")
            {
                this.EgyszFoglNapjaiListaMegjelenitese();
            }
            else if (menuSzoveg == "Teszt riport") TesztRiport();
            else if (menuSzoveg == "Cég törlés") CegTorles();
            else if (menuSzoveg == "Nyomtatvany DB") this.NyomtatvanyDBForm();
            else if (menuSzoveg == "Tarifa adatszolgáltatás") this.TarifaAdatszolgaltatas();
            else if (menuSzoveg == "Karakter hiba javítás") new KarakterKodolasJavito();
        }

        #endregion MenuKezelesek

        #region Background worker
        /// <summary>
        /// Each worker event is handed to the Frissites instance in frissites, which must be set
        /// before the worker raises events; FoForm_Shown creates it before calling Indit.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            frissites.backgroundWorker_DoWork(sender, e);
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            frissites.backgroundWorker_ProgressChanged(sender, e);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            frissites.backgroundWorker_RunWorkerCompleted(sender, e);
        }

        #endregion

        #region Tesztelo riportok

        /// <summary>
        /// Reached through the "Cég törlés" menu text; on close it returns to the main menu.
        /// </summary>
        public void CegTorles()
        {
            this.EltuntetesAblakMenu();
            CegTorlesForm form = new CegTorlesForm();
            form.BezarEvent += new CegTorlesForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);

        }

        /// <summary>
        /// The method has the same name as the form type; inside it, new NyomtatvanyDBForm() refers
        /// to the class.
        /// </summary>
        public void NyomtatvanyDBForm()
        {
            this.EltuntetesAblakMenu();
            NyomtatvanyDBForm form = new NyomtatvanyDBForm();
            form.BezarEvent += new NyomtatvanyDBForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);

        }

        /// <summary>
        /// Sets company "0100", month 01 and Globalis.AktualisSzamfejtesiDatum to now before
        /// opening ParameterezhetoRiportForm, which closes back to the main menu.
        /// </summary>
        public void TesztRiport()
        {
            this.EltuntetesAblakMenu();
            DB.AktualisVallalatBeallitasa("0100", false);
            Globalis.AktualisHonap = "01";
            Globalis.AktualisHonapInt = 1;
            Globalis.AktualisSzamfejtesiDatum = DateTime.Now;
            this.EltuntetesAblakMenu();
            ParameterezhetoRiportForm form = new ParameterezhetoRiportForm();
            form.BezarEvent += new ParameterezhetoRiportForm.BezarEventHandler(this.FoMenuMegjelintese);
            this.FormBeallitas(form);
        }
        #endregion Tesztelo riportok
    }
}
