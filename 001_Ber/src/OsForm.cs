/*
 * Base window for the application's forms: a borderless, double-buffered form with a rounded clip
 * region and an optional gradient background, plus the keyboard, validation, scaling and animation
 * behaviour that derived forms share. When BillentyukezelesOsFormon is set, ProcessCmdKey turns
 * arrow, Enter, page and letter keys into focus moves, tab changes or clicks on the button
 * properties a subclass assigns. Showing goes through Show or Animacio, which apply theme colours
 * and then open a dialog or slide a bitmap snapshot of the form across a PictureBox on
 * Program.foForm before showing the real form. When attached as an MDI child, the form records its
 * original size and location and rescales itself and its controls whenever the main window is
 * resized. The validation helpers walk the control tree and read or set ErrorProvider messages,
 * returning the first faulty control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Linq;
using Ber.Properties;
using System.Collections.Generic;
using Ber.CustomControls;
using System.Linq.Expressions;
using System.Globalization;
using System.Data.Objects;
using System.Threading;
using ClassExtensions;

namespace Ber
{
    public class OsForm : Form
    {
        /// <summary>
        /// Base icon edge for TreeView images before scaling; with an X ratio of 1.5 the icon
        /// becomes (int)(16 * 1.5 + 0.5) = 24 pixels.
        /// </summary>
        private const int EredetiIconMeret = 16;
        /// <summary>
        /// Base TreeView item height before scaling; with a Y ratio of 1.25 it becomes (int)(28 *
        /// 1.25 + 0.5) = 35.
        /// </summary>
        private const int EredetiFaelemMagassag = 28;

        #region Designer által létrehozott
        private IContainer components;
        public ToolTip toolTip;

        /// <summary>
        /// Form-wide provider: ErvenytelenDBErtekAll sets its message and
        /// ErvenytelenDBErtekAll_Leave clears it, the latter hooked on ListaUserControl instances
        /// by AltalanosEventekBeallitasa.
        /// </summary>
        protected ErrorProvider errorProviderAll;

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns toolTip and errorProviderAll, as both are created with
            // this.components, so disposing it releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OsForm));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderAll = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            // 
            // errorProviderAll
            // 
            this.errorProviderAll.ContainerControl = this;
            // 
            // OsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "OsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OsForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
        /// <summary>
        /// Size before any scaling, captured once in OnParentChanged while still empty; every later
        /// resize is computed from it, so scaled sizes never compound.
        /// </summary>
        private Size originalSize = new Size();
        /// <summary>
        /// Ratios applied by the previous rescale; Control.Scale takes the change relative to them.
        /// With a last ratio of 1.2 and a new one of 1.5, controls are scaled by 1.25, which leaves
        /// them at 1.5 times their design size.
        /// </summary>
        float utolsoAranyX = 1;
        float utolsoAranyY = 1;
        /// <summary>
        /// Target position for the slide-in animations; set by AutomatikusPozicioAllitas and
        /// overwritten by each slide-out method with the position the form leaves from.
        /// </summary>
        private Point originalLocation = new Point();

        /// <summary>
        /// Raised by the BorderColor, GradientStartColor and GradientEndColor setters after they
        /// repaint.
        /// </summary>
        public delegate void GradientColorChangedEventHandler();
        public event GradientColorChangedEventHandler GradientColorChangedEvent;

        /// <summary>
        /// Chooses the slide direction in Animacio and Eltuntet; Alap falls to their default
        /// branches, which show the form without a slide or, when hiding, close it.
        /// </summary>
        public enum MegjelenitesiMod
        {
            Balrol,
            Jobbrol,
            Fentrol,
            Lentrol,
            Alap
        }

        /// <summary>
        /// Raised after Show or ShowModal has finished its Animacio call; in ShowModal that is
        /// after the dialog has closed, which is why PopupFormBeallitas hooks Shown for locking
        /// forms.
        /// </summary>
        public delegate void MegjelentEventHandler();
        public event MegjelentEventHandler MegjelentEvent;

        /// <summary>
        /// Font size taken from the form in OnParentChanged; the rescale sets every control's font
        /// from this single value, not from that control's own size.
        /// </summary>
        private float eredetiFontMeret;
        private MegjelenitesiMod megjelenites = MegjelenitesiMod.Alap;
        /// <summary>
        /// Slide length in milliseconds, from settings; the animation scale is elapsed time divided
        /// by this, so 400 means the slide ends after 400 ms.
        /// </summary>
        private double animacioIdotartama;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Lock and flag are static, so every OsForm instance reads and writes the same animation
        /// state.
        /// </summary>
        private static object _AnimacioZar = new object();
        static bool _AnimacioFolyamatban;
        /// <summary>
        /// Reads and writes go through the lock; Monitor.Enter with the ref flag lets the finally
        /// block exit only when the lock was actually taken.
        /// </summary>
        public static bool AnimacioFolyamatban
        {
            get
            {
                bool gotLock = false;
                bool ret;
                try
                {
                    Monitor.Enter(_AnimacioZar, ref gotLock);
                    ret = _AnimacioFolyamatban;
                }
                finally
                {
                    // Ensure that the lock is released.
                    if (gotLock)
                        Monitor.Exit(_AnimacioZar);
                }
                return ret;
            }
            set
            {
                bool gotLock = false;
                try
                {
                    Monitor.Enter(_AnimacioZar, ref gotLock);
                    _AnimacioFolyamatban = value;
                }
                finally
                {
                    // Ensure that the lock is released.
                    if (gotLock)
                        Monitor.Exit(_AnimacioZar);
                }
            }
        }

        /// <summary>
        /// Set by Close() and by the FormClosed handler; VarAmigKeszenlesz polls it.
        /// </summary>
        public bool Vegzett { get; private set; }

        public MegjelenitesiMod Megjelenites
        {
            get { return megjelenites; }
            set { megjelenites = value; }
        }

        /// <summary>
        /// False unless a subclass turns it on; while false, ProcessCmdKey hands every key straight
        /// to the base form.
        /// </summary>
        protected bool BillentyukezelesOsFormon { get; set; }

        /// <summary>
        /// PageDown and PageUp step this control's selected tab when it is set.
        /// </summary>
        public TabControl FoTabControl { get; set; }

        /// <summary>
        /// Each of these button properties is clicked by ProcessCmdKey for its key when not null:
        /// Ctrl+Enter, Enter, Escape, T, Ctrl+T, F, M, L, N and Ctrl+N. The single letters work
        /// only outside text-like controls.
        /// </summary>
        public Button CtrlEnterGomb { get; set; }

        public Button EnterGomb { get; set; }

        public Button EscGomb { get; set; }

        public Button TorlesGomb { get; set; }

        public Button CtrlTorlesGomb { get; set; }

        public Button FelvitelGomb { get; set; }

        public Button ModositGomb { get; set; }

        public Button RiportGomb { get; set; }

        public Button NyomtatGomb { get; set; }

        public Button CtrlNyomtatGomb { get; set; }

        /// <summary>
        /// Starts the timer that Show stops with the form name, then clears the state; button
        /// properties not reset here start null as reference-type defaults.
        /// </summary>
        public OsForm()
        {
            Globalis.StopperIndul();
            InitializeComponent();
            AnimacioFolyamatban = false;
            Vegzett = false;
            BillentyukezelesOsFormon = false;
            FoTabControl = null;
            CtrlEnterGomb = null;
            EnterGomb = null;
            EscGomb = null;
            TorlesGomb = null;
            FelvitelGomb = null;
            ModositGomb = null;
            RiportGomb = null;

            // A zero setting is replaced by 100 ms, so the slide loops never divide by zero.
            animacioIdotartama = Settings.Default.AnimationSpeed;
            if (animacioIdotartama == 0)
                animacioIdotartama = 100;
            // Clips the window to rounded corners; the radius is clamped to the size, so the
            // 1003x663 design size gives min(10, 1001, 661) = 10.
            Region = new System.Drawing.Region(GetRoundPath(new Rectangle(0, 0, Width, Height), Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2)));
        }

        /// <summary>
        /// TextBox jellegű kontrol-e
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        protected bool EzTextBoxJellegu(Control k)
        {
            // A UserControl is judged by its focused inner control; if nothing inside has focus
            // the result is false.
            if (k is UserControl)
                k = ((UserControl)k).ActiveControl;
            if (k == null)
                return false;

            // Controls that accept typed text; ProcessCmdKey leaves single-letter keys to these so
            // typing does not click buttons.
            if (k is ListaUserControl || k is DataGridViewTextBoxEditingControl ||
                k is TextBox && !(k is ChooseBox) || k is MaskedTextBox ||
                k is RTFViewer || k is RichTextBox || k is ChooseBox)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Processes a command key.
        /// </summary>
        /// <param name="msg">A <see cref="T:System.Windows.Forms.Message"></see>, passed by reference, that represents the window message to process.</param>
        /// <param name="keyData">One of the <see cref="T:System.Windows.Forms.Keys"></see> values that represents the key to process.</param>
        /// <returns>
        /// true if the character was processed by the control; otherwise, false.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keyboard routing below applies only to forms that opted in.
            if (!BillentyukezelesOsFormon)
                return base.ProcessCmdKey(ref msg, keyData);

            // True means the key is consumed; only the fallthrough branches ask the base form
            // instead.
            bool result = true;
            Control activeControl = this.ActiveControl;
            // Composite controls that handle keys themselves stay as they are; other UserControls
            // and a SplitContainer are replaced by their focused inner control, one level deep.
            if (activeControl is UserControl && !(activeControl is ListaUserControl) && !(activeControl is ReportViewerEx) && !(activeControl is RTFViewer))
                activeControl = ((UserControl)activeControl).ActiveControl;
            if (activeControl is SplitContainer)
                activeControl = ((SplitContainer)activeControl).ActiveControl;

            // Up moves focus backward except in controls that use Up themselves, such as grids,
            // lists, numeric boxes and rich text.
            if (keyData == Keys.Up &&
                !(activeControl is ListaUserControl) && !(activeControl is DataGridView) &&
                !(activeControl is DataGridViewTextBoxEditingControl) && !(activeControl is NumericUpDown) &&
                !(activeControl is CheckedListBox) && !(activeControl is ListBox) && !(activeControl is ReportViewerEx) &&
                !(activeControl is RTFViewer) && !(activeControl is AtutalasiMegbizasControl) &&
                !(activeControl is DataGridViewComboBoxEditingControl) && !(activeControl is RichTextBox))
            {
                // The search is from the form's own ActiveControl with wrap off, so at the first
                // control nothing moves, yet the key is still consumed.
                SelectNextControl(ActiveControl, false, true, true, false);
            }
            else if ((keyData == Keys.Left) && !(activeControl is TextBox) && !(activeControl is DataGridView) &&
                !(activeControl is MaskedTextBox) && !(activeControl is ReportViewerEx) && !(activeControl is RTFViewer) &&
                !(activeControl is AtutalasiMegbizasControl) && !(activeControl is RadioButton) &&
                !(activeControl is RichTextBox))
            {
                // Left moves backward only where it is not a caret or selection key, so text,
                // masked text, grids and radio buttons keep it.
                SelectNextControl(ActiveControl, false, true, true, false);
            }
            else if ((keyData == Keys.Down) &&
                !(activeControl is ListaUserControl) && !(activeControl is DataGridView) &&
                !(activeControl is DataGridViewTextBoxEditingControl) && !(activeControl is NumericUpDown) &&
                !(activeControl is CheckedListBox) && !(activeControl is ListBox) && !(activeControl is ReportViewerEx) &&
                !(activeControl is RTFViewer) && !(activeControl is AtutalasiMegbizasControl) &&
                !(activeControl is DataGridViewComboBoxEditingControl) && !(activeControl is RichTextBox))
            {
                // Down mirrors Up with forward set to true.
                SelectNextControl(ActiveControl, true, true, true, false);
            }
            else if ((keyData == Keys.Right) && !(activeControl is TextBox) && !(activeControl is DataGridView) &&
                !(activeControl is MaskedTextBox) && !(activeControl is ReportViewerEx) && !(activeControl is RTFViewer) &&
                !(activeControl is AtutalasiMegbizasControl) && !(activeControl is RadioButton) &&
                !(activeControl is RichTextBox))
            {
                // Right mirrors Left, moving forward.
                SelectNextControl(ActiveControl, true, true, true, false);
            }
            else if (keyData == Keys.Enter && EnterGomb != null &&
                !(activeControl is Button))
            {
                // Enter clicks the form's default button unless a Button has focus; Enter on a
                // focused Button skips the next branch as well and ends in base processing, which
                // clicks that button.
                EnterGomb.PerformClick();
            }
            else if ((keyData == Keys.Enter) && !(activeControl is ListaUserControl) && !(activeControl is DataGridView) &&
                !(activeControl is ReportViewerEx) && !(activeControl is RTFViewer) && !(activeControl is AtutalasiMegbizasControl) &&
                !(activeControl is DataGridViewComboBoxEditingControl) && !(activeControl is Button) && !(activeControl is DataGridViewTextBoxEditingControl) &&
                !(activeControl is RichTextBox))
            {
                // Without an Enter button, Enter acts as a forward move outside grids, lists,
                // buttons and multiline editors.
                SelectNextControl(ActiveControl, true, true, true, false);
            }
            else if (keyData == Keys.Tab && activeControl is DataGridView)
            {
                // Tab and Shift+Tab leave a grid for the neighbouring control instead of moving
                // between its cells.
                SelectNextControl(ActiveControl, true, true, true, false);
            }
            else if ((keyData == (Keys.Tab | Keys.Shift)) && activeControl is DataGridView)
            {
                SelectNextControl(ActiveControl, false, true, true, false);
            }
            else if (keyData == Keys.PageDown && FoTabControl != null)
            {
                // At the last tab the index is left alone, but the key is still consumed; PageUp
                // below stops the same way at index 0.
                if (FoTabControl.SelectedIndex != FoTabControl.TabCount - 1)
                    FoTabControl.SelectedIndex++;
            }
            else if (keyData == Keys.PageUp && FoTabControl != null)
            {
                if (FoTabControl.SelectedIndex != 0)
                    FoTabControl.SelectedIndex--;
            }
            else if ((keyData == (Keys.Enter | Keys.Control)) && CtrlEnterGomb != null)
            {
                // Ctrl+Enter is checked after plain Enter, but Keys values compare whole, so Enter
                // with Control never matches the plain Enter branches.
                CtrlEnterGomb.PerformClick();
            }
            else if ((keyData == (Keys.N | Keys.Control)) && CtrlNyomtatGomb != null)
            {
                CtrlNyomtatGomb.PerformClick();
            }
            else if ((keyData == (Keys.T | Keys.Control)) && CtrlTorlesGomb != null)
            {
                CtrlTorlesGomb.PerformClick();
            }
            else if (keyData == Keys.Escape && EscGomb != null &&
                (!(activeControl is ListaUserControl) || !((ListaUserControl)activeControl).NyitvaVan))
            {
                // Escape is not sent to EscGomb while a ListaUserControl reports its list open; it
                // falls through to the later branches instead.
                EscGomb.PerformClick();
            }
            else if (keyData == (Keys.T | Keys.Control | Keys.Alt))
            {
                // Ctrl+Alt+T flips the program-wide test flag on any form with key routing on,
                // whatever has focus.
                Program.TestMod = !Program.TestMod;
            }
            else if (!EzTextBoxJellegu(activeControl))
            {
                // Single-letter shortcuts, only when focus is not in a text-like control.
                if (keyData == Keys.T && TorlesGomb != null)
                {
                    TorlesGomb.PerformClick();
                }
                else if (keyData == Keys.F && FelvitelGomb != null)
                {
                    FelvitelGomb.PerformClick();
                }
                else if (keyData == Keys.M && ModositGomb != null)
                {
                    ModositGomb.PerformClick();
                }
                else if (keyData == Keys.L && RiportGomb != null)
                {
                    RiportGomb.PerformClick();
                }
                else if (keyData == Keys.N && NyomtatGomb != null)
                {
                    NyomtatGomb.PerformClick();
                }
                else
                {
                    // A letter with no assigned button, and any other key, goes to the base form.
                    result = base.ProcessCmdKey(ref msg, keyData);
                }
            }
            else
            {
                result = base.ProcessCmdKey(ref msg, keyData);
            }

            return result;
        }

        /// <summary>
        /// AutomatikusPozicioAllitas reads MdiParent.MdiChildren, so MdiParent must be set before
        /// this call. With Modal true, Animacio blocks in ShowDialog, so the timer stop and
        /// MegjelentEvent come after the dialog closes.
        /// </summary>
        public virtual void Show(bool Modal)
        {
            AutomatikusPozicioAllitas();
            Animacio(Modal);
            if (Name != "MenuForm")
            {
                Globalis.StopperVege(Name);
            }

            if (MegjelentEvent != null)
            {
                MegjelentEvent();
            }
        }

        /// <summary>
        /// Skips positioning and always opens a dialog; MegjelentEvent fires once ShowDialog has
        /// returned.
        /// </summary>
        public virtual void ShowModal()
        {
            Animacio(true);

            if (MegjelentEvent != null)
            {
                MegjelentEvent();
            }
        }

        /// <summary>
        /// Blocks the caller but keeps pumping window messages every 100 ms, so the UI stays live
        /// until Vegzett turns true through Close() or FormClosed.
        /// </summary>
        public void VarAmigKeszenlesz()
        {
            while (!Vegzett)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Hides Form.Close rather than overriding it, so it runs only through an OsForm reference;
        /// a close by any other path still sets Vegzett through the FormClosed handler.
        /// </summary>
        public void Close()
        {
            base.Close();
            Vegzett = true; ;
        }

        /// <summary>
        /// The slide direction comes from the Megjelenites property; MDI children slide out before
        /// closing, other forms close at once.
        /// </summary>
        public virtual void Close(MegjelenitesiMod megjelenitesiMod)
        {
            if (MdiParent != null)
                Eltuntet();
            Close();
        }

        /// <summary>
        /// Attaches the form to the main window, centers it in the parent's client area and keeps
        /// it on top. Pass MutatMost false to configure without showing. A locking form is shown
        /// modally, and a modal form can't be an MDI child (ShowDialog throws): it is a dialog
        /// centred on the main window instead, and as ShowDialog returns only when it closes, its
        /// MegjelentEvent is raised when it is shown.
        /// </summary>
        public static void PopupFormBeallitas(OsForm form, MegjelenitesiMod megjelenitesiMod = MegjelenitesiMod.Lentrol, bool locking = false, bool MutatMost = true)
        {
            // A locking form gets CenterParent for ShowDialog; any other form becomes an MDI
            // child, which raises OnParentChanged and its scaling.
            if (locking)
                form.StartPosition = FormStartPosition.CenterParent;
            else
                form.MdiParent = Program.foForm;
            form.Megjelenites = megjelenitesiMod;
            // Centres within the main window's client area: a 1200x800 client and a 600x400 form
            // give (300, 200). A non-locking form shown now is placed again by
            // AutomatikusPozicioAllitas inside Show(false).
            form.Location = new Point((Program.foForm.ClientRectangle.Width - form.Width) / 2, (Program.foForm.ClientRectangle.Height - form.Height) / 2);
            form.TopMost = true;
            if (MutatMost)
                if (locking)
                {
                    // Shown fires while ShowDialog is still blocking, so handlers run with the
                    // dialog visible.
                    form.Shown += (s, e) => { if (form.MegjelentEvent != null) form.MegjelentEvent(); };
                    form.Animacio(true);
                }
                else
                    form.Show(false);
        }

        /// <summary>
        /// Reads true only while ValidateChildren(Control) is walking the tree.
        /// </summary>
        public bool CsoportosValidalas
        {
            get { return _CsoportosValidalas; }
        }
        private bool _CsoportosValidalas = false;

        /// <summary>
        /// Puts the fixed invalid-database-value message on the given control in the given
        /// provider.
        /// </summary>
        protected void ErvenytelenDBErtek(Control control, ErrorProvider provider)
        {
            provider.SetError(control, "Az adatbázis érvénytelen értéket tartalmaz!");
        }

        /// <summary>
        /// Clears errorProviderAll for the control being left; AltalanosEventekBeallitasa hooks it
        /// on ListaUserControl instances.
        /// </summary>
        protected void ErvenytelenDBErtekAll_Leave(object sender, EventArgs e)
        {
            errorProviderAll.SetError(sender as Control, "");
        }

        /// <summary>
        /// Same message as ErvenytelenDBErtek, always on the shared errorProviderAll.
        /// </summary>
        protected void ErvenytelenDBErtekAll(Control control)
        {
            errorProviderAll.SetError(control, "Az adatbázis érvénytelen értéket tartalmaz!");
        }

        /// <summary>
        /// Tol, Ig MaskedTextBox-ok validálása
        /// </summary>
        /// <param name="Kezdes"></param>
        /// <param name="Befejezes"></param>
        /// <param name="KezdestEllenoriz"></param>
        /// <returns></returns>
        protected bool TolIgDatumEllenorzes(MaskedTextBox Kezdes, MaskedTextBox Befejezes, bool KezdestEllenoriz, ErrorProvider provider = null)
        {
            #region Megvalósítás
            // Another error on either box, such as a bad date, ends the check as false and leaves
            // both messages alone; only the two order messages this method sets itself are
            // re-evaluated.
            if (provider != null)
            {
                if (provider.GetError(Kezdes) != "" && provider.GetError(Kezdes) != "A kezdetnek korábbinak kell lennie a befejezésnél!")
                    return false;
                if (provider.GetError(Befejezes) != "" && provider.GetError(Befejezes) != "A befejezésnek későbbinek kell lennie a kezdetnél!")
                    return false;
            }
            // No provider is passed, so these calls set no messages; an empty or unparsable box
            // yields DateTime.MinValue, and a valid one has its text rewritten to the normalised
            // format.
            DateTime k = DatumValidalas(Kezdes, LehetUres: false);
            DateTime t = DatumValidalas(Befejezes, LehetUres: false);

            // An empty end date reads as MinValue and is not compared, so an open-ended range
            // passes; an empty start is MinValue and passes too. A start of 10 May and an end of 1
            // May fail.
            if (k > t && t != DateTime.MinValue)
            {
                // The flag picks which box gets the message, usually the one just edited; the
                // result is false either way, with or without a provider.
                if (KezdestEllenoriz)
                {
                    if (provider != null)
                        provider.SetError(Kezdes, "A kezdetnek korábbinak kell lennie a befejezésnél!");
                }
                else
                {
                    if (provider != null)
                        provider.SetError(Befejezes, "A befejezésnek későbbinek kell lennie a kezdetnél!");
                }
                return false;
            }
            // Reached only when the range is valid, so both order messages are removed.
            if (provider != null)
            {
                provider.SetError(Kezdes, "");
                provider.SetError(Befejezes, "");
            }
            return true;
            #endregion Megvalósítás
        }

        /// <summary>
        /// Megmondja, hogy van-e valaha is validálási hiba
        /// </summary>
        /// <param name="element"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        protected bool VaneHiba(Control element, ErrorProvider provider, out Control HibasKontrol)
        {
            // Depth-first: children are checked before their container, and the first control with
            // a non-empty error is returned through HibasKontrol with false; true means no error
            // anywhere below.
            HibasKontrol = null;
            // A copy of the list: Mono's ErrorProvider.GetError adds its icon control to the parent while this loop runs.
            foreach (var item in element.Controls.Cast<Control>().ToList())
            {
                if (((Control)item).Controls.Count != 0)
                {
                    // The recursive call sets HibasKontrol itself, so a hit deep down passes out
                    // unchanged.
                    if (!VaneHiba((Control)item, provider, out HibasKontrol))
                        return false;
                }
                // Mono's GetError puts an icon window beside the control, which a TabControl refuses for its tab pages (they carry no error).
                string hiba;
                try { hiba = provider.GetError((Control)item); } catch (ArgumentException) { hiba = null; }
                if (!String.IsNullOrEmpty(hiba))
                {
                    HibasKontrol = (Control)item;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Megmondja, hogy van-e DataGridView hiba
        /// </summary>
        /// <param name="control"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        protected bool VaneHibaGrid(DataGridView dataGridView, ErrorProvider provider)
        {
            // The first cell with error text decides the result; later cells are not inspected.
            foreach (DataGridViewRow r in dataGridView.Rows)
            {
                foreach (DataGridViewCell c in r.Cells)
                {
                    if (!c.ErrorText.Equals(""))
                    {
                        // In the uncommitted new row, an error counts only if some cell holds a
                        // non-empty value.
                        if (c.OwningRow.IsNewRow)
                        {
                            bool ures = true;
                            foreach (DataGridViewCell item in r.Cells)
                            {
                                if (item.Value != null && !item.Value.ToString().Equals(""))
                                {
                                    ures = false;
                                }
                            }
                            // For a wholly empty new row the cell's error is cleared and the grid
                            // message is not set, but the call still returns false; a later call
                            // then finds that cell clean.
                            if (ures)
                                c.ErrorText = "";
                            else
                                provider.SetError(dataGridView, "Hibás mezők!");
                        }
                        else
                            provider.SetError(dataGridView, "Hibás mezők!");
                        return false;
                    }
                }
            }
            // No cell error: the grid-level message is cleared.
            provider.SetError(dataGridView, "");
            return true;
        }

        /// <summary>
        /// Flattens the tree with children before their parent; a GridViewControl and everything
        /// inside it are left out.
        /// </summary>
        public static List<Control> OsszesKontroll(Control Kontrol)
        {
            List<Control> ret = new List<Control>();
            foreach (Control item in Kontrol.Controls)
            {
                if (!(item is GridViewControl))
                {
                    if (item.Controls.Count != 0)
                        ret.AddRange(OsszesKontroll(item));
                    ret.Add(item);
                }
            }
            return ret;
        }

        /// <summary>
        /// The flag is raised around the walk so validation handlers can read CsoportosValidalas.
        /// </summary>
        protected void ValidateChildren(Control Kontrol)
        {
            _CsoportosValidalas = true;
            _ValidateChildren(Kontrol);
            _CsoportosValidalas = false;
        }

        /// <summary>
        /// Children are validated before their container; a disabled container is skipped in
        /// ValidateControl, but its children are still visited.
        /// </summary>
        private void _ValidateChildren(Control Kontrol)
        {
            foreach (Control item in Kontrol.Controls)
            {
                if (item.Controls.Count != 0)
                    _ValidateChildren(item);
                ValidateControl(item);
            }
        }

        protected void ValidateControl(Control Kontrol)
        {
            // Disabled controls are not validated.
            if (!Kontrol.Enabled)
                return;
            Type t = Kontrol.GetType();
            // Where the framework's Control has the non-public PerformControlValidation, it is
            // called with true, which raises Validating and Validated through the standard path.
            if (t.GetMethod("PerformControlValidation", BindingFlags.Instance | BindingFlags.NonPublic) != null)
            {
                t.InvokeMember("PerformControlValidation", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, Kontrol, new Object[] { true });
                return;
            }
            // Mono's Control has no PerformControlValidation: Validating, then (unless cancelled) Validated are raised directly.
            var ce = new System.ComponentModel.CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Kontrol, new Object[] { ce });
            if (!ce.Cancel)
                typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Kontrol, new Object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Minden error provider-t üríti
        /// </summary>
        /// <param name="element"></param>
        /// <param name="provider"></param>
        protected void HibakTorlese(Control element, ErrorProvider provider)
        {
            foreach (Control item in element.Controls.Cast<Control>().ToList()) // a copy: under Mono, walking the live collection while SetError runs never ends
            {
                if (item.Controls.Count != 0)
                    HibakTorlese(item, provider);
                // Each control is cleared after its children, so the whole subtree ends without
                // messages.
                provider.SetError(item, "");
            }
        }

        /// <summary>
        /// A hibás kontrolra navigál és figyelmeztet
        /// </summary>
        /// <param name="HibasKontrol"></param>
        protected void HibasKontrolKezeles(Control HibasKontrol)
        {
            // Brings the tab that contains the control to the front first, so the Focus call can
            // reach a control on a hidden page.
            Control c = SzuloKereso(HibasKontrol, typeof(TabPage));
            if (c is TabPage)
                (((((TabPage)c).Parent)) as TabControl).SelectTab(c as TabPage);
            HibasKontrol.Focus();

            // Logs the control by name, then forces it visible and enabled so the user can correct
            // it.
            if (!HibasKontrol.Visible || !HibasKontrol.Enabled)
            {
                log.ErrorFormat("Validacios hiba nem lathato/engedelyezett kontrolnal: {0}", HibasKontrol.Name);
                HibasKontrol.Visible = true;
                HibasKontrol.Enabled = true;
            }

            // Selecting all text lets the user overwrite the faulty value at once.
            if (HibasKontrol is TextBoxBase)
                ((TextBoxBase)HibasKontrol).SelectAll();

            MsgBox.Show("Nincs kitöltve minden kötelező mező vagy egyes mezők hibásan vannak kitöltve!", "Hiányzó adat!", MsgButtons.OK, MsgBoxIcon.Exclamation);
        }

        /// <summary>
        /// Egymás szülőjének visszaadása
        /// </summary>
        /// <param name="control"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        protected Control SzuloKereso(Control control, Type type)
        {
            // The search starts at the parent, never the control itself, and matches the exact
            // type only, so a subclass of the requested type is passed over; null when no ancestor
            // matches.
            Control c = control;
            while ((c = c.Parent) != null)
            {
                if (c.GetType() == type)
                    return c;
            }
            return null;
        }

        internal DateTime? DatumDBFormara(string szDatum)
        {
            DateTime t;
            // Parsing uses the Hungarian culture regardless of the current one; on failure
            // TryParse leaves MinValue in t.
            DateTime.TryParse(szDatum, CultureInfo.CreateSpecificCulture("hu-Hu"), DateTimeStyles.None, out t);
            // Failure and the minimum date itself both become null, which an empty database field
            // can hold.
            if (t == DateTime.MinValue)
                return null;
            return t;

        }

        /// <summary>
        /// Dátum Ellenőrzés MaskedTextBox-al
        /// </summary>
        /// <param name="m"></param>
        /// <param name="p"></param>
        /// <param name="LehetUres"></param>
        /// <returns></returns>
        protected DateTime DatumValidalas(MaskedTextBox m, ErrorProvider p = null, bool LehetUres = true, bool CsakIdo = false)
        {
            #region Megvalósítás
            // Default DateTime equals DateTime.MinValue, returned for empty, invalid or unchecked
            // input.
            DateTime ret = new DateTime();
            // Without a MaskedTextProvider nothing is checked and MinValue is returned; a count of
            // zero means the user typed nothing.
            if (m.MaskedTextProvider != null)
                if (m.MaskedTextProvider.AssignedEditPositionCount != 0)
                {
                    try
                    {
                        ret = DateTime.Parse(m.Text);
                        // Dates on or before 1 January 1850 are routed to the same catch as
                        // unparsable text.
                        if (ret <= new DateTime(1850, 1, 1))
                            throw new Exception();
                        // The box text is rewritten in normalised form, time-only as HH:mm, so
                        // 14:30 shows as 14:30 and a full date in the Hungarian format.
                        if (CsakIdo)
                            m.Text = ret.ToString("HH:mm");
                        else
                            m.Text = ClassExtensions.MyExtensions.toStringSpecHu(ret);
                        if (p != null)
                            p.SetError(m, "");
                    }
                    catch
                    {
                        // Both messages append Segedeszkoz.KotelezoSzoveg(m) to the base text.
                        if (p != null)
                        {
                            if (CsakIdo)
                                p.SetError(m, "Hibás időpont!" + Segedeszkoz.KotelezoSzoveg(m));
                            else
                                p.SetError(m, "Hibás dátum!" + Segedeszkoz.KotelezoSzoveg(m));
                        }
                    }
                }
                else
                {
                    // An empty box is an error only when LehetUres is false; otherwise any earlier
                    // message is cleared.
                    if (!LehetUres)
                    {
                        if (p != null)
                            p.SetError(m, "A mező nem lehet üres!");
                    }
                    else
                    {
                        if (p != null)
                            p.SetError(m, "");
                    }
                }
            return ret;
            #endregion Megvalósítás
        }

        /// <summary>
        /// Számlaszám ellenőrzés MakedTextBox-szal
        /// </summary>
        /// <param name="m"></param>
        /// <param name="p"></param>
        /// <param name="LehetUres"></param>
        /// <returns></returns>
        protected bool SzamlaszamValidalas(MaskedTextBox m, ErrorProvider p, bool LehetUres = true)
        {
            // p is used unconditionally below, so a provider is required.
            if (m.MaskedTextProvider == null)
                return false;
            // True only for a filled-in number that passes Segedeszkoz.BankszamlaEllenorzes; an
            // empty box returns false even when empty is allowed, though its message is cleared.
            if (m.MaskedTextProvider.AssignedEditPositionCount != 0)
            {
                if (Segedeszkoz.BankszamlaEllenorzes(m.Text, true))
                {
                    p.SetError(m, "");
                    return true;
                }
                else
                    p.SetError(m, "Hibás bankszámlaszám!" + Segedeszkoz.KotelezoSzoveg(m));
            }
            else
            {
                if (!LehetUres)
                    p.SetError(m, "A bankszámlaszám mező nem lehet üres!");
                else
                    p.SetError(m, "");
            }
            return false;
        }

        protected void HelysegIrszambol(string Irszam, TextBox Helyseg)
        {
            // Fills the town only when the box is blank, so a value the user typed is kept; no
            // matching postcode leaves it blank.
            if (Helyseg.Text.Trim() == "")
            {
                // Takes the first row whose IRSZAM1 equals the code exactly.
                var helyseg = Adatbazis.DB.DbGalnoDor.IRSZAM.FirstOrDefault(i => i.IRSZAM1 == Irszam);
                if (helyseg != null)
                    Helyseg.Text = helyseg.VAROS;
            }
        }

        protected void AltalanosEventekBeallitasa(OsForm form)
        {
            // Handlers are bound to the given form, which need not be this one; GridViewControl
            // subtrees are skipped, as OsszesKontroll leaves them out.
            foreach (Control item in OsszesKontroll(form))
            {
                if (item is TextBox || item is MaskedTextBox)
                {
                    // Removing before adding keeps exactly one subscription when this runs more
                    // than once, because delegates to the same method and target compare equal.
                    item.Enter -= new EventHandler(form.TextBoxs_Enter);
                    item.Enter += new EventHandler(form.TextBoxs_Enter);
                }
                if (item is TextBox || item is MaskedTextBox || item is ChooseBox || item is CalcBox || item is ListaUserControl)
                {
                    item.Leave -= new EventHandler(form.TextBoxs_Leave);
                    item.Leave += new EventHandler(form.TextBoxs_Leave);
                }
                if (item is ListaUserControl)
                {
                    item.Leave -= new EventHandler(form.ErvenytelenDBErtekAll_Leave);
                    item.Leave += new EventHandler(form.ErvenytelenDBErtekAll_Leave);
                }
            }
        }

        protected void TextBoxs_Enter(object sender, EventArgs e)
        {
            // A TextBox inside a ListaUserControl gets all its text selected; other TextBoxes,
            // apart from CalcBox, get the caret at the start with nothing selected.
            if (!(sender is CalcBox) && sender is TextBox)
                if (((TextBox)sender).Parent != null && ((TextBox)sender).Parent is ListaUserControl)
                    ((TextBox)sender).Select(0, int.MaxValue);
                else
                    ((TextBox)sender).Select(0, 0);
            // MaskedTextBox is not a TextBox, so it needs its own branch: focus, then caret at the
            // start.
            if (sender is MaskedTextBox)
            {
                ((MaskedTextBox)sender).Focus();
                ((MaskedTextBox)sender).Select(0, 0);
            }
        }

        void TextBoxs_Leave(object sender, EventArgs e)
        {
            // Leaving a text-like control removes every tooltip of this form.
            toolTip.RemoveAll();
        }

        /// <summary>
        /// Hides the base method. After a successful move it keeps stepping past TabForwardTextBox
        /// controls, at most 49 more times, so a run of only such controls cannot loop forever.
        /// </summary>
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            bool ret = base.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
            if (ret)
            {
                int i = 0;
                // The result is that of the last step; if a step fails, the loop goes on while the
                // focus is still on such a control.
                while (ActiveControl is TabForwardTextBox)
                {
                    i++;
                    if (i == 50)
                        break;
                    ret = base.SelectNextControl(ActiveControl, forward, tabStopOnly, nested, wrap);
                }
                return ret;
            }
            return false;
        }

        /// <summary>
        /// Same skipping as SelectNextControl, applied to Tab and Shift+Tab.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            bool ret = base.ProcessTabKey(forward);
            if (ret)
            {
                int i = 0;
                while (ActiveControl is TabForwardTextBox)
                {
                    i++;
                    if (i == 50)
                        break;

                    ret = base.ProcessTabKey(forward);
                }
                return ret;
            }
            return false;
        }

        /// <summary>
        /// A cell counts as manually set when its fore colour equals Color.Red; Color equality also
        /// compares the named-colour state, so a red made from ARGB values does not match.
        /// </summary>
        protected bool Kezi(int sor, string oszlop, DataGridView gridView)
        {
            return gridView.Rows[sor].Cells[oszlop].Style.ForeColor == Color.Red;
        }

        /// <summary>
        /// Read-only cells are not marked, so Kezi stays false for them.
        /// </summary>
        protected void Kezire(int sor, string oszlop, DataGridView gridView)
        {
            if (!gridView.Rows[sor].Cells[oszlop].ReadOnly)
                gridView.Rows[sor].Cells[oszlop].Style.ForeColor = Color.Red;
        }

        /// <summary>
        /// Resets the marker whatever the cell's ReadOnly state.
        /// </summary>
        protected void Automatikusra(int sor, string oszlop, DataGridView gridView)
        {
            gridView.Rows[sor].Cells[oszlop].Style.ForeColor = Color.Black;
        }

        /// <summary>
        /// Only MDI children follow the main window; size first, then position, then controls,
        /// because the position uses the new size.
        /// </summary>
        private void FoablakOnResize(object sender, EventArgs e)//instanceban
        {
            if (MdiParent != null)
            {
                AutomatikusSzelesegMagasagAllitas();
                AutomatikusPozicioAllitas();
                AutomatikusContorolPozicioAllitas(this);
            }
        }

        private void AutomatikusSzelesegMagasagAllitas()
        {
            // Scales the original size by the main window's change, rounding half up: original
            // 1000x700, now 1500x1050 and form 600x400 give 1.5 * 600 + 0.5 = 900.5, so 900, and
            // 600.
            double szel = (Double)Program.foForm.mostaniMeret.Width / Program.foForm.eredetiMeret.Width * originalSize.Width + 0.5;
            double magas = (Double)Program.foForm.mostaniMeret.Height / Program.foForm.eredetiMeret.Height * originalSize.Height + 0.5;
            this.Size = new Size((int)szel, (int)magas);
        }

        public void AutomatikusPozicioAllitas()//instanceban
        {
            // Reserves the width of a visible MenuForm sibling on the left; without one the offset
            // is 0.
            int MenuWidth = 0;
            foreach (var item in MdiParent.MdiChildren)
            {
                if (item is MenuForm && item.Visible && item != this)
                {
                    MenuWidth = item.Width;
                    break;
                }
            }

            Point p;
            if (!(this is MenuForm))
            {
                // Height over 90% pins the form to the top, width over 95% to the menu edge,
                // otherwise it is centred. Client 1200x800, menu 200, form 600x400 and a 25-high
                // strip give (400, 187). The last two cases need a control named statusStrip in
                // MdiParent.Controls.
                if (Size.Height > MdiParent.Size.Height * 0.9 && Size.Width > MdiParent.Size.Width * 0.9)
                    p = new Point(MenuWidth, 0);
                else if (Size.Height > MdiParent.Size.Height * 0.9)
                    p = new Point(MenuWidth + (MdiParent.ClientSize.Width - (MenuWidth + this.Width)) / 2, 0);
                else if (Size.Width > MdiParent.Size.Width * 0.95)
                    p = new Point(MenuWidth, (MdiParent.ClientSize.Height - MdiParent.Controls["statusStrip"].Height - this.Height - 0) / 2);
                else
                    p = new Point(MenuWidth + (MdiParent.ClientSize.Width - (MenuWidth + this.Width)) / 2, (MdiParent.ClientSize.Height - MdiParent.Controls["statusStrip"].Height - this.Height - 0) / 2);
                // The chosen point becomes the slide-in target as well; a MenuForm is never moved
                // here.
                Location = p;
                originalLocation = p;
            }
        }

        private void AutomatikusContorolPozicioAllitas(Control parentControl)//instanceban
        {
            // Ratios of the main window's current size to its original size, the same for every
            // control on the form.
            float aranyX = (float)Program.foForm.mostaniMeret.Width / (float)Program.foForm.eredetiMeret.Width;
            float aranyY = (float)Program.foForm.mostaniMeret.Height / (float)Program.foForm.eredetiMeret.Height;

            AutomatikusContorolPozicioAllitasRekurziv(parentControl, aranyX, aranyY, false);
            // Stored after the walk so the next resize scales relative to these.
            utolsoAranyX = aranyX;
            utolsoAranyY = aranyY;
        }

        private void AutomatikusContorolPozicioAllitasRekurziv(Control parentControl, float aranyX, float aranyY, bool KontenerHiv)
        {
            foreach (Control control in parentControl.Controls)
            {
                // control.Parent is the control being walked, so an RTFViewer's own children are
                // never touched; its zoom is set instead.
                if (control.Parent == null || !(control.Parent is RTFViewer))
                {
                    // Children are visited first with KontenerHiv true, which stops them from
                    // being scaled again: Control.Scale on a direct child of the form already
                    // scales everything inside it.
                    if (control.Controls.Count > 0)
                        AutomatikusContorolPozicioAllitasRekurziv(control, aranyX, aranyY, true);

                    if (!KontenerHiv)
                    {
                        // A TreeView directly on the form gets its item height and a new image
                        // list built at the scaled icon size; it must have an ImageList, which is
                        // enumerated here.
                        if (control is TreeView)
                        {
                            ((TreeView)control).ItemHeight = (int)(aranyY * EredetiFaelemMagassag + 0.5f);
                            ImageList img = new ImageList();
                            foreach (var item in ((TreeView)control).ImageList.Images)
                            {
                                img.Images.Add((Bitmap)item);
                            }
                            img.ColorDepth = ColorDepth.Depth32Bit;
                            img.ImageSize = new Size((int)(EredetiIconMeret * aranyX + 0.5f), (int)(EredetiIconMeret * aranyY + 0.5f));
                            ((TreeView)control).ImageList = img;
                            ((TreeView)control).Refresh();
                        }
                        // Only direct children of the form are scaled, by the change since the
                        // last rescale.
                        control.Scale(new SizeF(aranyX / utolsoAranyX, aranyY / utolsoAranyY));
                    }
                    if (control is ReportViewerEx)
                    {
                        // Zoom at any depth follows the mean of the two relative changes: 1.25 and
                        // 1.0 give 1.125, so zoom 100 becomes 112.
                        double aranyCsakSzam = ((aranyX / utolsoAranyX + aranyY / utolsoAranyY) / 2);
                        ((ReportViewerEx)control).ZoomPercent = (int)(((float)((ReportViewerEx)control).ZoomPercent * aranyCsakSzam));
                    }

                    if (control is RTFViewer)
                    {
                        double aranyCsakSzam = ((aranyX / utolsoAranyX + aranyY / utolsoAranyY) / 2);
                        ((RTFViewer)control).ZoomPercent = (int)(((float)((RTFViewer)control).ZoomPercent * aranyCsakSzam));
                    }

                    // Fonts are set from absolute base values, so they never compound;
                    // UserControls other than ListaUserControl keep their own fonts.
                    if (!(control is UserControl) || (control is ListaUserControl))
                    {
                        // Controls inside a panel named AtutalasPanel use fixed sizes, 15 or 9.75
                        // for the three named boxes, scaled by DPI and the X ratio only.
                        if (control.Parent != null && control.Parent.Name == "AtutalasPanel")
                        {
                            float fontmeret = 15;
                            if (control.Name == "CegNevMTBox" || control.Name == "KeltMTBox" || control.Name == "BankNevMTBox")
                                fontmeret = 9.75F;
                            control.Font = new Font(control.Font.FontFamily, (float)(fontmeret * Program.foForm.dpiArany * aranyX), control.Font.Style);
                        }
                        else
                        {
                            // Others use the form's base font size times DPI times the mean ratio:
                            // 9.75 at DPI ratio 1 and mean ratio 1.25 gives 12.1875.
                            float aranyCsakSzam = (aranyX + aranyY) / 2;
                            control.Font = new Font(control.Font.FontFamily, (float)(eredetiFontMeret * Program.foForm.dpiArany * aranyCsakSzam), control.Font.Style);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the form is attached to the MDI parent. It captures the original size, font
        /// and location once, then applies the current scaling. The parent's Resize handler is
        /// added once, however often this runs, and is removed when the form is closed.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            if (MdiParent != null)
            {
                MdiParent.Resize -= new EventHandler(FoablakOnResize);
                MdiParent.Resize += new EventHandler(FoablakOnResize);
                // Captured only while empty, so re-attaching after a rescale does not take a
                // scaled size as the original.
                if (originalSize.IsEmpty)
                    originalSize = Size;

                AutomatikusSzelesegMagasagAllitas();

                // Unlike size and location, the base font size is taken on every attach.
                eredetiFontMeret = this.Font.Size;

                if (originalLocation.IsEmpty)
                    originalLocation = Location;

                // The region follows the scaled size; the radius clamp keeps it within the form.
                this.Region = new System.Drawing.Region(GetRoundPath(new Rectangle(0, 0, Width, Height), Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2)));

                AutomatikusPozicioAllitas();
                AutomatikusContorolPozicioAllitas(this);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The region is rebuilt for each new size, and Refresh repaints the gradient across
            // it.
            this.Region = new System.Drawing.Region(GetRoundPath(new Rectangle(0, 0, Width, Height), Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2)));
            Refresh();
        }

        private void AutomatikusControlSzinBeallitas(Control ctrl)
        {
            // Only infoBox GroupBoxControls, TabControls and TabPages are entered; children of
            // other containers keep their colours. Any exception on one control is swallowed and
            // the loop goes on.
            foreach (Control c in ctrl.Controls)
            {
                try
                {
                    // Text-like controls get the text colour, and the bold setting decides their
                    // font style except on UgyfelKivalasztForm.
                    if (c is TextBox || c is MaskedTextBox || c is ListaUserControl)
                    {
                        c.ForeColor = Settings.Default.TextBoxColor;
                        if (!(this is UgyfelKivalasztForm))
                            if (Settings.Default.BoldFont)
                            
                                    c.Font = new Font(c.Font.FontFamily, c.Font.Size, FontStyle.Bold);
                            else

                                c.Font = new Font(c.Font.FontFamily, c.Font.Size, FontStyle.Regular);



                    }
                    else if (c is Label)
                    {
                        // IndexOf greater than zero requires the marker after the first character:
                        // lblFHNev has it at 3 and becomes a header, while FHNev has it at 0 and
                        // gets the plain label colour.
                        if (c.Name.IndexOf("FH") > 0)
                            c.ForeColor = Settings.Default.HeaderLabelColor;
                        else if (c.Name.IndexOf("GH") > 0)
                        {
                            c.ForeColor = Settings.Default.GroupboxHeaderColor;
                            // Group headers get the tab background only in the classic style.
                            if (!_modernStye)
                                c.BackColor = Settings.Default.TabColor;
                        }

                        else
                            c.ForeColor = Settings.Default.LabelColor;
                    }
                    else if (c is Button)
                        c.ForeColor = Settings.Default.ButtonColor;
                    else if (c is GroupBoxControl)
                    {
                        // Only group boxes whose name contains infoBox take the gradient and are
                        // entered; others get a white background and their children keep their
                        // colours.
                        if (c.Name.IndexOf("infoBox") != -1)
                        {
                            ((GroupBoxControl)c).GradientEndColor = Settings.Default.FormColor;
                            ((GroupBoxControl)c).GradientStartColor = Settings.Default.SecondFormColor;
                            ((GroupBoxControl)c).HeaderColor = Settings.Default.GroupboxHeaderColor;
                            AutomatikusControlSzinBeallitas(c);
                        }
                        else
                            c.BackColor = Color.White;
                    }
                    else if (c is TabControl)
                    {
                        c.BackColor = Settings.Default.TabColor;
                        AutomatikusControlSzinBeallitas(c);
                    }
                    else if (c is TabPage)
                    {
                        c.BackColor = Settings.Default.TabColor;
                        AutomatikusControlSzinBeallitas(c);
                    }
                    else if (c is DateTimePicker)
                        c.ForeColor = Settings.Default.TextBoxColor;
                    else if (c is ChooseBox || c is CalcBox || c is PrintPreviewControl)
                    {
                    }
                    else
                        c.ForeColor = Settings.Default.LabelColor;
                }
                catch
                {
                }
            }
        }

        private void AutomatikusSzinBeallitas()
        {
            // MenuForm uses the menu header colour; the gradient end follows the background.
            BackColor = this is MenuForm ? Properties.Settings.Default.MenuHeaderColor : Settings.Default.FormColor;
            GradientEndColor = BackColor;
            // In the classic style both ends are FormColor, so the gradient is flat. Each setter
            // here repaints and raises GradientColorChangedEvent.
            GradientStartColor = Settings.Default.ModernStyle ? Settings.Default.SecondFormColor : Settings.Default.FormColor;

            foreach (Control item in Controls)
            {
                AutomatikusControlSzinBeallitas(item);
            }
        }

        /// <summary>
        /// Applies theme colors, then shows the form as a dialog, with a slide, or as it is, brought in front
        /// of its MDI siblings (Mono leaves an already visible MDI child where it stands).
        /// Validation is switched off while showing, so focus moves during the animation do not
        /// fire Validating.
        /// </summary>
        public void Animacio(bool Modal = false)
        {
            CausesValidation = false;
            AutomatikusSzinBeallitas();
            if (Modal)
            {
                ShowDialog();
                return;
            }
            else if (Settings.Default.EnableAnimations)
            {
                // The slide methods block until done, pumping messages, so the shared flag stays
                // set for the whole slide.
                AnimacioFolyamatban = true;
                switch (Megjelenites)
                {
                    case MegjelenitesiMod.Balrol:
                        {
                            timerBalrol();
                            break;
                        }
                    case MegjelenitesiMod.Jobbrol:
                        {
                            timerJobbrol();
                            break;
                        }
                    case MegjelenitesiMod.Fentrol:
                        {
                            timerFentrol();
                            break;
                        }
                    case MegjelenitesiMod.Lentrol:
                        {
                            timerLentrol();
                            break;
                        }
                    default:
                        {
                            // Alap, and any value not listed, shows the form in place.
                            Visible = true;
                            base.Show();
                            BringToFront();
                            break;
                        }
                }
                AnimacioFolyamatban = false;
            }
            else
            {
                Visible = true;
                base.Show();
                BringToFront();
            }
            CausesValidation = true;
        }

        public void Eltuntet()
        {
            // Only MDI children are slid out; other forms are left as they are.
            if (MdiParent == null)
                return;
            // With animations on, the form ends hidden off-screen; with them off it is only made
            // invisible. Neither path closes it except the default branch, which calls Close().
            if (Settings.Default.EnableAnimations)
            {
                AnimacioFolyamatban = true;
                switch (Megjelenites)
                {
                    case MegjelenitesiMod.Balrol: { timerBalrolEltuntet(); break; }
                    case MegjelenitesiMod.Jobbrol: { timerJobbrolEltuntet(); break; }
                    case MegjelenitesiMod.Fentrol: { timerFentrolEltuntet(); break; }
                    case MegjelenitesiMod.Lentrol: { timerLentrolEltuntet(); break; }
                    default: { Close(); break; }
                }
                AnimacioFolyamatban = false;
            }
            else
                Visible = false;
        }

        private PictureBox PictureBoxCreator()
        {
            // Each slide creates its own PictureBox on the main window and disposes it at the end;
            // it starts hidden and stretches the snapshot to its size.
            PictureBox pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Location = new Point(12, 10);
            pictureBox1.Name = "pictureBox";
            pictureBox1.Size = new Size(100, 50);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 9;
            pictureBox1.TabStop = false;
            pictureBox1.Visible = false;
            pictureBox1.WaitOnLoad = true;
            // The picture lives on Program.foForm, not on this form, so it stays visible after the
            // form is hidden.
            Program.foForm.Controls.Add(pictureBox1);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            return pictureBox1;
        }

        #region formMegjelenesek
        private void timerBalrol()
        {
            // Slide-in order: move the form off-screen, snapshot it, hide it, slide the picture to
            // the target, then show the real form and drop the picture.
            PictureBox pictureBox1 = PictureBoxCreator();

            // The form is placed left of the visible area before its snapshot is taken and it is
            // hidden.
            Location = new Point(-Width, originalLocation.Y);
            pictureBox1.Location = new Point(-Width + 2, Location.Y + 2);

            Stopwatch sw = new Stopwatch();

            // Busy-waits while the main window is minimised, keeping messages flowing, so the
            // slide starts once it is restored.
            while (Program.foForm.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }

            Bitmap formimage = new Bitmap(Width, Height);
            // The snapshot is drawn while the form is still visible, then the form is hidden and
            // moved back to its target X.
            DrawToBitmap(formimage, new Rectangle(0, 0, Width, Height));
            Hide();
            Location = new Point(originalLocation.X, Location.Y);

            pictureBox1.Size = new Size(Width, Height);
            pictureBox1.Show();
            pictureBox1.Image = formimage;

            sw.Reset();
            sw.Start();

            do
            {
                int msec = (int)sw.ElapsedMilliseconds;
                double scale = 0;
                // A MenuForm always slides in 250 ms, whatever the configured length.
                if (((object)this) is MenuForm)
                    scale = msec / 250f; //250ms
                else
                    scale = msec / animacioIdotartama;
                double loc = 0;

                loc = convertLinearToEaseInEaseOut(scale);

                if (scale >= 1.0)
                    loc = 1;
                // Maps eased progress from -Width to the target X: width 600 and target 400 at
                // half time give -600 + 1000 * 0.5 = -100. Progress is forced to 1 once time is
                // up, so the loop ends.
                int loc2 = (int)((-1 * Width) + ((Location.X + Width) * loc));
                pictureBox1.Location = new Point(loc2, pictureBox1.Location.Y);
                Application.DoEvents();
            } while (pictureBox1.Location.X < Location.X);
            sw.Stop();

            // The picture settles at the target before the real form appears and the picture is
            // removed.
            pictureBox1.Location = new Point(originalLocation.X, Location.Y + 2);

            // The real form is shown before the picture is hidden, so no empty frame appears
            // between them.
            base.Show();

            pictureBox1.Hide();
            pictureBox1.Dispose();
        }

        private void timerBalrolEltuntet()
        {
            // The current position is saved so the slide starts from where the form stands.
            originalLocation = Location;
            PictureBox pictureBox1 = PictureBoxCreator();
            pictureBox1.Location = new Point(Location.X + 2, Location.Y + 2);

            Stopwatch sw = new Stopwatch();

            while (Program.foForm.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }

            Bitmap formimage = new Bitmap(Width, Height);
            DrawToBitmap(formimage, new Rectangle(0, 0, Width, Height));
            pictureBox1.Size = new Size(Width, Height);
            pictureBox1.Show();
            pictureBox1.Image = formimage;
            Hide();
            Location = new Point(-Width, Location.Y);

            sw.Reset();
            sw.Start();

            double scale = 0;
            do
            {
                int msec = (int)sw.ElapsedMilliseconds;
                if (((object)this) is MenuForm)
                    scale = msec / 250f; //250ms
                else
                    scale = msec / animacioIdotartama;
                double loc = 0;

                loc = convertLinearToEaseInEaseOut(scale);

                if (scale >= 1.0)
                    loc = 1;
                // Moves the picture left by up to X + Width + 2 at full progress.
                int loc2 = (int)((originalLocation.X + Width + 2) * loc);
                pictureBox1.Location = new Point(-loc2, pictureBox1.Location.Y);
                Application.DoEvents();
                // The slide ends when its time is up, also where its end point is not met.
            } while (scale < 1.0 && originalLocation.X - Width < pictureBox1.Location.X);
            sw.Stop();

            pictureBox1.Hide();
            pictureBox1.Dispose();
        }
        
        private void timerJobbrol()
        {
            PictureBox pictureBox1 = PictureBoxCreator();

            // Starts right of the MDI parent: parent 1400 wide and form 600 give a start of 2000.
            Location = new Point(MdiParent.Width + Width, Location.Y);
            pictureBox1.Location = new Point(MdiParent.Width + Width, Location.Y + 2);

            Stopwatch sw = new Stopwatch();

            while (Program.foForm.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }

            Bitmap formimage = new Bitmap(Width, Height);
            DrawToBitmap(formimage, new Rectangle(0, 0, Width, Height));
            Hide();
            pictureBox1.Show();
            Location = new Point(originalLocation.X, Location.Y);


            pictureBox1.Size = new Size(Width, Height);
            pictureBox1.Image = formimage;

            sw.Reset();
            sw.Start();

            do
            {
                int msec = (int)sw.ElapsedMilliseconds;
                double scale = msec / animacioIdotartama;
                double loc = 0;

                loc = convertLinearToEaseInEaseOut(scale);

                if (scale >= 1.0)
                    loc = 1;
                // Eased from start S = parent width + form width down to the target: S 2000 and
                // target 400 at half progress give 2000 - 1600 * 0.5 = 1200.
                int loc2 = (int)((MdiParent.Width + Width) - ((MdiParent.Width + Width) - Location.X) * loc);
                pictureBox1.Location = new Point(loc2, pictureBox1.Location.Y);
                Application.DoEvents();
            } while (pictureBox1.Location.X > Location.X);

            pictureBox1.Location = new Point(Location.X + 2, Location.Y + 2);
            sw.Stop();

            base.Show();

            pictureBox1.Hide();
            pictureBox1.Dispose();
        }

        private void timerJobbrolEltuntet()
        {
            // Slide-out to the right starts from the current position.
            originalLocation = Location;
            PictureBox pictureBox1 = PictureBoxCreator();
            pictureBox1.Location = new Point(Location.X + 2, Location.Y + 2);

            Stopwatch sw = new Stopwatch();

            while (Program.foForm.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }

            Bitmap formimage = new Bitmap(Width, Height);
            DrawToBitmap(formimage, new Rectangle(0, 0, Width, Height));
            Location = new Point(MdiParent.Width + Width, Location.Y);

            pictureBox1.Size = new Size(Width, Height);
            pictureBox1.Image = formimage;
            pictureBox1.Show();
            Hide();

            sw.Reset();
            sw.Start();
            double scale = 0;
            do
            {
                int msec = (int)sw.ElapsedMilliseconds;
                scale = msec / animacioIdotartama;
                double loc = 0;

                loc = convertLinearToEaseInEaseOut(scale);

                if (scale >= 1.0)
                    loc = 1;
                // Eased from the saved X to the parent width plus the form width.
                int loc2 = (int)((originalLocation.X) + ((MdiParent.Width + Width - originalLocation.X)) * loc);
                pictureBox1.Location = new Point(loc2, pictureBox1.Location.Y);
                Application.DoEvents();
                // The slide ends when its time is up, also where its end point is not met.
            } while (scale < 1.0 && pictureBox1.Location.X < MdiParent.Width + Width);
            pictureBox1.Location = new Point(Location.X + 2, Location.Y);
            sw.Stop();

            pictureBox1.Hide();
            pictureBox1.Dispose();
        }
        
        private void timerFentrol()
        {
            PictureBox pictureBox1 = PictureBoxCreator();

            // Starts above the visible area at -Height, at the target X.
            Location = new Point(originalLocation.X, -Height);
            pictureBox1.Location = new Point(Location.X + 2, -Height + 2);

            Stopwatch sw = new Stopwatch();

            while (Program.foForm.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }

            Bitmap formimage = new Bitmap(Width, Height);
            DrawToBitmap(formimage, new Rectangle(0, 0, Width, Height));
            Hide();

            pictureBox1.Size = new Size(Width, Height);
            // The status strip is brought to the front of the main window's controls so it is
            // drawn over the sliding picture.
            Program.foForm.statusStrip.BringToFront();
            pictureBox1.Show();
            pictureBox1.Image = formimage;

            sw.Reset();
            sw.Start();

            do
            {
                int msec = (int)sw.ElapsedMilliseconds;
                double scale = 0;
                scale = msec / animacioIdotartama;
                double loc = 0;

                loc = convertLinearToEaseInEaseOut(scale);

                if (scale >= 1.0)
                    loc = 1;
                // At full progress this gives target Y + 4, which meets the loop's Y + 2 limit;
                // the picture is then snapped back to Y + 2.
                int loc2 = (int)((-Height + 2) + ((originalLocation.Y + Height + 2) * loc));
                pictureBox1.Location = new Point(pictureBox1.Location.X, loc2);
                Application.DoEvents();
            } while (pictureBox1.Location.Y < originalLocation.Y + 2);
            sw.Stop();

            // The picture and the form are set to the exact target, whatever the last frame was.
            pictureBox1.Location = new Point(pictureBox1.Location.X, originalLocation.Y + 2);
            Location = new Point(Location.X, originalLocation.Y);

            base.Show();
            pictureBox1.Hide();
            pictureBox1.Dispose();
        }

        private void timerFentrolEltuntet()
        {
            // Slide-out upward starts from the current position.
            originalLocation = Location;

            PictureBox pictureBox1 = PictureBoxCreator();
            pictureBox1.Location = new Point(Location.X + 2, Location.Y + 2);

            Stopwatch sw = new Stopwatch();
            while (Program.foForm.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }

            Bitmap formimage = new Bitmap(Width, Height);
            DrawToBitmap(formimage, new Rectangle(0, 0, Width, Height));
            Program.foForm.statusStrip.BringToFront();
            pictureBox1.Show();
            Hide();

            pictureBox1.Size = new Size(Width, Height);
            pictureBox1.Image = formimage;

            sw.Reset();
            sw.Start();

            double scale = 0;
            do
            {
                int msec = (int)sw.ElapsedMilliseconds;
                scale = msec / animacioIdotartama;
                double loc = 0;

                loc = convertLinearToEaseInEaseOut(scale);

                if (scale >= 1.0)
                    loc = 1;

                // Eased from the saved Y to -Height.
                int loc2 = (int)((originalLocation.Y) - (((this.Height + originalLocation.Y)) * loc));
                pictureBox1.Location = new Point(pictureBox1.Location.X, loc2);
                Application.DoEvents();
                // The slide ends when its time is up, also where its end point is not met.
            } while (scale < 1.0 && pictureBox1.Location.Y > -this.Height);
            pictureBox1.Location = new Point(Location.X, Location.Y - 2);
            sw.Stop();

            // The hidden form is left above the visible area.
            Location = new Point(Location.X, -Height);

            pictureBox1.Hide();
            pictureBox1.Dispose();
        }
        
        private void timerLentrol()
        {
            PictureBox pictureBox1 = PictureBoxCreator();

            // Starts below the MDI parent at parent height + form height.
            Location = new Point(originalLocation.X, MdiParent.Height + Height);
            pictureBox1.Location = new Point(originalLocation.X + 2, MdiParent.Height + Height + 2);

            Stopwatch sw = new Stopwatch();
            while (Program.foForm.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }

            Bitmap formimage = new Bitmap(Width, Height);
            DrawToBitmap(formimage, new Rectangle(0, 0, Width, Height));
            Hide();

            pictureBox1.Size = new Size(Width, Height);
            Program.foForm.statusStrip.BringToFront();
            pictureBox1.Image = formimage;

            pictureBox1.Show();

            sw.Reset();
            sw.Start();

            do
            {
                int msec = (int)sw.ElapsedMilliseconds;
                double scale = 0;
                scale = msec / animacioIdotartama;
                double loc = 0;

                loc = convertLinearToEaseInEaseOut(scale);

                if (scale >= 1.0)
                    loc = 1;
                // At full progress this is exactly target Y, which meets the loop's Y + 2 limit.
                int loc2 = (int)(MdiParent.Height + Height + 2 - ((MdiParent.Height + Height - originalLocation.Y + 2) * loc));
                pictureBox1.Location = new Point(pictureBox1.Location.X, loc2);
                Application.DoEvents();
            } while (pictureBox1.Location.Y > originalLocation.Y + 2);
            sw.Stop();

            // Picture and form are snapped to the target, so the real form appears where the
            // picture stopped.
            pictureBox1.Location = new Point(pictureBox1.Location.X, originalLocation.Y + 2);
            Location = new Point(Location.X, originalLocation.Y);

            base.Show();
            pictureBox1.Hide();

            pictureBox1.Dispose();
        }

        private void timerLentrolEltuntet()
        {
            // Slide-out downward starts from the current position.
            originalLocation = Location;
            PictureBox pictureBox1 = PictureBoxCreator();
            pictureBox1.Location = new Point(Location.X + 2, Location.Y + 2);

            Stopwatch sw = new Stopwatch();
            while (Program.foForm.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }
            Bitmap formimage = new Bitmap(Width, Height);
            DrawToBitmap(formimage, new Rectangle(0, 0, Width, Height));
            Program.foForm.statusStrip.BringToFront();
            Hide();

            pictureBox1.Size = new Size(Width, Height);
            pictureBox1.Image = formimage;

            pictureBox1.Show();

            sw.Reset();
            sw.Start();

            double scale = 0;
            do
            {
                int msec = (int)sw.ElapsedMilliseconds;
                scale = msec / animacioIdotartama;
                double loc = 0;

                loc = convertLinearToEaseInEaseOut(scale);

                if (scale >= 1.0)
                    loc = 1;
                // Eased from the saved Y to the parent height + 2.
                int loc2 = (int)((originalLocation.Y) + ((MdiParent.Height - originalLocation.Y + 2) * loc));
                pictureBox1.Location = new Point(pictureBox1.Location.X, loc2);
                Application.DoEvents();
                // The slide ends when its time is up, also where its end point is not met.
            } while (scale < 1.0 && pictureBox1.Location.Y < MdiParent.Height + 2);

            pictureBox1.Location = new Point(Location.X, Location.Y);
            sw.Stop();

            // The hidden form is left below the parent.
            Location = new Point(Location.X, MdiParent.Height + Height);
            pictureBox1.Hide();
            pictureBox1.Dispose();
        } 
        #endregion
        
        public double convertLinearToEaseInEaseOut(double dElapsed)
        {
            // Piecewise quadratic ease: 2t squared up to 0.5, then 0.5 + 2m(1 - m) with m = t -
            // 0.5. For 0.25 it gives 0.125, for 0.5 it gives 0.5, for 0.75 it gives 0.875, for 1
            // it gives 1.
            double dState = (dElapsed > 0.5 ? 0.5 : dElapsed);
            double dModTime = (dElapsed > 0.5 ? dElapsed - 0.5 : 0.0);
            // Past 1 the value falls again (1.5 gives 0.5), which is why each caller forces
            // progress to 1 once scale reaches 1.
            double dResult = 2 * dState * dState + 2 * dModTime * (1.0 - dModTime);
            return dResult;
        }

        #region Modern Szelek

        /// <summary>
        /// Taken from settings when the form is built; OnPaintBackground and the label colouring
        /// read it.
        /// </summary>
        private bool _modernStye = Settings.Default.ModernStyle;

        [Category("KerekitettSzelek")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool ModernStye
        {
            get { return _modernStye; }
            set { _modernStye = value; Invalidate(); }
        }

        private int _borderWidth = 1;
        [DefaultValue(1)]
        [Browsable(true)]
        [Category("KerekitettSzelek")]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        private int _roundCornerRadius = 10;
        [Category("KerekitettSzelek")]
        [Browsable(true)]
        [DefaultValue(10)]
        public int RoundCornerRadius
        {
            get { return _roundCornerRadius; }
            set
            {
                // Negative radii are stored as positive; Math.Abs throws OverflowException for
                // int.MinValue.
                _roundCornerRadius = Math.Abs(value);
                Invalidate();
            }
        }

        private Image _image;

        [Browsable(true)]
        [Category("KerekitettSzelek")]
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                Invalidate();
            }
        }

        private Point _imageLocation = new Point(4, 4);
        [Browsable(true)]
        [Category("KerekitettSzelek")]
        [DefaultValue("4,4")]
        public Point ImageLocation
        {
            get { return _imageLocation; }
            set { _imageLocation = value; Invalidate(); }
        }

        private Color _borderColor = Color.Gray;
        [Browsable(true)]
        [Category("KerekitettSzelek")]
        [DefaultValue("Color.Gray")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); if (GradientColorChangedEvent != null)GradientColorChangedEvent(); }
        }

        private Color _gradientStartColor = Color.White;
        [DefaultValue("Color.White")]
        [Browsable(true)]
        [Category("KerekitettSzelek")]
        public Color GradientStartColor
        {
            get { return _gradientStartColor; }
            set { _gradientStartColor = value; Invalidate(); if (GradientColorChangedEvent != null)GradientColorChangedEvent(); }
        }

        private Color _gradientEndColor = Color.Gray;
        [Category("KerekitettSzelek")]
        [Browsable(true)]
        [DefaultValue("Color.Gray")]
        public Color GradientEndColor
        {
            get { return _gradientEndColor; }
            set { _gradientEndColor = value; Invalidate(); if (GradientColorChangedEvent != null)GradientColorChangedEvent(); }
        }


        private static GraphicsPath GetRoundPath(Rectangle r, int depth)
        {
            // depth is the arc's diameter, not its radius, so a radius setting of 10 draws corners
            // from circles 10 pixels across; zero or less yields an empty path.
            GraphicsPath path = new GraphicsPath();
            if (depth > 0)
            {
                // The four arcs run clockwise from the top-left corner, and GraphicsPath joins
                // consecutive arcs with straight edges.
                path.AddArc(r.X, r.Y, depth, depth, 180, 90);
                path.AddArc(r.X + r.Width - depth, r.Y, depth, depth, 270, 90);
                path.AddArc(r.X + r.Width - depth, r.Y + r.Height - depth, depth, depth, 0, 90);
                path.AddArc(r.X, r.Y + r.Height - depth, depth, depth, 90, 90);
                // The final line draws the left edge back up, ending at half the depth below the
                // top.
                path.AddLine(r.X, r.Y + r.Height - depth, r.X, r.Y + depth / 2);
            }
            return path;
        }

        /// <summary>
        /// Raises the PaintBackground event.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.Forms.PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (_modernStye)
            {
                // Same clamp as the region, so the painted shape matches the clip.
                int cornerRadius = Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2);

                // At one pixel or less in either size nothing is painted.
                if (Width > 1 && Height > 1)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    Rectangle r = new Rectangle(0, 0, Width, Height);
                    // Forms outside an MDI parent spread the gradient over a rectangle 200 pixels
                    // taller than the form, so the end colour falls below its bottom edge.
                    Rectangle r2 = new Rectangle(0, 0, Width, Height + (MdiParent == null ? 200 : 0));
                    GetRoundPath(r2, cornerRadius);
                    GraphicsPath gp = GetRoundPath(r, cornerRadius);
                    LinearGradientBrush br = new LinearGradientBrush(r2, _gradientStartColor, _gradientEndColor, LinearGradientMode.BackwardDiagonal);
                    e.Graphics.FillPath(br, gp);
                    // The border is drawn at alpha 180, letting the gradient show through it.
                    e.Graphics.DrawPath(new Pen(Color.FromArgb(180, _borderColor), _borderWidth), gp);

                    if (_image != null)
                    {
                        e.Graphics.DrawImageUnscaled(_image, _imageLocation);
                    }
                }
            }
            else
            {
                base.OnPaintBackground(e);
            }
        }

        #endregion

        /// <summary>
        /// Marks the form as done, so VarAmigKeszenlesz returns even when the form is closed by
        /// some other path, and takes its handler off the main window's Resize, which would
        /// otherwise keep the closed form alive.
        /// </summary>
        private void OsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Vegzett = true;
            if (MdiParent != null)
                MdiParent.Resize -= new EventHandler(FoablakOnResize);
        }


        protected void CegSzuroBetoltes(ListaUserControl lista)
        {
            List<ListBoxDataSource> ls = new List<ListBoxDataSource>();
            // The first entry has a single-space key and stands for all companies.
            ls.Add(new ListBoxDataSource(" ", "minden cég"));
            // Permitted companies in VAzon order, except the sample company, each labelled with
            // its formatted code and name.
            foreach (VALLAL item in (Globalis.Felhasznalo.EngedelyezettVallalatok().OrderBy(v => v.VAzon)))
                if (item.VAzon != Adatbazis.DB.PeldaCegVAzon)
                    ls.Add(new ListBoxDataSource(item.VAzon, item.VAzon.VAzonMegjelenitFormara() + " - " + item.VNEV));
            lista.ListaMegadas(ls);
        }
    }
}
