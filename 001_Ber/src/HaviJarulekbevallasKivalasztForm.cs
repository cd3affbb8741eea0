/*
 * Shows the people whose employment relationships appear on one of two return forms for the
 * current month, and lets the user tick the ones to keep. The constructor flag picks which form is
 * read. The grid is filled when the base form raises MegjelentEvent. Each row is ticked by default
 * and carries its SZEMELY in Tag. The OK button collects the ticked people, removes duplicates,
 * raises BezarEvent and closes the form. KivalasztottSzemelyek stays null until OK has run, so
 * callers should read it from a BezarEvent handler or after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using ClassExtensions;


using log4net;

namespace Ber
{
    public class HaviJarulekbevallasKivalasztForm : OsForm
    {

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Filled only by OKButton_Click; before that it is null.
        /// </summary>
        List<SZEMELY> kivalasztottSzemelyek;

        bool Ez08as;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.DataGridView GridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGMOD;

        public HaviJarulekbevallasKivalasztForm(bool ez08as)
        {            
            InitializeComponent();
            // Enter and Ctrl+Enter are routed through the base form's key handling, so both press
            // OKButton.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;

            Ez08as = ez08as;
        

        }

        private void HaviJarulekbevallasKivalasztForm_MegjelentEvent()
        {
            GridBetoltese();
        }



        /// <summary>
        /// Each run clears the grid and rebuilds it from scratch. If loading throws, the error is
        /// logged and shown, and the grid keeps whatever rows were added before the failure.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {                
                this.Cursor = Cursors.WaitCursor;
                GridView.Rows.Clear();
                IEnumerable<JOGVISZONY> jogviszonyok;


                // Eldöntjük melyik nyomtatványból kell levadászni a személyeket
                if (Ez08as)
                {
                    jogviszonyok = Nyomtatvany08.JogviszonyokNyomtatvanyon(Globalis.AktualisHonapInt).ToList();

                }
                else
                {
                    jogviszonyok = Nyomtatvany08INT.JogviszonyokNyomtatvanyon(Globalis.AktualisHonapInt).ToList();
                }

                // Lista feltöltése a személyekkel

                Allando.FoglalkoztatasModja foglmod = new Allando.FoglalkoztatasModja();

                // One person can hold several relationships and then gets several rows.
                // OKButton_Click later collapses these duplicates.
                foreach (JOGVISZONY jv in jogviszonyok.OrderBy(s=>s.SZEMELY.VEZNEV))
                {

                    // Values follow the column order KIVALASZT, NEV, FOGMOD, so every row starts
                    // ticked. The returned index is used to attach the person to that exact row.
                    int index = this.GridView.Rows.Add(true, Segedeszkoz.TeljesNev(jv.SZEMELY, Segedeszkoz.NevTipus.Mostani),foglmod.KeresSzoveg(jv.FOGMOD));
                    this.GridView.Rows[index].Tag = jv.SZEMELY;
                    
                }                
            }
            catch (Exception e)
            {                
                log.Error(e);
                MsgBox.Show("Hiba a számfejtés adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");                
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor is never left on.
                this.Cursor = Cursors.Default;
            }
        }

        public List<SZEMELY> KivalasztottSzemelyek()
        {
            return kivalasztottSzemelyek;
        }

      
        private void OKButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            kivalasztottSzemelyek = new List<SZEMELY>();

            // A person listed on two ticked rows is added twice here and only removed by the
            // Distinct call below. That call uses SZEMELY's default equality.
            foreach (DataGridViewRow row in GridView.Rows)
            {                
                if ((bool)row.Cells["KIVALASZT"].FormattedValue)
                {
                    kivalasztottSzemelyek.Add((SZEMELY)row.Tag);
                }
            }

            // Az ismétlődő személyek kiszűrése                             
            kivalasztottSzemelyek = kivalasztottSzemelyek.Distinct<SZEMELY>().ToList();

            this.Cursor = Cursors.Default;

            // Raised before Close, so subscribers can read the selection while the form still
            // exists.
            if (BezarEvent != null)
                BezarEvent();

            Close();
        }


        

  
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Kiiktatjuk az aktuális cellát, mert a lenti metódus mindent kipipál,ami nem readonly 
            // erre lesz visszaírva
            DataGridViewCell CurrentCell = GridView.CurrentCell;
            GridView.CurrentCell = null;

            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in this.GridView.Rows)
                {
                    // Ha readonly akkor nem lehet kiválasztani
                    if (!((bool)row.Cells["KIVALASZT"].ReadOnly))
                    {
                        // This inverts the tick in every editable row rather than setting it. For
                        // example, if 3 of 5 rows are ticked, a double-click leaves the other 2
                        // ticked.
                        row.Cells["KIVALASZT"].Value = (bool)row.Cells["KIVALASZT"].FormattedValue?false:true;
                    }
                }
            }

            // Visszaiktatjuk az aktuális celát
            GridView.CurrentCell = CurrentCell;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.GridView = new System.Windows.Forms.DataGridView();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGMOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(736, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Alkalmazottak kiválasztása";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(577, 624);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(144, 27);
            this.OKButton.TabIndex = 4;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Rendben (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIVALASZT,
            this.NEV,
            this.FOGMOD});
            this.GridView.Location = new System.Drawing.Point(11, 29);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(710, 589);
            this.GridView.TabIndex = 144;
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = "Kiválaszt";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.Width = 72;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            // 
            // FOGMOD
            // 
            this.FOGMOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FOGMOD.HeaderText = "Foglalkozás módja";
            this.FOGMOD.Name = "FOGMOD";
            this.FOGMOD.ReadOnly = true;
            this.FOGMOD.Width = 139;
            // 
            // HaviJarulekbevallasKivalasztForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 663);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.OKButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "HaviJarulekbevallasKivalasztForm";
            this.Tag = "";
            this.Text = "SzamfejtettVallalkozokForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.HaviJarulekbevallasKivalasztForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// One shared logger for the class, named after the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}
