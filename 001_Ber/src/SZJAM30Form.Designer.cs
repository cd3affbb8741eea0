using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    partial class SZJAM30Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.label3_ = new System.Windows.Forms.Label();
            this.NyomtatasButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.beallitasokTabPage = new System.Windows.Forms.TabPage();
            this.EgyebChBox = new System.Windows.Forms.CheckBox();
            this.KifizetoiChBox = new System.Windows.Forms.CheckBox();
            this.MunkaltatoiChBox = new System.Windows.Forms.CheckBox();
            this.CsakKitoltottChBox = new ChooseBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PeldanyUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox = new GroupBoxControl();
            this.GridView = new Ber.CustomControls.SZJAAdatSzolgaltatasGrid(this.components);
            this.M30TabPage = new System.Windows.Forms.TabPage();
            this.elozoBerlapButton = new System.Windows.Forms.Button();
            this.kovBerlapButton = new System.Windows.Forms.Button();
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.tabControl.SuspendLayout();
            this.beallitasokTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeldanyUpDown)).BeginInit();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.M30TabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1003, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "M30 igazolás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3_
            // 
            this.label3_.AutoSize = true;
            this.label3_.Location = new System.Drawing.Point(585, 529);
            this.label3_.Name = "label3_";
            this.label3_.Size = new System.Drawing.Size(49, 16);
            this.label3_.TabIndex = 8;
            this.label3_.Text = "Típus:";
            // 
            // NyomtatasButton
            // 
            this.NyomtatasButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatasButton.Location = new System.Drawing.Point(827, 626);
            this.NyomtatasButton.Name = "NyomtatasButton";
            this.NyomtatasButton.Size = new System.Drawing.Size(162, 27);
            this.NyomtatasButton.TabIndex = 2;
            this.NyomtatasButton.Text = "Nyomtat (Ctrl-N)";
            this.NyomtatasButton.UseVisualStyleBackColor = false;
            this.NyomtatasButton.Click += new System.EventHandler(this.NyomtatasButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 626);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.beallitasokTabPage);
            this.tabControl.Controls.Add(this.M30TabPage);
            this.tabControl.Location = new System.Drawing.Point(1, 39);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // beallitasokTabPage
            // 
            this.beallitasokTabPage.Controls.Add(this.EgyebChBox);
            this.beallitasokTabPage.Controls.Add(this.KifizetoiChBox);
            this.beallitasokTabPage.Controls.Add(this.MunkaltatoiChBox);
            this.beallitasokTabPage.Controls.Add(this.CsakKitoltottChBox);
            this.beallitasokTabPage.Controls.Add(this.label2);
            this.beallitasokTabPage.Controls.Add(this.PeldanyUpDown);
            this.beallitasokTabPage.Controls.Add(this.label1);
            this.beallitasokTabPage.Controls.Add(this.groupBox);
            this.beallitasokTabPage.Controls.Add(this.label3_);
            this.beallitasokTabPage.Location = new System.Drawing.Point(4, 25);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.beallitasokTabPage.Size = new System.Drawing.Size(994, 551);
            this.beallitasokTabPage.TabIndex = 0;
            this.beallitasokTabPage.Text = "Beállítások";
            this.beallitasokTabPage.UseVisualStyleBackColor = true;
            // 
            // EgyebChBox
            // 
            this.EgyebChBox.AutoSize = true;
            this.EgyebChBox.Location = new System.Drawing.Point(886, 527);
            this.EgyebChBox.Name = "EgyebChBox";
            this.EgyebChBox.Size = new System.Drawing.Size(92, 20);
            this.EgyebChBox.TabIndex = 5;
            this.EgyebChBox.Text = "egyéb (E)";
            this.EgyebChBox.UseVisualStyleBackColor = true;
            this.EgyebChBox.CheckedChanged += new System.EventHandler(this.ChBox_CheckedChanged);
            // 
            // KifizetoiChBox
            // 
            this.KifizetoiChBox.AutoSize = true;
            this.KifizetoiChBox.Checked = true;
            this.KifizetoiChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.KifizetoiChBox.Location = new System.Drawing.Point(778, 527);
            this.KifizetoiChBox.Name = "KifizetoiChBox";
            this.KifizetoiChBox.Size = new System.Drawing.Size(103, 20);
            this.KifizetoiChBox.TabIndex = 4;
            this.KifizetoiChBox.Text = "Kifizetői (K)";
            this.KifizetoiChBox.UseVisualStyleBackColor = true;
            this.KifizetoiChBox.CheckedChanged += new System.EventHandler(this.ChBox_CheckedChanged);
            // 
            // MunkaltatoiChBox
            // 
            this.MunkaltatoiChBox.AutoSize = true;
            this.MunkaltatoiChBox.Checked = true;
            this.MunkaltatoiChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MunkaltatoiChBox.Location = new System.Drawing.Point(641, 527);
            this.MunkaltatoiChBox.Name = "MunkaltatoiChBox";
            this.MunkaltatoiChBox.Size = new System.Drawing.Size(131, 20);
            this.MunkaltatoiChBox.TabIndex = 3;
            this.MunkaltatoiChBox.Text = "Munkáltatói (M)";
            this.MunkaltatoiChBox.UseVisualStyleBackColor = true;
            this.MunkaltatoiChBox.CheckedChanged += new System.EventHandler(this.ChBox_CheckedChanged);
            // 
            // CsakKitoltottChBox
            // 
            this.CsakKitoltottChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.CsakKitoltottChBox.Erteke = ChooseBox.Ertekek.IN;
            this.CsakKitoltottChBox.Location = new System.Drawing.Point(251, 526);
            this.CsakKitoltottChBox.MaxLength = 1;
            this.CsakKitoltottChBox.Name = "CsakKitoltottChBox";
            this.CsakKitoltottChBox.Size = new System.Drawing.Size(19, 23);
            this.CsakKitoltottChBox.TabIndex = 1;
            this.CsakKitoltottChBox.Text = "I";
            this.CsakKitoltottChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsakKitoltottChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.CsakKitoltottChBox.ToolTipString = "I - Igen\nN - Nem";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(348, 529);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "Példányszám:";
            // 
            // PeldanyUpDown
            // 
            this.PeldanyUpDown.Location = new System.Drawing.Point(452, 526);
            this.PeldanyUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.PeldanyUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PeldanyUpDown.Name = "PeldanyUpDown";
            this.PeldanyUpDown.Size = new System.Drawing.Size(44, 23);
            this.PeldanyUpDown.TabIndex = 2;
            this.PeldanyUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 529);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Csak a kitöltött sorok nyomtatása:";
            // 
            // groupBox
            // 
            this.groupBox.BorderColor = System.Drawing.Color.Gray;
            this.groupBox.Controls.Add(this.GridView);
            this.groupBox.GradientEndColor = System.Drawing.Color.White;
            this.groupBox.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBox.HeaderBoxFill = false;
            this.groupBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBox.HeaderText = "Válassza ki a kívánt személyeket";
            this.groupBox.Image = null;
            this.groupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox.IsInfoBox = false;
            this.groupBox.Location = new System.Drawing.Point(6, 3);
            this.groupBox.MinimumSize = new System.Drawing.Size(260, 25);
            this.groupBox.ModernStyle = true;
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(982, 517);
            this.groupBox.TabIndex = 0;
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Kivalasztas = false;
            this.GridView.Location = new System.Drawing.Point(1, 22);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(977, 492);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // M30TabPage
            // 
            this.M30TabPage.Controls.Add(this.RTFViewer);
            this.M30TabPage.Controls.Add(this.elozoBerlapButton);
            this.M30TabPage.Controls.Add(this.kovBerlapButton);
            this.M30TabPage.Location = new System.Drawing.Point(4, 25);
            this.M30TabPage.Name = "M30TabPage";
            this.M30TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.M30TabPage.Size = new System.Drawing.Size(994, 551);
            this.M30TabPage.TabIndex = 1;
            this.M30TabPage.Text = "M30 nyomtatása ";
            this.M30TabPage.UseVisualStyleBackColor = true;
            // 
            // elozoBerlapButton
            // 
            this.elozoBerlapButton.BackColor = System.Drawing.Color.Transparent;
            this.elozoBerlapButton.Location = new System.Drawing.Point(331, 524);
            this.elozoBerlapButton.Name = "elozoBerlapButton";
            this.elozoBerlapButton.Size = new System.Drawing.Size(173, 24);
            this.elozoBerlapButton.TabIndex = 2;
            this.elozoBerlapButton.Text = "Előző bérlap (E)";
            this.elozoBerlapButton.UseVisualStyleBackColor = false;
            this.elozoBerlapButton.Click += new System.EventHandler(this.elozoBerlapButton_Click);
            // 
            // kovBerlapButton
            // 
            this.kovBerlapButton.BackColor = System.Drawing.Color.Transparent;
            this.kovBerlapButton.Location = new System.Drawing.Point(510, 524);
            this.kovBerlapButton.Name = "kovBerlapButton";
            this.kovBerlapButton.Size = new System.Drawing.Size(173, 24);
            this.kovBerlapButton.TabIndex = 1;
            this.kovBerlapButton.Text = "Következő bérlap (K)";
            this.kovBerlapButton.UseVisualStyleBackColor = false;
            this.kovBerlapButton.Click += new System.EventHandler(this.kovBerlapButton_Click);
            // 
            // RTFViewer
            // 
            this.RTFViewer.BackColor = System.Drawing.Color.White;
            this.RTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.RTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.RTFViewer.jogviszony = null;
            this.RTFViewer.Location = new System.Drawing.Point(0, 0);
            this.RTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.ReadOnly = true;
            this.RTFViewer.Riport = null;
            this.RTFViewer.RiportFileNev = null;
            this.RTFViewer.Size = new System.Drawing.Size(994, 517);
            this.RTFViewer.szamfejt = null;
            this.RTFViewer.szemely = null;
            this.RTFViewer.TabIndex = 3;
            this.RTFViewer.vallalat = null;
            this.RTFViewer.ZoomPercent = 100;
            // 
            // SZJAM30Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.NyomtatasButton);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.tabControl);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SZJAM30Form";
            this.Text = "SZJAM30Form";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SZJAM30Form_MegjelentEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZJAM30Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.beallitasokTabPage.ResumeLayout(false);
            this.beallitasokTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeldanyUpDown)).EndInit();
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.M30TabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button NyomtatasButton;
        private System.Windows.Forms.Button megseButton;
        private Label label3_;
        private TabControl tabControl;
        private TabPage beallitasokTabPage;
        private TabPage M30TabPage;
        private GroupBoxControl groupBox;
        private Button kovBerlapButton;
        private Button elozoBerlapButton;
        private Ber.CustomControls.RTFViewer RTFViewer;
        private CheckBox EgyebChBox;
        private CheckBox KifizetoiChBox;
        private CheckBox MunkaltatoiChBox;
        private ChooseBox CsakKitoltottChBox;
        private Label label2;
        private NumericUpDown PeldanyUpDown;
        private Label label1;
        private SZJAAdatSzolgaltatasGrid GridView;
    }
}
