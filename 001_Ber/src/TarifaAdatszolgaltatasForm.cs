/*
 * Produces a monthly tarifa return as XML. The chosen month selects the employees, and Letrehoz
 * turns the company record plus one row per employment into a tarifa_2008 object. XmlSerializer
 * then writes that object into the ÁNYK import folder. KeszitButton_Click drives the whole path
 * and stores the written path in FileNev. The controls are created and laid out in code in
 * InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ber.Tarifa;

namespace Ber
{
    /// <summary>
    /// Tarifa adatszolgáltatás: the company's cover data and one data row per employee in
    /// employment during the chosen month, written as a tarifa_2008 XML file.
    /// </summary>
    public class TarifaAdatszolgaltatasForm : OsForm
    {
        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label honapLabel;
        private System.Windows.Forms.NumericUpDown HonapUpDown;
        private System.Windows.Forms.Label letszamLabel;
        private System.Windows.Forms.Button KeszitButton;
        private System.Windows.Forms.Button megseButton;

        public TarifaAdatszolgaltatasForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            this.EscGomb = this.megseButton;
            this.CtrlEnterGomb = this.KeszitButton;
            // NumericUpDown throws when Value is set outside Minimum..Maximum (1..12), so the
            // current month is clamped first: 0 becomes 1 and 13 becomes 12.
            HonapUpDown.Value = Math.Max(1, Math.Min(12, Globalis.AktualisHonapInt));
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }

        /// <summary>
        /// Every field gets a non-null Value: null becomes "", and anything else becomes its
        /// ToString, so a count of 7 becomes "7".
        /// </summary>
        private static field Mezo(string nev, object ertek)
        {
            return new field { name = nev, Value = ertek == null ? "" : ertek.ToString() };
        }

        /// <summary> The file last written (null: none yet). </summary>
        public string FileNev { get; private set; }

        private List<JOGVISZONY> Jogviszonyok()
        {
            short honap = (short)HonapUpDown.Value;
            // The same month is passed as both bounds. The rows are then sorted by surname in
            // memory, and OrderBy keeps the database order among equal surnames.
            return Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, true, honap, honap).ToList().OrderBy(j => j.SZEMELY.VEZNEV).ToList();
        }

        /// <summary>
        /// Builds the document: borito.data holds the company, its single adatlap the period and
        /// the head count, and one adatsor per employment.
        /// </summary>
        private tarifa_2008 Letrehoz(List<JOGVISZONY> jogviszonyok)
        {
            VALLAL vallalat = Adatbazis.DB.vallalat;
            tarifa_2008 tarifa = new tarifa_2008();
            tarifa.borito = new borito();
            tarifa.borito.data = new field[] {
                Mezo("adoszam", vallalat.ADOSZAM),
                Mezo("ksh_szam", vallalat.KSHSZAM),
                Mezo("nev", vallalat.VNEV),
                Mezo("iranyitoszam", vallalat.IRSZAM),
                Mezo("telepules", vallalat.HELYSEG),
                Mezo("cim", (vallalat.UTCA + " " + vallalat.KOZTER + " " + vallalat.HAZSZAM).Trim()),
                Mezo("ugyintezo", vallalat.UGYINT),
                Mezo("telefon", vallalat.TELEFON)
            };

            lap adatlap = new lap();
            // targyho is zero-padded, so month 3 gives "03". letszam is the list count, so it
            // always equals the number of adatsor rows built below.
            adatlap.data = new field[] {
                Mezo("targyev", Globalis.szamfejtesiEv),
                Mezo("targyho", ((int)HonapUpDown.Value).ToString("D2")),
                Mezo("letszam", jogviszonyok.Count)
            };
            // Numbers use the current culture: 40 weekly hours gives "40", and 37.5 gives 37.5
            // with the culture's decimal separator. A null monthly or hourly wage becomes "0". The
            // monthly wage is rounded to whole units, so 250000.6 gives "250001". Only the year of
            // the birth date is sent, and a missing birth date or entry date gives "".
            adatlap.adatsor = jogviszonyok.Select(j => new datarow
            {
                data = new field[] {
                    Mezo("adoazonosito", j.SZEMELY.ADOAZON),
                    Mezo("nem", j.SZEMELY.NEME),
                    Mezo("szuletesi_ev", j.SZEMELY.SZULIDO == null ? "" : j.SZEMELY.SZULIDO.Value.Year.ToString()),
                    Mezo("allampolgarsag", j.SZEMELY.ALLAMPOLG),
                    Mezo("iskolai_vegzettseg", j.SZEMELY.ISKVEGZ),
                    Mezo("feor", j.FEORSZAM),
                    Mezo("munkakor", j.MUNKAKOR),
                    Mezo("heti_munkaido", j.HETIMIDO.ToString("0.##")),
                    Mezo("havi_ber", (j.HAVIBER ?? 0).ToString("0")),
                    Mezo("oraber", (j.ORABER ?? 0).ToString("0.##")),
                    Mezo("belepes", j.BELEPES == null ? "" : j.BELEPES.Value.ToString("yyyyMMdd"))
                }
            }).ToArray();
            // The document always has exactly one adatlap, which holds all rows.
            tarifa.borito.adatlap = new lap[] { adatlap };
            return tarifa;
        }

        private void KeszitButton_Click(object sender, EventArgs e)
        {
            List<JOGVISZONY> jogviszonyok = Jogviszonyok();
            // The head-count label is updated before the empty check, so it also shows 0.
            letszamLabel.Text = "Létszám: " + jogviszonyok.Count;
            if (jogviszonyok.Count == 0)
            {
                MsgBox.Show("A kiválasztott hónapban nincs alkalmazott!", "Tarifa adatszolgáltatás", MsgButtons.OK, MsgBoxIcon.Information);
                return;
            }

            // Written into ÁNYK's import folder, as the other returns (ANYKControl.ImportMappa's rule).
            string mappa = Segedeszkoz.ANYKPath();
            if (mappa == "")
                mappa = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "abevjava"), "import");
            // Does nothing if the folder already exists.
            Directory.CreateDirectory(mappa);
            // The name depends only on year, month and company, so month 3 gives
            // tarifa_<year>03_<VAzon>.xml. A rerun for the same month replaces the earlier file.
            FileNev = Path.Combine(mappa, "tarifa_" + Globalis.szamfejtesiEv + ((int)HonapUpDown.Value).ToString("D2") + "_" + Adatbazis.DB.vallalat.VAzon + ".xml");

            Cursor = Cursors.WaitCursor;
            tarifa_2008 tarifa = Letrehoz(jogviszonyok);
            // The false argument truncates any existing file, and Encoding.UTF8 writes a
            // byte-order mark before the XML.
            using (StreamWriter writer = new StreamWriter(FileNev, false, System.Text.Encoding.UTF8))
            {
                new XmlSerializer(typeof(tarifa_2008)).Serialize(writer, tarifa);
            }
            Cursor = Cursors.Default;
            MsgBox.Show("Az adatszolgáltatás elkészült:\n" + FileNev, "Tarifa adatszolgáltatás", MsgButtons.OK, MsgBoxIcon.Information);
        }

        #region Tervező által generált kód

        /// <summary>
        /// Disposes the form's component container together with the form.
        /// </summary>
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
            this.labelFH90 = new System.Windows.Forms.Label();
            this.honapLabel = new System.Windows.Forms.Label();
            this.HonapUpDown = new System.Windows.Forms.NumericUpDown();
            this.letszamLabel = new System.Windows.Forms.Label();
            this.KeszitButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HonapUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(503, 35);
            this.labelFH90.TabIndex = 5;
            this.labelFH90.Text = "Tarifa adatszolgáltatás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // honapLabel
            // 
            this.honapLabel.AutoSize = true;
            this.honapLabel.Location = new System.Drawing.Point(20, 60);
            this.honapLabel.Name = "honapLabel";
            this.honapLabel.Size = new System.Drawing.Size(160, 16);
            this.honapLabel.Text = "Vonatkozási hónap:";
            // 
            // HonapUpDown
            // 
            this.HonapUpDown.Location = new System.Drawing.Point(200, 58);
            this.HonapUpDown.Maximum = 12;
            this.HonapUpDown.Minimum = 1;
            this.HonapUpDown.Name = "HonapUpDown";
            this.HonapUpDown.Size = new System.Drawing.Size(50, 23);
            this.HonapUpDown.TabIndex = 0;
            // 
            // letszamLabel
            // 
            this.letszamLabel.AutoSize = true;
            this.letszamLabel.Location = new System.Drawing.Point(20, 95);
            this.letszamLabel.Name = "letszamLabel";
            this.letszamLabel.Size = new System.Drawing.Size(100, 16);
            this.letszamLabel.Text = "";
            // 
            // KeszitButton
            // 
            this.KeszitButton.Location = new System.Drawing.Point(344, 140);
            this.KeszitButton.Name = "KeszitButton";
            this.KeszitButton.Size = new System.Drawing.Size(150, 27);
            this.KeszitButton.TabIndex = 1;
            this.KeszitButton.Text = "Elkészít (Ctrl-Ent)";
            this.KeszitButton.UseVisualStyleBackColor = true;
            this.KeszitButton.Click += new System.EventHandler(this.KeszitButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(8, 140);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // TarifaAdatszolgaltatasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 175);
            this.Controls.Add(this.KeszitButton);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.letszamLabel);
            this.Controls.Add(this.HonapUpDown);
            this.Controls.Add(this.honapLabel);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "TarifaAdatszolgaltatasForm";
            this.Text = "Tarifa adatszolgáltatás";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HonapUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
