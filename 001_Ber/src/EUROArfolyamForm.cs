/*
 * Lists, records and downloads daily euro rates in the EUROArfolyam table. On load the grid is
 * filled newest first and the download range is preset. Manual entry and the MNB download both go
 * through ArfolyamRogzitese, which updates a day's existing row instead of adding a second one.
 * After a change the code calls Adatbazis.DB.SaveDB and rebinds the grid through GridFeltoltese.
 * Deletion uses the selected row's hidden Azon value and is disabled for non-admin users; closing
 * raises BezarEvent first.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using ClassExtensions;
using log4net;
using www.mnb.hu.webservices;

namespace Ber
{
    /// <summary>
    /// Az euró árfolyamai (EUROArfolyam tábla): napi árfolyamok listája, kézi rögzítés, törlés, és
    /// letöltés a jegybank árfolyam-szolgáltatásából (végpont: Ber.exe.config, MNBArfolyamServiceSoap).
    /// Egy sor egy nap árfolyama: Datumig a nap, Arfolyam 1 euró forintban.
    /// </summary>
    public class EUROArfolyamForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelFH90;
        private GridViewControl arfolyamDataGridView;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private MaskedTextBox DatumTextBox;
        private TextBox ArfolyamTextBox;
        private MaskedTextBox TolTextBox;
        private MaskedTextBox IgTextBox;
        private Button FelvitelButton;
        private Button TorlesButton;
        private Button LetoltesButton;
        private Button MegseButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three date boxes use the mask 0000\.00\.00, which takes eight digits with literal
        /// dots between year, month and day. DatumValidalas later reads these boxes.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.labelFH90 = new Label();
            this.arfolyamDataGridView = new GridViewControl();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.DatumTextBox = new MaskedTextBox();
            this.ArfolyamTextBox = new TextBox();
            this.TolTextBox = new MaskedTextBox();
            this.IgTextBox = new MaskedTextBox();
            this.FelvitelButton = new Button();
            this.TorlesButton = new Button();
            this.LetoltesButton = new Button();
            this.MegseButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arfolyamDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(725, 35);
            this.labelFH90.TabIndex = 20;
            this.labelFH90.Text = "Euró árfolyamok";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arfolyamDataGridView
            // 
            this.arfolyamDataGridView.AllowUserToAddRows = false;
            this.arfolyamDataGridView.AllowUserToDeleteRows = false;
            this.arfolyamDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.arfolyamDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.arfolyamDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.arfolyamDataGridView.KeresesEngedelyezett = true;
            this.arfolyamDataGridView.Location = new System.Drawing.Point(12, 38);
            this.arfolyamDataGridView.MultiSelect = false;
            this.arfolyamDataGridView.Name = "arfolyamDataGridView";
            this.arfolyamDataGridView.ReadOnly = true;
            this.arfolyamDataGridView.RowHeadersVisible = false;
            this.arfolyamDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.arfolyamDataGridView.Size = new System.Drawing.Size(701, 320);
            this.arfolyamDataGridView.TabIndex = 0;
            // 
            // label1, DatumTextBox, label2, ArfolyamTextBox, FelvitelButton
            // 
            this.label1.Location = new System.Drawing.Point(12, 370);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "Dátum:";
            this.DatumTextBox.Location = new System.Drawing.Point(75, 367);
            this.DatumTextBox.Mask = "0000\\.00\\.00";
            this.DatumTextBox.Name = "DatumTextBox";
            this.DatumTextBox.Size = new System.Drawing.Size(100, 24);
            this.DatumTextBox.TabIndex = 1;
            this.label2.Location = new System.Drawing.Point(190, 370);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "Árfolyam:";
            this.ArfolyamTextBox.Location = new System.Drawing.Point(270, 367);
            this.ArfolyamTextBox.Name = "ArfolyamTextBox";
            this.ArfolyamTextBox.Size = new System.Drawing.Size(100, 24);
            this.ArfolyamTextBox.TabIndex = 2;
            this.FelvitelButton.BackColor = System.Drawing.Color.Transparent;
            this.FelvitelButton.Location = new System.Drawing.Point(390, 365);
            this.FelvitelButton.Name = "FelvitelButton";
            this.FelvitelButton.Size = new System.Drawing.Size(135, 27);
            this.FelvitelButton.TabStop = false;
            this.FelvitelButton.Text = "Felvitel (F)";
            this.FelvitelButton.UseVisualStyleBackColor = false;
            this.FelvitelButton.Click += new EventHandler(this.FelvitelButton_Click);
            // 
            // label3, TolTextBox, label4, IgTextBox, LetoltesButton
            // 
            this.label3.Location = new System.Drawing.Point(12, 405);
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.Text = "Ettől:";
            this.TolTextBox.Location = new System.Drawing.Point(75, 402);
            this.TolTextBox.Mask = "0000\\.00\\.00";
            this.TolTextBox.Name = "TolTextBox";
            this.TolTextBox.Size = new System.Drawing.Size(100, 24);
            this.TolTextBox.TabIndex = 3;
            this.label4.Location = new System.Drawing.Point(190, 405);
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "Eddig:";
            this.IgTextBox.Location = new System.Drawing.Point(270, 402);
            this.IgTextBox.Mask = "0000\\.00\\.00";
            this.IgTextBox.Name = "IgTextBox";
            this.IgTextBox.Size = new System.Drawing.Size(100, 24);
            this.IgTextBox.TabIndex = 4;
            this.LetoltesButton.BackColor = System.Drawing.Color.Transparent;
            this.LetoltesButton.Location = new System.Drawing.Point(390, 400);
            this.LetoltesButton.Name = "LetoltesButton";
            this.LetoltesButton.Size = new System.Drawing.Size(135, 27);
            this.LetoltesButton.TabStop = false;
            this.LetoltesButton.Text = "Letöltés (MNB)";
            this.LetoltesButton.UseVisualStyleBackColor = false;
            this.LetoltesButton.Click += new EventHandler(this.LetoltesButton_Click);
            // 
            // TorlesButton
            // 
            this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
            this.TorlesButton.Location = new System.Drawing.Point(578, 365);
            this.TorlesButton.Name = "TorlesButton";
            this.TorlesButton.Size = new System.Drawing.Size(135, 27);
            this.TorlesButton.TabStop = false;
            this.TorlesButton.Text = "Törlés (T)";
            this.TorlesButton.UseVisualStyleBackColor = false;
            this.TorlesButton.Click += new EventHandler(this.TorlesButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(578, 450);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(135, 27);
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new EventHandler(this.MegseButton_Click);
            // 
            // EUROArfolyamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 490);
            this.Controls.Add(this.arfolyamDataGridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DatumTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ArfolyamTextBox);
            this.Controls.Add(this.FelvitelButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TolTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.IgTextBox);
            this.Controls.Add(this.LetoltesButton);
            this.Controls.Add(this.TorlesButton);
            this.Controls.Add(this.MegseButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "EUROArfolyamForm";
            this.Text = "Euró árfolyamok";
            this.Load += new EventHandler(this.EUROArfolyamForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arfolyamDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Used only in the download error path, to log the exception before the message box is
        /// shown.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public EUROArfolyamForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            FelvitelGomb = FelvitelButton;
            TorlesGomb = TorlesButton;

            // Only admins may delete, so TorlesButton is disabled for everyone else.
            if (!Globalis.Felhasznalo.Admin())
            {
                TorlesButton.Enabled = false;
            }
        }

        private void EUROArfolyamForm_Load(object sender, EventArgs e)
        {
            GridFeltoltese();

            // A letöltés alapértelmezésben a legutolsó tárolt nap utáni naptól mától tart.
            DateTime? utolso = Adatbazis.DB.DbGalnoDor.EUROArfolyam.OrderByDescending(a => a.Datumig).Select(a => (DateTime?)a.Datumig).FirstOrDefault();
            // With no stored rows the range starts on 1 January of the current year. Otherwise it
            // starts the day after the newest stored day, so a repeated download does not fetch
            // days already stored.
            TolTextBox.Text = (utolso.HasValue ? utolso.Value.AddDays(1) : new DateTime(DateTime.Today.Year, 1, 1)).toStringSpecHu();
            IgTextBox.Text = DateTime.Today.toStringSpecHu();
            DatumTextBox.Text = DateTime.Today.toStringSpecHu();
        }

        private void GridFeltoltese()
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.EUROArfolyam);

            // The first ToList runs the ordered query before toStringSpecHu is applied. The
            // projection therefore runs in memory on already loaded rows.
            arfolyamDataGridView.DataSource = Adatbazis.DB.DbGalnoDor.EUROArfolyam
                .OrderByDescending(a => a.Datumig)
                .ToList()
                .Select(a => new { Azon = a.ID, Dátum = a.Datumig.toStringSpecHu(), Árfolyam = a.Arfolyam })
                .ToList();
            // The column is hidden rather than left out because TorlesButton_Click reads the row
            // id from it.
            arfolyamDataGridView.Columns["Azon"].Visible = false;
            arfolyamDataGridView.Focus();
        }

        /// <summary>
        /// Az adott nap árfolyamát rögzíti: ha a napra már van sor, azt írja felül.
        /// </summary>
        private void ArfolyamRogzitese(DateTime nap, decimal arfolyam)
        {
            // The match is on exact equality, so callers pass a date with no time part.
            // FelvitelButton_Click uses nap.Date, and the download parses a date-only string,
            // which gives midnight.
            EUROArfolyam sor = Adatbazis.DB.DbGalnoDor.EUROArfolyam.FirstOrDefault(a => a.Datumig == nap);
            if (sor == null)
            {
                sor = new EUROArfolyam();
                sor.Datumig = nap;
                // AddObject only stages the row. Nothing is written until the caller's SaveDB.
                Adatbazis.DB.DbGalnoDor.EUROArfolyam.AddObject(sor);
            }
            sor.Arfolyam = arfolyam;
        }

        private void FelvitelButton_Click(object sender, EventArgs e)
        {
            errorProviderAll.Clear();
            // DatumValidalas reports problems through the error provider, so the error text is
            // checked here, not the returned date.
            DateTime nap = DatumValidalas(DatumTextBox, errorProviderAll, false);
            if (errorProviderAll.GetError(DatumTextBox) != "")
            {
                ActiveControl = DatumTextBox;
                return;
            }
            decimal arfolyam;
            // Zero, negative and unparsable rates are all rejected. Blank input gets its own
            // message.
            if (!ArfolyamTextBox.Text.tryToDecimal(out arfolyam) || arfolyam <= 0)
            {
                errorProviderAll.SetError(ArfolyamTextBox, ArfolyamTextBox.Text.Trim() == "" ? "A mező nem lehet üres!" : "Hibás árfolyam!");
                ActiveControl = ArfolyamTextBox;
                return;
            }

            ArfolyamRogzitese(nap.Date, arfolyam);
            Adatbazis.DB.SaveDB(true, true);

            // The grid reload is placed between AllapotElmentese and AllapotVisszatoltese on the
            // grid.
            arfolyamDataGridView.AllapotElmentese();
            GridFeltoltese();
            arfolyamDataGridView.AllapotVisszatoltese(true);
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // With MultiSelect off, this only returns when nothing is selected.
            if (arfolyamDataGridView.SelectedRows.Count != 1) return;

            if (MsgBox.Show("Biztosan törli?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) != MsgBoxDialogResult.Yes) return;

            int azon = (int)arfolyamDataGridView.SelectedRows[0].Cells["Azon"].Value;
            EUROArfolyam torles = Adatbazis.DB.DbGalnoDor.EUROArfolyam.FirstOrDefault(a => a.ID == azon);
            // If the row no longer exists, nothing is deleted or saved, but the grid is still
            // reloaded.
            if (torles != null)
            {
                Adatbazis.DB.DbGalnoDor.EUROArfolyam.DeleteObject(torles);
                Adatbazis.DB.SaveDB(true, true);
            }

            arfolyamDataGridView.AllapotElmentese();
            GridFeltoltese();
            arfolyamDataGridView.AllapotVisszatoltese(true);
        }

        /// <summary>
        /// Letölti az ettől-eddig időszak euró árfolyamait a jegybank szolgáltatásából, és napokra
        /// bontva tárolja őket (a meglévő napokat felülírja).
        /// </summary>
        private void LetoltesButton_Click(object sender, EventArgs e)
        {
            errorProviderAll.Clear();
            DateTime tol = DatumValidalas(TolTextBox, errorProviderAll, false);
            DateTime ig = DatumValidalas(IgTextBox, errorProviderAll, false);
            // Besides each date on its own, TolIgDatumEllenorzes checks the two dates as a pair.
            // Any failure leaves its message on the error provider and stops here.
            if (errorProviderAll.GetError(TolTextBox) != "" || errorProviderAll.GetError(IgTextBox) != "" || !TolIgDatumEllenorzes(TolTextBox, IgTextBox, true, errorProviderAll))
            {
                return;
            }

            // Counts the days actually stored; days with no EUR rate are not counted.
            int darab = 0;
            try
            {
                using (new HourGlass())
                {
                    string eredmeny;
                    // Under Mono ConfigurationManager.GetSection loses the serviceModel sections once the user
                    // settings have been saved, so the endpoint is read from the program's config file itself.
                    var beallitas = System.ServiceModel.Configuration.ServiceModelSectionGroup.GetSectionGroup(System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None));
                    // First throws when no endpoint has this name. The outer catch shows that as a
                    // failed download.
                    var vegpont = beallitas.Client.Endpoints.Cast<System.ServiceModel.Configuration.ChannelEndpointElement>().First(v => v.Name == "MNBArfolyamServiceSoap");
                    var kotes = new System.ServiceModel.BasicHttpBinding();
                    // The binding settings are looked up by the endpoint's BindingConfiguration
                    // name and copied onto a fresh BasicHttpBinding.
                    beallitas.Bindings.BasicHttpBinding.Bindings[vegpont.BindingConfiguration].ApplyConfiguration(kotes);
                    MNBArfolyamServiceSoapClient kliens = new MNBArfolyamServiceSoapClient(kotes, new System.ServiceModel.EndpointAddress(vegpont.Address));
                    try
                    {
                        // The service takes both dates as yyyy-MM-dd and the currency code EUR.
                        eredmeny = kliens.GetExchangeRates(new GetExchangeRatesRequestBody(tol.ToString("yyyy-MM-dd"), ig.ToString("yyyy-MM-dd"), "EUR")).GetExchangeRatesResult;
                        kliens.Close();
                    }
                    catch
                    {
                        // Abort is used on failure because Close on a faulted channel can throw
                        // again. The rethrow hands the error to the outer catch.
                        kliens.Abort();
                        throw;
                    }

                    // <MNBExchangeRates><Day date="2015-01-02"><Rate unit="1" curr="EUR">308,14</Rate></Day>...
                    foreach (XElement nap in XDocument.Parse(eredmeny).Root.Elements("Day"))
                    {
                        // A day without an EUR rate is skipped.
                        XElement rate = nap.Elements("Rate").FirstOrDefault(r => (string)r.Attribute("curr") == "EUR");
                        if (rate == null) continue;
                        // The service uses a decimal comma, so "350,5" becomes "350.5" and is
                        // parsed as 350.5 with the invariant culture.
                        decimal ertek = decimal.Parse(rate.Value.Replace(',', '.'), CultureInfo.InvariantCulture);
                        // The rate is divided by the unit to give the value for one euro. A unit
                        // of 100 with a rate of 35000 stores 350. A missing unit counts as 1.
                        int egyseg = rate.Attribute("unit") == null ? 1 : int.Parse(rate.Attribute("unit").Value);
                        ArfolyamRogzitese(DateTime.ParseExact((string)nap.Attribute("date"), "yyyy-MM-dd", CultureInfo.InvariantCulture), ertek / egyseg);
                        darab++;
                    }
                    // All downloaded days are saved in one call after the loop. An exception in
                    // the loop skips this save and goes to the error message.
                    Adatbazis.DB.SaveDB(true, true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Az árfolyamok letöltése sikertelen!\n" + ex.Message, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                return;
            }

            // The grid is only refreshed and the count only shown when the whole download
            // succeeded.
            GridFeltoltese();
            MsgBox.Show(darab + " nap árfolyama letöltve.", "Letöltés", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The null check covers the case with no subscribers. Subscribers are notified before
            // the form closes.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }
    }
}
