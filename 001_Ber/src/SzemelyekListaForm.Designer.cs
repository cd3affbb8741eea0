namespace Ber
{
    partial class SzemelyekListaForm
    {
        /// <summary>
        /// Kötelező tervezői változó.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Minden használt erőforrás felszabadítása.
        /// </summary>
        /// <param name="disposing">igaz, ha az felügyelt erőforrásokat fel kell szabadítani, egyébként hamis.</param>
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
        /// Designer által támogatott metódus - ne módosítsa
        /// a metódus tartalmát a kódszerkesztőben.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH56 = new System.Windows.Forms.Label();
            this.MegseButton = new System.Windows.Forms.Button();
            this.listaButton = new System.Windows.Forms.Button();
            this.torlesButton = new System.Windows.Forms.Button();
            this.modositButton = new System.Windows.Forms.Button();
            this.felvitelButton = new System.Windows.Forms.Button();
            this.GridView = new Ber.CustomControls.SzemelyGrid(this.components);
            this.ExportButton = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.szemelyekTabPage = new System.Windows.Forms.TabPage();
            this.jogviszonyTabPage = new System.Windows.Forms.TabPage();
            this.jogviszonyGridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.szerzodesTabPage = new System.Windows.Forms.TabPage();
            this.szerzodesNyomtatbutton = new System.Windows.Forms.Button();
            this.szezodesRTFViewer = new Ber.CustomControls.RTFViewer();
            this.tajekoztatoTabPage = new System.Windows.Forms.TabPage();
            this.tajekoztatoNyomtatbutton = new System.Windows.Forms.Button();
            this.tajekoztatoRTFViewer = new Ber.CustomControls.RTFViewer();
            this.ParameterezhetoButton = new System.Windows.Forms.Button();
            this.KartonButton = new System.Windows.Forms.Button();
            this.JelenletiIvButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.szemelyekTabPage.SuspendLayout();
            this.jogviszonyTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jogviszonyGridView)).BeginInit();
            this.szerzodesTabPage.SuspendLayout();
            this.tajekoztatoTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH56
            // 
            this.labelFH56.BackColor = System.Drawing.Color.Transparent;
            this.labelFH56.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH56.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH56.Location = new System.Drawing.Point(0, 0);
            this.labelFH56.Name = "labelFH56";
            this.labelFH56.Size = new System.Drawing.Size(1003, 35);
            this.labelFH56.TabIndex = 52;
            this.labelFH56.Text = "Személyek";
            this.labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(895, 599);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(100, 27);
            this.MegseButton.TabIndex = 1;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // listaButton
            // 
            this.listaButton.BackColor = System.Drawing.Color.Transparent;
            this.listaButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listaButton.Location = new System.Drawing.Point(5, 629);
            this.listaButton.Name = "listaButton";
            this.listaButton.Size = new System.Drawing.Size(116, 27);
            this.listaButton.TabIndex = 5;
            this.listaButton.Text = "Lista (L)";
            this.listaButton.UseVisualStyleBackColor = false;
            this.listaButton.Click += new System.EventHandler(this.listaButton_Click);
            // 
            // torlesButton
            // 
            this.torlesButton.BackColor = System.Drawing.Color.Transparent;
            this.torlesButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.torlesButton.Location = new System.Drawing.Point(252, 599);
            this.torlesButton.Name = "torlesButton";
            this.torlesButton.Size = new System.Drawing.Size(94, 27);
            this.torlesButton.TabIndex = 4;
            this.torlesButton.Text = "Törlés (T)";
            this.torlesButton.UseVisualStyleBackColor = false;
            this.torlesButton.Click += new System.EventHandler(this.TorlesButtonClick);
            // 
            // modositButton
            // 
            this.modositButton.BackColor = System.Drawing.Color.Transparent;
            this.modositButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.modositButton.Location = new System.Drawing.Point(5, 599);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new System.Drawing.Size(116, 27);
            this.modositButton.TabIndex = 2;
            this.modositButton.Text = "Módosítás (M)";
            this.modositButton.UseVisualStyleBackColor = false;
            this.modositButton.Click += new System.EventHandler(this.modositButton_Click);
            // 
            // felvitelButton
            // 
            this.felvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.felvitelButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.felvitelButton.Location = new System.Drawing.Point(125, 599);
            this.felvitelButton.Name = "felvitelButton";
            this.felvitelButton.Size = new System.Drawing.Size(123, 27);
            this.felvitelButton.TabIndex = 3;
            this.felvitelButton.Text = "Felvitel (F)";
            this.felvitelButton.UseVisualStyleBackColor = false;
            this.felvitelButton.Click += new System.EventHandler(this.felvitelButton_Click);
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Kivalasztas = false;
            this.GridView.Location = new System.Drawing.Point(0, 0);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(994, 518);
            this.GridView.TabIndex = 67;
            this.GridView.Tipus = null;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // ExportButton
            // 
            this.ExportButton.BackColor = System.Drawing.Color.Transparent;
            this.ExportButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ExportButton.Location = new System.Drawing.Point(252, 629);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(170, 27);
            this.ExportButton.TabIndex = 7;
            this.ExportButton.TabStop = false;
            this.ExportButton.Text = "Exportálás Excelbe (E)";
            this.ExportButton.UseVisualStyleBackColor = false;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.szemelyekTabPage);
            this.tabControl.Controls.Add(this.jogviszonyTabPage);
            this.tabControl.Controls.Add(this.szerzodesTabPage);
            this.tabControl.Controls.Add(this.tajekoztatoTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 555);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // szemelyekTabPage
            // 
            this.szemelyekTabPage.Controls.Add(this.GridView);
            this.szemelyekTabPage.Location = new System.Drawing.Point(4, 25);
            this.szemelyekTabPage.Name = "szemelyekTabPage";
            this.szemelyekTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.szemelyekTabPage.Size = new System.Drawing.Size(994, 526);
            this.szemelyekTabPage.TabIndex = 0;
            this.szemelyekTabPage.Text = "Személyek";
            this.szemelyekTabPage.UseVisualStyleBackColor = true;
            // 
            // jogviszonyTabPage
            // 
            this.jogviszonyTabPage.Controls.Add(this.jogviszonyGridView);
            this.jogviszonyTabPage.Location = new System.Drawing.Point(4, 25);
            this.jogviszonyTabPage.Name = "jogviszonyTabPage";
            this.jogviszonyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.jogviszonyTabPage.Size = new System.Drawing.Size(994, 526);
            this.jogviszonyTabPage.TabIndex = 5;
            this.jogviszonyTabPage.Text = "Jogviszonyok";
            this.jogviszonyTabPage.UseVisualStyleBackColor = true;
            // 
            // jogviszonyGridView
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            this.jogviszonyGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.jogviszonyGridView.AtugorjaNemolvashatoCellakat = false;
            this.jogviszonyGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.jogviszonyGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.jogviszonyGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jogviszonyGridView.ComboBoxLenyilik = false;
            this.jogviszonyGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.jogviszonyGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.jogviszonyGridView.DynamicBackGround = true;
            this.jogviszonyGridView.errorProvider = null;
            this.jogviszonyGridView.Jogviszonyok = null;
            this.jogviszonyGridView.KellUtolsoBejelentes = false;
            this.jogviszonyGridView.KeresesEngedelyezett = true;
            this.jogviszonyGridView.Kivalasztas = false;
            this.jogviszonyGridView.Location = new System.Drawing.Point(0, 0);
            this.jogviszonyGridView.Megjegyzes = true;
            this.jogviszonyGridView.Name = "jogviszonyGridView";
            this.jogviszonyGridView.NemKellCombotNyitniLegkozelebb = false;
            this.jogviszonyGridView.Size = new System.Drawing.Size(994, 523);
            this.jogviszonyGridView.SzemelyFilter = null;
            this.jogviszonyGridView.TabIndex = 0;
            this.jogviszonyGridView.Tipus = null;
            this.jogviszonyGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // szerzodesTabPage
            // 
            this.szerzodesTabPage.Controls.Add(this.szerzodesNyomtatbutton);
            this.szerzodesTabPage.Controls.Add(this.szezodesRTFViewer);
            this.szerzodesTabPage.Location = new System.Drawing.Point(4, 25);
            this.szerzodesTabPage.Name = "szerzodesTabPage";
            this.szerzodesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.szerzodesTabPage.Size = new System.Drawing.Size(994, 526);
            this.szerzodesTabPage.TabIndex = 4;
            this.szerzodesTabPage.Text = "Munkaszerződés";
            this.szerzodesTabPage.UseVisualStyleBackColor = true;
            // 
            // szerzodesNyomtatbutton
            // 
            this.szerzodesNyomtatbutton.BackColor = System.Drawing.Color.Transparent;
            this.szerzodesNyomtatbutton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szerzodesNyomtatbutton.Location = new System.Drawing.Point(844, 496);
            this.szerzodesNyomtatbutton.Name = "szerzodesNyomtatbutton";
            this.szerzodesNyomtatbutton.Size = new System.Drawing.Size(143, 27);
            this.szerzodesNyomtatbutton.TabIndex = 70;
            this.szerzodesNyomtatbutton.Text = "Nyomtat (Ctrl-N)";
            this.szerzodesNyomtatbutton.UseVisualStyleBackColor = false;
            this.szerzodesNyomtatbutton.Click += new System.EventHandler(this.szerzodesNyomtatbutton_Click);
            // 
            // szezodesRTFViewer
            // 
            this.szezodesRTFViewer.BackColor = System.Drawing.Color.White;
            this.szezodesRTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.szezodesRTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.szezodesRTFViewer.jogviszony = null;
            this.szezodesRTFViewer.KulsoFiletHasznal = false;
            this.szezodesRTFViewer.Location = new System.Drawing.Point(-2, 0);
            this.szezodesRTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.szezodesRTFViewer.Name = "szezodesRTFViewer";
            this.szezodesRTFViewer.ReadOnly = true;
            this.szezodesRTFViewer.Riport = null;
            this.szezodesRTFViewer.RiportFileNev = null;
            this.szezodesRTFViewer.Size = new System.Drawing.Size(996, 489);
            this.szezodesRTFViewer.szamfejt = null;
            this.szezodesRTFViewer.szemely = null;
            this.szezodesRTFViewer.TabIndex = 0;
            this.szezodesRTFViewer.vallalat = null;
            this.szezodesRTFViewer.ZoomPercent = 100;
            // 
            // tajekoztatoTabPage
            // 
            this.tajekoztatoTabPage.Controls.Add(this.tajekoztatoNyomtatbutton);
            this.tajekoztatoTabPage.Controls.Add(this.tajekoztatoRTFViewer);
            this.tajekoztatoTabPage.Location = new System.Drawing.Point(4, 25);
            this.tajekoztatoTabPage.Name = "tajekoztatoTabPage";
            this.tajekoztatoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.tajekoztatoTabPage.Size = new System.Drawing.Size(994, 526);
            this.tajekoztatoTabPage.TabIndex = 6;
            this.tajekoztatoTabPage.Text = "Tájékoztató";
            this.tajekoztatoTabPage.UseVisualStyleBackColor = true;
            // 
            // tajekoztatoNyomtatbutton
            // 
            this.tajekoztatoNyomtatbutton.BackColor = System.Drawing.Color.Transparent;
            this.tajekoztatoNyomtatbutton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tajekoztatoNyomtatbutton.Location = new System.Drawing.Point(844, 496);
            this.tajekoztatoNyomtatbutton.Name = "tajekoztatoNyomtatbutton";
            this.tajekoztatoNyomtatbutton.Size = new System.Drawing.Size(143, 27);
            this.tajekoztatoNyomtatbutton.TabIndex = 71;
            this.tajekoztatoNyomtatbutton.Text = "Nyomtat (Ctrl-N)";
            this.tajekoztatoNyomtatbutton.UseVisualStyleBackColor = false;
            this.tajekoztatoNyomtatbutton.Click += new System.EventHandler(this.tajekoztatoNyomtatbutton_Click);
            // 
            // tajekoztatoRTFViewer
            // 
            this.tajekoztatoRTFViewer.BackColor = System.Drawing.Color.White;
            this.tajekoztatoRTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.tajekoztatoRTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.tajekoztatoRTFViewer.jogviszony = null;
            this.tajekoztatoRTFViewer.KulsoFiletHasznal = false;
            this.tajekoztatoRTFViewer.Location = new System.Drawing.Point(0, 0);
            this.tajekoztatoRTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.tajekoztatoRTFViewer.Name = "tajekoztatoRTFViewer";
            this.tajekoztatoRTFViewer.ReadOnly = true;
            this.tajekoztatoRTFViewer.Riport = null;
            this.tajekoztatoRTFViewer.RiportFileNev = null;
            this.tajekoztatoRTFViewer.Size = new System.Drawing.Size(996, 489);
            this.tajekoztatoRTFViewer.szamfejt = null;
            this.tajekoztatoRTFViewer.szemely = null;
            this.tajekoztatoRTFViewer.TabIndex = 0;
            this.tajekoztatoRTFViewer.vallalat = null;
            this.tajekoztatoRTFViewer.ZoomPercent = 100;
            // 
            // ParameterezhetoButton
            // 
            this.ParameterezhetoButton.BackColor = System.Drawing.Color.Transparent;
            this.ParameterezhetoButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ParameterezhetoButton.Location = new System.Drawing.Point(429, 629);
            this.ParameterezhetoButton.Name = "ParameterezhetoButton";
            this.ParameterezhetoButton.Size = new System.Drawing.Size(192, 27);
            this.ParameterezhetoButton.TabIndex = 8;
            this.ParameterezhetoButton.TabStop = false;
            this.ParameterezhetoButton.Text = "Paraméterezhető lista (P)";
            this.ParameterezhetoButton.UseVisualStyleBackColor = false;
            this.ParameterezhetoButton.Click += new System.EventHandler(this.ParameterezhetoButton_Click);
            // 
            // KartonButton
            // 
            this.KartonButton.BackColor = System.Drawing.Color.Transparent;
            this.KartonButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KartonButton.Location = new System.Drawing.Point(627, 629);
            this.KartonButton.Name = "KartonButton";
            this.KartonButton.Size = new System.Drawing.Size(107, 27);
            this.KartonButton.TabIndex = 9;
            this.KartonButton.Text = "Kartonok (K)";
            this.KartonButton.UseVisualStyleBackColor = false;
            this.KartonButton.Click += new System.EventHandler(this.KartonButton_Click);
            // 
            // JelenletiIvButton
            // 
            this.JelenletiIvButton.BackColor = System.Drawing.Color.Transparent;
            this.JelenletiIvButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.JelenletiIvButton.Location = new System.Drawing.Point(125, 629);
            this.JelenletiIvButton.Name = "JelenletiIvButton";
            this.JelenletiIvButton.Size = new System.Drawing.Size(124, 27);
            this.JelenletiIvButton.TabIndex = 6;
            this.JelenletiIvButton.Text = "Jelenléti ív (J)";
            this.JelenletiIvButton.UseVisualStyleBackColor = false;
            this.JelenletiIvButton.Click += new System.EventHandler(this.JelenletiIvButton_Click);
            // 
            // SzemelyekListaForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.JelenletiIvButton);
            this.Controls.Add(this.KartonButton);
            this.Controls.Add(this.ParameterezhetoButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ExportButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.listaButton);
            this.Controls.Add(this.torlesButton);
            this.Controls.Add(this.modositButton);
            this.Controls.Add(this.felvitelButton);
            this.Controls.Add(this.labelFH56);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SzemelyekListaForm";
            this.Text = "SzemelyekListaForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.szemelyekTabPage.ResumeLayout(false);
            this.jogviszonyTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jogviszonyGridView)).EndInit();
            this.szerzodesTabPage.ResumeLayout(false);
            this.tajekoztatoTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        private System.Windows.Forms.Label labelFH56;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button listaButton;
        private System.Windows.Forms.Button torlesButton;
        private System.Windows.Forms.Button modositButton;
        private System.Windows.Forms.Button felvitelButton;
        private CustomControls.SzemelyGrid GridView;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage szemelyekTabPage;
        private System.Windows.Forms.TabPage szerzodesTabPage;
        private CustomControls.RTFViewer szezodesRTFViewer;
        private System.Windows.Forms.Button szerzodesNyomtatbutton;
        private System.Windows.Forms.TabPage jogviszonyTabPage;
        private CustomControls.JogviszonyGrid jogviszonyGridView;
        private System.Windows.Forms.TabPage tajekoztatoTabPage;
        private System.Windows.Forms.Button tajekoztatoNyomtatbutton;
        private CustomControls.RTFViewer tajekoztatoRTFViewer;
        private System.Windows.Forms.Button ParameterezhetoButton;
        private System.Windows.Forms.Button KartonButton;
        private System.Windows.Forms.Button JelenletiIvButton;
    }
}
