/*
 * Builds a form that finds changes to insured employment relationships in a chosen date range and
 * reports them. GridBetolt reads the period boxes, runs Megvizsgal on each employment of the
 * listed kinds to collect change entries into the shared valtozasok list, merges matching role and
 * working-time changes, and GridhezHozzaad shows one grid row per entry with the entry kept in the
 * row's Tag. The other handlers read those Tags. One writes the checked entries to a T1041 XML
 * form through the ANYK control, one shows a certificate for the current row, and one prints a
 * certificate for each checked row. The grid is first filled when the form's shown event fires,
 * and again on Frissít.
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
  public class BejelentesBiztForm : OsForm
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

    /// <summary>
    /// Change entries found for the current period. GridBetolt clears and rebuilds this list, and
    /// each grid row's Tag holds one of its entries, so the print and form handlers depend on the
    /// rows and the list staying in step.
    /// </summary>
    private List<BejelentesBiztositottakrol.Valtozas> valtozasok = new List<BejelentesBiztositottakrol.Valtozas>();
    private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out two tabs: settings, with the grid, period boxes and ANYK control, and the
    /// certificate viewer. Both period boxes use a year.month.day mask and are checked in their
    /// Validating handlers.
    /// </summary>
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
      this.labelFH90.Text = "Bejelentés biztosítottakról";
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
      // BejelentesBiztForm
      // 
      this.AutoScaleDimensions = new SizeF(8F, 16F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1003, 663);
      this.Controls.Add(this.megseButton);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.labelFH90);
      this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
      this.Name = "BejelentesBiztForm";
      this.Text = "BejelentesBiztForm";
      this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.BejelentesBiztForm_MegjelentEvent);
      this.KeyDown += new KeyEventHandler(this.BejelentesBiztForm_KeyDown);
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
    /// Registers Esc and Ctrl+Enter with the base form, turns on the grid's selection column and
    /// adds two read-only columns, filled later by GridhezHozzaad. The grid must already have a
    /// column named "NEV", or the indexer lookup fails. The period defaults to the first and last
    /// day of the current month.
    /// </summary>
    public BejelentesBiztForm() : base()
    {
      InitializeComponent();

      BillentyukezelesOsFormon = true;
      EscGomb = megseButton;
      CtrlEnterGomb = okButton;
      FoTabControl = tabControl;
      JogviszonyGridView.Kivalasztas = true;

      DataGridViewTextBoxColumn elozocol = new DataGridViewTextBoxColumn();
      elozocol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      elozocol.HeaderText = "Utolsó bejelentés";
      elozocol.Name = "UBEJELENT";
      elozocol.Width = 90;
      elozocol.ReadOnly = true;
      JogviszonyGridView.Columns.Add(elozocol);

      DataGridViewTextBoxColumn ujcol = new DataGridViewTextBoxColumn();
      ujcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      ujcol.HeaderText = "Változás oka";
      ujcol.Name = "VOK";
      ujcol.ReadOnly = true;
      JogviszonyGridView.Columns.Add(ujcol);
      
      JogviszonyGridView.Columns["NEV"].AutoSizeMode=DataGridViewAutoSizeColumnMode.AllCells;

      KezdTextBox.Text = Segedeszkoz.HonapEleje().toStringSpecHu();
      VegTextBox.Text = Segedeszkoz.HonapVege().toStringSpecHu();
    }

    /// <summary>
    /// Raised just before the form closes from the close button, so a listener can react while the
    /// form still exists.
    /// </summary>
    public event BezarEventHandler BezarEvent;
    public delegate void BezarEventHandler();   
    private void megseButton_Click(object sender, EventArgs e)
    {
      BezarEvent?.Invoke();
      Close();
    }

    /// <summary>
    /// When the certificate tab is opened and a grid cell is current, the certificate is rebuilt
    /// from that row's Tag entry. This needs GridhezHozzaad to have set the Tag.
    /// </summary>
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (tabControl.SelectedTab == IgazolasTabPage && JogviszonyGridView.CurrentCell != null)
      {
        BejelentesBiztositottakrol.Valtozas valtozas = (BejelentesBiztositottakrol.Valtozas)JogviszonyGridView.CurrentCell.OwningRow.Tag;
        RTFViewer.Riport = new BejelentesBiztositottakrol(valtozas);
        RTFViewer.Betolt(true, true);
      }
    }

    /// <summary>
    /// Only rows whose KIVALASZT cell shows as checked are sent to the T1041 form. The XML is named
    /// from the ANYK import folder, the fixed "16T1041_" prefix, the company's VAzon and today's
    /// date as yyyyMMdd.
    /// </summary>
    private void NyomtatvanyButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      Application.DoEvents();

      NyomtatvanyT1041 riport = new NyomtatvanyT1041();
      List<BejelentesBiztositottakrol.Valtozas> kellbejelenteni = new List<BejelentesBiztositottakrol.Valtozas>();
      foreach (DataGridViewRow row in JogviszonyGridView.Rows) if ((bool)row.Cells["KIVALASZT"].FormattedValue) kellbejelenteni.Add((BejelentesBiztositottakrol.Valtozas)row.Tag);
      riport.valtozasok = kellbejelenteni;
      riport.Letrehoz();

      // The generator's errors and warnings are shown in the ANYK control before the file is
      // saved. The save happens whatever those lists contain.
      anykControl.HibaLista(riport.HibaLista, riport.FigyelmeztetsLista, true);
      string fileneve = anykControl.ImportMappa() + "\\16T1041_" + DB.vallalat.VAzon + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xml";
      riport.LemezreMent(fileneve);
      anykControl.FileNev = fileneve;

      Cursor = Cursors.Default;

      // Each reported employment gets the current payroll date as its last notification date, and
      // then the database is saved. The new date shows in the UBEJELENT column only after the next
      // refresh.
      foreach (BejelentesBiztositottakrol.Valtozas item1 in kellbejelenteni) item1.jogviszony.UtolsoBiztBejelentesDatum = Globalis.AktualisSzamfejtesiDatum;
      DB.SaveDB(true, true);
    }

    /// <summary>
    /// Letter shortcuts work only when no text-like control has focus, so typing into the date
    /// boxes is not taken as a command. Handled is set up front and reset at the end when no key
    /// matched.
    /// </summary>
    private void BejelentesBiztForm_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Handled) return;

      if (EzTextBoxJellegu(ActiveControl)) return;

      e.Handled = true;

      if (e.KeyCode == Keys.N)
      {
        NyomtatvanyButton.PerformClick();
        return;
      }

      if (e.KeyCode == Keys.F)
      {
        FrissitButton.PerformClick();
        return;
      }

      if (e.KeyCode == Keys.O)
      {
        anykControl.ANYImportButton.PerformClick();
        return;
      }

      if (e.KeyCode == Keys.M)
      {
        anykControl.ANYMegnyitButton.PerformClick();
        return;
      }

      if (e.KeyCode == Keys.E)
      {
        anykControl.ANYEllenorizButton.PerformClick();
        return;
      }

      if (e.KeyCode == Keys.Z)
      {
        anykControl.tallozButton.PerformClick();
        return;
      }

      e.Handled = false;
    }

    /// <summary>
    /// A different selection makes any XML generated earlier stale, so the ANYK control's file name
    /// is cleared.
    /// </summary>
    private void JogviszonyGridView_SelectionChanged(object sender, EventArgs e)
    {
      anykControl.FileNev = null;
    }

    /// <summary>
    /// The form is disabled while the print settings popup is open, and cancelling there stops the
    /// whole print run.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {      
      NyomtatasBeallitasForm frm = new NyomtatasBeallitasForm(false, true);
      frm.FileNev = "biztositottak_bejelentese_" + Segedeszkoz.CegDatumosString() + ".pdf";
      this.Enabled = false;
      PopupFormBeallitas(frm, OsForm.MegjelenitesiMod.Lentrol, false, true);
      frm.VarAmigKeszenlesz();
      this.Enabled = true;
      if (frm.DialogResult == DialogResult.Cancel)
        return;

      Cursor = Cursors.WaitCursor;
      Application.DoEvents();
      
      // Numbers repeated certificates of one person that come right after each other. Three
      // checked rows in a row with the same tax number get suffixes "", "_1" and "_2". The next
      // different tax number resets the count to "".
      int sorszamIndex = 0;
      string adoazon = "";

      // Only the first cell is checked here, and it is taken as the selection checkbox.
      foreach (DataGridViewRow item1 in JogviszonyGridView.Rows)
        if ((bool)((DataGridViewCheckBoxCell)(item1.Cells[0])).FormattedValue)
        {
          BejelentesBiztositottakrol.Valtozas valtozas = (BejelentesBiztositottakrol.Valtozas)item1.Tag;

          if ((valtozas.jogviszony.SZEMELY.ADOAZON) != adoazon)
          {
            sorszamIndex = 0;
            adoazon = valtozas.jogviszony.SZEMELY.ADOAZON;
          }
          else sorszamIndex++;

          RTFViewer.Clear();
          BejelentesBiztositottakrol riport = new BejelentesBiztositottakrol(valtozas);
          RTFViewer.Riport = riport;
          // The certificate tab is shown before loading, so each report is rendered in the visible
          // viewer before it goes to the print form.
          tabControl.SelectedTab = IgazolasTabPage;
          RTFViewer.Betolt(true, false);

          string nyomtatas_fajlnev = "biztositottak_bejelentese_";
          if (valtozas.jogviszony != null)
            nyomtatas_fajlnev += Segedeszkoz.TeljesNev(valtozas.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + valtozas.jogviszony.SZEMELY.ADOAZON + (sorszamIndex == 0 ? "" : "_" + sorszamIndex);

          frm.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatas_fajlnev, 1);
        }
      // Called once, after every checked row has been sent to the print form.
      frm.OsszefuzesElkeszit();
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// First the box's own date is checked, then the from–to order. The true or false argument
    /// tells the range check which box started the validation.
    /// </summary>
    private void KezdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      DatumValidalas((MaskedTextBox)sender, errorProviderAll, false, false);
      TolIgDatumEllenorzes(KezdTextBox, VegTextBox, true, errorProviderAll);
    }

    private void VegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      DatumValidalas((MaskedTextBox)sender, errorProviderAll, false, false);
      TolIgDatumEllenorzes(KezdTextBox, VegTextBox, false, errorProviderAll);
    }

    /// <summary>
    /// Adds to valtozasok every change of one employment whose date falls inside [Kezdet, Veg],
    /// both ends included. A null date becomes Segedeszkoz.TavoliJovo, which keeps it out of any
    /// range that ends earlier.
    /// </summary>
    private void Megvizsgal(JOGVISZONY jogviszony, DateTime Kezdet, DateTime Veg)
    {
      // For employments of kind Egyeb5, each payroll run paid in the period adds one entry if the
      // payroll of its first SZEJUT record has a non-zero pension contribution base.
      if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
      {
        IEnumerable<SZAMFEJT> vizsgalando = jogviszony.SZAMFEJT.Where(sz => (sz.KIFNAP ?? Segedeszkoz.TavoliJovo) >= Kezdet && (sz.KIFNAP ?? Segedeszkoz.TavoliJovo) <= Veg);
        foreach (var item in vizsgalando)
        {
          var szEjUt = item.SZEJUT.FirstOrDefault();
          if (szEjUt != null)
            if (szEjUt.SZAMFEJT.NyugdijJarulekAlap != 0)
            {
              BejelentesBiztositottakrol.Valtozas valt = new BejelentesBiztositottakrol.Valtozas();
              valt.tipus = BejelentesBiztositottakrol.ValtozasTipus.EgyebJarKotJogv;
              valt.jogviszony = jogviszony;
              valt.egyebSzamfejtes = item;
              valtozasok.Add(valt);
            }
        }
      }

      //ha a jogviszony a vizsgalt idoszakban léptek-e be, vagy léptek-e ki
      if ((jogviszony.BELEPES ?? Segedeszkoz.TavoliJovo) >= Kezdet && (jogviszony.BELEPES ?? Segedeszkoz.TavoliJovo) <= Veg)
      {
        BejelentesBiztositottakrol.Valtozas valt = new BejelentesBiztositottakrol.Valtozas();
        valt.tipus = BejelentesBiztositottakrol.ValtozasTipus.Belepes;
        valt.jogviszony = jogviszony;
        valtozasok.Add(valt);
      }
      if ((jogviszony.KILEPES ?? Segedeszkoz.TavoliJovo) >= Kezdet && (jogviszony.KILEPES ?? Segedeszkoz.TavoliJovo) <= Veg)
      {
        BejelentesBiztositottakrol.Valtozas valt = new BejelentesBiztositottakrol.Valtozas();
        valt.tipus = BejelentesBiztositottakrol.ValtozasTipus.Kilepes;
        valt.jogviszony = jogviszony;
        valtozasok.Add(valt);
      }

      //ha a jogviszony a vizsgalt idoszakban mikor változott-e a munkakör, maju munkaidő      
      int munkakorvaltozasSor = -1;
      // Past role records are taken when their MEDDIG falls in the period, earliest first. Each
      // one adds an entry from its own FEOR to the employment's current FEOR. The entry before it
      // then gets this record's FEOR and MEDDIG as its new values. Records with FEOR 1111, then
      // 2222, and a current 3333 give 1111→2222 and 2222→3333.
      var munkakorok = jogviszony.EMUNKAKOR.Where(em => em.MEDDIG >= Kezdet && em.MEDDIG <= Veg).OrderBy(em => em.MEDDIG);
      foreach (var munkakor in munkakorok)
      {
        BejelentesBiztositottakrol.Valtozas valt = new BejelentesBiztositottakrol.Valtozas();
        valt.tipus = BejelentesBiztositottakrol.ValtozasTipus.MunkakorValt;
        valt.jogviszony = jogviszony;
        valt.FEOR_Regi = munkakor.FEORSZAM;
        valt.FEOR_Uj = jogviszony.FEORSZAM;
        valt.Meddig = munkakor.MEDDIG;
        valtozasok.Add(valt);

        if (munkakorvaltozasSor != -1)
        {
          var elozo = valtozasok[munkakorvaltozasSor];
          elozo.FEOR_Uj = munkakor.FEORSZAM;
          elozo.Meddig = munkakor.MEDDIG;
          valtozasok[munkakorvaltozasSor] = elozo;
        }
        munkakorvaltozasSor = valtozasok.Count - 1;
      }
      // The same chaining for weekly working hours. There is no sort here, so the chain follows
      // the order in which EMUNKAIDO enumerates.
      munkakorvaltozasSor = -1;
      var munkaidok = jogviszony.EMUNKAIDO.Where(em => em.MEDDIG >= Kezdet && em.MEDDIG <= Veg);
      foreach (var munkaido in munkaidok)
      {
        BejelentesBiztositottakrol.Valtozas valt = new BejelentesBiztositottakrol.Valtozas();
        valt.tipus = BejelentesBiztositottakrol.ValtozasTipus.MunkaidoValt;
        valt.jogviszony = jogviszony;
        valt.heti_munkaido_Regi = munkaido.HETIMIDO;
        valt.heti_munkaido_Uj = jogviszony.HETIMIDO;
        valt.Meddig = munkaido.MEDDIG;
        valtozasok.Add(valt);

        if (munkakorvaltozasSor != -1)
        {
          var elozo = valtozasok[munkakorvaltozasSor];
          elozo.heti_munkaido_Uj = munkaido.HETIMIDO;
          valt.Meddig = munkaido.MEDDIG;
          valtozasok[munkakorvaltozasSor] = elozo;
        }
        munkakorvaltozasSor = valtozasok.Count - 1;
      }

      //ha van a vizsgalt idoszakban szünet
      var szunetek = DB.DbGalnoDor.SZTAVOL.Where(t => t.SZAMFEJT.JOGAZON == jogviszony.JOGAZON && (t.TAVOKAZ == 6 || t.TAVOKAZ == 11 || t.TAVOKAZ == 12 || t.TAVOKAZ == 9 || t.TAVOKAZ == 43 || t.TAVOKAZ == 40 || t.TAVOKAZ == 1000));
      var osszefuzott = Segedeszkoz.TavolletekOsszefuzese(szunetek.ToList());
      foreach (var item in osszefuzott)
      {
        //ha átfedi a két idoszak egymást
        if (Segedeszkoz.VanAtfedesazIdoszakokKozott(item.Kezdet, item.Veg, Kezdet, Veg))
        {
          BejelentesBiztositottakrol.Valtozas valt = new BejelentesBiztositottakrol.Valtozas();
          valt.tipus = BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetKezd;
          valt.jogviszony = jogviszony;
          valt.Bizt_szunet_kezdet = item.Kezdet;
          valt.Bizt_szunet_vege = item.Veg;
          valtozasok.Add(valt);
          valt.tipus = BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetVeg;
          valtozasok.Add(valt);
        }
      }

      //ha a cég átadja megszünteti, és egy szünetel fel-szám
      if (DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 && DB.vallalat.FELVEG == Allando.FelszamolasTipus.SzuneteltetesS)
      {
        if (DB.vallalat.CEGVEGE != null && DB.vallalat.CEGVEGE.Value >= Kezdet && DB.vallalat.CEGVEGE.Value <= Veg)
        {
          BejelentesBiztositottakrol.Valtozas valt = new BejelentesBiztositottakrol.Valtozas();
          valt.jogviszony = jogviszony;
          if ((DB.vallalat.FELSZKOD ?? 0).ToString() == Allando.FelszamolasKod.Kezdete1)
          {
            valt.tipus = BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetKezd;
            valt.Bizt_szunet_kezdet = DB.vallalat.CEGVEGE.Value;
          }
          else if ((DB.vallalat.FELSZKOD ?? 0).ToString() == Allando.FelszamolasKod.Vege3)
          {
            valt.tipus = BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetVeg;
            valt.Bizt_szunet_vege = DB.vallalat.CEGVEGE.Value;
          }
          valtozasok.Add(valt);
        }
      }
    }

    /// <summary>
    /// An invalid date from either box comes back as DateTime.MinValue. The grid is then left empty
    /// and nothing is examined.
    /// </summary>
    private void GridBetolt()
    {
      Cursor = Cursors.WaitCursor;
      Application.DoEvents();

      JogviszonyGridView.Rows.Clear();
      DateTime Kezdet = DatumValidalas(KezdTextBox, errorProviderAll, false, false);
      DateTime Veg = DatumValidalas(VegTextBox, errorProviderAll, false, false);
      if (Kezdet == DateTime.MinValue || Veg == DateTime.MinValue)
      {
        Cursor = Cursors.Default;
        return;
      }

      //ossze kell gyüjteni a változatlan, de a változást vizsgálatra érdemes jogviszonyokat
      var jogviszonyok = DB.Jogviszonyok(false, false).Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 ||
      j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7 || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5);
      // Cleared before examining, so repeated refreshes do not pile up duplicate entries.
      valtozasok.Clear(); //ha frissiteni kell
      foreach (var item in jogviszonyok)
      {
        Megvizsgal(item, Kezdet, Veg);
      }

      //munkakör bejelentés-vizsgálat - meg kell keresni a jelentéseket benne van-e munkaidejelentés
      var munkakorvaltozasok = valtozasok.Where(v => v.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkakorValt).ToList();
      foreach (var munkakorvaltozas in munkakorvaltozasok)
      {
        //benne van
        var vizsgalando = valtozasok.FirstOrDefault(v => v.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkaidoValt && v.Meddig == munkakorvaltozas.Meddig && v.jogviszony.JOGAZON == munkakorvaltozas.jogviszony.JOGAZON);
        if (vizsgalando.jogviszony != null)
        {
          int sor = valtozasok.IndexOf(vizsgalando);
          vizsgalando.tipus = BejelentesBiztositottakrol.ValtozasTipus.MunkakoresIdoValt;
          vizsgalando.FEOR_Regi = munkakorvaltozas.FEOR_Regi;
          vizsgalando.FEOR_Uj = munkakorvaltozas.FEOR_Uj;
          // The changed element is written back to its index, so the list holds the updated
          // values.
          valtozasok[sor] = vizsgalando;

          valtozasok.Remove(munkakorvaltozas);
        }
      }

      GridhezHozzaad();
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Writes one grid row per change entry and stores the entry in the row's Tag for the print and
    /// certificate handlers. A tipus not listed in the chain leaves the "VOK" text empty.
    /// </summary>
    private void GridhezHozzaad()
    {
      FoglalkoztatasModja fm = new FoglalkoztatasModja();
      FoglalkoztatasJellege fj = new FoglalkoztatasJellege();
      foreach (var valtozas in valtozasok)
      {
        int sor = JogviszonyGridView.Rows.Add();
        JogviszonyGridView.Rows[sor].Cells["NEV"].Value = Segedeszkoz.TeljesNev(valtozas.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
        JogviszonyGridView.Rows[sor].Cells["FOGJELLEG"].Value = fj.KeresSzoveg(valtozas.jogviszony.FoglalkozasJellege);
        JogviszonyGridView.Rows[sor].Cells["FOGMOD"].Value = fm.KeresSzoveg(valtozas.jogviszony.FOGMOD);
        JogviszonyGridView.Rows[sor].Cells["ADOZONOSITO"].Value = valtozas.jogviszony.SZEMELY.ADOAZON;
        JogviszonyGridView.Rows[sor].Cells["BELEPES"].Value = valtozas.jogviszony.BELEPES.toStringSpecHu();
        JogviszonyGridView.Rows[sor].Cells["KILEPES"].Value = valtozas.jogviszony.KILEPES.toStringSpecHu();
        JogviszonyGridView.Rows[sor].Cells["UBEJELENT"].Value = valtozas.jogviszony.UtolsoBiztBejelentesDatum.toStringSpecHu();
        string valtozasTip = "";
        if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.Belepes) valtozasTip = "Belépés";
        else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.Kilepes) valtozasTip = "Kilépés";
        else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetKezd) valtozasTip = "Bizt.szünet.kezd.";
        else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetVeg) valtozasTip = "Bizt.szünet.vége";
        else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkaidoValt) valtozasTip = "Munkaidő változás";
        else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkakorValt) valtozasTip = "Munkakör változás";
        else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkakoresIdoValt) valtozasTip = "Munkakör és munkaidő változás";
        else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetKezd) valtozasTip = "Egy.váll.szünet.kezd.";
        else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetVeg) valtozasTip = "Egy.váll. szünet.vége";
        else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyebJarKotJogv) valtozasTip = "Jár.köt. egyéb jogv.";

        JogviszonyGridView.Rows[sor].Cells["VOK"].Value = valtozasTip;
        JogviszonyGridView.Rows[sor].Tag = valtozas;
      }
    }

    private void FrissitButton_Click(object sender, EventArgs e)
    {
      GridBetolt();
    }

    /// <summary>
    /// When the form is shown, the grid is loaded, every row is marked selected, and focus moves to
    /// the grid so the keyboard shortcuts act on it.
    /// </summary>
    private void BejelentesBiztForm_MegjelentEvent()
    {
      GridBetolt();
      JogviszonyGridView.MindentKivalaszt(true);
      this.ActiveControl = JogviszonyGridView;
    }
  }
}
