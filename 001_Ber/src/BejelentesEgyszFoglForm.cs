/*
 * Reports simplified-employment relationships whose entry date falls between the two period dates,
 * both dates included. When the form appears, the grid is loaded and every row is selected. The
 * Nyomtatvány button builds a T1042 form from the selected rows and saves it as XML into the ÁNYK
 * import folder. The Igazolás tab shows one relationship's certificate from the RTF report, and OK
 * prints the certificate of each selected relationship. Changing the grid selection clears the
 * generated file name, so the ÁNYK buttons no longer offer a file built from an earlier selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using ClassExtensions;
using log4net;
using static Ber.Allando;
using static Ber.Adatbazis;

namespace Ber
{
  public class BejelentesEgyszFoglForm : OsForm
  {
    private System.ComponentModel.IContainer components;
    private Label labelFH90;
    private Button megseButton;
    private TabPage IgazolasTabPage;
    private TabPage beallitasokTabPage;
    private Button NyomtatvanyButton;
    private Ber.CustomControls.ANYKControl anykControl;
    private Button okButton;
    private GroupBoxControl SzemelyekgroupBox;
    private Ber.CustomControls.JogviszonyGrid JogviszonyGridView;
    private TabControl tabControl;
    private Ber.CustomControls.RTFViewer RTFViewer;
    private Label label1;
    private Label KLabel;
    private MaskedTextBox VegTextBox;
    private Label VLabel;
    private MaskedTextBox KezdTextBox;
    private Button FrissitButton;

    private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      this.megseButton = new Button();
      this.labelFH90 = new Label();
      this.IgazolasTabPage = new TabPage();
      this.RTFViewer = new Ber.CustomControls.RTFViewer();
      this.okButton = new Button();
      this.beallitasokTabPage = new TabPage();
      this.FrissitButton = new Button();
      this.label1 = new Label();
      this.KLabel = new Label();
      this.VegTextBox = new MaskedTextBox();
      this.VLabel = new Label();
      this.KezdTextBox = new MaskedTextBox();
      this.NyomtatvanyButton = new Button();
      this.anykControl = new Ber.CustomControls.ANYKControl();
      this.SzemelyekgroupBox = new GroupBoxControl();
      this.JogviszonyGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
      this.tabControl = new TabControl();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      this.IgazolasTabPage.SuspendLayout();
      this.beallitasokTabPage.SuspendLayout();
      this.SzemelyekgroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.JogviszonyGridView)).BeginInit();
      this.tabControl.SuspendLayout();
      this.SuspendLayout();
      // 
      // megseButton
      // 
      this.megseButton.BackColor = Color.Transparent;
      this.megseButton.Location = new Point(8, 627);
      this.megseButton.Name = "megseButton";
      this.megseButton.Size = new Size(139, 27);
      this.megseButton.TabIndex = 1;
      this.megseButton.Text = "Bezár (Esc)";
      this.megseButton.UseVisualStyleBackColor = false;
      this.megseButton.Click += new EventHandler(this.megseButton_Click);
      // 
      // labelFH90
      // 
      this.labelFH90.BackColor = Color.Transparent;
      this.labelFH90.Dock = DockStyle.Top;
      this.labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.labelFH90.Location = new Point(0, 0);
      this.labelFH90.Name = "labelFH90";
      this.labelFH90.Size = new Size(1003, 35);
      this.labelFH90.TabIndex = 8;
      this.labelFH90.Text = "Bejelentés egyszerűsített foglalkoztatásról";
      this.labelFH90.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // IgazolasTabPage
      // 
      this.IgazolasTabPage.Controls.Add(this.RTFViewer);
      this.IgazolasTabPage.Controls.Add(this.okButton);
      this.IgazolasTabPage.Location = new Point(4, 25);
      this.IgazolasTabPage.Name = "IgazolasTabPage";
      this.IgazolasTabPage.Padding = new Padding(3);
      this.IgazolasTabPage.Size = new Size(994, 551);
      this.IgazolasTabPage.TabIndex = 8;
      this.IgazolasTabPage.Text = "Igazolás";
      this.IgazolasTabPage.UseVisualStyleBackColor = true;
      // 
      // RTFViewer
      // 
      this.RTFViewer.BackColor = Color.White;
      this.RTFViewer.Dock = DockStyle.Top;
      this.RTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
      this.RTFViewer.Font = new Font("Verdana", 9.75F);
      this.RTFViewer.jogviszony = null;
      this.RTFViewer.Location = new Point(3, 3);
      this.RTFViewer.Margin = new Padding(4);
      this.RTFViewer.Name = "RTFViewer";
      this.RTFViewer.ReadOnly = true;
      this.RTFViewer.Riport = null;
      this.RTFViewer.RiportFileNev = null;
      this.RTFViewer.Size = new Size(988, 512);
      this.RTFViewer.szamfejt = null;
      this.RTFViewer.szemely = null;
      this.RTFViewer.TabIndex = 0;
      this.RTFViewer.vallalat = null;
      this.RTFViewer.ZoomPercent = 100;
      // 
      // okButton
      // 
      this.okButton.BackColor = Color.Transparent;
      this.okButton.Location = new Point(839, 521);
      this.okButton.Name = "okButton";
      this.okButton.Size = new Size(148, 27);
      this.okButton.TabIndex = 5;
      this.okButton.Text = "Nyomtat (Ctrl-Ent)";
      this.okButton.UseVisualStyleBackColor = false;
      this.okButton.Click += new EventHandler(this.okButton_Click);
      // 
      // beallitasokTabPage
      // 
      this.beallitasokTabPage.Controls.Add(this.FrissitButton);
      this.beallitasokTabPage.Controls.Add(this.label1);
      this.beallitasokTabPage.Controls.Add(this.KLabel);
      this.beallitasokTabPage.Controls.Add(this.VegTextBox);
      this.beallitasokTabPage.Controls.Add(this.VLabel);
      this.beallitasokTabPage.Controls.Add(this.KezdTextBox);
      this.beallitasokTabPage.Controls.Add(this.NyomtatvanyButton);
      this.beallitasokTabPage.Controls.Add(this.anykControl);
      this.beallitasokTabPage.Controls.Add(this.SzemelyekgroupBox);
      this.beallitasokTabPage.Location = new Point(4, 25);
      this.beallitasokTabPage.Name = "beallitasokTabPage";
      this.beallitasokTabPage.Padding = new Padding(3);
      this.beallitasokTabPage.Size = new Size(994, 551);
      this.beallitasokTabPage.TabIndex = 0;
      this.beallitasokTabPage.Text = "Beállítások";
      this.beallitasokTabPage.UseVisualStyleBackColor = true;
      // 
      // FrissitButton
      // 
      this.FrissitButton.BackColor = Color.Transparent;
      this.FrissitButton.Location = new Point(846, 450);
      this.FrissitButton.Name = "FrissitButton";
      this.FrissitButton.Size = new Size(139, 27);
      this.FrissitButton.TabIndex = 49;
      this.FrissitButton.Text = "Frissít (F)";
      this.FrissitButton.UseVisualStyleBackColor = false;
      this.FrissitButton.Click += new EventHandler(this.FrissitButton_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(673, 251);
      this.label1.Name = "label1";
      this.label1.Size = new Size(64, 16);
      this.label1.TabIndex = 48;
      this.label1.Text = "Időszak:";
      // 
      // KLabel
      // 
      this.KLabel.AutoSize = true;
      this.KLabel.Location = new Point(773, 283);
      this.KLabel.Name = "KLabel";
      this.KLabel.Size = new Size(38, 16);
      this.KLabel.TabIndex = 46;
      this.KLabel.Text = "-tól:";
      // 
      // VegTextBox
      // 
      this.VegTextBox.BackColor = SystemColors.Window;
      this.VegTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
      this.VegTextBox.Location = new Point(824, 280);
      this.VegTextBox.Mask = "0000\\.00\\.00";
      this.VegTextBox.Name = "VegTextBox";
      this.VegTextBox.Size = new Size(90, 23);
      this.VegTextBox.TabIndex = 3;
      this.VegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.VegTextBox_Validating);
      // 
      // VLabel
      // 
      this.VLabel.AutoSize = true;
      this.VLabel.Location = new Point(910, 283);
      this.VLabel.Name = "VLabel";
      this.VLabel.Size = new Size(32, 16);
      this.VLabel.TabIndex = 47;
      this.VLabel.Text = "-ig:";
      // 
      // KezdTextBox
      // 
      this.KezdTextBox.BackColor = SystemColors.Window;
      this.KezdTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
      this.KezdTextBox.Location = new Point(676, 280);
      this.KezdTextBox.Mask = "0000\\.00\\.00";
      this.KezdTextBox.Name = "KezdTextBox";
      this.KezdTextBox.Size = new Size(90, 23);
      this.KezdTextBox.TabIndex = 2;
      this.KezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.KezdTextBox_Validating);
      // 
      // NyomtatvanyButton
      // 
      this.NyomtatvanyButton.BackColor = Color.Transparent;
      this.NyomtatvanyButton.Location = new Point(846, 483);
      this.NyomtatvanyButton.Name = "NyomtatvanyButton";
      this.NyomtatvanyButton.Size = new Size(139, 27);
      this.NyomtatvanyButton.TabIndex = 4;
      this.NyomtatvanyButton.Text = "Nyomtatvány (N)";
      this.NyomtatvanyButton.UseVisualStyleBackColor = false;
      this.NyomtatvanyButton.Click += new EventHandler(this.NyomtatvanyButton_Click);
      // 
      // anykControl
      // 
      this.anykControl.BorderStyle = BorderStyle.FixedSingle;
      this.anykControl.FileNev = null;
      this.anykControl.Font = new Font("Verdana", 9.75F);
      this.anykControl.Location = new Point(5, 251);
      this.anykControl.Margin = new Padding(4);
      this.anykControl.Name = "anykControl";
      this.anykControl.Size = new Size(647, 298);
      this.anykControl.TabIndex = 1;
      // 
      // SzemelyekgroupBox
      // 
      this.SzemelyekgroupBox.BorderColor = Color.Gray;
      this.SzemelyekgroupBox.Controls.Add(this.JogviszonyGridView);
      this.SzemelyekgroupBox.GradientEndColor = SystemColors.Control;
      this.SzemelyekgroupBox.GradientStartColor = Color.White;
      this.SzemelyekgroupBox.HeaderBoxFill = false;
      this.SzemelyekgroupBox.HeaderColor = Color.LightCoral;
      this.SzemelyekgroupBox.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.SzemelyekgroupBox.HeaderMargin = new Size(0, 0);
      this.SzemelyekgroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      this.SzemelyekgroupBox.HeaderText = "Válassa ki a jogviszonyokat";
      this.SzemelyekgroupBox.Image = null;
      this.SzemelyekgroupBox.ImageLocation = new Point(4, 4);
      this.SzemelyekgroupBox.IsInfoBox = false;
      this.SzemelyekgroupBox.Location = new Point(3, 6);
      this.SzemelyekgroupBox.MinimumSize = new Size(224, 25);
      this.SzemelyekgroupBox.ModernStyle = true;
      this.SzemelyekgroupBox.Name = "SzemelyekgroupBox";
      this.SzemelyekgroupBox.Size = new Size(982, 240);
      this.SzemelyekgroupBox.TabIndex = 0;
      // 
      // JogviszonyGridView
      // 
      this.JogviszonyGridView.AtugorjaNemolvashatoCellakat = false;
      this.JogviszonyGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.JogviszonyGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
      this.JogviszonyGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.JogviszonyGridView.ComboBoxLenyilik = false;
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = SystemColors.Window;
      dataGridViewCellStyle1.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = SystemColors.ControlLight;
      dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
      dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
      this.JogviszonyGridView.DefaultCellStyle = dataGridViewCellStyle1;
      this.JogviszonyGridView.DynamicBackGround = true;
      this.JogviszonyGridView.errorProvider = null;
      this.JogviszonyGridView.Jogviszonyok = null;
      this.JogviszonyGridView.KellUtolsoBejelentes = false;
      this.JogviszonyGridView.KeresesEngedelyezett = true;
      this.JogviszonyGridView.Kivalasztas = false;
      this.JogviszonyGridView.Location = new Point(4, 23);
      this.JogviszonyGridView.Megjegyzes = false;
      this.JogviszonyGridView.Name = "JogviszonyGridView";
      this.JogviszonyGridView.NemKellCombotNyitniLegkozelebb = false;
      this.JogviszonyGridView.Size = new Size(975, 210);
      this.JogviszonyGridView.SzemelyFilter = null;
      this.JogviszonyGridView.TabIndex = 0;
      this.JogviszonyGridView.Tipus = null;
      this.JogviszonyGridView.SelectionChanged += new EventHandler(this.JogviszonyGridView_SelectionChanged);
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.beallitasokTabPage);
      this.tabControl.Controls.Add(this.IgazolasTabPage);
      this.tabControl.Location = new Point(0, 41);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new Size(1002, 580);
      this.tabControl.TabIndex = 0;
      this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
      // 
      // BejelentesEgyszFoglForm
      // 
      this.AutoScaleDimensions = new SizeF(8F, 16F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1003, 663);
      this.Controls.Add(this.megseButton);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.labelFH90);
      this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
      this.Name = "BejelentesEgyszFoglForm";
      this.Text = "BejelentesEgyszFoglForm";
      this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.BejelentesEgyszFoglForm_MegjelentEvent);
      this.KeyDown += new KeyEventHandler(this.BejelentesEgyszFoglForm_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      this.IgazolasTabPage.ResumeLayout(false);
      this.beallitasokTabPage.ResumeLayout(false);
      this.beallitasokTabPage.PerformLayout();
      this.SzemelyekgroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.JogviszonyGridView)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.ResumeLayout(false);
    }


    /// <summary>
    /// Bejelentés egyszerűsített foglalkoztatásról (T1042): the simplified-employment relationships
    /// that began in the period go into one ÁNYK form file; the certificate of each is shown and
    /// printed from the RTF template.
    /// </summary>
    public BejelentesEgyszFoglForm() : base()
    {
      InitializeComponent();

      BillentyukezelesOsFormon = true;
      EscGomb = megseButton;
      CtrlEnterGomb = okButton;
      FoTabControl = tabControl;
      // Turns on row selection, which KivalsztottJogviszonyObjektumok reads for both the form and
      // the printing.
      JogviszonyGridView.Kivalasztas = true;
      JogviszonyGridView.Columns["NEV"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      // The period defaults to the first and last day of the current month.
      KezdTextBox.Text = Segedeszkoz.HonapEleje().toStringSpecHu();
      VegTextBox.Text = Segedeszkoz.HonapVege().toStringSpecHu();
    }

    public event BezarEventHandler BezarEvent;
    public delegate void BezarEventHandler();

    private void megseButton_Click(object sender, EventArgs e)
    {
      BezarEvent?.Invoke();
      Close();
    }

    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The certificate is loaded only when the Igazolás tab is entered and a current row exists.
      // Otherwise the viewer keeps whatever it last showed.
      JOGVISZONY jogviszony = JogviszonyGridView.AktualisJogviszonyObjektum();
      if (tabControl.SelectedTab == IgazolasTabPage && jogviszony != null)
      {
        RTFViewer.Riport = new BejelentesEgyszFogl(jogviszony.JOGAZON);
        RTFViewer.Betolt(true, true);
      }
    }

    private void NyomtatvanyButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      Application.DoEvents();

      NyomtatvanyT1042 riport = new NyomtatvanyT1042();
      riport.jogviszonyok = JogviszonyGridView.KivalsztottJogviszonyObjektumok();
      riport.Letrehoz();

      anykControl.HibaLista(riport.HibaLista, riport.FigyelmeztetsLista, true);
      // The name is built from the import folder, the company code and today's date in yyyyMMdd
      // form.
      string fileneve = anykControl.ImportMappa() + "\\16T1042E_" + DB.vallalat.VAzon + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xml";
      riport.LemezreMent(fileneve);
      // Handing the file to anykControl makes its open and check buttons work on this file.
      anykControl.FileNev = fileneve;

      Cursor = Cursors.Default;
    }

    private void BejelentesEgyszFoglForm_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Handled) return;
      // Letters typed into a text-like control are left to that control rather than taken as
      // shortcuts.
      if (EzTextBoxJellegu(ActiveControl)) return;

      // Handled is set in advance and reset in the final else, so keys without a shortcut pass on.
      e.Handled = true;
      if (e.KeyCode == Keys.N) NyomtatvanyButton.PerformClick();
      else if (e.KeyCode == Keys.F) FrissitButton.PerformClick();
      else if (e.KeyCode == Keys.O) anykControl.ANYImportButton.PerformClick();
      else if (e.KeyCode == Keys.M) anykControl.ANYMegnyitButton.PerformClick();
      else if (e.KeyCode == Keys.E) anykControl.ANYEllenorizButton.PerformClick();
      else if (e.KeyCode == Keys.Z) anykControl.tallozButton.PerformClick();
      else e.Handled = false;
    }

    private void JogviszonyGridView_SelectionChanged(object sender, EventArgs e)
    {
      anykControl.FileNev = null;
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      NyomtatasBeallitasForm frm = new NyomtatasBeallitasForm(false, true);
      frm.FileNev = "egyszerusitett_foglalkoztatas_bejelentese_" + Segedeszkoz.CegDatumosString() + ".pdf";
      // The form is disabled while the print-settings popup is open, and VarAmigKeszenlesz blocks
      // until the popup is finished.
      this.Enabled = false;
      PopupFormBeallitas(frm, OsForm.MegjelenitesiMod.Lentrol, false, true);
      frm.VarAmigKeszenlesz();
      this.Enabled = true;
      if (frm.DialogResult == DialogResult.Cancel)
        return;

      Cursor = Cursors.WaitCursor;
      Application.DoEvents();

      foreach (JOGVISZONY jogviszony in JogviszonyGridView.KivalsztottJogviszonyObjektumok())
      {
        // For each selected relationship the viewer is cleared and reloaded, and the certificate
        // goes to the printer setup under a name built from the person's name, tax id and JOGAZON.
        RTFViewer.Clear();
        RTFViewer.Riport = new BejelentesEgyszFogl(jogviszony.JOGAZON);
        tabControl.SelectedTab = IgazolasTabPage;
        RTFViewer.Betolt(true, false);

        string nyomtatas_fajlnev = "egyszerusitett_foglalkoztatas_bejelentese_" + Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jogviszony.SZEMELY.ADOAZON + "_" + jogviszony.JOGAZON;
        frm.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatas_fajlnev, 1);
      }
      // Called once after the loop, when every certificate has been prepared.
      frm.OsszefuzesElkeszit();
      Cursor = Cursors.Default;
    }

    private void KezdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      DatumValidalas((MaskedTextBox)sender, errorProviderAll, false, false);
      // The third argument is true from the start box and false from the end box.
      TolIgDatumEllenorzes(KezdTextBox, VegTextBox, true, errorProviderAll);
    }

    private void VegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      DatumValidalas((MaskedTextBox)sender, errorProviderAll, false, false);
      TolIgDatumEllenorzes(KezdTextBox, VegTextBox, false, errorProviderAll);
    }

    /// <summary>
    /// Lists the simplified-employment relationships that began within the period.
    /// </summary>
    private void GridBetolt()
    {
      DateTime Kezdet = DatumValidalas(KezdTextBox, errorProviderAll, false, false);
      DateTime Veg = DatumValidalas(VegTextBox, errorProviderAll, false, false);
      // An invalid date comes back as MinValue; the grid then keeps its earlier list.
      if (Kezdet == DateTime.MinValue || Veg == DateTime.MinValue)
        return;

      Cursor = Cursors.WaitCursor;
      Application.DoEvents();
      string egyszerusitett = FoglalkoztatasJellege.EgyszerusitettFoglalkoztats;
      // A missing entry date is replaced by Segedeszkoz.TavoliJovo, so such a relationship is
      // listed only if the period reaches that value. Both bounds are inclusive, so an entry dated
      // the last day of the period is listed.
      JogviszonyGridView.Jogviszonyok = DB.Jogviszonyok(false, false).Where(j => j.FoglalkozasJellege == egyszerusitett).ToList()
        .Where(j => (j.BELEPES ?? Segedeszkoz.TavoliJovo) >= Kezdet && (j.BELEPES ?? Segedeszkoz.TavoliJovo) <= Veg).ToList();
      JogviszonyGridView.GridBetoltese();
      Cursor = Cursors.Default;
    }

    private void FrissitButton_Click(object sender, EventArgs e)
    {
      GridBetolt();
    }

    private void BejelentesEgyszFoglForm_MegjelentEvent()
    {
      GridBetolt();
      // All loaded rows start selected, and focus moves to the grid so keyboard use can begin
      // there.
      JogviszonyGridView.MindentKivalaszt(true);
      this.ActiveControl = JogviszonyGridView;
    }
  }
}
