/*
 * Builds either a 1501 or an NY form for a month range, with the form type picked by radio button
 * and the period frequency by a list. Picking a frequency prefills the from/to month boxes, and
 * validating either box keeps them within 1–12 with from ≤ to. On submit, the chosen form is
 * generated and its errors and warnings are shown in anykControl. The result is then saved as XML
 * in the control's import folder, and the path is handed back to the control. Letter shortcuts
 * forward to the control's buttons, and Ctrl-Enter and Esc map to the form's buttons through the
 * base form.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A 1501 vagy az NY nyomtatvány létrehozása a megadott időszakra.
    /// </summary>
    public class NY01BevallasForm : OsForm
    {
        /// <summary>
        /// Kötelező a Designer támogatásához.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
        private Ber.GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.RadioButton radioButtonNY;
        private System.Windows.Forms.RadioButton radioButton01;
        private CustomControls.ANYKControl anykControl;
        private Ber.CalcBox IgCalcBox;
        private Ber.CalcBox TolCalcBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Ber.ListaUserControl IdoszakListaControl;
        /// <summary>
        /// Path of the last saved XML; set on each submit and passed to anykControl.FileNev.
        /// </summary>
        private string elmentettFile;

        /// <summary>
        /// Takarítunk
        /// </summary>
        /// <param name="disposing"></param>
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
        /// A Designer által generált kezdőbeállítás
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.label4 = new System.Windows.Forms.Label();
            this.IdoszakListaControl = new Ber.ListaUserControl();
            this.IgCalcBox = new Ber.CalcBox();
            this.TolCalcBox = new Ber.CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonNY = new System.Windows.Forms.RadioButton();
            this.radioButton01 = new System.Windows.Forms.RadioButton();
            this.anykControl = new Ber.CustomControls.ANYKControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(658, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "01/NY bevallás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Location = new System.Drawing.Point(501, 459);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(147, 27);
            this.bevallButton.TabIndex = 2;
            this.bevallButton.TabStop = false;
            this.bevallButton.Text = "Bevallás (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(3, 459);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(135, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.label4);
            this.groupBoxControl1.Controls.Add(this.IdoszakListaControl);
            this.groupBoxControl1.Controls.Add(this.IgCalcBox);
            this.groupBoxControl1.Controls.Add(this.TolCalcBox);
            this.groupBoxControl1.Controls.Add(this.label2);
            this.groupBoxControl1.Controls.Add(this.label1);
            this.groupBoxControl1.Controls.Add(this.label3);
            this.groupBoxControl1.Controls.Add(this.radioButtonNY);
            this.groupBoxControl1.Controls.Add(this.radioButton01);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Bevalláshoz tartozó adatok";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 42);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(220, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(645, 102);
            this.groupBoxControl1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(24, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 16);
            this.label4.TabIndex = 32;
            this.label4.Tag = "";
            this.label4.Text = "Hónap:";
            // 
            // IdoszakListaControl
            // 
            this.IdoszakListaControl.AzonositoLatszik = true;
            this.IdoszakListaControl.BackColor = System.Drawing.Color.Transparent;
            this.IdoszakListaControl.ElobbErtek = false;
            this.IdoszakListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IdoszakListaControl.KivalasztottAzon = "";
            this.IdoszakListaControl.KivalasztottElem = "";
            this.IdoszakListaControl.LehetUres = false;
            this.IdoszakListaControl.Location = new System.Drawing.Point(88, 56);
            this.IdoszakListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.IdoszakListaControl.Name = "IdoszakListaControl";
            this.IdoszakListaControl.Size = new System.Drawing.Size(120, 25);
            this.IdoszakListaControl.SorokSzama = 6;
            this.IdoszakListaControl.TabIndex = 2;
            this.IdoszakListaControl.SelectedItemChangedEvent += new Ber.ListaUserControl.SelectedItemChangedEventHandler(this.IdoszakListaControl_SelectedItemChangedEvent);
            // 
            // IgCalcBox
            // 
            this.IgCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.IgCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.IgCalcBox.EgysegLathato = false;
            this.IgCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IgCalcBox.KeziModEngedelyezett = false;
            this.IgCalcBox.LehetNegativ = false;
            this.IgCalcBox.LehetNulla = false;
            this.IgCalcBox.LehetUres = false;
            this.IgCalcBox.Location = new System.Drawing.Point(344, 60);
            this.IgCalcBox.MaxTizedesJegy = 0;
            this.IgCalcBox.MindigEgeszetKijeloli = false;
            this.IgCalcBox.Name = "IgCalcBox";
            this.IgCalcBox.Size = new System.Drawing.Size(25, 23);
            this.IgCalcBox.Szamologep = false;
            this.IgCalcBox.TabIndex = 4;
            this.IgCalcBox.Text = "12";
            this.IgCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IgCalcBox.Value = "12";
            this.IgCalcBox.ValueDecimal = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.IgCalcBox.ValueDecimal_Kezi = null;
            this.IgCalcBox.VanFormazas = false;
            this.IgCalcBox.Validated += new System.EventHandler(this.TolIgCalcBox_Validated);
            // 
            // TolCalcBox
            // 
            this.TolCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.TolCalcBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.TolCalcBox.EgysegLathato = false;
            this.TolCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TolCalcBox.KeziModEngedelyezett = false;
            this.TolCalcBox.LehetNegativ = false;
            this.TolCalcBox.LehetNulla = false;
            this.TolCalcBox.LehetUres = false;
            this.TolCalcBox.Location = new System.Drawing.Point(282, 60);
            this.TolCalcBox.MaxTizedesJegy = 0;
            this.TolCalcBox.MindigEgeszetKijeloli = false;
            this.TolCalcBox.Name = "TolCalcBox";
            this.TolCalcBox.Size = new System.Drawing.Size(25, 23);
            this.TolCalcBox.Szamologep = false;
            this.TolCalcBox.TabIndex = 3;
            this.TolCalcBox.Text = "1";
            this.TolCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TolCalcBox.Value = "1";
            this.TolCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TolCalcBox.ValueDecimal_Kezi = null;
            this.TolCalcBox.VanFormazas = false;
            this.TolCalcBox.Validated += new System.EventHandler(this.TolIgCalcBox_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(372, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 16);
            this.label2.TabIndex = 29;
            this.label2.Tag = "";
            this.label2.Text = "-ig";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(310, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 16);
            this.label1.TabIndex = 28;
            this.label1.Tag = "";
            this.label1.Text = "-tól";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(228, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 16);
            this.label3.TabIndex = 30;
            this.label3.Tag = "";
            this.label3.Text = "Hónap:";
            // 
            // radioButtonNY
            // 
            this.radioButtonNY.AutoSize = true;
            this.radioButtonNY.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonNY.Location = new System.Drawing.Point(126, 29);
            this.radioButtonNY.Name = "radioButtonNY";
            this.radioButtonNY.Size = new System.Drawing.Size(44, 20);
            this.radioButtonNY.TabIndex = 1;
            this.radioButtonNY.TabStop = true;
            this.radioButtonNY.Text = "NY";
            this.radioButtonNY.UseVisualStyleBackColor = false;
            // 
            // radioButton01
            // 
            this.radioButton01.AutoSize = true;
            this.radioButton01.BackColor = System.Drawing.Color.Transparent;
            this.radioButton01.Checked = true;
            this.radioButton01.Location = new System.Drawing.Point(22, 29);
            this.radioButton01.Name = "radioButton01";
            this.radioButton01.Size = new System.Drawing.Size(58, 20);
            this.radioButton01.TabIndex = 0;
            this.radioButton01.TabStop = true;
            this.radioButton01.Text = "1501";
            this.radioButton01.UseVisualStyleBackColor = false;
            // 
            // anykControl
            // 
            this.anykControl.FileNev = null;
            this.anykControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.anykControl.Location = new System.Drawing.Point(3, 151);
            this.anykControl.Margin = new System.Windows.Forms.Padding(4);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(645, 301);
            this.anykControl.TabIndex = 1;
            // 
            // NY01BevallasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 492);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "NY01BevallasForm";
            this.Text = "NY01BevallasForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NY01BevallasForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Raised by the Kilép button just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        #endregion

        /// <summary>
        /// A konstruktor
        /// </summary>
        public NY01BevallasForm()
            : base()
        {
            InitializeComponent();
            // Lets the base form handle keys: Ctrl-Enter clicks bevallButton, Esc clicks
            // megseButton, and TorlesGomb is routed to the control's tallozButton.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = bevallButton;
            EscGomb = megseButton;
            TorlesGomb = anykControl.tallozButton;

            bevallButton.Enabled = true;
            // Fills the list with the frequency values and preselects quarterly as the default
            // period.
            IdoszakListaControl.ListaMegadas(new Allando.BevallasGyakorisaga());
            IdoszakListaControl.KivalasztottAzon = Allando.BevallasGyakorisaga.Negyedeves_N;
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
        }

        /// <summary>
        /// Bezár gomb
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void megseButton_Click(object sender, EventArgs e)
        {
            // Notifying and closing both sit inside the null check, so they happen together only
            // when BezarEvent has a subscriber.
            if (BezarEvent != null)
            {
                BezarEvent();
                this.Close();
            }
        }

        /// <summary>
        /// Generálja a nyomtatvány és letárolja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bevallButton_Click(object sender, EventArgs e)
        {
            // Shows the main form's progress bar for the whole generation; it is hidden again at
            // the end of this handler.
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            NyomtatvanyAlap nyomtatvany;
            if (radioButton01.Checked)
            {
                // The month boxes hold decimals, and casting to short is in range because the
                // Validated handler keeps them between 1 and 12.
                nyomtatvany = new Nyomtatvany01((short)TolCalcBox.ValueDecimal, (short)IgCalcBox.ValueDecimal, IdoszakListaControl.KivalasztottAzon);
            }
            else
            {
                nyomtatvany = new NyomtatvanyNY((short)TolCalcBox.ValueDecimal, (short)IgCalcBox.ValueDecimal, IdoszakListaControl.KivalasztottAzon);
            }
            // DoEvents lets the wait cursor repaint before Letrehoz blocks the UI thread.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            nyomtatvany.Letrehoz();
            this.Cursor = Cursors.Default;
            anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);
            if (radioButton01.Checked)
            {
                // For example, with current month 3 the name becomes "<import
                // folder>\1501_03_<formatted VAzon>_<cleaned VNEV>.xml". The month comes from
                // Globalis.AktualisHonapInt, not from the selected range.
                elmentettFile = anykControl.ImportMappa() + @"\1501_" + Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon ) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV ) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            else
            {
                elmentettFile = anykControl.ImportMappa() + @"\NY_" + Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            // Gives the control the saved file so its open, check and import buttons act on it.
            anykControl.FileNev = elmentettFile;
            Program.foForm.progressBar.Visible = false;
        }

        /// <summary>
        /// A billentyű leütésének kezelése
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NY01BevallasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            // Inside text-like controls, letters must reach the field, so the shortcuts are
            // skipped.
            if (EzTextBoxJellegu(this.ActiveControl)) return;    //betű, szám esetén ne reagáljon

            // Marked handled up front; it is reset at the end only when no shortcut key matched.
            e.Handled = true;
            // Import
            if (e.KeyCode == Keys.O)
            {
                anykControl.ANYImportButton.PerformClick();
                return;
            }
            // Megnyitás
            if (e.KeyCode == Keys.M)
            {
                anykControl.ANYMegnyitButton.PerformClick();
                return;
            }
            // Ellenőrzés
            if (e.KeyCode == Keys.E)
            {
                anykControl.ANYEllenorizButton.PerformClick();
                return;
            }
            // Kuka gomb
            if (e.KeyCode == Keys.Z)
            {
                // Z triggers the same tallozButton that the constructor assigned to TorlesGomb.
                anykControl.tallozButton.PerformClick();
                return;
            }
            e.Handled = false;
        }

        /// <summary>
        /// A tol-ig TextBoxok ellenőrzése Validated-kor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TolIgCalcBox_Validated(object sender, EventArgs e)
        {
            if (sender is Ber.CalcBox)
            {
                // Tells the two boxes apart by their Name string, so renaming TolCalcBox would
                // send it down the Ig branch.
                if (((Ber.CalcBox)sender).Name == "TolCalcBox")
                {
                    // Clamps the edited box into 1–12, for example 0 becomes 1 and 15 becomes 12.
                    if (TolCalcBox.ValueDecimal < 1) TolCalcBox.ValueDecimal = 1;
                    if (TolCalcBox.ValueDecimal > 12) TolCalcBox.ValueDecimal = 12;
                }
                else
                {
                    if (IgCalcBox.ValueDecimal < 1) IgCalcBox.ValueDecimal = 1;
                    if (IgCalcBox.ValueDecimal > 12) IgCalcBox.ValueDecimal = 12;
                }
                // Only the from box is lowered, never the to box: with from 9 and to 4, from
                // becomes 4.
                if (TolCalcBox.ValueDecimal > IgCalcBox.ValueDecimal) TolCalcBox.ValueDecimal = IgCalcBox.ValueDecimal;
            }
        }

        /// <summary>
        /// Az idoszak ListBox változásának figyelése
        /// </summary>
        void IdoszakListaControl_SelectedItemChangedEvent()
        {
            // Monthly sets both boxes to the current month, for example 5 and 5. Yearly sets 1 to
            // 12.
            if (IdoszakListaControl.KivalasztottAzon == Allando.BevallasGyakorisaga.Havi_H)
            {
                TolCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
                IgCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
            }
            else if (IdoszakListaControl.KivalasztottAzon == Allando.BevallasGyakorisaga.Eves_E)
            {
                TolCalcBox.ValueDecimal = 1;
                IgCalcBox.ValueDecimal = 12;
            }
            else
            {
                // Any other frequency, including quarterly, takes its range from the quarter that
                // NegyedEvKiszamol returns. For example, a quarter from April to June gives 4 to
                // 6.
                Segedeszkoz.NegyedEv negyedEv = Segedeszkoz.NegyedEvKiszamol(0, null, false);
                TolCalcBox.ValueDecimal = negyedEv.Kezdet.Month;
                IgCalcBox.ValueDecimal = negyedEv.Veg.Month;
            }
        }
    }
}
