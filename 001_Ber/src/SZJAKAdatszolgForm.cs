/*
 * Drives a data return whose code, form builder and report builder are passed to the constructor,
 * so one form class serves several returns. The grid lists every person of the current company
 * that has SZJA data, and all rows start selected. The form button builds, creates, checks and
 * saves the return, then hands the saved path to the ANYK control. The list button shows the
 * report in a popup while this form stays disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
  /// <summary>
  /// The K37, K71 and K91 data returns (SZJAK37AdatszolgForm, SZJAK71AdatszolgForm, SZJAK91AdatszolgForm): the selected
  /// people's data go into one ÁNYK form file in the import folder; the form's code names the file and the titles.
  /// </summary>
  public class SZJAKAdatszolgForm : OsForm
  {
    private readonly string kod;
    /// <summary>
    /// Receives the chosen people and the correction flag. The click handler calls Letrehoz on the
    /// result before it reads the error lists and saves it.
    /// </summary>
    private readonly Func<List<SZEMELY>, bool, NyomtatvanyAlap> nyomtatvanyKeszito;
    private readonly Func<List<SZEMELY>, RiportAlap> riportKeszito;

    public delegate void BezarEventHandler();

    /// <summary>
    /// Raised by the close button just before Close.
    /// </summary>
    public event BezarEventHandler BezarEvent;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label labelFH90;
    private System.Windows.Forms.Label helyesbitesLabel;
    private ChooseBox helyesbitesChBox;
    private System.Windows.Forms.Button megseButton;
    private System.Windows.Forms.Button NyomtatvanyButton;

    private System.Windows.Forms.Button ListaButton;
    private Ber.CustomControls.ANYKControl anykControl;
    private GroupBoxControl SzemelyekgroupBox;
    private Ber.CustomControls.SZJAAdatSzolgaltatasGrid GridView;

    internal SZJAKAdatszolgForm(string kod, Func<List<SZEMELY>, bool, NyomtatvanyAlap> nyomtatvanyKeszito, Func<List<SZEMELY>, RiportAlap> riportKeszito)
    {
      this.kod = kod;
      this.nyomtatvanyKeszito = nyomtatvanyKeszito;
      this.riportKeszito = riportKeszito;
      InitializeComponent();
      // Sets both the window caption and the header label, which the designer leaves without text.
      // For example, kod K37 gives "K37-es adatszolgáltatás".
      this.labelFH90.Text = this.Text = kod + "-es adatszolgáltatás";

      BillentyukezelesOsFormon = true;
      this.EscGomb = this.megseButton;
      this.CtrlEnterGomb = this.NyomtatvanyButton;

      GridView.Kivalasztas = true;
      // Unlike the M29 form, no employer-settlement filter is applied, so every person with SZJA
      // data is offered.
      GridView.GridBetoltese(Adatbazis.DB.DbGalnoDor.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon).ToList());
      GridView.MindentKivalaszt(true);
    }

    private void megseButton_Click(object sender, EventArgs e)
    {
      BezarEvent?.Invoke();
      Close();
    }

    /// <summary>
    /// The name is the import folder, the last two characters of the payroll year, kod with no
    /// separator, the company id and today's date, as in
    /// \&lt;yy&gt;K37_&lt;VAzon&gt;_&lt;yyyyMMdd&gt;.xml. A second run on the same day yields the
    /// same path.
    /// </summary>
    private string FileNev()
    {
      return anykControl.ImportMappa()
             + "\\" + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + kod + "_" + Adatbazis.DB.vallalat.VAzon
             + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xml";
    }

    private void NyomtatvanyButton_Click(object sender, EventArgs e)
    {
      List<SZEMELY> szemelyek = GridView.KivalsztottVagyAktivSzemelyObjektumok();
      if (szemelyek.Count == 0)
      {
        MsgBox.Show("Nincs kiválasztott személy!", Text, MsgButtons.OK, MsgBoxIcon.Information);
        return;
      }
      this.Cursor = Cursors.WaitCursor;
      // Lets the wait cursor appear before the return is built on the UI thread.
      Application.DoEvents();

      // Only the text "X" in the correction box marks the return as a correction.
      NyomtatvanyAlap nyomtatvany = nyomtatvanyKeszito(szemelyek, helyesbitesChBox.Text == "X");
      nyomtatvany.Letrehoz();
      // Errors and warnings are shown, but they do not stop the save below.
      anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);
      string fileNev = FileNev();
      nyomtatvany.LemezreMent(fileNev);
      anykControl.FileNev = fileNev;

      this.Cursor = Cursors.Default;
    }


    private void ListaButton_Click(object sender, EventArgs e)
    {
      // There is no empty-selection check here, so the report builder gets the list even when it
      // holds no people.
      ReportForm report = new ReportForm(riportKeszito(GridView.KivalsztottVagyAktivSzemelyObjektumok()), null);
      report.BezarEvent += new ReportForm.BezarEventHandler(() => Enabled = true);
      // The form stays disabled until the report's close event re-enables it, so the selection
      // cannot change while the report is open.
      Enabled = false;
      PopupFormBeallitas(report, OsForm.MegjelenitesiMod.Lentrol, false, true);
    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
      // Letter shortcuts are skipped while a text-like control has focus, so typing still works.
      // Handled is set back to false when no key matches.
      if (e.Handled || EzTextBoxJellegu(this.ActiveControl))
      {
        return;
      }
      e.Handled = true;
      if (e.KeyCode == Keys.N) NyomtatvanyButton.PerformClick();

      else if (e.KeyCode == Keys.L) ListaButton.PerformClick();
      else if (e.KeyCode == Keys.O) anykControl.ANYImportButton.PerformClick();
      else if (e.KeyCode == Keys.M) anykControl.ANYMegnyitButton.PerformClick();
      else if (e.KeyCode == Keys.E) anykControl.ANYEllenorizButton.PerformClick();
      else if (e.KeyCode == Keys.Z) anykControl.tallozButton.PerformClick();
      else e.Handled = false;
    }

    #region Tervező által generált kód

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
      this.megseButton = new System.Windows.Forms.Button();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.helyesbitesLabel = new System.Windows.Forms.Label();
      this.helyesbitesChBox = new ChooseBox();
      this.NyomtatvanyButton = new System.Windows.Forms.Button();

      this.ListaButton = new System.Windows.Forms.Button();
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
      this.megseButton.TabIndex = 5;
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
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // helyesbitesLabel
      // 
      this.helyesbitesLabel.AutoSize = true;
      this.helyesbitesLabel.BackColor = System.Drawing.Color.Transparent;
      this.helyesbitesLabel.Location = new System.Drawing.Point(680, 330);
      this.helyesbitesLabel.Name = "helyesbitesLabel";
      this.helyesbitesLabel.Size = new System.Drawing.Size(150, 16);
      this.helyesbitesLabel.Text = "Helyesbítés (X)";
      // 
      // helyesbitesChBox
      // 
      this.helyesbitesChBox.Location = new System.Drawing.Point(840, 327);
      this.helyesbitesChBox.Name = "helyesbitesChBox";
      this.helyesbitesChBox.TabIndex = 2;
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
      // ListaButton
      // 
      this.ListaButton.BackColor = System.Drawing.Color.Transparent;
      this.ListaButton.Location = new System.Drawing.Point(840, 556);
      this.ListaButton.Name = "ListaButton";
      this.ListaButton.Size = new System.Drawing.Size(139, 27);
      this.ListaButton.TabIndex = 4;
      this.ListaButton.Text = "Lista (L)";
      this.ListaButton.UseVisualStyleBackColor = false;
      this.ListaButton.Click += new System.EventHandler(this.ListaButton_Click);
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
      this.SzemelyekgroupBox.HeaderColor = System.Drawing.Color.LightCoral;
      this.SzemelyekgroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      this.SzemelyekgroupBox.HeaderText = "Válassza ki a kívánt személyeket";
      this.SzemelyekgroupBox.Location = new System.Drawing.Point(0, 38);
      this.SzemelyekgroupBox.ModernStyle = true;
      this.SzemelyekgroupBox.Name = "SzemelyekgroupBox";
      this.SzemelyekgroupBox.Size = new System.Drawing.Size(982, 277);
      this.SzemelyekgroupBox.TabIndex = 0;
      // 
      // GridView
      // 
      this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.GridView.Location = new System.Drawing.Point(3, 19);
      this.GridView.Name = "GridView";
      this.GridView.Size = new System.Drawing.Size(976, 258);
      this.GridView.TabIndex = 0;
      // 
      // SZJAKAdatszolgForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1003, 663);
      this.Controls.Add(this.NyomtatvanyButton);

      this.Controls.Add(this.ListaButton);
      this.Controls.Add(this.helyesbitesChBox);
      this.Controls.Add(this.helyesbitesLabel);
      this.Controls.Add(this.megseButton);
      this.Controls.Add(this.anykControl);
      this.Controls.Add(this.SzemelyekgroupBox);
      this.Controls.Add(this.labelFH90);
      this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
      this.Name = "SZJAKAdatszolgForm";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      this.SzemelyekgroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
