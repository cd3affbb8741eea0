using System.Windows.Forms;

namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        /// <summary>
        /// Finishes the M29-3 page, places the order-of-allowances boxes on the M29 page, and lays
        /// out the form itself.
        /// </summary>
        private void InitializeComponentPart5()
        {
            M29_nyugszerz_osszevont_adoalap_CalcBox.MaxLength = 32770;
            M29_nyugszerz_osszevont_adoalap_CalcBox.MaxTizedesJegy = 0;
            M29_nyugszerz_osszevont_adoalap_CalcBox.MindigEgeszetKijeloli = false;
            M29_nyugszerz_osszevont_adoalap_CalcBox.Name = "M29_nyugszerz_osszevont_adoalap_CalcBox";
            M29_nyugszerz_osszevont_adoalap_CalcBox.Size = new System.Drawing.Size(98, 23);
            M29_nyugszerz_osszevont_adoalap_CalcBox.Szamologep = false;
            M29_nyugszerz_osszevont_adoalap_CalcBox.TabIndex = 2;
            M29_nyugszerz_osszevont_adoalap_CalcBox.Text = "0";
            M29_nyugszerz_osszevont_adoalap_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            M29_nyugszerz_osszevont_adoalap_CalcBox.Value = "0";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.BackColor = System.Drawing.Color.Transparent;
            label89.Location = new System.Drawing.Point(16, 18);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(330, 16);
            label89.TabIndex = 174;
            label89.Text = "M-08 Nyugdíjbiztosítási szerződés alapján befizetés";
            // 
            // VanNyugbiztSzerzChBox
            // 
            VanNyugbiztSzerzChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            VanNyugbiztSzerzChBox.Erteke = ChooseBox.Ertekek.X;
            VanNyugbiztSzerzChBox.Location = new System.Drawing.Point(399, 15);
            VanNyugbiztSzerzChBox.MaxLength = 1;
            VanNyugbiztSzerzChBox.Name = "VanNyugbiztSzerzChBox";
            VanNyugbiztSzerzChBox.Size = new System.Drawing.Size(19, 23);
            VanNyugbiztSzerzChBox.TabIndex = 0;
            VanNyugbiztSzerzChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            VanNyugbiztSzerzChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            VanNyugbiztSzerzChBox.ToolTipString = "";
            VanNyugbiztSzerzChBox.TextChanged += new System.EventHandler(VanNyugbiztSzerzChBox_TextChanged);
            // 
            // M29_nyugszerz_befiz20_CalcBox
            // 
            M29_nyugszerz_befiz20_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            M29_nyugszerz_befiz20_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            M29_nyugszerz_befiz20_CalcBox.EgysegLathato = false;
            M29_nyugszerz_befiz20_CalcBox.Enabled = false;
            M29_nyugszerz_befiz20_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            M29_nyugszerz_befiz20_CalcBox.KeziModEngedelyezett = false;
            M29_nyugszerz_befiz20_CalcBox.LehetNegativ = false;
            M29_nyugszerz_befiz20_CalcBox.LehetNulla = true;
            M29_nyugszerz_befiz20_CalcBox.LehetUres = false;
            M29_nyugszerz_befiz20_CalcBox.Location = new System.Drawing.Point(399, 44);
            M29_nyugszerz_befiz20_CalcBox.MaxLength = 32770;
            M29_nyugszerz_befiz20_CalcBox.MaxTizedesJegy = 0;
            M29_nyugszerz_befiz20_CalcBox.MindigEgeszetKijeloli = false;
            M29_nyugszerz_befiz20_CalcBox.Name = "M29_nyugszerz_befiz20_CalcBox";
            M29_nyugszerz_befiz20_CalcBox.Size = new System.Drawing.Size(98, 23);
            M29_nyugszerz_befiz20_CalcBox.Szamologep = false;
            M29_nyugszerz_befiz20_CalcBox.TabIndex = 1;
            M29_nyugszerz_befiz20_CalcBox.Text = "0";
            M29_nyugszerz_befiz20_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            M29_nyugszerz_befiz20_CalcBox.Value = "0";
            M29_nyugszerz_befiz20_CalcBox.Validated += new System.EventHandler(M29_nyugszerz_befiz20_CalcBox_Validated);
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.BackColor = System.Drawing.Color.Transparent;
            label87.Location = new System.Drawing.Point(16, 47);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(300, 16);
            label87.TabIndex = 175;
            label87.Text = "A befizetett összeg 20%-a";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.BackColor = System.Drawing.Color.Transparent;
            label88.Location = new System.Drawing.Point(16, 76);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(370, 16);
            label88.TabIndex = 176;
            label88.Text = "Az összevont adóalap utáni adó terhére utalandó összeg";
            // 
            // Kedvezmények igénybevételének sorrendje (M29 lap alján)
            // 
            label21.AutoSize = true;
            label21.BackColor = System.Drawing.Color.Transparent;
            label21.Location = new System.Drawing.Point(5, 508);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(250, 16);
            label21.Text = "Kedvezmények igénybevételi sorrendje:";
            label20.AutoSize = true;
            label20.BackColor = System.Drawing.Color.Transparent;
            label20.Location = new System.Drawing.Point(300, 508);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(75, 16);
            label20.Text = "Lakáshitel";
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Location = new System.Drawing.Point(450, 508);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(80, 16);
            label16.Text = "Fogyatékos";
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Location = new System.Drawing.Point(610, 508);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(50, 16);
            label15.Text = "Tandíj";
            SorrendCalcBoxBeallitas(SorrendLakasHitelCalcBox, "SorrendLakasHitelCalcBox", 385, 54);
            SorrendCalcBoxBeallitas(SorrendFogyatekosCalcBox, "SorrendFogyatekosCalcBox", 540, 55);
            SorrendCalcBoxBeallitas(SorrendTandijCalcBox, "SorrendTandijCalcBox", 670, 56);
            M29TabPage.Controls.Add(label21);
            M29TabPage.Controls.Add(label20);
            M29TabPage.Controls.Add(SorrendLakasHitelCalcBox);
            M29TabPage.Controls.Add(label16);
            M29TabPage.Controls.Add(SorrendFogyatekosCalcBox);
            M29TabPage.Controls.Add(label15);
            M29TabPage.Controls.Add(SorrendTandijCalcBox);
            // 
            // dummyTabPage
            // 
            dummyTabPage.Location = new System.Drawing.Point(4, 25);
            dummyTabPage.Name = "dummyTabPage";
            dummyTabPage.Size = new System.Drawing.Size(992, 551);
            dummyTabPage.TabIndex = 7;
            dummyTabPage.Text = "dummy";
            dummyTabPage.UseVisualStyleBackColor = true;
            // 
            // SZJAAdatszolgaltatasAdatlapForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1003, 663);
            Controls.Add(TorlesButton);
            Controls.Add(tabControl);
            Controls.Add(labelFH90);
            Controls.Add(megseButton);
            Controls.Add(okButton);
            Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            Name = "SZJAAdatszolgaltatasAdatlapForm";
            Text = "SZJA adatszolgáltatás adatlap";
            ((System.ComponentModel.ISupportInitialize)(errorProviderAll)).EndInit();
            KPage.ResumeLayout(false);
            KPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(K91GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(K71GridView)).EndInit();
            AdoelszamolasPage.ResumeLayout(false);
            AdoelszamolasPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(GridView08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AdomegallapitasHonapjaUpDown)).EndInit();
            M29_2tabPage.ResumeLayout(false);
            M29_2tabPage.PerformLayout();
            M29TabPage.ResumeLayout(false);
            M29TabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Magzat2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Magzat1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EltartottakGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RendNyilSzamaUpDown)).EndInit();
            AdatTabPage.ResumeLayout(false);
            AdatTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(AdatokGridView)).EndInit();
            tabControl.ResumeLayout(false);
            M29_3tabPage.ResumeLayout(false);
            M29_3tabPage.PerformLayout();
            dummyTabPage.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void SorrendCalcBoxBeallitas(CalcBox calcBox, string nev, int x, int tabIndex)
        {
            calcBox.EgysegLathato = false;
            calcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            calcBox.KeziModEngedelyezett = false;
            calcBox.LehetNegativ = false;
            calcBox.LehetNulla = true;
            calcBox.LehetUres = false;
            calcBox.Location = new System.Drawing.Point(x, 505);
            calcBox.MaxLength = 1;
            calcBox.MaxTizedesJegy = 0;
            calcBox.Name = nev;
            calcBox.Size = new System.Drawing.Size(30, 23);
            calcBox.Szamologep = false;
            calcBox.TabIndex = tabIndex;
            calcBox.Text = "0";
            calcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            calcBox.Value = "0";
            calcBox.Validating += new System.ComponentModel.CancelEventHandler(SorrendCalcBox_Validating);
        }
    }
}
