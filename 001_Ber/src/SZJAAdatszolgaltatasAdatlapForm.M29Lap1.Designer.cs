using Ber.Properties;
using System;
using System.Windows.Forms;

namespace Ber
{
    partial class SZJAAdatszolgaltatasAdatlapForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SZJAAdatszolgaltatasAdatlapForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.M29_SzemelyiKedvCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_SzemelyiKedvCalcBox.ValueDecimal_Kezi = null;
            this.M29_SzemelyiKedvCalcBox.VanFormazas = true;
            this.M29_SzemelyiKedvCalcBox.Leave += new System.EventHandler(this.M29_SzemelyiKedvCalcBox_Leave);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.BackColor = System.Drawing.Color.Transparent;
            this.label86.Location = new System.Drawing.Point(98, 80);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(209, 16);
            this.label86.TabIndex = 165;
            this.label86.Text = "Személyi kedvezmény összege";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.Transparent;
            this.label85.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label85.Location = new System.Drawing.Point(3, 80);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(92, 16);
            this.label85.TabIndex = 164;
            this.label85.Text = "M-01-02 III";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label84.Location = new System.Drawing.Point(3, 29);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(70, 16);
            this.label84.TabIndex = 162;
            this.label84.Text = "M-01-01";
            // 
            // ErvKivantCsJarKedvOsszeg23CalcBox
            // 
            this.ErvKivantCsJarKedvOsszeg23CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.EgysegLathato = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ErvKivantCsJarKedvOsszeg23CalcBox.KeziModEngedelyezett = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.LehetNegativ = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.LehetNulla = true;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.LehetUres = true;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Location = new System.Drawing.Point(872, 51);
            this.ErvKivantCsJarKedvOsszeg23CalcBox.MaxLength = 12;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.MaxTizedesJegy = 0;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.MindigEgeszetKijeloli = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Name = "ErvKivantCsJarKedvOsszeg23CalcBox";
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Size = new System.Drawing.Size(98, 23);
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Szamologep = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.TabIndex = 2;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Text = "0";
            this.ErvKivantCsJarKedvOsszeg23CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Value = "0";
            this.ErvKivantCsJarKedvOsszeg23CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ErvKivantCsJarKedvOsszeg23CalcBox.ValueDecimal_Kezi = null;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.VanFormazas = true;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Location = new System.Drawing.Point(85, 54);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(781, 16);
            this.label83.TabIndex = 161;
            this.label83.Text = "Az adózó által érvényesíteni kívánt családi kedvezmény összege (0 esetén a számít" +
    "ott érték kerül a nyomtatványra)";
            // 
            // JoszErvCsJarKedv20CalcBox
            // 
            this.JoszErvCsJarKedv20CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.JoszErvCsJarKedv20CalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.JoszErvCsJarKedv20CalcBox.EgysegLathato = false;
            this.JoszErvCsJarKedv20CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.JoszErvCsJarKedv20CalcBox.KeziModEngedelyezett = false;
            this.JoszErvCsJarKedv20CalcBox.LehetNegativ = false;
            this.JoszErvCsJarKedv20CalcBox.LehetNulla = true;
            this.JoszErvCsJarKedv20CalcBox.LehetUres = false;
            this.JoszErvCsJarKedv20CalcBox.Location = new System.Drawing.Point(872, 26);
            this.JoszErvCsJarKedv20CalcBox.MaxLength = 12;
            this.JoszErvCsJarKedv20CalcBox.MaxTizedesJegy = 0;
            this.JoszErvCsJarKedv20CalcBox.MindigEgeszetKijeloli = false;
            this.JoszErvCsJarKedv20CalcBox.Name = "JoszErvCsJarKedv20CalcBox";
            this.JoszErvCsJarKedv20CalcBox.Size = new System.Drawing.Size(98, 23);
            this.JoszErvCsJarKedv20CalcBox.Szamologep = false;
            this.JoszErvCsJarKedv20CalcBox.TabIndex = 1;
            this.JoszErvCsJarKedv20CalcBox.Text = "0";
            this.JoszErvCsJarKedv20CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.JoszErvCsJarKedv20CalcBox.Value = "0";
            this.JoszErvCsJarKedv20CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.JoszErvCsJarKedv20CalcBox.ValueDecimal_Kezi = null;
            this.JoszErvCsJarKedv20CalcBox.VanFormazas = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Location = new System.Drawing.Point(113, 29);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(753, 16);
            this.label82.TabIndex = 160;
            this.label82.Text = "Más jogosult személyek által az adóelőleg megállapításánál jogszerűen érvényesít" +
    "ett családi járulékkedv.összege";
            // 
            // ho12ChBox1
            // 
            this.ho12ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho12ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho12ChBox1.Location = new System.Drawing.Point(964, 342);
            this.ho12ChBox1.MaxLength = 1;
            this.ho12ChBox1.Name = "ho12ChBox1";
            this.ho12ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho12ChBox1.TabIndex = 30;
            this.ho12ChBox1.Text = "X";
            this.ho12ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho12ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho12ChBox1.ToolTipString = "december";
            // 
            // ho11ChBox1
            // 
            this.ho11ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho11ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho11ChBox1.Location = new System.Drawing.Point(947, 342);
            this.ho11ChBox1.MaxLength = 1;
            this.ho11ChBox1.Name = "ho11ChBox1";
            this.ho11ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho11ChBox1.TabIndex = 29;
            this.ho11ChBox1.Text = "X";
            this.ho11ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho11ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho11ChBox1.ToolTipString = "november";
            // 
            // ho10ChBox1
            // 
            this.ho10ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho10ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho10ChBox1.Location = new System.Drawing.Point(930, 342);
            this.ho10ChBox1.MaxLength = 1;
            this.ho10ChBox1.Name = "ho10ChBox1";
            this.ho10ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho10ChBox1.TabIndex = 28;
            this.ho10ChBox1.Text = "X";
            this.ho10ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho10ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho10ChBox1.ToolTipString = "október";
            // 
            // ho9ChBox1
            // 
            this.ho9ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho9ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho9ChBox1.Location = new System.Drawing.Point(913, 342);
            this.ho9ChBox1.MaxLength = 1;
            this.ho9ChBox1.Name = "ho9ChBox1";
            this.ho9ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho9ChBox1.TabIndex = 27;
            this.ho9ChBox1.Text = "X";
            this.ho9ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho9ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho9ChBox1.ToolTipString = "szeptember";
            // 
            // ho8ChBox1
            // 
            this.ho8ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho8ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho8ChBox1.Location = new System.Drawing.Point(896, 342);
            this.ho8ChBox1.MaxLength = 1;
            this.ho8ChBox1.Name = "ho8ChBox1";
            this.ho8ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho8ChBox1.TabIndex = 26;
            this.ho8ChBox1.Text = "X";
            this.ho8ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho8ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho8ChBox1.ToolTipString = "augusztus";
            // 
            // ho7ChBox1
            // 
            this.ho7ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho7ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho7ChBox1.Location = new System.Drawing.Point(879, 342);
            this.ho7ChBox1.MaxLength = 1;
            this.ho7ChBox1.Name = "ho7ChBox1";
            this.ho7ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho7ChBox1.TabIndex = 25;
            this.ho7ChBox1.Text = "X";
            this.ho7ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho7ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho7ChBox1.ToolTipString = "július";
            // 
            // ho6ChBox1
            // 
            this.ho6ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho6ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho6ChBox1.Location = new System.Drawing.Point(862, 342);
            this.ho6ChBox1.MaxLength = 1;
            this.ho6ChBox1.Name = "ho6ChBox1";
            this.ho6ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho6ChBox1.TabIndex = 24;
            this.ho6ChBox1.Text = "X";
            this.ho6ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho6ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho6ChBox1.ToolTipString = "június";
            // 
            // ho5ChBox1
            // 
            this.ho5ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho5ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho5ChBox1.Location = new System.Drawing.Point(845, 342);
            this.ho5ChBox1.MaxLength = 1;
            this.ho5ChBox1.Name = "ho5ChBox1";
            this.ho5ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho5ChBox1.TabIndex = 23;
            this.ho5ChBox1.Text = "X";
            this.ho5ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho5ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho5ChBox1.ToolTipString = "május";
            // 
            // ho4ChBox1
            // 
            this.ho4ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho4ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho4ChBox1.Location = new System.Drawing.Point(828, 342);
            this.ho4ChBox1.MaxLength = 1;
            this.ho4ChBox1.Name = "ho4ChBox1";
            this.ho4ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho4ChBox1.TabIndex = 22;
            this.ho4ChBox1.Text = "X";
            this.ho4ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho4ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho4ChBox1.ToolTipString = "április";
            // 
            // ho3ChBox1
            // 
            this.ho3ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho3ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho3ChBox1.Location = new System.Drawing.Point(811, 342);
            this.ho3ChBox1.MaxLength = 1;
            this.ho3ChBox1.Name = "ho3ChBox1";
            this.ho3ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho3ChBox1.TabIndex = 21;
            this.ho3ChBox1.Text = "X";
            this.ho3ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho3ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho3ChBox1.ToolTipString = "március";
            // 
            // ho2ChBox1
            // 
            this.ho2ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho2ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho2ChBox1.Location = new System.Drawing.Point(794, 342);
            this.ho2ChBox1.MaxLength = 1;
            this.ho2ChBox1.Name = "ho2ChBox1";
            this.ho2ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho2ChBox1.TabIndex = 20;
            this.ho2ChBox1.Text = "X";
            this.ho2ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho2ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho2ChBox1.ToolTipString = "február";
            // 
            // ho1ChBox1
            // 
            this.ho1ChBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ho1ChBox1.Erteke = Ber.ChooseBox.Ertekek.X;
            this.ho1ChBox1.Location = new System.Drawing.Point(777, 342);
            this.ho1ChBox1.MaxLength = 1;
            this.ho1ChBox1.Name = "ho1ChBox1";
            this.ho1ChBox1.Size = new System.Drawing.Size(19, 23);
            this.ho1ChBox1.TabIndex = 19;
            this.ho1ChBox1.Text = "X";
            this.ho1ChBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ho1ChBox1.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
            this.ho1ChBox1.ToolTipString = "Január";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.Location = new System.Drawing.Point(747, 369);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(31, 16);
            this.label79.TabIndex = 136;
            this.label79.Text = "-hó";
            // 
            // CsKedvMegoszt2MegosztChBox
            // 
            this.CsKedvMegoszt2MegosztChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.CsKedvMegoszt2MegosztChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.CsKedvMegoszt2MegosztChBox.Location = new System.Drawing.Point(728, 366);
            this.CsKedvMegoszt2MegosztChBox.MaxLength = 1;
            this.CsKedvMegoszt2MegosztChBox.Name = "CsKedvMegoszt2MegosztChBox";
            this.CsKedvMegoszt2MegosztChBox.Size = new System.Drawing.Size(19, 23);
            this.CsKedvMegoszt2MegosztChBox.TabIndex = 34;
            this.CsKedvMegoszt2MegosztChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsKedvMegoszt2MegosztChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.CsKedvMegoszt2MegosztChBox.ToolTipString = "X - Ha igen";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.Transparent;
            this.label80.Location = new System.Drawing.Point(644, 369);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(85, 16);
            this.label80.TabIndex = 134;
            this.label80.Text = "-megosztás";
            // 
            // CsKedvMegoszt2KozChBox
            // 
            this.CsKedvMegoszt2KozChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.CsKedvMegoszt2KozChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.CsKedvMegoszt2KozChBox.Location = new System.Drawing.Point(626, 366);
            this.CsKedvMegoszt2KozChBox.MaxLength = 1;
            this.CsKedvMegoszt2KozChBox.Name = "CsKedvMegoszt2KozChBox";
            this.CsKedvMegoszt2KozChBox.Size = new System.Drawing.Size(19, 23);
            this.CsKedvMegoszt2KozChBox.TabIndex = 33;
            this.CsKedvMegoszt2KozChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsKedvMegoszt2KozChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.CsKedvMegoszt2KozChBox.ToolTipString = "X - Ha igen";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Location = new System.Drawing.Point(559, 369);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(68, 16);
            this.label81.TabIndex = 132;
            this.label81.Text = "-köz.érv.";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.Location = new System.Drawing.Point(747, 345);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(31, 16);
            this.label78.TabIndex = 130;
            this.label78.Text = "-hó";
            // 
            // CsKedvMegoszt1MegosztChBox
            // 
            this.CsKedvMegoszt1MegosztChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.CsKedvMegoszt1MegosztChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.CsKedvMegoszt1MegosztChBox.Location = new System.Drawing.Point(728, 342);
            this.CsKedvMegoszt1MegosztChBox.MaxLength = 1;
            this.CsKedvMegoszt1MegosztChBox.Name = "CsKedvMegoszt1MegosztChBox";
            this.CsKedvMegoszt1MegosztChBox.Size = new System.Drawing.Size(19, 23);
            this.CsKedvMegoszt1MegosztChBox.TabIndex = 18;
            this.CsKedvMegoszt1MegosztChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsKedvMegoszt1MegosztChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.CsKedvMegoszt1MegosztChBox.ToolTipString = "X - Ha igen";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.Location = new System.Drawing.Point(644, 345);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(85, 16);
            this.label76.TabIndex = 128;
            this.label76.Text = "-megosztás";
            // 
            // CsKedvMegoszt1KozChBox
            // 
            this.CsKedvMegoszt1KozChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.CsKedvMegoszt1KozChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.CsKedvMegoszt1KozChBox.Location = new System.Drawing.Point(626, 342);
            this.CsKedvMegoszt1KozChBox.MaxLength = 1;
            this.CsKedvMegoszt1KozChBox.Name = "CsKedvMegoszt1KozChBox";
            this.CsKedvMegoszt1KozChBox.Size = new System.Drawing.Size(19, 23);
            this.CsKedvMegoszt1KozChBox.TabIndex = 17;
            this.CsKedvMegoszt1KozChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsKedvMegoszt1KozChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.CsKedvMegoszt1KozChBox.ToolTipString = "X - Ha igen";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Location = new System.Drawing.Point(559, 345);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(68, 16);
            this.label45.TabIndex = 126;
            this.label45.Text = "-köz.érv.";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label14.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label14.Location = new System.Drawing.Point(3, 254);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(771, 18);
            this.label14.TabIndex = 125;
            this.label14.Text = "** 1-kedv. eltartott 2-eltartott 3-felváltva gond. gyermek 0-kedv. nem számítható" +
    "";
            // 
            // EltartottSzerkesztButton
            // 
            this.EltartottSzerkesztButton.Location = new System.Drawing.Point(780, 252);
            this.EltartottSzerkesztButton.Name = "EltartottSzerkesztButton";
            this.EltartottSzerkesztButton.Size = new System.Drawing.Size(188, 25);
            this.EltartottSzerkesztButton.TabIndex = 8;
            this.EltartottSzerkesztButton.Text = "Alapadatok szerk.(Ctrl-E)";
            this.EltartottSzerkesztButton.UseVisualStyleBackColor = true;
            this.EltartottSzerkesztButton.Click += new System.EventHandler(this.EltartottSzerkesztButton_Click);
            // 
            // tabForwardTextBox1
            // 
            this.tabForwardTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox1.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox1.Location = new System.Drawing.Point(606, 404);
            this.tabForwardTextBox1.Name = "tabForwardTextBox1";
            this.tabForwardTextBox1.ReadOnly = true;
            this.tabForwardTextBox1.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox1.TabIndex = 48;
            // 
            // AdosTarst2NevTextBox
            // 
            this.AdosTarst2NevTextBox.Location = new System.Drawing.Point(427, 522);
            this.AdosTarst2NevTextBox.MaxLength = 40;
            this.AdosTarst2NevTextBox.Name = "AdosTarst2NevTextBox";
            this.AdosTarst2NevTextBox.Size = new System.Drawing.Size(340, 23);
            this.AdosTarst2NevTextBox.TabIndex = 57;
            // 
            // CsKedvMegosztNev2TextBox
            // 
            this.CsKedvMegosztNev2TextBox.Location = new System.Drawing.Point(379, 366);
            this.CsKedvMegosztNev2TextBox.MaxLength = 40;
            this.CsKedvMegosztNev2TextBox.Name = "CsKedvMegosztNev2TextBox";
            this.CsKedvMegosztNev2TextBox.Size = new System.Drawing.Size(181, 23);
            this.CsKedvMegosztNev2TextBox.TabIndex = 32;
            // 
            // AdosTarst1NevTextBox
            // 
            this.AdosTarst1NevTextBox.Location = new System.Drawing.Point(427, 495);
            this.AdosTarst1NevTextBox.MaxLength = 40;
            this.AdosTarst1NevTextBox.Name = "AdosTarst1NevTextBox";
            this.AdosTarst1NevTextBox.Size = new System.Drawing.Size(340, 23);
            this.AdosTarst1NevTextBox.TabIndex = 55;
            // 
            // LakasKedvHelyrajzTextBox
            // 
            this.LakasKedvHelyrajzTextBox.Location = new System.Drawing.Point(625, 466);
            this.LakasKedvHelyrajzTextBox.MaxLength = 20;
            this.LakasKedvHelyrajzTextBox.Name = "LakasKedvHelyrajzTextBox";
            this.LakasKedvHelyrajzTextBox.Size = new System.Drawing.Size(311, 23);
            this.LakasKedvHelyrajzTextBox.TabIndex = 53;
            // 
            // LakasKedvNyilatkozatChBox
            // 
            this.LakasKedvNyilatkozatChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.LakasKedvNyilatkozatChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.LakasKedvNyilatkozatChBox.Location = new System.Drawing.Point(951, 430);
            this.LakasKedvNyilatkozatChBox.MaxLength = 1;
            this.LakasKedvNyilatkozatChBox.Name = "LakasKedvNyilatkozatChBox";
            this.LakasKedvNyilatkozatChBox.Size = new System.Drawing.Size(19, 23);
            this.LakasKedvNyilatkozatChBox.TabIndex = 51;
            this.LakasKedvNyilatkozatChBox.Text = "N";
            this.LakasKedvNyilatkozatChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LakasKedvNyilatkozatChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.LakasKedvNyilatkozatChBox.ToolTipString = "I - igen (a nyilatkozat feltételei teljesülnek) N - nem";
            // 
            // LakasKedvOsszegCalcBox
            // 
            this.LakasKedvOsszegCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.LakasKedvOsszegCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.LakasKedvOsszegCalcBox.EgysegLathato = false;
            this.LakasKedvOsszegCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LakasKedvOsszegCalcBox.KeziModEngedelyezett = false;
            this.LakasKedvOsszegCalcBox.LehetNegativ = false;
            this.LakasKedvOsszegCalcBox.LehetNulla = true;
            this.LakasKedvOsszegCalcBox.LehetUres = false;
            this.LakasKedvOsszegCalcBox.Location = new System.Drawing.Point(865, 401);
            this.LakasKedvOsszegCalcBox.MaxLength = 32770;
            this.LakasKedvOsszegCalcBox.MaxTizedesJegy = 0;
            this.LakasKedvOsszegCalcBox.MindigEgeszetKijeloli = false;
            this.LakasKedvOsszegCalcBox.Name = "LakasKedvOsszegCalcBox";
            this.LakasKedvOsszegCalcBox.Size = new System.Drawing.Size(98, 23);
            this.LakasKedvOsszegCalcBox.Szamologep = false;
            this.LakasKedvOsszegCalcBox.TabIndex = 50;
            this.LakasKedvOsszegCalcBox.Text = "0";
            this.LakasKedvOsszegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LakasKedvOsszegCalcBox.Value = "0";
            this.LakasKedvOsszegCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LakasKedvOsszegCalcBox.ValueDecimal_Kezi = null;
            this.LakasKedvOsszegCalcBox.VanFormazas = true;
            this.LakasKedvOsszegCalcBox.Visible = false;
            // 
            // LakasKedvAlapCalcBox
            // 
            this.LakasKedvAlapCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.LakasKedvAlapCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.LakasKedvAlapCalcBox.EgysegLathato = false;
            this.LakasKedvAlapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LakasKedvAlapCalcBox.KeziModEngedelyezett = false;
            this.LakasKedvAlapCalcBox.LehetNegativ = false;
            this.LakasKedvAlapCalcBox.LehetNulla = true;
            this.LakasKedvAlapCalcBox.LehetUres = false;
            this.LakasKedvAlapCalcBox.Location = new System.Drawing.Point(506, 401);
            this.LakasKedvAlapCalcBox.MaxLength = 32770;
            this.LakasKedvAlapCalcBox.MaxTizedesJegy = 0;
            this.LakasKedvAlapCalcBox.MindigEgeszetKijeloli = false;
            this.LakasKedvAlapCalcBox.Name = "LakasKedvAlapCalcBox";
            this.LakasKedvAlapCalcBox.Size = new System.Drawing.Size(98, 23);
            this.LakasKedvAlapCalcBox.Szamologep = false;
            this.LakasKedvAlapCalcBox.TabIndex = 47;
            this.LakasKedvAlapCalcBox.Text = "0";
            this.LakasKedvAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LakasKedvAlapCalcBox.Value = "0";
            this.LakasKedvAlapCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LakasKedvAlapCalcBox.ValueDecimal_Kezi = null;
            this.LakasKedvAlapCalcBox.VanFormazas = true;
            this.LakasKedvAlapCalcBox.Validated += new System.EventHandler(this.LakasKedvAlapCalcBox_Validated);
            // 
            // CsKedvMegosztNev1TextBox
            // 
            this.CsKedvMegosztNev1TextBox.Location = new System.Drawing.Point(379, 342);
            this.CsKedvMegosztNev1TextBox.MaxLength = 40;
            this.CsKedvMegosztNev1TextBox.Name = "CsKedvMegosztNev1TextBox";
            this.CsKedvMegosztNev1TextBox.Size = new System.Drawing.Size(181, 23);
            this.CsKedvMegosztNev1TextBox.TabIndex = 16;
            // 
            // m29_1_PageNextButton
            // 
            this.m29_1_PageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.m29_1_PageNextButton.Location = new System.Drawing.Point(971, 530);
            this.m29_1_PageNextButton.Name = "m29_1_PageNextButton";
            this.m29_1_PageNextButton.Size = new System.Drawing.Size(21, 21);
            this.m29_1_PageNextButton.TabIndex = 500;
            this.m29_1_PageNextButton.Text = ">>";
            this.m29_1_PageNextButton.UseVisualStyleBackColor = true;
            this.m29_1_PageNextButton.Click += new System.EventHandler(this.PageNextButton_Click);
            // 
            // AdosTarst2AdoazonTextBox
            // 
            this.AdosTarst2AdoazonTextBox.BackColor = System.Drawing.Color.White;
            this.AdosTarst2AdoazonTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AdosTarst2AdoazonTextBox.Location = new System.Drawing.Point(243, 522);
            this.AdosTarst2AdoazonTextBox.Mask = "0000000000";
            this.AdosTarst2AdoazonTextBox.Name = "AdosTarst2AdoazonTextBox";
            this.AdosTarst2AdoazonTextBox.PromptChar = ' ';
            this.AdosTarst2AdoazonTextBox.Size = new System.Drawing.Size(120, 23);
            this.AdosTarst2AdoazonTextBox.TabIndex = 56;
            this.AdosTarst2AdoazonTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.AdosTarst2AdoazonTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdoazonTextBox_Validating);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Location = new System.Drawing.Point(369, 525);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(52, 16);
            this.label38.TabIndex = 120;
            this.label38.Text = "- neve";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Location = new System.Drawing.Point(6, 525);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(204, 16);
            this.label39.TabIndex = 119;
            this.label39.Text = "Adóstárs: - adóazonosító jele";
            // 
            // LakasKedvTelepulesListaControl
            // 
            this.LakasKedvTelepulesListaControl.AlapErtek = null;
            this.LakasKedvTelepulesListaControl.AzonositoLatszik = true;
            this.LakasKedvTelepulesListaControl.ElobbErtek = false;
            this.LakasKedvTelepulesListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LakasKedvTelepulesListaControl.KivalasztottAzon = "";
            this.LakasKedvTelepulesListaControl.KivalasztottElem = "";
            this.LakasKedvTelepulesListaControl.LehetUres = true;
            this.LakasKedvTelepulesListaControl.Location = new System.Drawing.Point(243, 465);
            this.LakasKedvTelepulesListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.LakasKedvTelepulesListaControl.Name = "LakasKedvTelepulesListaControl";
            this.LakasKedvTelepulesListaControl.Size = new System.Drawing.Size(214, 25);
            this.LakasKedvTelepulesListaControl.SorokSzama = 7;
            this.LakasKedvTelepulesListaControl.TabIndex = 52;
            this.LakasKedvTelepulesListaControl.Tag = "";
            // 
            // AdosTarst1AdoazonTextBox
            // 
            this.AdosTarst1AdoazonTextBox.BackColor = System.Drawing.Color.White;
            this.AdosTarst1AdoazonTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AdosTarst1AdoazonTextBox.Location = new System.Drawing.Point(243, 495);
            this.AdosTarst1AdoazonTextBox.Mask = "0000000000";
            this.AdosTarst1AdoazonTextBox.Name = "AdosTarst1AdoazonTextBox";
            this.AdosTarst1AdoazonTextBox.PromptChar = ' ';
            this.AdosTarst1AdoazonTextBox.Size = new System.Drawing.Size(120, 23);
            this.AdosTarst1AdoazonTextBox.TabIndex = 54;
            this.AdosTarst1AdoazonTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.AdosTarst1AdoazonTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdoazonTextBox_Validating);
            // 
            // CsKedvMegosztAdoazon2TextBox
            // 
            this.CsKedvMegosztAdoazon2TextBox.BackColor = System.Drawing.Color.White;
            this.CsKedvMegosztAdoazon2TextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CsKedvMegosztAdoazon2TextBox.Location = new System.Drawing.Point(238, 366);
            this.CsKedvMegosztAdoazon2TextBox.Mask = "0000000000";
            this.CsKedvMegosztAdoazon2TextBox.Name = "CsKedvMegosztAdoazon2TextBox";
            this.CsKedvMegosztAdoazon2TextBox.PromptChar = ' ';
            this.CsKedvMegosztAdoazon2TextBox.Size = new System.Drawing.Size(98, 23);
            this.CsKedvMegosztAdoazon2TextBox.TabIndex = 31;
            this.CsKedvMegosztAdoazon2TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.CsKedvMegosztAdoazon2TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdoazonTextBox_Validating);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(334, 369);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(47, 16);
            this.label31.TabIndex = 114;
            this.label31.Text = "-neve";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(2, 369);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(237, 16);
            this.label32.TabIndex = 113;
            this.label32.Text = "(Volt)házas/élettárs:-adóazon.jele";
            // 
            // Magzat2UpDown
            // 
            this.Magzat2UpDown.Location = new System.Drawing.Point(697, 298);
            this.Magzat2UpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Magzat2UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Magzat2UpDown.Name = "Magzat2UpDown";
            this.Magzat2UpDown.Size = new System.Drawing.Size(43, 23);
            this.Magzat2UpDown.TabIndex = 14;
            this.Magzat2UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(631, 301);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(56, 16);
            this.label35.TabIndex = 111;
            this.label35.Text = "magzat";
            // 
            // Magzat1UpDown
            // 
            this.Magzat1UpDown.Location = new System.Drawing.Point(697, 272);
            this.Magzat1UpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Magzat1UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Magzat1UpDown.Name = "Magzat1UpDown";
            this.Magzat1UpDown.Size = new System.Drawing.Size(43, 23);
            this.Magzat1UpDown.TabIndex = 11;
            this.Magzat1UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(631, 275);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 16);
            this.label34.TabIndex = 109;
            this.label34.Text = "magzat";
            // 
            // CsKedvMegosztAdoazon1TextBox
            // 
            this.CsKedvMegosztAdoazon1TextBox.BackColor = System.Drawing.Color.White;
            this.CsKedvMegosztAdoazon1TextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CsKedvMegosztAdoazon1TextBox.Location = new System.Drawing.Point(238, 342);
            this.CsKedvMegosztAdoazon1TextBox.Mask = "0000000000";
            this.CsKedvMegosztAdoazon1TextBox.Name = "CsKedvMegosztAdoazon1TextBox";
            this.CsKedvMegosztAdoazon1TextBox.PromptChar = ' ';
            this.CsKedvMegosztAdoazon1TextBox.Size = new System.Drawing.Size(98, 23);
            this.CsKedvMegosztAdoazon1TextBox.TabIndex = 15;
            this.CsKedvMegosztAdoazon1TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.CsKedvMegosztAdoazon1TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdoazonTextBox_Validating);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(369, 498);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(52, 16);
            this.label29.TabIndex = 103;
            this.label29.Text = "- neve";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(6, 498);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(204, 16);
            this.label30.TabIndex = 101;
            this.label30.Text = "Adóstárs: - adóazonosító jele";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(465, 469);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(120, 16);
            this.label28.TabIndex = 99;
            this.label28.Text = "- helyrajzi száma";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(9, 469);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(227, 16);
            this.label27.TabIndex = 97;
            this.label27.Text = "Ingatlan adatai: - település neve";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(5, 426);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(940, 32);
            this.label26.TabIndex = 95;
            this.label26.Text = resources.GetString("label26.Text");
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label25.Location = new System.Drawing.Point(792, 404);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 16);
            this.label25.TabIndex = 93;
            this.label25.Text = "összege";
            this.label25.Visible = false;
            // 
            // LakasKedvMertekListaControl
            // 
            this.LakasKedvMertekListaControl.AlapErtek = null;
            this.LakasKedvMertekListaControl.AzonositoLatszik = true;
            this.LakasKedvMertekListaControl.ElobbErtek = false;
            this.LakasKedvMertekListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LakasKedvMertekListaControl.KivalasztottAzon = "";
            this.LakasKedvMertekListaControl.KivalasztottElem = "";
            this.LakasKedvMertekListaControl.LehetUres = true;
            this.LakasKedvMertekListaControl.Location = new System.Drawing.Point(697, 401);
            this.LakasKedvMertekListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.LakasKedvMertekListaControl.Name = "LakasKedvMertekListaControl";
            this.LakasKedvMertekListaControl.Size = new System.Drawing.Size(88, 25);
            this.LakasKedvMertekListaControl.SorokSzama = 7;
            this.LakasKedvMertekListaControl.TabIndex = 49;
            this.LakasKedvMertekListaControl.Tag = "";
            this.LakasKedvMertekListaControl.Validated += new System.EventHandler(this.LakasKedvMertekListaControl_Validated);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(627, 404);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 16);
            this.label24.TabIndex = 91;
            this.label24.Text = "mértéke";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(360, 404);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(134, 16);
            this.label23.TabIndex = 89;
            this.label23.Text = "Kedvezmény alapja";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(9, 404);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(346, 16);
            this.label22.TabIndex = 88;
            this.label22.Text = "M-03 I Lakáscélú hiteltörlesztés kedvezménye";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(334, 345);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 16);
            this.label13.TabIndex = 77;
            this.label13.Text = "-neve";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(2, 345);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(237, 16);
            this.label12.TabIndex = 75;
            this.label12.Text = "(Volt)házas/élettárs:-adóazon.jele";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(593, 301);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 16);
            this.label9.TabIndex = 72;
            this.label9.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            this.label9.Text = "-ig";
            // 
            // Varando2IgTextBox
            // 
            this.Varando2IgTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Varando2IgTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Varando2IgTextBox.Location = new System.Drawing.Point(497, 298);
            this.Varando2IgTextBox.Mask = "0000\\.00\\.00";
            this.Varando2IgTextBox.Name = "Varando2IgTextBox";
            this.Varando2IgTextBox.Size = new System.Drawing.Size(90, 23);
            this.Varando2IgTextBox.TabIndex = 13;
            this.Varando2IgTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            this.Varando2IgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando2IgTextBox_Validating);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(298, 301);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 16);
            this.label10.TabIndex = 73;
            this.label10.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            this.label10.Text = "Időszak";
            // 
            // Varando2TolTextBox
            // 
            this.Varando2TolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Varando2TolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Varando2TolTextBox.Location = new System.Drawing.Point(363, 298);
            this.Varando2TolTextBox.Mask = "0000\\.00\\.00";
            this.Varando2TolTextBox.Name = "Varando2TolTextBox";
            this.Varando2TolTextBox.Size = new System.Drawing.Size(90, 23);
            this.Varando2TolTextBox.TabIndex = 12;
            this.Varando2TolTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            this.Varando2TolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando2TolTextBox_Validating);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(459, 301);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 16);
            this.label11.TabIndex = 74;
            this.label11.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            this.label11.Text = "-tól";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(593, 275);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 16);
            this.label8.TabIndex = 67;
            this.label8.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            this.label8.Text = "-ig";
            // 
            // Varando1IgTextBox
            // 
            this.Varando1IgTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Varando1IgTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Varando1IgTextBox.Location = new System.Drawing.Point(497, 272);
            this.Varando1IgTextBox.Mask = "0000\\.00\\.00";
            this.Varando1IgTextBox.Name = "Varando1IgTextBox";
            this.Varando1IgTextBox.Size = new System.Drawing.Size(90, 23);
            this.Varando1IgTextBox.TabIndex = 10;
            this.Varando1IgTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            this.Varando1IgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando1IgTextBox_Validating);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(298, 275);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 16);
            this.label6.TabIndex = 68;
            this.label6.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
            this.label6.Text = "Időszak";
            // 
            // Varando1TolTextBox
            // 
            this.Varando1TolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Varando1TolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Varando1TolTextBox.Location = new System.Drawing.Point(363, 272);
            this.Varando1TolTextBox.Mask = "0000\\.00\\.00";
            this.Varando1TolTextBox.Name = "Varando1TolTextBox";
            this.Varando1TolTextBox.Size = new System.Drawing.Size(90, 23);
            this.Varando1TolTextBox.TabIndex = 9;
            this.Varando1TolTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            this.Varando1TolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando1TolTextBox_Validating);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(459, 275);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 16);
            this.label7.TabIndex = 69;
            this.label7.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
            this.label7.Text = "-tól";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(5, 325);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(614, 16);
            this.label5.TabIndex = 58;
            this.label5.Text = "M-02 (C) Nyilatkozat a családi kedvezmény megosztásáról, közös érvényesítéséről";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(6, 275);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(207, 16);
            this.label4.TabIndex = 57;
            this.label4.Text = "Nyilatkozat várandósságról";
            // 
            // EltartottakGridView
            // 
            this.EltartottakGridView.AllowUserToAddRows = false;
            this.EltartottakGridView.AllowUserToDeleteRows = false;
            this.EltartottakGridView.AllowUserToResizeColumns = false;
            this.EltartottakGridView.AllowUserToResizeRows = false;
            this.EltartottakGridView.AtugorjaNemolvashatoCellakat = false;
            this.EltartottakGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.EltartottakGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.EltartottakGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EltartottakGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ELTARTOTT_NEV,
            this.ELTARTOTT_ADOAZON,
            this.ELTARTOTT_KOD,
            this.JAN,
            this.FEB,
            this.MARC,
            this.APR,
            this.MAJ,
            this.JUN,
            this.JUL,
            this.AUG,
            this.SZEPT,
            this.OKT,
            this.NOV,
            this.DEC,
            this.ELTARTOTT_SZULHELY,
            this.ELTARTOTT_SZULIDO,
            this.ELTARTOTT_ANYJANEVE,
            this.ELTARTOTT_LAKCIM});
            this.EltartottakGridView.ComboBoxLenyilik = false;
            this.EltartottakGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.EltartottakGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.EltartottakGridView.DynamicBackGround = true;
            this.EltartottakGridView.errorProvider = null;
            this.EltartottakGridView.KeresesEngedelyezett = true;
            this.EltartottakGridView.Location = new System.Drawing.Point(0, 147);
            this.EltartottakGridView.MultiSelect = false;
            this.EltartottakGridView.Name = "EltartottakGridView";
            this.EltartottakGridView.NemKellCombotNyitniLegkozelebb = false;
            this.EltartottakGridView.RowHeadersVisible = false;
            this.EltartottakGridView.RowHeadersWidth = 25;
            this.EltartottakGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.EltartottakGridView.Size = new System.Drawing.Size(968, 104);
            this.EltartottakGridView.TabIndex = 7;
            this.EltartottakGridView.UresCellabolEnterreKovetkezoCella = false;
            this.EltartottakGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.EltartottakGridView_CellValidating);
            this.EltartottakGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // ELTARTOTT_NEV
            // 
            this.ELTARTOTT_NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ELTARTOTT_NEV.DefaultCellStyle = dataGridViewCellStyle2;
            this.ELTARTOTT_NEV.HeaderText = "Név";
            this.ELTARTOTT_NEV.Name = "ELTARTOTT_NEV";
            this.ELTARTOTT_NEV.ReadOnly = true;
            this.ELTARTOTT_NEV.Width = 58;
            // 
            // ELTARTOTT_ADOAZON
            // 
            this.ELTARTOTT_ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ELTARTOTT_ADOAZON.DefaultCellStyle = dataGridViewCellStyle3;
            this.ELTARTOTT_ADOAZON.HeaderText = "Adóazonosító";
            this.ELTARTOTT_ADOAZON.MinimumWidth = 90;
            this.ELTARTOTT_ADOAZON.Name = "ELTARTOTT_ADOAZON";
            this.ELTARTOTT_ADOAZON.ReadOnly = true;
            this.ELTARTOTT_ADOAZON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ELTARTOTT_ADOAZON.Width = 102;
            // 
            // ELTARTOTT_KOD
            // 
            this.ELTARTOTT_KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ELTARTOTT_KOD.DefaultCellStyle = dataGridViewCellStyle4;
            this.ELTARTOTT_KOD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ELTARTOTT_KOD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ELTARTOTT_KOD.HeaderText = "Kód";
            this.ELTARTOTT_KOD.MinimumWidth = 100;
            this.ELTARTOTT_KOD.Name = "ELTARTOTT_KOD";
            this.ELTARTOTT_KOD.ReadOnly = true;
            this.ELTARTOTT_KOD.Visible = false;
            // 
            // JAN
            // 
            this.JAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.JAN.HeaderText = "Jan.";
            this.JAN.MaxInputLength = 1;
            this.JAN.Name = "JAN";
            this.JAN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.JAN.Width = 41;
            // 
            // FEB
            // 
            this.FEB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.FEB.HeaderText = "Feb.";
            this.FEB.MaxInputLength = 1;
            this.FEB.Name = "FEB";
            this.FEB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FEB.Width = 43;
            // 
            // MARC
            // 
            this.MARC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MARC.HeaderText = "Márc.";
            this.MARC.MaxInputLength = 1;
            this.MARC.Name = "MARC";
            this.MARC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MARC.Width = 51;
            // 
            // APR
            // 
            this.APR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.APR.HeaderText = "Ápr.";
            this.APR.MaxInputLength = 1;
            this.APR.Name = "APR";
            this.APR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.APR.Width = 41;
            // 
            // MAJ
            // 
            this.MAJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MAJ.HeaderText = "Máj.";
            this.MAJ.MaxInputLength = 1;
            this.MAJ.Name = "MAJ";
            this.MAJ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MAJ.Width = 42;
            // 
            // JUN
            // 
            this.JUN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.JUN.HeaderText = "Jún.";
            this.JUN.MaxInputLength = 1;
            this.JUN.Name = "JUN";
            this.JUN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.JUN.Width = 41;
            // 
            // JUL
            // 
            this.JUL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.JUL.HeaderText = "Júl.";
            this.JUL.MaxInputLength = 1;
            this.JUL.Name = "JUL";
            this.JUL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.JUL.Width = 36;
            // 
            // AUG
            // 
            this.AUG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.AUG.HeaderText = "Aug.";
            this.AUG.MaxInputLength = 1;
            this.AUG.Name = "AUG";
            this.AUG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AUG.Width = 44;
            // 
            // SZEPT
            // 
            this.SZEPT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.SZEPT.HeaderText = "Szept.";
            this.SZEPT.MaxInputLength = 1;
            this.SZEPT.Name = "SZEPT";
            this.SZEPT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SZEPT.Width = 57;
            // 
            // OKT
            // 
            this.OKT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.OKT.HeaderText = "Okt.";
            this.OKT.MaxInputLength = 1;
            this.OKT.Name = "OKT";
            this.OKT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OKT.Width = 42;
            // 
            // NOV
            // 
            this.NOV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.NOV.HeaderText = "Nov.";
            this.NOV.MaxInputLength = 1;
            this.NOV.Name = "NOV";
            this.NOV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NOV.Width = 44;
            // 
            // DEC
            // 
            this.DEC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.DEC.HeaderText = "Dec.";
            this.DEC.MaxInputLength = 1;
            this.DEC.Name = "DEC";
            this.DEC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DEC.Width = 44;
            // 
            // ELTARTOTT_SZULHELY
            // 
            this.ELTARTOTT_SZULHELY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ELTARTOTT_SZULHELY.DefaultCellStyle = dataGridViewCellStyle5;
            this.ELTARTOTT_SZULHELY.HeaderText = "Születési hely";
            this.ELTARTOTT_SZULHELY.MinimumWidth = 125;
            this.ELTARTOTT_SZULHELY.Name = "ELTARTOTT_SZULHELY";
            this.ELTARTOTT_SZULHELY.ReadOnly = true;
            this.ELTARTOTT_SZULHELY.Width = 125;
            // 
            // ELTARTOTT_SZULIDO
            // 
            this.ELTARTOTT_SZULIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ELTARTOTT_SZULIDO.DefaultCellStyle = dataGridViewCellStyle6;
            this.ELTARTOTT_SZULIDO.HeaderText = "Születési idő";
            this.ELTARTOTT_SZULIDO.MinimumWidth = 115;
            this.ELTARTOTT_SZULIDO.Name = "ELTARTOTT_SZULIDO";
            this.ELTARTOTT_SZULIDO.ReadOnly = true;
            this.ELTARTOTT_SZULIDO.Width = 115;
            // 
            // ELTARTOTT_ANYJANEVE
            // 
            this.ELTARTOTT_ANYJANEVE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ELTARTOTT_ANYJANEVE.DefaultCellStyle = dataGridViewCellStyle7;
            this.ELTARTOTT_ANYJANEVE.HeaderText = "Anyja neve";
            this.ELTARTOTT_ANYJANEVE.Name = "ELTARTOTT_ANYJANEVE";
            this.ELTARTOTT_ANYJANEVE.ReadOnly = true;
            this.ELTARTOTT_ANYJANEVE.Width = 98;
            // 
            // ELTARTOTT_LAKCIM
            // 
            this.ELTARTOTT_LAKCIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ELTARTOTT_LAKCIM.DefaultCellStyle = dataGridViewCellStyle8;
            this.ELTARTOTT_LAKCIM.HeaderText = "Lakcím";
            this.ELTARTOTT_LAKCIM.Name = "ELTARTOTT_LAKCIM";
            this.ELTARTOTT_LAKCIM.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(4, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(433, 16);
            this.label3.TabIndex = 55;
            this.label3.Text = "M-02 - Első házasok kedvezménye és családi kedvezmény";
            // 
            // RendNyilSzamaUpDown
            // 
            this.RendNyilSzamaUpDown.Location = new System.Drawing.Point(234, 3);
            this.RendNyilSzamaUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.RendNyilSzamaUpDown.Name = "RendNyilSzamaUpDown";
            this.RendNyilSzamaUpDown.Size = new System.Drawing.Size(43, 23);
            this.RendNyilSzamaUpDown.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(225, 16);
            this.label2.TabIndex = 53;
            this.label2.Text = "Rendelkező nyilatkozatok száma:";
            // 
            // AdatTabPage
            // 
            this.AdatTabPage.Controls.Add(this.tabForwardTextBox2);
        }
    }
}
