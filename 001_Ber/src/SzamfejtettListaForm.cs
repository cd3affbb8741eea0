/*
 * Lists the current computations of the active month for one computation type and salary-advance
 * flag, and opens the editor, import, automatic computation and payslip forms from that list. Each
 * child form opens as a popup while this list is disabled. The child's close event then reloads
 * the grid, restores the saved grid state and re-enables the list. New entries go through
 * SzamfejtesFelvitelForm, whose chosen employment and computation are read back in
 * FelvitelBezarEvent. Changes are refused in a locked month, but existing computations still open,
 * read-only.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

#endregion

namespace Ber
{
    /// <summary>
    /// Az aktualis honap szamfejteseinek listaja egy szamfejtes tipusra (es bereloleg jelzore).
    /// </summary>
    public class SzamfejtettListaForm : OsForm
    {
        #region Definiciok

        public delegate void SzamfejtettListaFormBezarEventHandler();

        /// <summary>
        /// Raised by the close button before the form closes, so the owner can react.
        /// </summary>
        public event SzamfejtettListaFormBezarEventHandler SzamfejtettListaFormBezarEvent;

        #endregion

        #region Valtozok

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Together with berEloleg, fixes which computations are listed and which editor form
        /// opens. Both are set once in the constructor.
        /// </summary>
        private Szamfejtes.Tipus szamfejtesTipus;
        private Boolean berEloleg;
        /// <summary>
        /// Kept so FelvitelBezarEvent can read the chosen employment and computation after the
        /// entry form closes.
        /// </summary>
        private SzamfejtesFelvitelForm felvitelForm;

        #endregion

        #region Konstruktor

        public SzamfejtettListaForm(Szamfejtes.Tipus SzamfejtesTipus, Boolean BerEloleg)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            FelvitelGomb = felvitelButton;
            ModositGomb = megnyitButton;
            TorlesGomb = torlesButton;
            RiportGomb = berlapButton;
            EscGomb = bezarButton;
            szamfejtesTipus = SzamfejtesTipus;
            berEloleg = BerEloleg;

            // Alkalmazott has no case of its own and falls to default. That is the only branch
            // where the salary-advance flag changes the title.
            switch (szamfejtesTipus)
            {
                case Szamfejtes.Tipus.Vallalkozo: cimLabel.Text = "Vállalkozók számfejtése"; break;
                case Szamfejtes.Tipus.Egyeb: cimLabel.Text = "Egyéb jövedelmek számfejtése"; break;
                case Szamfejtes.Tipus.Egyszerusitett: cimLabel.Text = "Egyszerűsített foglalkoztatás számfejtése"; break;
                default: cimLabel.Text = berEloleg ? "Bérelőleg számfejtése" : "Alkalmazottak számfejtése"; break;
            }
            // The month number is appended, plus "(Zárolt)" when Segedeszkoz.LezartHonap reports
            // the month as locked.
            cimLabel.Text += " - " + Globalis.AktualisHonapInt + ". hónap" + (Segedeszkoz.LezartHonap() ? " (Zárolt)" : "");
            // A csoportos es a CSV-s szamfejtes csak a havi alkalmazotti szamfejtest kesziti.
            autoButton.Visible = olmButton.Visible = szamfejtesTipus == Szamfejtes.Tipus.Alkalmazott && !berEloleg;
            // The grid is filled once here. Afterwards it is reloaded only through
            // SzamfejtesBezarEvent or after a delete.
            GridBetoltese();
        }

        #endregion

        #region Griddel kapcsolatos fuggvenyek

        /// <summary>
        /// Rebuilds the grid from the database each time, starting from an empty row list. On
        /// failure, the error is logged, a message is shown, and the grid keeps whatever rows were
        /// added before the exception.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                SzamfejtesGridView.Rows.Clear();
                var jellegek = Szamfejtes.JellegekTipusbol(szamfejtesTipus);
                string vAzon = Adatbazis.DB.vallalat.VAzon;

                // A row must match every condition. Its FOGJEL must be one of the type's
                // employment kinds, and it must belong to the active month and be marked current.
                // HOKOZI must equal the salary-advance flag, and the person must belong to the
                // active company.
                var szamfejtesek = from szf in Adatbazis.DB.DbGalnoDor.SZAMFEJT
                                   where jellegek.Contains(szf.FOGJEL) &&
                                       szf.IDOSZAK == Globalis.AktualisHonapInt &&
                                       szf.AKTUALIS == true &&
                                       szf.HOKOZI == berEloleg &&
                                       szf.JOGVISZONY.SZEMELY.VAzon == vAzon
                                   select szf;
                Adatbazis.DB.Ujratolt(szamfejtesek);

                // Sorting happens after ToList, in memory, because the ordering key comes from a
                // .NET method.
                foreach (SZAMFEJT szf in szamfejtesek.ToList().OrderBy(s => Segedeszkoz.TeljesNev(s)))
                {
                    // The values follow the column order in InitializeComponent. A missing payable
                    // amount shows as "0", and N0 rounds to whole units with group separators. A
                    // missing payment date shows as an empty cell.
                    Int32 ujSor = SzamfejtesGridView.Rows.Add(
                        Segedeszkoz.TeljesNev(szf),
                        szf.Adoazonosito,
                        szf.FOGJEL,
                        szf.ONELL ? "Igen" : "",
                        (szf.KifizetedoOsszeg ?? 0).ToString("N0"),
                        szf.KIFNAP == null ? "" : szf.KIFNAP.Value.toStringSpecHu(),
                        szf.MODNEV ?? "");
                    // Only the integer key is kept in the Tag. Every action looks the entity up
                    // again from it.
                    SzamfejtesGridView.Rows[ujSor].Tag = szf.SZAMFAZON;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a számfejtések betöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns null when there is no current row or the row has no key, and callers then do
        /// nothing.
        /// </summary>
        private Int32? KivalasztottSzamfejtes()
        {
            if (SzamfejtesGridView.CurrentRow == null || SzamfejtesGridView.CurrentRow.Tag == null)
                return null;
            return (Int32)SzamfejtesGridView.CurrentRow.Tag;
        }

        /// <summary>
        /// Lezart honapban nem lehet szamfejtest felvinni, modositani vagy torolni.
        /// </summary>
        private bool LezartHonapEllenorzes()
        {
            // Returns true after warning the user, so callers can simply write "if
            // (LezartHonapEllenorzes()) return;".
            if (!Segedeszkoz.LezartHonap())
                return false;
            MsgBox.Show("A hónap le van zárva, a számfejtés nem módosítható!", "Lezárt hónap", MsgButtons.OK, MsgBoxIcon.Warning);
            return true;
        }

        #endregion

        #region Szamfejtes form megnyitasa

        /// <summary>
        /// Either id may be null and is passed on unchanged to the chosen editor. In a locked
        /// month, the editor opens in view-only mode instead of being refused.
        /// </summary>
        private void SzamfejtesMegnyitasa(int? JogAzon, int? SzamfejtesAzon)
        {
            bool csakMegtekintes = Segedeszkoz.LezartHonap();
            OsForm form;
            switch (szamfejtesTipus)
            {
                case Szamfejtes.Tipus.Vallalkozo:
                    SzamfejtesVallakozoForm vForm = new SzamfejtesVallakozoForm(JogAzon, SzamfejtesAzon, csakMegtekintes);
                    vForm.BezarEvent += SzamfejtesBezarEvent;
                    form = vForm;
                    break;
                case Szamfejtes.Tipus.Egyszerusitett:
                    SzamfejtesEgyszerusitettForm eForm = new SzamfejtesEgyszerusitettForm(JogAzon, SzamfejtesAzon, csakMegtekintes);
                    eForm.BezarEvent += SzamfejtesBezarEvent;
                    form = eForm;
                    break;
                case Szamfejtes.Tipus.Egyeb:
                    SzamfejtesEgyebForm egForm = new SzamfejtesEgyebForm(JogAzon, SzamfejtesAzon, csakMegtekintes);
                    egForm.BezarEvent += SzamfejtesBezarEvent;
                    form = egForm;
                    break;
                // Covers the Alkalmazott type. berEloleg is passed so the same editor also handles
                // salary-advance computations.
                default:
                    SzamfejtesAlkalmazottForm aForm = new SzamfejtesAlkalmazottForm(JogAzon, SzamfejtesAzon, csakMegtekintes, false, berEloleg);
                    aForm.BezarEvent += SzamfejtesBezarEvent;
                    form = aForm;
                    break;
            }
            // The list stays disabled until the editor's BezarEvent reaches SzamfejtesBezarEvent.
            // The grid state is saved first so it can be restored after the reload.
            Enabled = false;
            SzamfejtesGridView.AllapotElmentese();
            PopupFormBeallitas(form, MegjelenitesiMod.Jobbrol, false, true);
        }

        /// <summary>
        /// Shared close handler for the editor, automatic, CSV and payslip popups. It reloads the
        /// rows, restores the saved grid state with AllapotVisszatoltese(true), then re-enables the
        /// list.
        /// </summary>
        private void SzamfejtesBezarEvent()
        {
            GridBetoltese();
            SzamfejtesGridView.AllapotVisszatoltese(true);
            Enabled = true;
        }

        #endregion

        #region Eventek

        /// <summary>
        /// The lock check comes before the entry form is created, so a locked month opens nothing.
        /// </summary>
        private void felvitelButton_Click(object sender, EventArgs e)
        {
            if (LezartHonapEllenorzes()) return;
            felvitelForm = new SzamfejtesFelvitelForm(szamfejtesTipus, berEloleg);
            felvitelForm.FelvitelBezarEvent += FelvitelBezarEvent;
            Enabled = false;
            PopupFormBeallitas(felvitelForm, MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// The list is re-enabled first. When AktualisJogviszony is -1, no editor opens and the
        /// list simply stays usable.
        /// </summary>
        private void FelvitelBezarEvent()
        {
            Enabled = true;
            if (felvitelForm.AktualisJogviszony == -1)
                return;
            // The ids are copied into locals so the posted call uses the values read now.
            int jogAzon = felvitelForm.AktualisJogviszony;
            int? szamfAzon = felvitelForm.AktualisSzamfejtes;
            // A felviteli ablak a kezelo utan zarul be, a szamfejtes ablaka csak utana nyilik meg.
            // A postazott hivas hibaja a program hibakezelojehez jut (Mono a BeginInvoke hibajat
            // csak az EndInvoke-nak adna tovabb).
            BeginInvoke(new Action(() =>
            {
                try { SzamfejtesMegnyitasa(jogAzon, szamfAzon); }
                catch (Exception ex) { Application.OnThreadException(ex); }
            }));
        }

        /// <summary>
        /// The entity is fetched again by its key to get JOGAZON. If it has been deleted meanwhile,
        /// nothing opens.
        /// </summary>
        private void megnyitButton_Click(object sender, EventArgs e)
        {
            Int32? szamfAzon = KivalasztottSzamfejtes();
            if (szamfAzon == null) return;
            SZAMFEJT szf = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == szamfAzon.Value);
            if (szf == null) return;
            SzamfejtesMegnyitasa(szf.JOGAZON, szf.SZAMFAZON);
        }

        private void SzamfejtesGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicking a header does not open anything.
            if (e.RowIndex >= 0)
                megnyitButton_Click(sender, e);
        }

        private void torlesButton_Click(object sender, EventArgs e)
        {
            Int32? szamfAzon = KivalasztottSzamfejtes();
            // The order is selection, then lock check, then confirmation. No selection exits
            // without any message.
            if (szamfAzon == null || LezartHonapEllenorzes()) return;
            if (MsgBox.Show("Biztosan törli a kiválasztott számfejtést?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question) != MsgBoxDialogResult.Yes)
                return;
            try
            {
                SZAMFEJT szf = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == szamfAzon.Value);
                if (szf != null)
                {
                    // Onellenorzes torlesekor az eredeti szamfejtes lesz ujra az aktualis.
                    if (szf.ONELL)
                    {
                        // ONELLSZAMF holds the key of the original computation. If that record is
                        // not found, only the deletion happens.
                        SZAMFEJT szEredeti = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(sz => (sz.SZAMFAZON == szf.ONELLSZAMF));
                        if (szEredeti != null)
                            szEredeti.AKTUALIS = true;
                    }
                    Adatbazis.DB.DbGalnoDor.DeleteObject(szf);
                    Adatbazis.DB.SaveDB(true, true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // After a failed save, the context is reset before the error message is shown.
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
                MsgBox.Show("Hiba a számfejtés törlése közben: " + ex.Message, "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
            }
            // The grid is reloaded whether the deletion succeeded or failed, keeping the saved
            // selection state where possible.
            SzamfejtesGridView.AllapotElmentese();
            GridBetoltese();
            SzamfejtesGridView.AllapotVisszatoltese(true);
        }

        /// <summary>
        /// Refused in a locked month. Otherwise it follows the same popup, disable and reload
        /// pattern as the editors; the button is visible only for the monthly Alkalmazott list.
        /// </summary>
        private void autoButton_Click(object sender, EventArgs e)
        {
            if (LezartHonapEllenorzes()) return;
            AutoSzamfejtesForm form = new AutoSzamfejtesForm(szamfejtesTipus);
            form.BezarEvent += SzamfejtesBezarEvent;
            Enabled = false;
            SzamfejtesGridView.AllapotElmentese();
            PopupFormBeallitas(form, MegjelenitesiMod.Lentrol, false, true);
        }

        private void olmButton_Click(object sender, EventArgs e)
        {
            if (LezartHonapEllenorzes()) return;
            OLMSzamfejtesForm form = new OLMSzamfejtesForm();
            form.BezarEvent += SzamfejtesBezarEvent;
            Enabled = false;
            SzamfejtesGridView.AllapotElmentese();
            PopupFormBeallitas(form, MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// There is no lock check, so the payslip report can be shown from a locked month too.
        /// </summary>
        private void berlapButton_Click(object sender, EventArgs e)
        {
            Int32? szamfAzon = KivalasztottSzamfejtes();
            if (szamfAzon == null) return;
            ReportForm form = new ReportForm(new BerlapRiport(szamfAzon.Value, szamfejtesTipus));
            form.BezarEvent += new ReportForm.BezarEventHandler(SzamfejtesBezarEvent);
            Enabled = false;
            SzamfejtesGridView.AllapotElmentese();
            PopupFormBeallitas(form, MegjelenitesiMod.Lentrol, false, true);
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            if (SzamfejtettListaFormBezarEvent != null)
                SzamfejtettListaFormBezarEvent();
            Close();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label cimLabel;
        private Ber.GridViewControl SzamfejtesGridView;
        private System.Windows.Forms.Button felvitelButton;
        private System.Windows.Forms.Button megnyitButton;
        private System.Windows.Forms.Button torlesButton;
        private System.Windows.Forms.Button autoButton;
        private System.Windows.Forms.Button olmButton;
        private System.Windows.Forms.Button berlapButton;
        private System.Windows.Forms.Button bezarButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates a button in the right-hand column and adds it to Controls itself. The vertical
        /// position is 45 + sor * 33, so sor 2 gives y = 111. TabStop is off; keyboard access goes
        /// through the gomb properties set in the constructor.
        /// </summary>
        private System.Windows.Forms.Button GombKeszites(string nev, string szoveg, int sor, EventHandler kezelo)
        {
            System.Windows.Forms.Button gomb = new System.Windows.Forms.Button();
            gomb.BackColor = System.Drawing.Color.Transparent;
            gomb.Location = new System.Drawing.Point(846, 45 + sor * 33);
            gomb.Name = nev;
            gomb.Size = new System.Drawing.Size(145, 27);
            gomb.TabStop = false;
            gomb.Text = szoveg;
            gomb.UseVisualStyleBackColor = false;
            gomb.Click += kezelo;
            this.Controls.Add(gomb);
            return gomb;
        }

        /// <summary>
        /// The buttons are created here through GombKeszites. Only afterwards does the constructor
        /// assign them to FelvitelGomb, ModositGomb and the other keyboard properties. The close
        /// button is built on row 0 and then moved to the bottom of the column.
        /// </summary>
        private void InitializeComponent()
        {
            this.cimLabel = new System.Windows.Forms.Label();
            this.SzamfejtesGridView = new Ber.GridViewControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzamfejtesGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // cimLabel
            // 
            this.cimLabel.BackColor = System.Drawing.Color.Transparent;
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cimLabel.Location = new System.Drawing.Point(0, 0);
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(1003, 35);
            this.cimLabel.TabIndex = 0;
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SzamfejtesGridView
            // 
            this.SzamfejtesGridView.AllowUserToAddRows = false;
            this.SzamfejtesGridView.AllowUserToDeleteRows = false;
            this.SzamfejtesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SzamfejtesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SzamfejtesGridView.Columns.Add("NEV", "Név");
            this.SzamfejtesGridView.Columns.Add("ADOAZON", "Adóazonosító");
            this.SzamfejtesGridView.Columns.Add("FOGJEL", "Fogl. jelleg");
            this.SzamfejtesGridView.Columns.Add("ONELL", "Önellenőrzés");
            this.SzamfejtesGridView.Columns.Add("KIFIZETENDO", "Kifizetendő");
            this.SzamfejtesGridView.Columns.Add("KIFNAP", "Kifizetés napja");
            this.SzamfejtesGridView.Columns.Add("MODNEV", "Módosította");
            this.SzamfejtesGridView.Columns["KIFIZETENDO"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SzamfejtesGridView.Location = new System.Drawing.Point(12, 45);
            this.SzamfejtesGridView.MultiSelect = false;
            this.SzamfejtesGridView.Name = "SzamfejtesGridView";
            this.SzamfejtesGridView.ReadOnly = true;
            this.SzamfejtesGridView.RowHeadersVisible = false;
            this.SzamfejtesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SzamfejtesGridView.Size = new System.Drawing.Size(822, 606);
            this.SzamfejtesGridView.TabIndex = 1;
            this.SzamfejtesGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SzamfejtesGridView_CellDoubleClick);
            // 
            // gombok
            // 
            this.felvitelButton = GombKeszites("felvitelButton", "Új számfejtés (Ins)", 0, this.felvitelButton_Click);
            this.megnyitButton = GombKeszites("megnyitButton", "Megnyitás (F4)", 1, this.megnyitButton_Click);
            this.torlesButton = GombKeszites("torlesButton", "Törlés (Del)", 2, this.torlesButton_Click);
            this.autoButton = GombKeszites("autoButton", "Automatikus számf.", 3, this.autoButton_Click);
            this.olmButton = GombKeszites("olmButton", "Jelenléti ív (CSV)", 4, this.olmButton_Click);
            this.berlapButton = GombKeszites("berlapButton", "Bérjegyzék", 5, this.berlapButton_Click);
            this.bezarButton = GombKeszites("bezarButton", "Bezár (Esc)", 0, this.bezarButton_Click);
            this.bezarButton.Location = new System.Drawing.Point(846, 624);
            // 
            // SzamfejtettListaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.SzamfejtesGridView);
            this.Controls.Add(this.cimLabel);
            this.Name = "SzamfejtettListaForm";
            this.Text = "SzamfejtettListaForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzamfejtesGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
