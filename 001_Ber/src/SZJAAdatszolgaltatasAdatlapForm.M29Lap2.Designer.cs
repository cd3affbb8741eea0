using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        private void
        #region Windows Form Designer generated code
        InitializeComponentPart2()
        #endregion
        {
            BEHAJTANDO_08.MaxInputLength = 12;
            BEHAJTANDO_08.Name = "BEHAJTANDO_08";
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Location = new System.Drawing.Point(5, 146);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(382, 16);
            this.label63.TabIndex = 157;
            this.label63.Text = "2015. évi többletként mutatkozó adó összege (494. sor)";
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Location = new System.Drawing.Point(5, 120);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(335, 16);
            this.label62.TabIndex = 155;
            this.label62.Text = "2015. évre még fizetendő adó összege (493. sor)";
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Location = new System.Drawing.Point(5, 94);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(386, 16);
            this.label61.TabIndex = 153;
            this.label61.Text = "Az adóév során levont adó, adóelőleg összege (492. sor)";
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Location = new System.Drawing.Point(5, 68);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(227, 16);
            this.label60.TabIndex = 151;
            this.label60.Text = "2015. évi adó összege (491. sor)";
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label59.Location = new System.Drawing.Point(5, 43);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(206, 16);
            this.label59.TabIndex = 149;
            this.label59.Text = "Adatok a 1508M-07. laphoz";
            this.AdomegallapitasHonapjaUpDown.Location = new System.Drawing.Point(274, 13);
            this.AdomegallapitasHonapjaUpDown.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.AdomegallapitasHonapjaUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.AdomegallapitasHonapjaUpDown.Name = "AdomegallapitasHonapjaUpDown";
            this.AdomegallapitasHonapjaUpDown.Size = new System.Drawing.Size(43, 23);
            this.AdomegallapitasHonapjaUpDown.TabIndex = 0;
            this.AdomegallapitasHonapjaUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Location = new System.Drawing.Point(5, 15);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(257, 16);
            this.label58.TabIndex = 148;
            this.label58.Text = "Munkáltatói adómegállapítás hónapja:";
            this.M29_2tabPage.Controls.Add(this.VanOnkentesPenztarChBox);
            this.M29_2tabPage.Controls.Add(this.VanMegszuntNyugdijpChBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_nemTagja_ChBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_PenzterNeve_TextBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_kifizeztes_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_nemTagja_ChBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_penzterNeve_TextBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_osszevont_adoalap_osszeg_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_biztpenzt_egyut_osszeg_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_egbizt_prev_10_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_egbizt_lekot_10_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_egbizt_befiz_20_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_befiz_20_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_PenztarSzmalaszam_TextBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_PenztarAdoszam_TextBox);
            this.M29_2tabPage.Controls.Add(this.label55);
            this.M29_2tabPage.Controls.Add(this.label56);
            this.M29_2tabPage.Controls.Add(this.label57);
            this.M29_2tabPage.Controls.Add(this.label54);
            this.M29_2tabPage.Controls.Add(this.label53);
            this.M29_2tabPage.Controls.Add(this.label52);
            this.M29_2tabPage.Controls.Add(this.label50);
            this.M29_2tabPage.Controls.Add(this.m29_2_PageNextButton);
            this.M29_2tabPage.Controls.Add(this.label51);
            this.M29_2tabPage.Controls.Add(this.M29_onk_penztarSzmalaszam_TextBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_penztarAdoszam_TextBox);
            this.M29_2tabPage.Controls.Add(this.label49);
            this.M29_2tabPage.Controls.Add(this.label48);
            this.M29_2tabPage.Controls.Add(this.label47);
            this.M29_2tabPage.Controls.Add(this.label46);
            this.M29_2tabPage.Controls.Add(this.label44);
            this.M29_2tabPage.Controls.Add(this.label43);
            this.M29_2tabPage.Controls.Add(this.label42);
            this.M29_2tabPage.Controls.Add(this.label41);
            this.M29_2tabPage.Controls.Add(this.label40);
            this.M29_2tabPage.Controls.Add(this.label33);
            this.M29_2tabPage.Location = new System.Drawing.Point(4, 25);
            this.M29_2tabPage.Name = "M29_2tabPage";
            this.M29_2tabPage.Size = new System.Drawing.Size(992, 551);
            this.M29_2tabPage.TabIndex = 4;
            this.M29_2tabPage.Text = "M29 - 2";
            this.M29_2tabPage.UseVisualStyleBackColor = true;
            // 
            // VanOnkentesPenztarChBox
            // 
            this.VanOnkentesPenztarChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.VanOnkentesPenztarChBox.Erteke = ChooseBox.Ertekek.X;
            this.VanOnkentesPenztarChBox.Location = new System.Drawing.Point(344, 204);
            this.VanOnkentesPenztarChBox.MaxLength = 1;
            this.VanOnkentesPenztarChBox.Name = "VanOnkentesPenztarChBox";
            this.VanOnkentesPenztarChBox.Size = new System.Drawing.Size(19, 23);
            this.VanOnkentesPenztarChBox.TabIndex = 8;
            this.VanOnkentesPenztarChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.VanOnkentesPenztarChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.VanOnkentesPenztarChBox.ToolTipString = "";
            this.VanOnkentesPenztarChBox.TextChanged += new System.EventHandler(this.VanOnkentesPenztarChBox_TextChanged);
            this.VanOnkentesPenztarChBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // VanMegszuntNyugdijpChBox
            // 
            this.VanMegszuntNyugdijpChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.VanMegszuntNyugdijpChBox.Erteke = ChooseBox.Ertekek.X;
            this.VanMegszuntNyugdijpChBox.Location = new System.Drawing.Point(369, 11);
            this.VanMegszuntNyugdijpChBox.MaxLength = 1;
            this.VanMegszuntNyugdijpChBox.Name = "VanMegszuntNyugdijpChBox";
            this.VanMegszuntNyugdijpChBox.Size = new System.Drawing.Size(19, 23);
            this.VanMegszuntNyugdijpChBox.TabIndex = 1;
            this.VanMegszuntNyugdijpChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.VanMegszuntNyugdijpChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.VanMegszuntNyugdijpChBox.ToolTipString = "";
            this.VanMegszuntNyugdijpChBox.TextChanged += new System.EventHandler(this.VanMegszuntNyugdijpChBox_TextChanged);
            // 
            // M29_nyugmegsz_nemTagja_ChBox
            // 
            this.M29_nyugmegsz_nemTagja_ChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.M29_nyugmegsz_nemTagja_ChBox.Enabled = false;
            this.M29_nyugmegsz_nemTagja_ChBox.Erteke = ChooseBox.Ertekek.X;
            this.M29_nyugmegsz_nemTagja_ChBox.Location = new System.Drawing.Point(711, 164);
            this.M29_nyugmegsz_nemTagja_ChBox.MaxLength = 1;
            this.M29_nyugmegsz_nemTagja_ChBox.Name = "M29_nyugmegsz_nemTagja_ChBox";
            this.M29_nyugmegsz_nemTagja_ChBox.Size = new System.Drawing.Size(19, 23);
            this.M29_nyugmegsz_nemTagja_ChBox.TabIndex = 7;
            this.M29_nyugmegsz_nemTagja_ChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.M29_nyugmegsz_nemTagja_ChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.M29_nyugmegsz_nemTagja_ChBox.ToolTipString = "";
            // 
            // M29_nyugmegsz_PenzterNeve_TextBox
            // 
            this.M29_nyugmegsz_PenzterNeve_TextBox.Enabled = false;
            this.M29_nyugmegsz_PenzterNeve_TextBox.Location = new System.Drawing.Point(149, 105);
            this.M29_nyugmegsz_PenzterNeve_TextBox.MaxLength = 40;
            this.M29_nyugmegsz_PenzterNeve_TextBox.Name = "M29_nyugmegsz_PenzterNeve_TextBox";
            this.M29_nyugmegsz_PenzterNeve_TextBox.Size = new System.Drawing.Size(339, 23);
            this.M29_nyugmegsz_PenzterNeve_TextBox.TabIndex = 4;
            // 
            // M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox
            // 
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.EgysegLathato = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Enabled = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.KeziModEngedelyezett = true;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.LehetNegativ = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.LehetNulla = true;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.LehetUres = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Location = new System.Drawing.Point(688, 73);
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.MaxLength = 32770;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.MaxTizedesJegy = 0;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Name = "M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox";
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Szamologep = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.TabIndex = 3;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Text = "0";
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Value = "0";
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal_Kezi = null;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.VanFormazas = true;
            // 
            // M29_nyugmegsz_kifizeztes_CalcBox
            // 
            this.M29_nyugmegsz_kifizeztes_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_nyugmegsz_kifizeztes_CalcBox.EgysegLathato = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Enabled = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_nyugmegsz_kifizeztes_CalcBox.KeziModEngedelyezett = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.LehetNegativ = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.LehetNulla = true;
            this.M29_nyugmegsz_kifizeztes_CalcBox.LehetUres = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Location = new System.Drawing.Point(688, 45);
            this.M29_nyugmegsz_kifizeztes_CalcBox.MaxLength = 32770;
            this.M29_nyugmegsz_kifizeztes_CalcBox.MaxTizedesJegy = 0;
            this.M29_nyugmegsz_kifizeztes_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Name = "M29_nyugmegsz_kifizeztes_CalcBox";
            this.M29_nyugmegsz_kifizeztes_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_nyugmegsz_kifizeztes_CalcBox.Szamologep = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.TabIndex = 2;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Text = "0";
            this.M29_nyugmegsz_kifizeztes_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Value = "0";
            this.M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal_Kezi = null;
            this.M29_nyugmegsz_kifizeztes_CalcBox.VanFormazas = true;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Validated += new System.EventHandler(this.M29_nyugmegsz_kifizeztes_CalcBox_Validated);
            // 
            // M29_onk_nemTagja_ChBox
            // 
            this.M29_onk_nemTagja_ChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.M29_onk_nemTagja_ChBox.Enabled = false;
            this.M29_onk_nemTagja_ChBox.Erteke = ChooseBox.Ertekek.X;
            this.M29_onk_nemTagja_ChBox.Location = new System.Drawing.Point(714, 471);
            this.M29_onk_nemTagja_ChBox.MaxLength = 1;
            this.M29_onk_nemTagja_ChBox.Name = "M29_onk_nemTagja_ChBox";
            this.M29_onk_nemTagja_ChBox.Size = new System.Drawing.Size(19, 23);
            this.M29_onk_nemTagja_ChBox.TabIndex = 18;
            this.M29_onk_nemTagja_ChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.M29_onk_nemTagja_ChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.M29_onk_nemTagja_ChBox.ToolTipString = "";
            // 
            // M29_onk_penzterNeve_TextBox
            // 
            this.M29_onk_penzterNeve_TextBox.Enabled = false;
            this.M29_onk_penzterNeve_TextBox.Location = new System.Drawing.Point(152, 405);
            this.M29_onk_penzterNeve_TextBox.MaxLength = 40;
            this.M29_onk_penzterNeve_TextBox.Name = "M29_onk_penzterNeve_TextBox";
            this.M29_onk_penzterNeve_TextBox.Size = new System.Drawing.Size(340, 23);
            this.M29_onk_penzterNeve_TextBox.TabIndex = 15;
            // 
            // M29_onk_osszevont_adoalap_osszeg_CalcBox
            // 
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.EgysegLathato = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Enabled = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.KeziModEngedelyezett = true;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.LehetNegativ = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.LehetNulla = true;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.LehetUres = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Location = new System.Drawing.Point(687, 372);
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.MaxLength = 32770;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Name = "M29_onk_osszevont_adoalap_osszeg_CalcBox";
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Szamologep = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.TabIndex = 14;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Text = "0";
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Value = "0";
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.VanFormazas = true;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.TextChanged += new System.EventHandler(this.M29_onk_osszevont_adoalap_osszeg_CalcBox_TextChanged);
            // 
            // M29_onk_biztpenzt_egyut_osszeg_CalcBox
            // 
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.EgysegLathato = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Enabled = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.LehetNegativ = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.LehetNulla = true;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.LehetUres = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Location = new System.Drawing.Point(687, 343);
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.MaxLength = 32770;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Name = "M29_onk_biztpenzt_egyut_osszeg_CalcBox";
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.ReadOnly = true;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Szamologep = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.TabIndex = 13;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.TabStop = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Text = "0";
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Value = "0";
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.VanFormazas = true;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.TextChanged += new System.EventHandler(this.M29_onk_biztpenzt_egyut_osszeg_CalcBox_TextChanged);
            // 
            // M29_onk_egbizt_prev_10_CalcBox
            // 
            this.M29_onk_egbizt_prev_10_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_egbizt_prev_10_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_egbizt_prev_10_CalcBox.EgysegLathato = false;
            this.M29_onk_egbizt_prev_10_CalcBox.Enabled = false;
            this.M29_onk_egbizt_prev_10_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_egbizt_prev_10_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_egbizt_prev_10_CalcBox.LehetNegativ = false;
            this.M29_onk_egbizt_prev_10_CalcBox.LehetNulla = true;
            this.M29_onk_egbizt_prev_10_CalcBox.LehetUres = false;
            this.M29_onk_egbizt_prev_10_CalcBox.Location = new System.Drawing.Point(687, 314);
            this.M29_onk_egbizt_prev_10_CalcBox.MaxLength = 32770;
            this.M29_onk_egbizt_prev_10_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_egbizt_prev_10_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_egbizt_prev_10_CalcBox.Name = "M29_onk_egbizt_prev_10_CalcBox";
            this.M29_onk_egbizt_prev_10_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_egbizt_prev_10_CalcBox.Szamologep = false;
            this.M29_onk_egbizt_prev_10_CalcBox.TabIndex = 12;
            this.M29_onk_egbizt_prev_10_CalcBox.Text = "0";
            this.M29_onk_egbizt_prev_10_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_egbizt_prev_10_CalcBox.Value = "0";
            this.M29_onk_egbizt_prev_10_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_egbizt_prev_10_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_egbizt_prev_10_CalcBox.VanFormazas = true;
            this.M29_onk_egbizt_prev_10_CalcBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // M29_onk_egbizt_lekot_10_CalcBox
            // 
            this.M29_onk_egbizt_lekot_10_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_egbizt_lekot_10_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_egbizt_lekot_10_CalcBox.EgysegLathato = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.Enabled = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_egbizt_lekot_10_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.LehetNegativ = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.LehetNulla = true;
            this.M29_onk_egbizt_lekot_10_CalcBox.LehetUres = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.Location = new System.Drawing.Point(687, 285);
            this.M29_onk_egbizt_lekot_10_CalcBox.MaxLength = 32770;
            this.M29_onk_egbizt_lekot_10_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_egbizt_lekot_10_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.Name = "M29_onk_egbizt_lekot_10_CalcBox";
            this.M29_onk_egbizt_lekot_10_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_egbizt_lekot_10_CalcBox.Szamologep = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.TabIndex = 11;
            this.M29_onk_egbizt_lekot_10_CalcBox.Text = "0";
            this.M29_onk_egbizt_lekot_10_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_egbizt_lekot_10_CalcBox.Value = "0";
            this.M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_egbizt_lekot_10_CalcBox.VanFormazas = true;
            this.M29_onk_egbizt_lekot_10_CalcBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // M29_onk_egbizt_befiz_20_CalcBox
            // 
            this.M29_onk_egbizt_befiz_20_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_egbizt_befiz_20_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_egbizt_befiz_20_CalcBox.EgysegLathato = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.Enabled = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_egbizt_befiz_20_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.LehetNegativ = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.LehetNulla = true;
            this.M29_onk_egbizt_befiz_20_CalcBox.LehetUres = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.Location = new System.Drawing.Point(687, 256);
            this.M29_onk_egbizt_befiz_20_CalcBox.MaxLength = 32770;
            this.M29_onk_egbizt_befiz_20_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_egbizt_befiz_20_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.Name = "M29_onk_egbizt_befiz_20_CalcBox";
            this.M29_onk_egbizt_befiz_20_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_egbizt_befiz_20_CalcBox.Szamologep = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.TabIndex = 10;
            this.M29_onk_egbizt_befiz_20_CalcBox.Text = "0";
            this.M29_onk_egbizt_befiz_20_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_egbizt_befiz_20_CalcBox.Value = "0";
            this.M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_egbizt_befiz_20_CalcBox.VanFormazas = true;
            this.M29_onk_egbizt_befiz_20_CalcBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // M29_onk_befiz_20_CalcBox
            // 
            this.M29_onk_befiz_20_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_befiz_20_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_befiz_20_CalcBox.EgysegLathato = false;
            this.M29_onk_befiz_20_CalcBox.Enabled = false;
            this.M29_onk_befiz_20_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_befiz_20_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_befiz_20_CalcBox.LehetNegativ = false;
            this.M29_onk_befiz_20_CalcBox.LehetNulla = true;
            this.M29_onk_befiz_20_CalcBox.LehetUres = false;
            this.M29_onk_befiz_20_CalcBox.Location = new System.Drawing.Point(687, 227);
            this.M29_onk_befiz_20_CalcBox.MaxLength = 32770;
            this.M29_onk_befiz_20_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_befiz_20_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_befiz_20_CalcBox.Name = "M29_onk_befiz_20_CalcBox";
            this.M29_onk_befiz_20_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_befiz_20_CalcBox.Szamologep = false;
            this.M29_onk_befiz_20_CalcBox.TabIndex = 9;
            this.M29_onk_befiz_20_CalcBox.Text = "0";
            this.M29_onk_befiz_20_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_befiz_20_CalcBox.Value = "0";
            this.M29_onk_befiz_20_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_befiz_20_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_befiz_20_CalcBox.VanFormazas = true;
            this.M29_onk_befiz_20_CalcBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // M29_nyugmegsz_PenztarSzmalaszam_TextBox
            // 
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Enabled = false;
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Location = new System.Drawing.Point(433, 133);
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Mask = "00000000-00000000-00000000";
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Name = "M29_nyugmegsz_PenztarSzmalaszam_TextBox";
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Size = new System.Drawing.Size(232, 23);
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.TabIndex = 6;
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Szamalaszam_TextBox_Validating);
            // 
            // M29_nyugmegsz_PenztarAdoszam_TextBox
            // 
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Enabled = false;
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Location = new System.Drawing.Point(149, 133);
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Mask = "00000000-0-00";
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Name = "M29_nyugmegsz_PenztarAdoszam_TextBox";
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Size = new System.Drawing.Size(122, 23);
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.TabIndex = 5;
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.PenztarAdoszam_TextBox_Validating);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Location = new System.Drawing.Point(285, 136);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(136, 16);
            this.label55.TabIndex = 170;
            this.label55.Text = "- bankszámlaszáma";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Location = new System.Drawing.Point(52, 136);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(85, 16);
            this.label56.TabIndex = 169;
            this.label56.Text = "- adószáma";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Location = new System.Drawing.Point(8, 108);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(95, 16);
            this.label57.TabIndex = 168;
            this.label57.Text = "Pénztár neve";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Location = new System.Drawing.Point(8, 80);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(384, 16);
            this.label54.TabIndex = 167;
            this.label54.Text = "Az összevont adóalap utáni adó terhére utalandó összeg";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.label53.Location = new System.Drawing.Point(6, 14);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(357, 16);
            this.label53.TabIndex = 166;
            this.label53.Text = "M-03 II Megszűnt magánnyugdíjpénztári tagság";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Location = new System.Drawing.Point(8, 40);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(634, 32);
            this.label52.TabIndex = 165;
            this.label52.Text = "A felszámolás, végelszámolás miatt megszűnt magánnyugdíjpénztár által 2015. évben" +
                " \r\naz önkéntes kölcsönös nyugdíjpénztárba átutalt tagi kifizetés 20%-a, legfelje" +
                "bb 300 000 forint\t\t";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Location = new System.Drawing.Point(8, 159);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(660, 32);
            this.label50.TabIndex = 164;
            this.label50.Text = "Jelölje X-szel, ha a magánszemély a nyilatkozat megtételekor nyugdíjszolgáltatás " +
                "miatt nem tagja \r\naz önkéntes kölcsönös nyugdíjpénztárnak";
            // 
            // m29_2_PageNextButton
            // 
            this.m29_2_PageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.m29_2_PageNextButton.Location = new System.Drawing.Point(971, 530);
            this.m29_2_PageNextButton.Name = "m29_2_PageNextButton";
            this.m29_2_PageNextButton.Size = new System.Drawing.Size(21, 21);
            this.m29_2_PageNextButton.TabIndex = 19;
            this.m29_2_PageNextButton.Text = ">>";
            this.m29_2_PageNextButton.UseVisualStyleBackColor = true;
            this.m29_2_PageNextButton.Click += new System.EventHandler(this.PageNextButton_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Location = new System.Drawing.Point(1, 462);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(660, 32);
            this.label51.TabIndex = 136;
            this.label51.Text = "Jelölje X-szel, ha a magánszemély a nyilatkozat megtételekor nyugdíjszolgáltatás " +
                "miatt nem tagja \r\n        az önkéntes kölcsönös biztosító pénztárnak";
            // 
            // M29_onk_penztarSzmalaszam_TextBox
            // 
            this.M29_onk_penztarSzmalaszam_TextBox.Enabled = false;
            this.M29_onk_penztarSzmalaszam_TextBox.Location = new System.Drawing.Point(436, 434);
            this.M29_onk_penztarSzmalaszam_TextBox.Mask = "00000000-00000000-00000000";
            this.M29_onk_penztarSzmalaszam_TextBox.Name = "M29_onk_penztarSzmalaszam_TextBox";
            this.M29_onk_penztarSzmalaszam_TextBox.Size = new System.Drawing.Size(232, 23);
            this.M29_onk_penztarSzmalaszam_TextBox.TabIndex = 17;
            this.M29_onk_penztarSzmalaszam_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.M29_onk_penztarSzmalaszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.M29_onk_penztarSzmalaszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Szamalaszam_TextBox_Validating);
            // 
            // M29_onk_penztarAdoszam_TextBox
            // 
            this.M29_onk_penztarAdoszam_TextBox.Enabled = false;
            this.M29_onk_penztarAdoszam_TextBox.Location = new System.Drawing.Point(152, 434);
            this.M29_onk_penztarAdoszam_TextBox.Mask = "00000000-0-00";
            this.M29_onk_penztarAdoszam_TextBox.Name = "M29_onk_penztarAdoszam_TextBox";
            this.M29_onk_penztarAdoszam_TextBox.Size = new System.Drawing.Size(122, 23);
            this.M29_onk_penztarAdoszam_TextBox.TabIndex = 16;
            this.M29_onk_penztarAdoszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.M29_onk_penztarAdoszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.PenztarAdoszam_TextBox_Validating);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(288, 437);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(136, 16);
            this.label49.TabIndex = 129;
            this.label49.Text = "- bankszámlaszáma";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(55, 437);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(85, 16);
            this.label48.TabIndex = 128;
            this.label48.Text = "- adószáma";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(11, 408);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(95, 16);
            this.label47.TabIndex = 126;
            this.label47.Text = "Pénztár neve";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(11, 375);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(534, 16);
            this.label46.TabIndex = 124;
            this.label46.Text = "Az összevont adóalap utáni adó terhére utalandó összeg, legfeljebb 150 000 Ft";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Location = new System.Drawing.Point(11, 346);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(611, 16);
            this.label44.TabIndex = 120;
            this.label44.Text = "Önkéntes kölcsönös biztosítópénztári kedvezmény együttes összege, legfeljebb 150 0" +
                "00 Ft";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Location = new System.Drawing.Point(11, 317);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(641, 16);
            this.label43.TabIndex = 118;
            this.label43.Text = "Önkéntes kölcsönös egészségpénztár, önsegélyező pénztár prevenciós szolgáltatásána" +
                "k 10%-a";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Location = new System.Drawing.Point(11, 288);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(605, 16);
            this.label42.TabIndex = 116;
            this.label42.Text = "Önkéntes kölcsönös egészségpénztárban, önsegélyező pénztárban lekötött összeg 10%" +
                "-a";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Location = new System.Drawing.Point(11, 259);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(636, 16);
            this.label41.TabIndex = 114;
            this.label41.Text = "Az önkéntes kölcsönös egészségpénztárba és önsegélyező pénztárba befizetett össze" +
                "g 20%-a";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(11, 230);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(445, 16);
            this.label40.TabIndex = 112;
            this.label40.Text = "Az önkéntes kölcsönös nyugdíjpénztárba befizetett összeg 20%-a";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(7, 208);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(331, 16);
            this.label33.TabIndex = 56;
            this.label33.Text = "M-04 I Önkéntes kölcsönös biztosító pénztár";
            // 
            // M29TabPage
            // 
            this.M29TabPage.Controls.Add(this.ho12ChBox2);
            this.M29TabPage.Controls.Add(this.ho11ChBox2);
            this.M29TabPage.Controls.Add(this.ho10ChBox2);
            this.M29TabPage.Controls.Add(this.ho9ChBox2);
            this.M29TabPage.Controls.Add(this.ho8ChBox2);
            this.M29TabPage.Controls.Add(this.ho7ChBox2);
            this.M29TabPage.Controls.Add(this.ho6ChBox2);
            this.M29TabPage.Controls.Add(this.ho5ChBox2);
            this.M29TabPage.Controls.Add(this.ho4ChBox2);
            this.M29TabPage.Controls.Add(this.ho3ChBox2);
            this.M29TabPage.Controls.Add(this.ho2ChBox2);
            this.M29TabPage.Controls.Add(this.ho1ChBox2);
            this.M29TabPage.Controls.Add(this.HTNevTextBox);
            this.M29TabPage.Controls.Add(this.HTAdoazonTextBox);
            this.M29TabPage.Controls.Add(this.label37);
            this.M29TabPage.Controls.Add(this.label94);
            this.M29TabPage.Controls.Add(this.TandijKedvCalcBox);
            this.M29TabPage.Controls.Add(this.label36);
            this.M29TabPage.Controls.Add(this.M29_SzemelyiKedvCalcBox);
            this.M29TabPage.Controls.Add(this.label86);
            this.M29TabPage.Controls.Add(this.label85);
            this.M29TabPage.Controls.Add(this.label84);
            this.M29TabPage.Controls.Add(this.ErvKivantCsJarKedvOsszeg23CalcBox);
            this.M29TabPage.Controls.Add(this.label83);
            this.M29TabPage.Controls.Add(this.JoszErvCsJarKedv20CalcBox);
            this.M29TabPage.Controls.Add(this.label82);
            this.M29TabPage.Controls.Add(this.ho12ChBox1);
            this.M29TabPage.Controls.Add(this.ho11ChBox1);
            this.M29TabPage.Controls.Add(this.ho10ChBox1);
            this.M29TabPage.Controls.Add(this.ho9ChBox1);
            this.M29TabPage.Controls.Add(this.ho8ChBox1);
            this.M29TabPage.Controls.Add(this.ho7ChBox1);
            this.M29TabPage.Controls.Add(this.ho6ChBox1);
            this.M29TabPage.Controls.Add(this.ho5ChBox1);
            this.M29TabPage.Controls.Add(this.ho4ChBox1);
            this.M29TabPage.Controls.Add(this.ho3ChBox1);
            this.M29TabPage.Controls.Add(this.ho2ChBox1);
            this.M29TabPage.Controls.Add(this.ho1ChBox1);
            this.M29TabPage.Controls.Add(this.label79);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt2MegosztChBox);
            this.M29TabPage.Controls.Add(this.label80);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt2KozChBox);
            this.M29TabPage.Controls.Add(this.label81);
            this.M29TabPage.Controls.Add(this.label78);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt1MegosztChBox);
            this.M29TabPage.Controls.Add(this.label76);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt1KozChBox);
            this.M29TabPage.Controls.Add(this.label45);
            this.M29TabPage.Controls.Add(this.label14);
            this.M29TabPage.Controls.Add(this.EltartottSzerkesztButton);
            this.M29TabPage.Controls.Add(this.tabForwardTextBox1);
            this.M29TabPage.Controls.Add(this.AdosTarst2NevTextBox);
            this.M29TabPage.Controls.Add(this.CsKedvMegosztNev2TextBox);
            this.M29TabPage.Controls.Add(this.AdosTarst1NevTextBox);
            this.M29TabPage.Controls.Add(this.LakasKedvHelyrajzTextBox);
            this.M29TabPage.Controls.Add(this.LakasKedvNyilatkozatChBox);
            this.M29TabPage.Controls.Add(this.LakasKedvOsszegCalcBox);
            this.M29TabPage.Controls.Add(this.LakasKedvAlapCalcBox);
            this.M29TabPage.Controls.Add(this.CsKedvMegosztNev1TextBox);
            this.M29TabPage.Controls.Add(this.m29_1_PageNextButton);
            this.M29TabPage.Controls.Add(this.AdosTarst2AdoazonTextBox);
            this.M29TabPage.Controls.Add(this.label38);
            this.M29TabPage.Controls.Add(this.label39);
            this.M29TabPage.Controls.Add(this.LakasKedvTelepulesListaControl);
            this.M29TabPage.Controls.Add(this.AdosTarst1AdoazonTextBox);
            this.M29TabPage.Controls.Add(this.CsKedvMegosztAdoazon2TextBox);
            this.M29TabPage.Controls.Add(this.label31);
            this.M29TabPage.Controls.Add(this.label32);
            this.M29TabPage.Controls.Add(this.Magzat2UpDown);
            this.M29TabPage.Controls.Add(this.label35);
            this.M29TabPage.Controls.Add(this.Magzat1UpDown);
            this.M29TabPage.Controls.Add(this.label34);
            this.M29TabPage.Controls.Add(this.CsKedvMegosztAdoazon1TextBox);
            this.M29TabPage.Controls.Add(this.label29);
            this.M29TabPage.Controls.Add(this.label30);
            this.M29TabPage.Controls.Add(this.label28);
            this.M29TabPage.Controls.Add(this.label27);
            this.M29TabPage.Controls.Add(this.label26);
            this.M29TabPage.Controls.Add(this.label25);
            this.M29TabPage.Controls.Add(this.LakasKedvMertekListaControl);
            this.M29TabPage.Controls.Add(this.label24);
            this.M29TabPage.Controls.Add(this.label23);
            this.M29TabPage.Controls.Add(this.label22);
            this.M29TabPage.Controls.Add(this.label13);
            this.M29TabPage.Controls.Add(this.label12);
            this.M29TabPage.Controls.Add(this.label9);
            this.M29TabPage.Controls.Add(this.Varando2IgTextBox);
            this.M29TabPage.Controls.Add(this.label10);
            this.M29TabPage.Controls.Add(this.Varando2TolTextBox);
            this.M29TabPage.Controls.Add(this.label11);
            this.M29TabPage.Controls.Add(this.label8);
            this.M29TabPage.Controls.Add(this.Varando1IgTextBox);
            this.M29TabPage.Controls.Add(this.label6);
            this.M29TabPage.Controls.Add(this.Varando1TolTextBox);
            this.M29TabPage.Controls.Add(this.label7);
            this.M29TabPage.Controls.Add(this.label5);
            this.M29TabPage.Controls.Add(this.label4);
            this.M29TabPage.Controls.Add(this.EltartottakGridView);
            this.M29TabPage.Controls.Add(this.label3);
            this.M29TabPage.Controls.Add(this.RendNyilSzamaUpDown);
            this.M29TabPage.Controls.Add(this.label2);
            this.M29TabPage.Location = new System.Drawing.Point(4, 25);
            this.M29TabPage.Name = "M29TabPage";
            this.M29TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.M29TabPage.Size = new System.Drawing.Size(992, 551);
            this.M29TabPage.TabIndex = 0;
            this.M29TabPage.Text = "M29 - 1";
            this.M29TabPage.UseVisualStyleBackColor = true;
            // 
            // ho12ChBox2
            // 
            this.ho12ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho12ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho12ChBox2.Location = new System.Drawing.Point(964, 366);
            this.ho12ChBox2.MaxLength = 1;
            this.ho12ChBox2.Name = "ho12ChBox2";
            this.ho12ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho12ChBox2.TabIndex = 46;
            this.ho12ChBox2.Text = "X";
            this.ho12ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho12ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho12ChBox2.ToolTipString = "december";
            // 
            // ho11ChBox2
            // 
            this.ho11ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho11ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho11ChBox2.Location = new System.Drawing.Point(947, 366);
            this.ho11ChBox2.MaxLength = 1;
            this.ho11ChBox2.Name = "ho11ChBox2";
            this.ho11ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho11ChBox2.TabIndex = 45;
            this.ho11ChBox2.Text = "X";
            this.ho11ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho11ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho11ChBox2.ToolTipString = "november";
            // 
            // ho10ChBox2
            // 
            this.ho10ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho10ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho10ChBox2.Location = new System.Drawing.Point(930, 366);
            this.ho10ChBox2.MaxLength = 1;
            this.ho10ChBox2.Name = "ho10ChBox2";
            this.ho10ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho10ChBox2.TabIndex = 44;
            this.ho10ChBox2.Text = "X";
            this.ho10ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho10ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho10ChBox2.ToolTipString = "október";
            // 
            // ho9ChBox2
            // 
            this.ho9ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho9ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho9ChBox2.Location = new System.Drawing.Point(913, 366);
            this.ho9ChBox2.MaxLength = 1;
            this.ho9ChBox2.Name = "ho9ChBox2";
            this.ho9ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho9ChBox2.TabIndex = 43;
            this.ho9ChBox2.Text = "X";
            this.ho9ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho9ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho9ChBox2.ToolTipString = "szeptember";
            // 
            // ho8ChBox2
            // 
            this.ho8ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho8ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho8ChBox2.Location = new System.Drawing.Point(896, 366);
            this.ho8ChBox2.MaxLength = 1;
            this.ho8ChBox2.Name = "ho8ChBox2";
            this.ho8ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho8ChBox2.TabIndex = 42;
            this.ho8ChBox2.Text = "X";
            this.ho8ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho8ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho8ChBox2.ToolTipString = "augusztus";
            // 
            // ho7ChBox2
            // 
            this.ho7ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho7ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho7ChBox2.Location = new System.Drawing.Point(879, 366);
            this.ho7ChBox2.MaxLength = 1;
            this.ho7ChBox2.Name = "ho7ChBox2";
            this.ho7ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho7ChBox2.TabIndex = 41;
            this.ho7ChBox2.Text = "X";
            this.ho7ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho7ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho7ChBox2.ToolTipString = "július";
            // 
            // ho6ChBox2
            // 
            this.ho6ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho6ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho6ChBox2.Location = new System.Drawing.Point(862, 366);
            this.ho6ChBox2.MaxLength = 1;
            this.ho6ChBox2.Name = "ho6ChBox2";
            this.ho6ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho6ChBox2.TabIndex = 40;
            this.ho6ChBox2.Text = "X";
            this.ho6ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho6ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho6ChBox2.ToolTipString = "június";
            // 
            // ho5ChBox2
            // 
            this.ho5ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho5ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho5ChBox2.Location = new System.Drawing.Point(845, 366);
            this.ho5ChBox2.MaxLength = 1;
            this.ho5ChBox2.Name = "ho5ChBox2";
            this.ho5ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho5ChBox2.TabIndex = 39;
            this.ho5ChBox2.Text = "X";
            this.ho5ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho5ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho5ChBox2.ToolTipString = "május";
            // 
            // ho4ChBox2
            // 
            this.ho4ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho4ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho4ChBox2.Location = new System.Drawing.Point(828, 366);
            this.ho4ChBox2.MaxLength = 1;
            this.ho4ChBox2.Name = "ho4ChBox2";
            this.ho4ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho4ChBox2.TabIndex = 38;
            this.ho4ChBox2.Text = "X";
            this.ho4ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho4ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho4ChBox2.ToolTipString = "április";
            // 
            // ho3ChBox2
            // 
            this.ho3ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho3ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho3ChBox2.Location = new System.Drawing.Point(811, 366);
            this.ho3ChBox2.MaxLength = 1;
            this.ho3ChBox2.Name = "ho3ChBox2";
            this.ho3ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho3ChBox2.TabIndex = 37;
            this.ho3ChBox2.Text = "X";
            this.ho3ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho3ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho3ChBox2.ToolTipString = "március";
            // 
            // ho2ChBox2
            // 
            this.ho2ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho2ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho2ChBox2.Location = new System.Drawing.Point(794, 366);
            this.ho2ChBox2.MaxLength = 1;
            this.ho2ChBox2.Name = "ho2ChBox2";
            this.ho2ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho2ChBox2.TabIndex = 36;
            this.ho2ChBox2.Text = "X";
            this.ho2ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho2ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho2ChBox2.ToolTipString = "február";
            // 
            // ho1ChBox2
            // 
            this.ho1ChBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ho1ChBox2.Erteke = ChooseBox.Ertekek.X;
            this.ho1ChBox2.Location = new System.Drawing.Point(777, 366);
            this.ho1ChBox2.MaxLength = 1;
            this.ho1ChBox2.Name = "ho1ChBox2";
            this.ho1ChBox2.Size = new System.Drawing.Size(19, 23);
            this.ho1ChBox2.TabIndex = 35;
            this.ho1ChBox2.Text = "X";
            this.ho1ChBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho1ChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            this.ho1ChBox2.ToolTipString = "Január";
            // 
            // HTNevTextBox
            // 
            this.HTNevTextBox.Location = new System.Drawing.Point(426, 121);
            this.HTNevTextBox.MaxLength = 40;
            this.HTNevTextBox.Name = "HTNevTextBox";
            this.HTNevTextBox.Size = new System.Drawing.Size(340, 23);
            this.HTNevTextBox.TabIndex = 6;
            // 
            // HTAdoazonTextBox
            // 
            this.HTAdoazonTextBox.BackColor = System.Drawing.Color.White;
            this.HTAdoazonTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.HTAdoazonTextBox.Location = new System.Drawing.Point(242, 121);
            this.HTAdoazonTextBox.Mask = "0000000000";
            this.HTAdoazonTextBox.Name = "HTAdoazonTextBox";
            this.HTAdoazonTextBox.PromptChar = ' ';
            this.HTAdoazonTextBox.Size = new System.Drawing.Size(120, 23);
            this.HTAdoazonTextBox.TabIndex = 5;
            this.HTAdoazonTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Location = new System.Drawing.Point(368, 124);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(52, 16);
            this.label37.TabIndex = 171;
            this.label37.Text = "- neve";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.Location = new System.Drawing.Point(5, 124);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(211, 16);
            this.label94.TabIndex = 170;
            this.label94.Text = "Házastárs: - adóazonosító jele";
            // 
            // TandijKedvCalcBox
            // 
            this.TandijKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.TandijKedvCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.TandijKedvCalcBox.EgysegLathato = false;
            this.TandijKedvCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TandijKedvCalcBox.KeziModEngedelyezett = false;
            this.TandijKedvCalcBox.LehetNegativ = false;
            this.TandijKedvCalcBox.LehetNulla = true;
            this.TandijKedvCalcBox.LehetUres = false;
            this.TandijKedvCalcBox.Location = new System.Drawing.Point(872, 77);
            this.TandijKedvCalcBox.MaxLength = 32770;
            this.TandijKedvCalcBox.MaxTizedesJegy = 0;
            this.TandijKedvCalcBox.MindigEgeszetKijeloli = false;
            this.TandijKedvCalcBox.Name = "TandijKedvCalcBox";
            this.TandijKedvCalcBox.Size = new System.Drawing.Size(98, 23);
            this.TandijKedvCalcBox.Szamologep = false;
            this.TandijKedvCalcBox.TabIndex = 4;
            this.TandijKedvCalcBox.Text = "0";
            this.TandijKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TandijKedvCalcBox.Value = "0";
            this.TandijKedvCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TandijKedvCalcBox.ValueDecimal_Kezi = null;
            this.TandijKedvCalcBox.VanFormazas = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Location = new System.Drawing.Point(422, 80);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(444, 16);
            this.label36.TabIndex = 167;
            this.label36.Text = "Tandíj, felnőttképzés címén igénybevehető halasztott kedv.alapja";
            // 
            // M29_SzemelyiKedvCalcBox
            // 
            this.M29_SzemelyiKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_SzemelyiKedvCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_SzemelyiKedvCalcBox.EgysegLathato = false;
            this.M29_SzemelyiKedvCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_SzemelyiKedvCalcBox.KeziModEngedelyezett = false;
            this.M29_SzemelyiKedvCalcBox.LehetNegativ = false;
            this.M29_SzemelyiKedvCalcBox.LehetNulla = true;
            this.M29_SzemelyiKedvCalcBox.LehetUres = false;
            this.M29_SzemelyiKedvCalcBox.Location = new System.Drawing.Point(311, 77);
            this.M29_SzemelyiKedvCalcBox.MaxLength = 32770;
            this.M29_SzemelyiKedvCalcBox.MaxTizedesJegy = 0;
            this.M29_SzemelyiKedvCalcBox.MindigEgeszetKijeloli = false;
            this.M29_SzemelyiKedvCalcBox.Name = "M29_SzemelyiKedvCalcBox";
            this.M29_SzemelyiKedvCalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_SzemelyiKedvCalcBox.Szamologep = false;
            this.M29_SzemelyiKedvCalcBox.TabIndex = 3;
            this.M29_SzemelyiKedvCalcBox.Text = "0";
            this.M29_SzemelyiKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_SzemelyiKedvCalcBox.Value = "0";
        }
    }
}
