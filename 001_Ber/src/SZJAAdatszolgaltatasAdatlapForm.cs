/*
 * Sets up the data tab's grid, header selectors and tab control, then starts the M29-3 page
 * fields, most of which begin disabled or hidden.
 */
using System.Windows.Forms;

namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        private void InitializeComponentPart4()
        {
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            AdatTabPage.Controls.Add(TipusListaControl);
            AdatTabPage.Controls.Add(HatosagiLabel);
            AdatTabPage.Controls.Add(HatosagiElszamolasChBox);
            AdatTabPage.Controls.Add(AdatokPageNextButton);
            AdatTabPage.Controls.Add(label1);
            AdatTabPage.Controls.Add(MunkaltatoiElszamolasChBox);
            AdatTabPage.Controls.Add(HozottAdatChBox);
            AdatTabPage.Controls.Add(JellegListaControl);
            AdatTabPage.Controls.Add(label19);
            AdatTabPage.Controls.Add(label18);
            AdatTabPage.Controls.Add(label17);
            AdatTabPage.Controls.Add(AdatokGridView);

            AdatTabPage.Location = new System.Drawing.Point(4, 25);
            AdatTabPage.Name = "AdatTabPage";
            AdatTabPage.Padding = new System.Windows.Forms.Padding(3);
            AdatTabPage.Size = new System.Drawing.Size(992, 551);
            AdatTabPage.TabIndex = 1;
            AdatTabPage.Text = "Adatok";
            AdatTabPage.UseVisualStyleBackColor = true;
            // 
            // tabForwardTextBox2
            // 
            tabForwardTextBox2.BackColor = System.Drawing.Color.Transparent;
            tabForwardTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tabForwardTextBox2.ForeColor = System.Drawing.SystemColors.Window;
            tabForwardTextBox2.Location = new System.Drawing.Point(715, 10);
            tabForwardTextBox2.Name = "tabForwardTextBox2";
            tabForwardTextBox2.ReadOnly = true;
            tabForwardTextBox2.Size = new System.Drawing.Size(15, 16);
            tabForwardTextBox2.TabIndex = 4;
            // 
            // TipusListaControl
            // 
            TipusListaControl.AlapErtek = null;
            TipusListaControl.AzonositoLatszik = true;
            TipusListaControl.ElobbErtek = false;
            TipusListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            TipusListaControl.KivalasztottAzon = "";
            TipusListaControl.KivalasztottElem = "";
            TipusListaControl.LehetUres = false;
            TipusListaControl.Location = new System.Drawing.Point(68, 4);
            TipusListaControl.Margin = new System.Windows.Forms.Padding(4);
            TipusListaControl.Name = "TipusListaControl";
            TipusListaControl.Size = new System.Drawing.Size(148, 25);
            TipusListaControl.SorokSzama = 7;
            TipusListaControl.TabIndex = 0;
            TipusListaControl.Tag = "";
            // 
            // HatosagiLabel
            // 
            HatosagiLabel.AutoSize = true;
            HatosagiLabel.BackColor = System.Drawing.Color.Transparent;
            HatosagiLabel.Location = new System.Drawing.Point(734, 10);
            HatosagiLabel.Name = "HatosagiLabel";
            HatosagiLabel.Size = new System.Drawing.Size(205, 16);
            HatosagiLabel.TabIndex = 54;
            HatosagiLabel.Text = "Adóhatósági adómegállapítás:";
            // 
            // HatosagiElszamolasChBox
            // 
            HatosagiElszamolasChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            HatosagiElszamolasChBox.Erteke = ChooseBox.Ertekek.IN;
            HatosagiElszamolasChBox.Location = new System.Drawing.Point(944, 7);
            HatosagiElszamolasChBox.MaxLength = 1;
            HatosagiElszamolasChBox.Name = "HatosagiElszamolasChBox";
            HatosagiElszamolasChBox.Size = new System.Drawing.Size(19, 23);
            HatosagiElszamolasChBox.TabIndex = 5;
            HatosagiElszamolasChBox.Text = "N";
            HatosagiElszamolasChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            HatosagiElszamolasChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            HatosagiElszamolasChBox.ToolTipString = "I - ha a magánszemély nyilatkozattal az állami adóhatósági adómegállapítást választotta";
            // 
            // AdatokPageNextButton
            // 
            AdatokPageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            AdatokPageNextButton.Location = new System.Drawing.Point(971, 530);
            AdatokPageNextButton.Name = "AdatokPageNextButton";
            AdatokPageNextButton.Size = new System.Drawing.Size(21, 21);
            AdatokPageNextButton.TabIndex = 5;
            AdatokPageNextButton.Text = ">>";
            AdatokPageNextButton.UseVisualStyleBackColor = true;
            AdatokPageNextButton.Click += new System.EventHandler(PageNextButton_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(527, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(165, 16);
            label1.TabIndex = 52;
            label1.Text = "Munkáltatói elszámolás:";
            // 
            // MunkaltatoiElszamolasChBox
            // 
            MunkaltatoiElszamolasChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            MunkaltatoiElszamolasChBox.Erteke = ChooseBox.Ertekek.IN;
            MunkaltatoiElszamolasChBox.Location = new System.Drawing.Point(693, 7);
            MunkaltatoiElszamolasChBox.MaxLength = 1;
            MunkaltatoiElszamolasChBox.Name = "MunkaltatoiElszamolasChBox";
            MunkaltatoiElszamolasChBox.Size = new System.Drawing.Size(19, 23);
            MunkaltatoiElszamolasChBox.TabIndex = 3;
            MunkaltatoiElszamolasChBox.Text = "N";
            MunkaltatoiElszamolasChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            MunkaltatoiElszamolasChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            MunkaltatoiElszamolasChBox.ToolTipString = "I - igen (M29-es lapok megnyithatók) N - nem";
            MunkaltatoiElszamolasChBox.Validating += new System.ComponentModel.CancelEventHandler(MunkaltatoiElszamolasChBox_Validating);
            // 
            // HozottAdatChBox
            // 
            HozottAdatChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            HozottAdatChBox.Erteke = ChooseBox.Ertekek.X;
            HozottAdatChBox.Location = new System.Drawing.Point(503, 7);
            HozottAdatChBox.MaxLength = 1;
            HozottAdatChBox.Name = "HozottAdatChBox";
            HozottAdatChBox.Size = new System.Drawing.Size(19, 23);
            HozottAdatChBox.TabIndex = 2;
            HozottAdatChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            HozottAdatChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            HozottAdatChBox.ToolTipString = "";
            // 
            // JellegListaControl
            // 
            JellegListaControl.AlapErtek = null;
            JellegListaControl.AzonositoLatszik = true;
            JellegListaControl.ElobbErtek = false;
            JellegListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            JellegListaControl.KivalasztottAzon = "";
            JellegListaControl.KivalasztottElem = "";
            JellegListaControl.LehetUres = false;
            JellegListaControl.Location = new System.Drawing.Point(275, 6);
            JellegListaControl.Margin = new System.Windows.Forms.Padding(4);
            JellegListaControl.Name = "JellegListaControl";
            JellegListaControl.Size = new System.Drawing.Size(127, 25);
            JellegListaControl.SorokSzama = 7;
            JellegListaControl.TabIndex = 1;
            JellegListaControl.Tag = "";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.Location = new System.Drawing.Point(406, 10);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(93, 16);
            label19.TabIndex = 50;
            label19.Text = "Hozott adat:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Location = new System.Drawing.Point(223, 10);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(50, 16);
            label18.TabIndex = 49;
            label18.Text = "Jelleg:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Location = new System.Drawing.Point(3, 10);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(68, 16);
            label17.TabIndex = 48;
            label17.Text = "Igazolás:";
            // 
            // AdatokGridView
            // 
            AdatokGridView.AllowUserToAddRows = false;
            AdatokGridView.AllowUserToDeleteRows = false;
            AdatokGridView.AllowUserToOrderColumns = true;
            AdatokGridView.AllowUserToResizeColumns = false;
            AdatokGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            AdatokGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            AdatokGridView.AtugorjaNemolvashatoCellakat = true;
            AdatokGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            AdatokGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            AdatokGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            AdatokGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            SOR,
            NEV,
            AOSZLOP,
            BOSZLOP,
            COSZLOP,
            DOSZLOP});
            AdatokGridView.ComboBoxLenyilik = true;
            AdatokGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            AdatokGridView.DefaultCellStyle = dataGridViewCellStyle9;
            AdatokGridView.DynamicBackGround = true;
            AdatokGridView.errorProvider = null;
            AdatokGridView.KeresesEngedelyezett = true;
            AdatokGridView.Location = new System.Drawing.Point(0, 37);
            AdatokGridView.Name = "AdatokGridView";
            AdatokGridView.NemKellCombotNyitniLegkozelebb = false;
            AdatokGridView.RowHeadersVisible = false;
            AdatokGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            AdatokGridView.Size = new System.Drawing.Size(968, 511);
            AdatokGridView.TabIndex = 6;
            AdatokGridView.UresCellabolEnterreKovetkezoCella = true;
            AdatokGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(AdatokGridView_CellEndEdit);
            AdatokGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(AdatokGridView_CellValidated);
            AdatokGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(GridView_DataError);
            // 
            // SOR
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            SOR.DefaultCellStyle = dataGridViewCellStyle10;
            SOR.FillWeight = 13.9625F;
            SOR.HeaderText = "Sor";
            SOR.MinimumWidth = 40;
            SOR.Name = "SOR";
            SOR.ReadOnly = true;
            SOR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NEV
            // 
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            NEV.DefaultCellStyle = dataGridViewCellStyle11;
            NEV.FillWeight = 523.8578F;
            NEV.HeaderText = "Megnevezés";
            NEV.Name = "NEV";
            NEV.ReadOnly = true;
            NEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AOSZLOP
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = null;
            AOSZLOP.DefaultCellStyle = dataGridViewCellStyle12;
            AOSZLOP.FillWeight = 15.54491F;
            AOSZLOP.HeaderText = "";
            AOSZLOP.MaxInputLength = 12;
            AOSZLOP.MinimumWidth = 100;
            AOSZLOP.Name = "AOSZLOP";
            AOSZLOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BOSZLOP
            // 
            BOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            BOSZLOP.DefaultCellStyle = dataGridViewCellStyle13;
            BOSZLOP.FillWeight = 15.54491F;
            BOSZLOP.HeaderText = "";
            BOSZLOP.MaxInputLength = 12;
            BOSZLOP.MinimumWidth = 100;
            BOSZLOP.Name = "BOSZLOP";
            // 
            // COSZLOP
            // 
            COSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            COSZLOP.DefaultCellStyle = dataGridViewCellStyle14;
            COSZLOP.FillWeight = 15.54491F;
            COSZLOP.HeaderText = "";
            COSZLOP.MaxInputLength = 12;
            COSZLOP.MinimumWidth = 100;
            COSZLOP.Name = "COSZLOP";
            // 
            // DOSZLOP
            // 
            DOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            DOSZLOP.DefaultCellStyle = dataGridViewCellStyle15;
            DOSZLOP.FillWeight = 15.54491F;
            DOSZLOP.HeaderText = "";
            DOSZLOP.MaxInputLength = 12;
            DOSZLOP.MinimumWidth = 100;
            DOSZLOP.Name = "DOSZLOP";
            //
            // tabControl
            //
            tabControl.Controls.Add(AdatTabPage);
            tabControl.Controls.Add(M29TabPage);
            tabControl.Controls.Add(M29_2tabPage);
            tabControl.Controls.Add(M29_3tabPage);
            tabControl.Controls.Add(KPage);
            tabControl.Controls.Add(AdoelszamolasPage);
            tabControl.Controls.Add(dummyTabPage);
            tabControl.Location = new System.Drawing.Point(3, 38);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(1000, 580);
            tabControl.TabIndex = 0;
            tabControl.SelectedIndexChanged += new System.EventHandler(tabControl_SelectedIndexChanged);
            //
            // M29_3tabPage
            //
            M29_3tabPage.Controls.Add(M29_nyugszerz_adozoBanknev_TextBox);
            M29_3tabPage.Controls.Add(label104);
            M29_3tabPage.Controls.Add(M29_nyugszerz_adozoSzmalaszam_TextBox);
            M29_3tabPage.Controls.Add(label101);
            M29_3tabPage.Controls.Add(M29_mgost_CsalGazdSzamTextBox);
            M29_3tabPage.Controls.Add(ostermCsalGazdSzamTextBoxLabel);
            M29_3tabPage.Controls.Add(ostermIgszTextBoxLabel);
            M29_3tabPage.Controls.Add(M29_mgost_IgszTextBox);
            M29_3tabPage.Controls.Add(M29_mgost_15EHOBefizCalcBox);
            M29_3tabPage.Controls.Add(label105);
            M29_3tabPage.Controls.Add(M29_mgost_15EHOAlapCalcBox);
            M29_3tabPage.Controls.Add(label103);
            M29_3tabPage.Controls.Add(M29_mgost_atalanyadozasChBox);
            M29_3tabPage.Controls.Add(label102);
            M29_3tabPage.Controls.Add(M29_mgost_jarulekalapCalcBox);
            M29_3tabPage.Controls.Add(label100);
            M29_3tabPage.Controls.Add(M29_mgost_tamogatasEgyebCalcBox);
            M29_3tabPage.Controls.Add(label99);
            M29_3tabPage.Controls.Add(M29_mgost_tamogatasTeruletCalcBox);
            M29_3tabPage.Controls.Add(label98);
            M29_3tabPage.Controls.Add(M29_mgost_koltsegCalcBox);
            M29_3tabPage.Controls.Add(label97);
            M29_3tabPage.Controls.Add(M29_mgost_BevetelCalcBox);
            M29_3tabPage.Controls.Add(label96);
            M29_3tabPage.Controls.Add(MgOstermeloChBox);
            M29_3tabPage.Controls.Add(label95);
            M29_3tabPage.Controls.Add(m29_3_PageNextButton);
            M29_3tabPage.Controls.Add(M29_nyugszerz_SzerzSzamTextBox);
            M29_3tabPage.Controls.Add(label93);
            M29_3tabPage.Controls.Add(M29_nyugszerz_penzterNeve_TextBox);
            M29_3tabPage.Controls.Add(M29_nyugszerz_penztarSzmalaszam_TextBox);
            M29_3tabPage.Controls.Add(M29_nyugszerz_penztarAdoszam_TextBox);
            M29_3tabPage.Controls.Add(label90);
            M29_3tabPage.Controls.Add(label91);
            M29_3tabPage.Controls.Add(label92);
            M29_3tabPage.Controls.Add(M29_nyugszerz_osszevont_adoalap_CalcBox);
            M29_3tabPage.Controls.Add(label89);
            M29_3tabPage.Controls.Add(VanNyugbiztSzerzChBox);
            M29_3tabPage.Controls.Add(M29_nyugszerz_befiz20_CalcBox);
            M29_3tabPage.Controls.Add(label87);
            M29_3tabPage.Controls.Add(label88);
            M29_3tabPage.Location = new System.Drawing.Point(4, 25);
            M29_3tabPage.Name = "M29_3tabPage";
            M29_3tabPage.Padding = new System.Windows.Forms.Padding(3);
            M29_3tabPage.Size = new System.Drawing.Size(992, 551);
            M29_3tabPage.TabIndex = 6;
            M29_3tabPage.Text = "M29 - 3";
            M29_3tabPage.UseVisualStyleBackColor = true;
            // 
            // M29_nyugszerz_adozoBanknev_TextBox
            // 
            M29_nyugszerz_adozoBanknev_TextBox.Enabled = false;
            M29_nyugszerz_adozoBanknev_TextBox.Location = new System.Drawing.Point(543, 191);
            M29_nyugszerz_adozoBanknev_TextBox.MaxLength = 40;
            M29_nyugszerz_adozoBanknev_TextBox.Name = "M29_nyugszerz_adozoBanknev_TextBox";
            M29_nyugszerz_adozoBanknev_TextBox.Size = new System.Drawing.Size(340, 23);
            M29_nyugszerz_adozoBanknev_TextBox.TabIndex = 9;
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.BackColor = System.Drawing.Color.Transparent;
            label104.Location = new System.Drawing.Point(454, 194);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(83, 16);
            label104.TabIndex = 217;
            label104.Text = "-bank neve";
            // 
            // M29_nyugszerz_adozoSzmalaszam_TextBox
            // 
            M29_nyugszerz_adozoSzmalaszam_TextBox.Enabled = false;
            M29_nyugszerz_adozoSzmalaszam_TextBox.Location = new System.Drawing.Point(216, 191);
            M29_nyugszerz_adozoSzmalaszam_TextBox.Mask = "00000000-00000000-00000000";
            M29_nyugszerz_adozoSzmalaszam_TextBox.Name = "M29_nyugszerz_adozoSzmalaszam_TextBox";
            M29_nyugszerz_adozoSzmalaszam_TextBox.Size = new System.Drawing.Size(232, 23);
            M29_nyugszerz_adozoSzmalaszam_TextBox.TabIndex = 8;
            M29_nyugszerz_adozoSzmalaszam_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            M29_nyugszerz_adozoSzmalaszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            M29_nyugszerz_adozoSzmalaszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(Szamalaszam_TextBox_Validating);
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.BackColor = System.Drawing.Color.Transparent;
            label101.Location = new System.Drawing.Point(16, 194);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(189, 16);
            label101.TabIndex = 215;
            label101.Text = "Az adózó bankszámlaszáma";
            // 
            // M29_mgost_CsalGazdSzamTextBox
            // 
            M29_mgost_CsalGazdSzamTextBox.Location = new System.Drawing.Point(624, 511);
            M29_mgost_CsalGazdSzamTextBox.Mask = "CCCCCCCC";
            M29_mgost_CsalGazdSzamTextBox.Name = "M29_mgost_CsalGazdSzamTextBox";
            M29_mgost_CsalGazdSzamTextBox.PromptChar = ' ';
            M29_mgost_CsalGazdSzamTextBox.Size = new System.Drawing.Size(112, 23);
            M29_mgost_CsalGazdSzamTextBox.TabIndex = 20;
            M29_mgost_CsalGazdSzamTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            M29_mgost_CsalGazdSzamTextBox.Visible = false;
            // 
            // ostermCsalGazdSzamTextBoxLabel
            // 
            ostermCsalGazdSzamTextBoxLabel.AutoSize = true;
            ostermCsalGazdSzamTextBoxLabel.Location = new System.Drawing.Point(351, 514);
            ostermCsalGazdSzamTextBoxLabel.Name = "ostermCsalGazdSzamTextBoxLabel";
            ostermCsalGazdSzamTextBoxLabel.Size = new System.Drawing.Size(267, 16);
            ostermCsalGazdSzamTextBoxLabel.TabIndex = 213;
            ostermCsalGazdSzamTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            ostermCsalGazdSzamTextBoxLabel.Text = "Családi gazdaság nyilvántartási száma:";
            ostermCsalGazdSzamTextBoxLabel.Visible = false;
            // 
            // ostermIgszTextBoxLabel
            // 
            ostermIgszTextBoxLabel.AutoSize = true;
            ostermIgszTextBoxLabel.Location = new System.Drawing.Point(16, 514);
            ostermIgszTextBoxLabel.Name = "ostermIgszTextBoxLabel";
            ostermIgszTextBoxLabel.Size = new System.Drawing.Size(203, 16);
            ostermIgszTextBoxLabel.TabIndex = 50;
            ostermIgszTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            ostermIgszTextBoxLabel.Text = "Őstermelői igazolvány száma:";
            ostermIgszTextBoxLabel.Visible = false;
            // 
            // M29_mgost_IgszTextBox
            // 
            M29_mgost_IgszTextBox.Location = new System.Drawing.Point(226, 511);
            M29_mgost_IgszTextBox.Mask = "CCCCCCC";
            M29_mgost_IgszTextBox.Name = "M29_mgost_IgszTextBox";
            M29_mgost_IgszTextBox.PromptChar = ' ';
            M29_mgost_IgszTextBox.Size = new System.Drawing.Size(112, 23);
            M29_mgost_IgszTextBox.TabIndex = 19;
            M29_mgost_IgszTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            M29_mgost_IgszTextBox.Visible = false;
            // 
            // M29_mgost_15EHOBefizCalcBox
            // 
            M29_mgost_15EHOBefizCalcBox.BackColor = System.Drawing.SystemColors.Window;
            M29_mgost_15EHOBefizCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            M29_mgost_15EHOBefizCalcBox.EgysegLathato = false;
            M29_mgost_15EHOBefizCalcBox.Enabled = false;
            M29_mgost_15EHOBefizCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            M29_mgost_15EHOBefizCalcBox.KeziModEngedelyezett = false;
            M29_mgost_15EHOBefizCalcBox.LehetNegativ = false;
            M29_mgost_15EHOBefizCalcBox.LehetNulla = true;
            M29_mgost_15EHOBefizCalcBox.LehetUres = false;
            M29_mgost_15EHOBefizCalcBox.Location = new System.Drawing.Point(530, 472);
            M29_mgost_15EHOBefizCalcBox.MaxLength = 32770;
            M29_mgost_15EHOBefizCalcBox.MaxTizedesJegy = 0;
            M29_mgost_15EHOBefizCalcBox.MindigEgeszetKijeloli = false;
            M29_mgost_15EHOBefizCalcBox.Name = "M29_mgost_15EHOBefizCalcBox";
            M29_mgost_15EHOBefizCalcBox.Size = new System.Drawing.Size(98, 23);
            M29_mgost_15EHOBefizCalcBox.Szamologep = false;
            M29_mgost_15EHOBefizCalcBox.TabIndex = 18;
            M29_mgost_15EHOBefizCalcBox.Text = "0";
            M29_mgost_15EHOBefizCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            M29_mgost_15EHOBefizCalcBox.Value = "0";
            M29_mgost_15EHOBefizCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            M29_mgost_15EHOBefizCalcBox.ValueDecimal_Kezi = null;
            M29_mgost_15EHOBefizCalcBox.VanFormazas = true;
            M29_mgost_15EHOBefizCalcBox.Visible = false;
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.BackColor = System.Drawing.Color.Transparent;
            label105.Location = new System.Drawing.Point(344, 475);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(161, 16);
            label105.TabIndex = 207;
            label105.Text = "Befizetett 15%-os EHO";
            label105.Visible = false;
            // 
            // M29_mgost_15EHOAlapCalcBox
            // 
            M29_mgost_15EHOAlapCalcBox.BackColor = System.Drawing.SystemColors.Window;
            M29_mgost_15EHOAlapCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            M29_mgost_15EHOAlapCalcBox.EgysegLathato = false;
            M29_mgost_15EHOAlapCalcBox.Enabled = false;
            M29_mgost_15EHOAlapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            M29_mgost_15EHOAlapCalcBox.KeziModEngedelyezett = false;
            M29_mgost_15EHOAlapCalcBox.LehetNegativ = false;
            M29_mgost_15EHOAlapCalcBox.LehetNulla = true;
            M29_mgost_15EHOAlapCalcBox.LehetUres = false;
            M29_mgost_15EHOAlapCalcBox.Location = new System.Drawing.Point(177, 472);
            M29_mgost_15EHOAlapCalcBox.MaxLength = 32770;
            M29_mgost_15EHOAlapCalcBox.MaxTizedesJegy = 0;
            M29_mgost_15EHOAlapCalcBox.MindigEgeszetKijeloli = false;
            M29_mgost_15EHOAlapCalcBox.Name = "M29_mgost_15EHOAlapCalcBox";
            M29_mgost_15EHOAlapCalcBox.Size = new System.Drawing.Size(98, 23);
            M29_mgost_15EHOAlapCalcBox.Szamologep = false;
            M29_mgost_15EHOAlapCalcBox.TabIndex = 17;
            M29_mgost_15EHOAlapCalcBox.Text = "0";
            M29_mgost_15EHOAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            M29_mgost_15EHOAlapCalcBox.Value = "0";
            M29_mgost_15EHOAlapCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            M29_mgost_15EHOAlapCalcBox.ValueDecimal_Kezi = null;
            M29_mgost_15EHOAlapCalcBox.VanFormazas = true;
            M29_mgost_15EHOAlapCalcBox.Visible = false;
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.BackColor = System.Drawing.Color.Transparent;
            label103.Location = new System.Drawing.Point(16, 475);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(135, 16);
            label103.TabIndex = 203;
            label103.Text = "15%-os EHO alapja";
            label103.Visible = false;
            // 
            // M29_mgost_atalanyadozasChBox
            // 
            M29_mgost_atalanyadozasChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            M29_mgost_atalanyadozasChBox.Erteke = ChooseBox.Ertekek.X;
            M29_mgost_atalanyadozasChBox.Location = new System.Drawing.Point(330, 445);
            M29_mgost_atalanyadozasChBox.MaxLength = 1;
            M29_mgost_atalanyadozasChBox.Name = "M29_mgost_atalanyadozasChBox";
            M29_mgost_atalanyadozasChBox.Size = new System.Drawing.Size(19, 23);
            M29_mgost_atalanyadozasChBox.TabIndex = 16;
            M29_mgost_atalanyadozasChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            M29_mgost_atalanyadozasChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            M29_mgost_atalanyadozasChBox.ToolTipString = "";
            M29_mgost_atalanyadozasChBox.Visible = false;
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.BackColor = System.Drawing.Color.Transparent;
            label102.Location = new System.Drawing.Point(16, 448);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(290, 16);
            label102.TabIndex = 200;
            label102.Text = "A 2015. évre az átalányadózást választom";
            label102.Visible = false;
            // 
            // M29_mgost_jarulekalapCalcBox
            // 
            M29_mgost_jarulekalapCalcBox.BackColor = System.Drawing.SystemColors.Window;
            M29_mgost_jarulekalapCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            M29_mgost_jarulekalapCalcBox.EgysegLathato = false;
            M29_mgost_jarulekalapCalcBox.Enabled = false;
            M29_mgost_jarulekalapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            M29_mgost_jarulekalapCalcBox.KeziModEngedelyezett = false;
            M29_mgost_jarulekalapCalcBox.LehetNegativ = false;
            M29_mgost_jarulekalapCalcBox.LehetNulla = true;
            M29_mgost_jarulekalapCalcBox.LehetUres = false;
            M29_mgost_jarulekalapCalcBox.Location = new System.Drawing.Point(530, 419);
            M29_mgost_jarulekalapCalcBox.MaxLength = 32770;
            M29_mgost_jarulekalapCalcBox.MaxTizedesJegy = 0;
            M29_mgost_jarulekalapCalcBox.MindigEgeszetKijeloli = false;
            M29_mgost_jarulekalapCalcBox.Name = "M29_mgost_jarulekalapCalcBox";
            M29_mgost_jarulekalapCalcBox.Size = new System.Drawing.Size(98, 23);
            M29_mgost_jarulekalapCalcBox.Szamologep = false;
            M29_mgost_jarulekalapCalcBox.TabIndex = 15;
            M29_mgost_jarulekalapCalcBox.Text = "0";
            M29_mgost_jarulekalapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            M29_mgost_jarulekalapCalcBox.Value = "0";
            M29_mgost_jarulekalapCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            M29_mgost_jarulekalapCalcBox.ValueDecimal_Kezi = null;
            M29_mgost_jarulekalapCalcBox.VanFormazas = true;
            M29_mgost_jarulekalapCalcBox.Visible = false;
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.BackColor = System.Drawing.Color.Transparent;
            label100.Location = new System.Drawing.Point(16, 422);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(398, 16);
            label100.TabIndex = 196;
            label100.Text = "A 2015. évi járulékfizetési kötelezettség alapjának összege";
            label100.Visible = false;
            // 
            // M29_mgost_tamogatasEgyebCalcBox
            // 
            M29_mgost_tamogatasEgyebCalcBox.BackColor = System.Drawing.SystemColors.Window;
            M29_mgost_tamogatasEgyebCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            M29_mgost_tamogatasEgyebCalcBox.EgysegLathato = false;
            M29_mgost_tamogatasEgyebCalcBox.Enabled = false;
            M29_mgost_tamogatasEgyebCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            M29_mgost_tamogatasEgyebCalcBox.KeziModEngedelyezett = false;
            M29_mgost_tamogatasEgyebCalcBox.LehetNegativ = false;
            M29_mgost_tamogatasEgyebCalcBox.LehetNulla = true;
            M29_mgost_tamogatasEgyebCalcBox.LehetUres = false;
            M29_mgost_tamogatasEgyebCalcBox.Location = new System.Drawing.Point(530, 392);
            M29_mgost_tamogatasEgyebCalcBox.MaxLength = 32770;
            M29_mgost_tamogatasEgyebCalcBox.MaxTizedesJegy = 0;
            M29_mgost_tamogatasEgyebCalcBox.MindigEgeszetKijeloli = false;
            M29_mgost_tamogatasEgyebCalcBox.Name = "M29_mgost_tamogatasEgyebCalcBox";
            M29_mgost_tamogatasEgyebCalcBox.Size = new System.Drawing.Size(98, 23);
            M29_mgost_tamogatasEgyebCalcBox.Szamologep = false;
            M29_mgost_tamogatasEgyebCalcBox.TabIndex = 14;
            M29_mgost_tamogatasEgyebCalcBox.Text = "0";
            M29_mgost_tamogatasEgyebCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            M29_mgost_tamogatasEgyebCalcBox.Value = "0";
            M29_mgost_tamogatasEgyebCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            M29_mgost_tamogatasEgyebCalcBox.ValueDecimal_Kezi = null;
            M29_mgost_tamogatasEgyebCalcBox.VanFormazas = true;
            M29_mgost_tamogatasEgyebCalcBox.Visible = false;
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.BackColor = System.Drawing.Color.Transparent;
            label99.Location = new System.Drawing.Point(16, 395);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(352, 16);
            label99.TabIndex = 194;
            label99.Text = "Bevételből az egyéb jogcímen folyósított támogatás";
            label99.Visible = false;
            // 
            // M29_mgost_tamogatasTeruletCalcBox
            // 
            M29_mgost_tamogatasTeruletCalcBox.BackColor = System.Drawing.SystemColors.Window;
            M29_mgost_tamogatasTeruletCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            M29_mgost_tamogatasTeruletCalcBox.EgysegLathato = false;
            M29_mgost_tamogatasTeruletCalcBox.Enabled = false;
            M29_mgost_tamogatasTeruletCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            M29_mgost_tamogatasTeruletCalcBox.KeziModEngedelyezett = false;
            M29_mgost_tamogatasTeruletCalcBox.LehetNegativ = false;
            M29_mgost_tamogatasTeruletCalcBox.LehetNulla = true;
            M29_mgost_tamogatasTeruletCalcBox.LehetUres = false;
            M29_mgost_tamogatasTeruletCalcBox.Location = new System.Drawing.Point(530, 365);
            M29_mgost_tamogatasTeruletCalcBox.MaxLength = 32770;
            M29_mgost_tamogatasTeruletCalcBox.MaxTizedesJegy = 0;
            M29_mgost_tamogatasTeruletCalcBox.MindigEgeszetKijeloli = false;
            M29_mgost_tamogatasTeruletCalcBox.Name = "M29_mgost_tamogatasTeruletCalcBox";
            M29_mgost_tamogatasTeruletCalcBox.Size = new System.Drawing.Size(98, 23);
            M29_mgost_tamogatasTeruletCalcBox.Szamologep = false;
            M29_mgost_tamogatasTeruletCalcBox.TabIndex = 13;
            M29_mgost_tamogatasTeruletCalcBox.Text = "0";
            M29_mgost_tamogatasTeruletCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            M29_mgost_tamogatasTeruletCalcBox.Value = "0";
            M29_mgost_tamogatasTeruletCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            M29_mgost_tamogatasTeruletCalcBox.ValueDecimal_Kezi = null;
            M29_mgost_tamogatasTeruletCalcBox.VanFormazas = true;
            M29_mgost_tamogatasTeruletCalcBox.Visible = false;
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.BackColor = System.Drawing.Color.Transparent;
            label98.Location = new System.Drawing.Point(16, 368);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(322, 16);
            label98.TabIndex = 192;
            label98.Text = "Bevételből az egységes területalapú támogatás";
            label98.Visible = false;
            // 
            // M29_mgost_koltsegCalcBox
            // 
            M29_mgost_koltsegCalcBox.BackColor = System.Drawing.SystemColors.Window;
            M29_mgost_koltsegCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            M29_mgost_koltsegCalcBox.EgysegLathato = false;
            M29_mgost_koltsegCalcBox.Enabled = false;
            M29_mgost_koltsegCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            M29_mgost_koltsegCalcBox.KeziModEngedelyezett = false;
            M29_mgost_koltsegCalcBox.LehetNegativ = false;
            M29_mgost_koltsegCalcBox.LehetNulla = true;
            M29_mgost_koltsegCalcBox.LehetUres = false;
            M29_mgost_koltsegCalcBox.Location = new System.Drawing.Point(530, 338);
            M29_mgost_koltsegCalcBox.MaxLength = 32770;
            M29_mgost_koltsegCalcBox.MaxTizedesJegy = 0;
            M29_mgost_koltsegCalcBox.MindigEgeszetKijeloli = false;
            M29_mgost_koltsegCalcBox.Name = "M29_mgost_koltsegCalcBox";
            M29_mgost_koltsegCalcBox.Size = new System.Drawing.Size(98, 23);
            M29_mgost_koltsegCalcBox.Szamologep = false;
            M29_mgost_koltsegCalcBox.TabIndex = 12;
            M29_mgost_koltsegCalcBox.Text = "0";
            M29_mgost_koltsegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            M29_mgost_koltsegCalcBox.Value = "0";
            M29_mgost_koltsegCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            M29_mgost_koltsegCalcBox.ValueDecimal_Kezi = null;
            M29_mgost_koltsegCalcBox.VanFormazas = true;
            M29_mgost_koltsegCalcBox.Visible = false;
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.BackColor = System.Drawing.Color.Transparent;
            label97.Location = new System.Drawing.Point(16, 341);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(508, 16);
            label97.TabIndex = 190;
            label97.Text = "Bevételből a költségek fedezetére és fejlesztési célra folyósított támogatás";
            label97.Visible = false;
            // 
            // M29_mgost_BevetelCalcBox
            // 
            M29_mgost_BevetelCalcBox.BackColor = System.Drawing.SystemColors.Window;
            M29_mgost_BevetelCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            M29_mgost_BevetelCalcBox.EgysegLathato = false;
            M29_mgost_BevetelCalcBox.Enabled = false;
            M29_mgost_BevetelCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            M29_mgost_BevetelCalcBox.KeziModEngedelyezett = false;
            M29_mgost_BevetelCalcBox.LehetNegativ = false;
            M29_mgost_BevetelCalcBox.LehetNulla = true;
            M29_mgost_BevetelCalcBox.LehetUres = false;
            M29_mgost_BevetelCalcBox.Location = new System.Drawing.Point(530, 311);
            M29_mgost_BevetelCalcBox.MaxLength = 32770;
            M29_mgost_BevetelCalcBox.MaxTizedesJegy = 0;
            M29_mgost_BevetelCalcBox.MindigEgeszetKijeloli = false;
            M29_mgost_BevetelCalcBox.Name = "M29_mgost_BevetelCalcBox";
            M29_mgost_BevetelCalcBox.Size = new System.Drawing.Size(98, 23);
            M29_mgost_BevetelCalcBox.Szamologep = false;
            M29_mgost_BevetelCalcBox.TabIndex = 11;
            M29_mgost_BevetelCalcBox.Text = "0";
            M29_mgost_BevetelCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            M29_mgost_BevetelCalcBox.Value = "0";
            M29_mgost_BevetelCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            M29_mgost_BevetelCalcBox.ValueDecimal_Kezi = null;
            M29_mgost_BevetelCalcBox.VanFormazas = true;
            M29_mgost_BevetelCalcBox.Visible = false;
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.BackColor = System.Drawing.Color.Transparent;
            label96.Location = new System.Drawing.Point(16, 314);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(115, 16);
            label96.TabIndex = 188;
            label96.Text = "Bevétel összege";
            label96.Visible = false;
            // 
            // MgOstermeloChBox
            // 
            MgOstermeloChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            MgOstermeloChBox.Erteke = ChooseBox.Ertekek.X;
            MgOstermeloChBox.Location = new System.Drawing.Point(548, 275);
            MgOstermeloChBox.MaxLength = 1;
            MgOstermeloChBox.Name = "MgOstermeloChBox";
            MgOstermeloChBox.Size = new System.Drawing.Size(19, 23);
            MgOstermeloChBox.TabIndex = 10;
            MgOstermeloChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            MgOstermeloChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            MgOstermeloChBox.ToolTipString = "";
            MgOstermeloChBox.Visible = false;
            MgOstermeloChBox.TextChanged += new System.EventHandler(MgOstermeloChBox_TextChanged);
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.BackColor = System.Drawing.Color.Transparent;
            label95.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            label95.Location = new System.Drawing.Point(16, 277);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(524, 16);
            label95.TabIndex = 186;
            label95.Text = "M-05 Tételes költségelszámolást alkalmazó mezőgazdasági kistermelő";
            label95.Visible = false;
            // 
            // m29_3_PageNextButton
            // 
            m29_3_PageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            m29_3_PageNextButton.Location = new System.Drawing.Point(971, 527);
            m29_3_PageNextButton.Name = "m29_3_PageNextButton";
            m29_3_PageNextButton.Size = new System.Drawing.Size(21, 21);
            m29_3_PageNextButton.TabIndex = 21;
            m29_3_PageNextButton.Text = ">>";
            m29_3_PageNextButton.UseVisualStyleBackColor = true;
            // 
            // M29_nyugszerz_SzerzSzamTextBox
            // 
            M29_nyugszerz_SzerzSzamTextBox.Enabled = false;
            M29_nyugszerz_SzerzSzamTextBox.Location = new System.Drawing.Point(380, 160);
            M29_nyugszerz_SzerzSzamTextBox.MaxLength = 50;
            M29_nyugszerz_SzerzSzamTextBox.Name = "M29_nyugszerz_SzerzSzamTextBox";
            M29_nyugszerz_SzerzSzamTextBox.Size = new System.Drawing.Size(293, 23);
            M29_nyugszerz_SzerzSzamTextBox.TabIndex = 6;
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.BackColor = System.Drawing.Color.Transparent;
            label93.Location = new System.Drawing.Point(16, 163);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(354, 16);
            label93.TabIndex = 181;
            label93.Text = "Nyugdíjbiztosítási szerződés egyedi azonosító száma";
            // 
            // M29_nyugszerz_penzterNeve_TextBox
            // 
            M29_nyugszerz_penzterNeve_TextBox.Enabled = false;
            M29_nyugszerz_penzterNeve_TextBox.Location = new System.Drawing.Point(157, 102);
            M29_nyugszerz_penzterNeve_TextBox.MaxLength = 40;
            M29_nyugszerz_penzterNeve_TextBox.Name = "M29_nyugszerz_penzterNeve_TextBox";
            M29_nyugszerz_penzterNeve_TextBox.Size = new System.Drawing.Size(340, 23);
            M29_nyugszerz_penzterNeve_TextBox.TabIndex = 3;
            // 
            // M29_nyugszerz_penztarSzmalaszam_TextBox
            // 
            M29_nyugszerz_penztarSzmalaszam_TextBox.Enabled = false;
            M29_nyugszerz_penztarSzmalaszam_TextBox.Location = new System.Drawing.Point(441, 131);
            M29_nyugszerz_penztarSzmalaszam_TextBox.Mask = "00000000-00000000-00000000";
            M29_nyugszerz_penztarSzmalaszam_TextBox.Name = "M29_nyugszerz_penztarSzmalaszam_TextBox";
            M29_nyugszerz_penztarSzmalaszam_TextBox.Size = new System.Drawing.Size(232, 23);
            M29_nyugszerz_penztarSzmalaszam_TextBox.TabIndex = 5;
            M29_nyugszerz_penztarSzmalaszam_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            M29_nyugszerz_penztarSzmalaszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            M29_nyugszerz_penztarSzmalaszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(Szamalaszam_TextBox_Validating);
            // 
            // M29_nyugszerz_penztarAdoszam_TextBox
            // 
            M29_nyugszerz_penztarAdoszam_TextBox.Enabled = false;
            M29_nyugszerz_penztarAdoszam_TextBox.Location = new System.Drawing.Point(157, 131);
            M29_nyugszerz_penztarAdoszam_TextBox.Mask = "00000000-0-00";
            M29_nyugszerz_penztarAdoszam_TextBox.Name = "M29_nyugszerz_penztarAdoszam_TextBox";
            M29_nyugszerz_penztarAdoszam_TextBox.Size = new System.Drawing.Size(122, 23);
            M29_nyugszerz_penztarAdoszam_TextBox.TabIndex = 4;
            M29_nyugszerz_penztarAdoszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            M29_nyugszerz_penztarAdoszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(PenztarAdoszam_TextBox_Validating);
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.BackColor = System.Drawing.Color.Transparent;
            label90.Location = new System.Drawing.Point(293, 134);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(136, 16);
            label90.TabIndex = 179;
            label90.Text = "- bankszámlaszáma";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.BackColor = System.Drawing.Color.Transparent;
            label91.Location = new System.Drawing.Point(47, 134);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(85, 16);
            label91.TabIndex = 178;
            label91.Text = "- adószáma";
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.BackColor = System.Drawing.Color.Transparent;
            label92.Location = new System.Drawing.Point(16, 105);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(95, 16);
            label92.TabIndex = 177;
            label92.Text = "Pénztár neve";
            //
            // M29_nyugszerz_osszevont_adoalap_CalcBox
            //
            M29_nyugszerz_osszevont_adoalap_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            M29_nyugszerz_osszevont_adoalap_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            M29_nyugszerz_osszevont_adoalap_CalcBox.EgysegLathato = false;
            M29_nyugszerz_osszevont_adoalap_CalcBox.Enabled = false;
            M29_nyugszerz_osszevont_adoalap_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            M29_nyugszerz_osszevont_adoalap_CalcBox.KeziModEngedelyezett = false;
            M29_nyugszerz_osszevont_adoalap_CalcBox.LehetNegativ = false;
            M29_nyugszerz_osszevont_adoalap_CalcBox.LehetNulla = true;
            M29_nyugszerz_osszevont_adoalap_CalcBox.LehetUres = false;
            M29_nyugszerz_osszevont_adoalap_CalcBox.Location = new System.Drawing.Point(399, 73);
        }
    }
}
