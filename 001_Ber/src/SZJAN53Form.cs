/*
 * Lists people with SZJA data for the current VAzon in a selectable grid, with every row
 * preselected, and creates 53 returns as XML files for the chosen people. The print button builds
 * a Nyomtatvany53 for each selected or active person, passes its error and warning lists to the
 * ANYK control and saves it under a name from FileNevSzemely. The Generalva flag, set by the first
 * generation, decides whether a grid selection change sends the current person's file name to the
 * ANYK control or clears it. Letter shortcuts click the matching buttons unless focus is in a
 * text-like control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
  public class SZJAN53Form : OsForm
  {
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    public delegate void BezarEventHandler();

    public event BezarEventHandler BezarEvent;

    /// <summary>
    /// False until the print button first runs, and never reset here; while false,
    /// ANYKbaAktualisSzemely leaves the ANYK control without a file name.
    /// </summary>
    private bool Generalva;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label labelFH90;
    private System.Windows.Forms.Button megseButton;
    private System.Windows.Forms.Button NyomtatvanyButton;
    private Ber.CustomControls.ANYKControl anykControl;
    private GroupBoxControl SzemelyekgroupBox;
    private Ber.CustomControls.SZJAAdatSzolgaltatasGrid GridView;

    #region Konstruktorok

    public SZJAN53Form()
    {
      InitializeComponent();

      BillentyukezelesOsFormon = true;
      // Esc therefore goes through megseButton_Click, which raises BezarEvent before closing.
      this.EscGomb = this.megseButton;

      GridView.Kivalasztas = true;

      GridBetoltese();

      GridView.MindentKivalaszt(true);
    }

    private void GridBetoltese()
    {
      List<SzemelySZJAAdat> szemelyek = Adatbazis.DB.DbGalnoDor.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon).ToList();
      GridView.GridBetoltese(szemelyek);

      GridView.MindentKivalaszt(true);
    }
    #endregion

    #region Button eventek
    private void megseButton_Click(object sender, EventArgs e)
    {
      BezarEvent?.Invoke();
      Close();
    }

    private string FileNevSzemely(SZEMELY szemely)
    {
      // The name is rebuilt on each call from the current date; for example, with szamfejtesiEv
      // "2024" the file is <ImportMappa>\2453_<VAzon>_<name>_<yyyyMMdd>.xml.
      return anykControl.ImportMappa()
             + "\\" + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "53_" + Adatbazis.DB.vallalat.VAzon
             + "_" + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani)
             + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xml";
    }

    private void NyomtatvanyButton_Click(object sender, EventArgs e)
    {
      Generalva = true;
      this.Cursor = Cursors.WaitCursor;
      Application.DoEvents();

      Program.foForm.progressBar.Minimum = 0;
      // One step per person plus one final step at the end, so three people give a Maximum of 4
      // and Value ends exactly at Maximum; this depends on the selection enumerated again below
      // returning the same count.
      Program.foForm.progressBar.Maximum = GridView.KivalsztottVagyAktivSzemelyObjektumok().Count()+1;
      Program.foForm.progressBar.Value = 0;
      Program.foForm.progressBar.Visible = true;

      anykControl.HibaLista(null, null, true);
      foreach (SZEMELY szemely in GridView.KivalsztottVagyAktivSzemelyObjektumok())
      {
        Program.foForm.progressBar.Value += 1;

        Nyomtatvany53 nyomtatvany = new Nyomtatvany53(szemely);
        nyomtatvany.Letrehoz();
        anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, false);

        string FileNev = FileNevSzemely(szemely);
        nyomtatvany.LemezreMent(FileNev);
        // After the loop this holds the last person's file, until ANYKbaAktualisSzemely replaces
        // it with the grid's current person.
        anykControl.FileNev = FileNev;
      }

      Program.foForm.progressBar.Value += 1;
      Program.foForm.progressBar.Visible = false;

      this.Cursor = Cursors.Default;
      ANYKbaAktualisSzemely();
    }
    #endregion

    #region Felületelemek eseménykezelése
    private void SZJAN53Form_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Handled)
      {
        return;
      }

      if (EzTextBoxJellegu(this.ActiveControl))
      {
        return;
      }

      // Marked handled up front and reset at the end, so only keys that match a shortcut are
      // consumed.
      e.Handled = true;
      if (e.KeyCode == Keys.N)
      {
        this.NyomtatvanyButton.PerformClick();
        return;
      }
      if (e.KeyCode == Keys.O)
      {
        this.anykControl.ANYImportButton.PerformClick();
        return;
      }
      if (e.KeyCode == Keys.M)
      {
        this.anykControl.ANYMegnyitButton.PerformClick();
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

    #endregion

    #region Esemény és metódus összerendelések

    /// <summary>
    /// Új személy jelöltetik ki a Gridben, módosítja a fájlneveket.
    /// </summary>
    private void GridView_SelectionChanged(object sender, EventArgs e)
    {
      ANYKbaAktualisSzemely();
    }

    /// <summary>
    /// Aktuális fájlnéveket adja ANYKvezérlőhöz.
    /// Ez hívódik a kiválasztás változáskor és a generálás gomb eventhandlerében.
    /// </summary>
    private void ANYKbaAktualisSzemely()
    {
      // With no current row, 0 is used as the id.
      int szemelyAzon = GridView.AktualisSzemely() ?? 0;
      SZEMELY szemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == szemelyAzon);
      if (szemely == null || !Generalva)
      {
        anykControl.FileNev = null;
        return;
      }

      anykControl.FileNev = FileNevSzemely(szemely);
    }

    #endregion Esemény és metódus összerendelések

    #region Tervező által generált kód

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, lays them out and wires the Click, SelectionChanged and KeyDown
    /// handlers; the constructor then overrides GridView.Kivalasztas from false to true.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle gridCellaStilus = new System.Windows.Forms.DataGridViewCellStyle();
      this.megseButton = new System.Windows.Forms.Button();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.NyomtatvanyButton = new System.Windows.Forms.Button();
      this.anykControl = new Ber.CustomControls.ANYKControl();
      this.SzemelyekgroupBox = new GroupBoxControl();
      this.GridView = new Ber.CustomControls.SZJAAdatSzolgaltatasGrid(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      this.SzemelyekgroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
      this.SuspendLayout();
      // 
      // megseButton
      // 
      this.megseButton.BackColor = System.Drawing.Color.Transparent;
      this.megseButton.Location = new System.Drawing.Point(8, 627);
      this.megseButton.Name = "megseButton";
      this.megseButton.Size = new System.Drawing.Size(139, 27);
      this.megseButton.TabIndex = 1;
      this.megseButton.Text = "Bezár (Esc)";
      this.megseButton.UseVisualStyleBackColor = false;
      this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
      // 
      // labelFH90
      // 
      this.labelFH90.BackColor = System.Drawing.Color.Transparent;
      this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFH90.Location = new System.Drawing.Point(0, 0);
      this.labelFH90.Name = "labelFH90";
      this.labelFH90.Size = new System.Drawing.Size(1003, 35);
      this.labelFH90.TabIndex = 8;
      this.labelFH90.Text = "53-as SZJA bevallás ";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // NyomtatvanyButton
      // 
      this.NyomtatvanyButton.BackColor = System.Drawing.Color.Transparent;
      this.NyomtatvanyButton.Location = new System.Drawing.Point(840, 593);
      this.NyomtatvanyButton.Name = "NyomtatvanyButton";
      this.NyomtatvanyButton.Size = new System.Drawing.Size(139, 27);
      this.NyomtatvanyButton.TabIndex = 3;
      this.NyomtatvanyButton.Text = "Nyomtatvány (N)";
      this.NyomtatvanyButton.UseVisualStyleBackColor = false;
      this.NyomtatvanyButton.Click += new System.EventHandler(this.NyomtatvanyButton_Click);
      // 
      // anykControl
      // 
      this.anykControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.anykControl.FileNev = null;
      this.anykControl.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.anykControl.Location = new System.Drawing.Point(3, 322);
      this.anykControl.Margin = new System.Windows.Forms.Padding(4);
      this.anykControl.Name = "anykControl";
      this.anykControl.Size = new System.Drawing.Size(647, 298);
      this.anykControl.TabIndex = 1;
      // 
      // SzemelyekgroupBox
      // 
      this.SzemelyekgroupBox.BorderColor = System.Drawing.Color.Gray;
      this.SzemelyekgroupBox.Controls.Add(this.GridView);
      this.SzemelyekgroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
      this.SzemelyekgroupBox.GradientStartColor = System.Drawing.Color.White;
      this.SzemelyekgroupBox.HeaderBoxFill = false;
      this.SzemelyekgroupBox.HeaderColor = System.Drawing.Color.LightCoral;
      this.SzemelyekgroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.SzemelyekgroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
      this.SzemelyekgroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      this.SzemelyekgroupBox.HeaderText = "Válassza ki a kívánt személyeket";
      this.SzemelyekgroupBox.Image = null;
      this.SzemelyekgroupBox.ImageLocation = new System.Drawing.Point(4, 4);
      this.SzemelyekgroupBox.IsInfoBox = false;
      this.SzemelyekgroupBox.Location = new System.Drawing.Point(0, 38);
      this.SzemelyekgroupBox.MinimumSize = new System.Drawing.Size(260, 25);
      this.SzemelyekgroupBox.ModernStyle = true;
      this.SzemelyekgroupBox.Name = "SzemelyekgroupBox";
      this.SzemelyekgroupBox.Size = new System.Drawing.Size(982, 277);
      this.SzemelyekgroupBox.TabIndex = 0;
      // 
      // GridView
      // 
      this.GridView.AtugorjaNemolvashatoCellakat = false;
      this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.GridView.ComboBoxLenyilik = false;
      this.GridView.CsakSzamTipusuMezok = false;
      gridCellaStilus.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      gridCellaStilus.BackColor = System.Drawing.SystemColors.Window;
      gridCellaStilus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      gridCellaStilus.ForeColor = System.Drawing.SystemColors.ControlText;
      gridCellaStilus.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
      gridCellaStilus.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      gridCellaStilus.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.GridView.DefaultCellStyle = gridCellaStilus;
      this.GridView.DynamicBackGround = true;
      this.GridView.errorProvider = null;
      this.GridView.KeresesEngedelyezett = true;
      this.GridView.Kivalasztas = false;
      this.GridView.Location = new System.Drawing.Point(3, 19);
      this.GridView.Name = "GridView";
      this.GridView.NemKellCombotNyitniLegkozelebb = false;
      this.GridView.Size = new System.Drawing.Size(976, 258);
      this.GridView.TabIndex = 0;
      this.GridView.UresCellabolEnterreKovetkezoCella = false;
      this.GridView.SelectionChanged += new System.EventHandler(this.GridView_SelectionChanged);
      // 
      // SZJAN53Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1003, 663);
      this.Controls.Add(this.NyomtatvanyButton);
      this.Controls.Add(this.megseButton);
      this.Controls.Add(this.anykControl);
      this.Controls.Add(this.SzemelyekgroupBox);
      this.Controls.Add(this.labelFH90);
      this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
      this.Name = "SZJAN53Form";
      this.Text = "SZJAN53Form";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZJAN53Form_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      this.SzemelyekgroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
