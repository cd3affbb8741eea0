/*
 * Lets the user keep several saved reports for one query and build each report from rows in a
 * grid. Betolt must be called first: it stores the query id and the FROM and WHERE parts, fills
 * the list of field types, and through RiportListaFrissites selects a report, whose selection
 * event makes RiportBetoltes fill the grid from the stored fields. The grid is the working state.
 * Each row is tagged with its ParamRiportMezoTipus, and both SQLSzkript and Mentes walk the rows
 * in order and skip untagged ones, so the @p numbering and the stored field order agree. The
 * active report's Szerkesztheto flag switches every editing control on or off. Every write goes
 * through Adatbazis.DB.DbGalnoDor and SaveChanges, and the report list is reloaded afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Editor of the parameterisable reports of one query (ParamRiport.LekerdzesAzonosito): the
    /// saved reports, the fields offered for the query (ParamRiportMezoTipus) and the chosen
    /// fields of the active report (ParamRiportMezo) with their caption, condition, sort order and
    /// visibility. SQLSzkript is the Entity SQL of the active report; the condition values stay
    /// out of its text and are handed over as parameters @p0, @p1 … (see
    /// ParameterezhetoRiport.Parameterek).
    /// </summary>
    public class ParameterezhetoRiportSzerkeszto : UserControl
    {
        public static readonly string[] Relaciok = { "", "=", "<>", "<", "<=", ">", ">=", "LIKE" };
        /// <summary>
        /// Sort choices. The index, not the text, is stored in ParamRiportMezo.Rendezes and tested
        /// in SQLSzkript: 0 means no sorting, 1 means ASC and 2 means DESC. Text that is not in the
        /// array gives IndexOf -1, and every reader treats -1 as no sorting.
        /// </summary>
        private static readonly string[] Rendezesek = { "", "Növekvő", "Csökkenő" };

        /// <summary>
        /// Set by Betolt; RiportListaFrissites filters by it and FelviteButton_Click stamps it on
        /// new reports.
        /// </summary>
        private string lekerdezesAzonosito;
        private string from;
        /// <summary>
        /// Wrapped in parentheses by SQLSzkript so that an OR inside it cannot bind with the field
        /// conditions that are joined to it by AND; a null or empty value adds nothing.
        /// </summary>
        private string where;
        /// <summary>
        /// Only the field types with ListabanLatszik set. RiportBetoltes searches here first and
        /// goes to the database only for types that are hidden from the list.
        /// </summary>
        private List<ParamRiportMezoTipus> mezoTipusok = new List<ParamRiportMezoTipus>();
        /// <summary>
        /// Null when the query has no reports; every editing control is then disabled.
        /// </summary>
        private ParamRiport aktivRiport;

        private ListBox RiportListBox;
        private TextBox NevTextBox;
        private ListBox MezoTipusListBox;
        private DataGridView MezokGridView;
        private Label riportokLabel;
        private Label nevLabel;
        private Label mezoTipusLabel;
        private Label mezokLabel;
        public Button FelviteButton;
        public Button TorolButton;
        public Button OKButton;
        public Button SorTorlesButton;

        public ParameterezhetoRiportSzerkeszto()
        {
            InitializeComponent();
        }

        public bool VanAktivRiport
        {
            get { return aktivRiport != null; }
        }

        public int AktivRiportAzonosito
        {
            get { return aktivRiport == null ? 0 : aktivRiport.Azonosito; }
        }

        public string RiportNev
        {
            get { return aktivRiport == null ? "" : aktivRiport.Nev; }
        }

        /// <summary>
        /// SELECT of the chosen fields (OszlopSQL AS ASNev) from the query's FROM, restricted by its
        /// WHERE and the conditions of the fields, ordered by the fields that have a sort order.
        /// </summary>
        public string SQLSzkript
        {
            // Example: with where "v.Aktiv", a row A whose Relacio is "=", and a row B with no
            // relation and Rendezes "Csökkenő", the result is SELECT A AS nA, B AS nB FROM f WHERE
            // (v.Aktiv) AND A = @p0 ORDER BY B DESC.
            get
            {
                List<string> oszlopok = new List<string>();
                List<string> feltetelek = new List<string>();
                List<string> rendezes = new List<string>();
                if (!String.IsNullOrEmpty(where)) feltetelek.Add("(" + where + ")");
                // Advanced only for rows that have a condition. With conditions on rows 1 and 3,
                // those rows get @p0 and @p1, and the values must be supplied in that same row
                // order.
                int p = 0;
                foreach (DataGridViewRow sor in MezokGridView.Rows)
                {
                    ParamRiportMezoTipus tipus = sor.Tag as ParamRiportMezoTipus;
                    if (tipus == null) continue;
                    oszlopok.Add(tipus.OszlopSQL + " AS " + tipus.ASNev);
                    // Convert.ToString turns an unset (null) cell into "", which is read as no
                    // condition.
                    string relacio = Convert.ToString(sor.Cells["Relacio"].Value);
                    if (relacio != "")
                        feltetelek.Add(tipus.OszlopSQL + " " + relacio + " @p" + p++);
                    int rend = Array.IndexOf(Rendezesek, Convert.ToString(sor.Cells["Rendezes"].Value));
                    if (rend > 0)
                        rendezes.Add(tipus.OszlopSQL + (rend == 2 ? " DESC" : " ASC"));
                }
                // Without any column there is no valid SELECT, so the empty string is returned
                // even when a WHERE part is set.
                if (oszlopok.Count == 0) return "";
                return "SELECT " + String.Join(", ", oszlopok) + " FROM " + from
                    + (feltetelek.Count > 0 ? " WHERE " + String.Join(" AND ", feltetelek) : "")
                    + (rendezes.Count > 0 ? " ORDER BY " + String.Join(", ", rendezes) : "");
            }
        }

        /// <summary>
        /// Loads the reports and field types of the query lekerdezes; from and where are the FROM
        /// and WHERE parts every report of it runs on.
        /// </summary>
        public void Betolt(string lekerdezes, string fromResz, string whereResz)
        {
            // RiportListaFrissites, SQLSzkript and the creation of new reports all depend on these
            // three fields, so Betolt must run before any of them.
            lekerdezesAzonosito = lekerdezes;
            from = fromResz;
            where = whereResz;

            mezoTipusok = Adatbazis.DB.DbGalnoDor.ParamRiportMezoTipus.Where(t => t.LekerdzesAzonosito == lekerdezes && t.ListabanLatszik).ToList();
            // The list is unbound before DisplayMember is set and then rebound, so a repeated
            // Betolt rebinds with the right display property.
            MezoTipusListBox.DataSource = null;
            MezoTipusListBox.DisplayMember = "MegjelenitettNev";
            MezoTipusListBox.DataSource = mezoTipusok;

            // Passing null selects the first report, or clears the editor when the query has no
            // reports.
            RiportListaFrissites(null);
        }

        private void RiportListaFrissites(ParamRiport aktiv)
        {
            // Sorting by Nev decides which report index 0 picks.
            List<ParamRiport> riportok = Adatbazis.DB.DbGalnoDor.ParamRiport.Where(r => r.LekerdzesAzonosito == lekerdezesAzonosito).OrderBy(r => r.Nev).ToList();
            // The handler is detached while rebinding, because setting DataSource moves the
            // selection and would load reports halfway through. Setting SelectedIndex to -1 clears
            // that automatic selection, so the selection made below always changes it and fires
            // the reattached handler exactly once.
            RiportListBox.SelectedIndexChanged -= RiportListBox_SelectedIndexChanged;
            RiportListBox.DataSource = null;
            RiportListBox.DisplayMember = "Nev";
            RiportListBox.DataSource = riportok;
            RiportListBox.SelectedIndex = -1;
            RiportListBox.SelectedIndexChanged += RiportListBox_SelectedIndexChanged;
            // The given report is selected again if it is still in the list, otherwise the first
            // one. An empty list cannot fire a selection event, so the editor is cleared directly.
            if (aktiv != null && riportok.Contains(aktiv))
                RiportListBox.SelectedItem = aktiv;
            else if (riportok.Count > 0)
                RiportListBox.SelectedIndex = 0;
            else
                RiportBetoltes(null);
        }

        /// <summary>
        /// Every change of selection rebuilds the grid, and unsaved edits of the previous report
        /// are lost.
        /// </summary>
        private void RiportListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RiportBetoltes(RiportListBox.SelectedItem as ParamRiport);
        }

        private void RiportBetoltes(ParamRiport riport)
        {
            // The grid is cleared first, so a null report leaves it empty. A null report also
            // counts as not editable.
            aktivRiport = riport;
            MezokGridView.Rows.Clear();
            NevTextBox.Text = riport == null ? "" : riport.Nev;
            bool szerkesztheto = riport != null && riport.Szerkesztheto;
            NevTextBox.ReadOnly = !szerkesztheto;
            MezokGridView.ReadOnly = !szerkesztheto;
            TorolButton.Enabled = szerkesztheto;
            OKButton.Enabled = szerkesztheto;
            SorTorlesButton.Enabled = szerkesztheto;
            MezoTipusListBox.Enabled = szerkesztheto;
            if (riport == null) return;

            int azon = riport.Azonosito;
            // The fields are fetched into memory before OrderBy. Sorszam is written zero-padded to
            // three digits ("001", "002"), so string order matches numeric order.
            foreach (ParamRiportMezo mezo in Adatbazis.DB.DbGalnoDor.ParamRiportMezo.Where(m => m.RiportAzonosito == azon).ToList().OrderBy(m => m.Sorszam))
            {
                // A type hidden from the list is missing from mezoTipusok, but it is still read
                // from the database so that stored reports still show it.
                ParamRiportMezoTipus tipus = mezoTipusok.FirstOrDefault(t => t.Azonosito == mezo.MezoTipusAzonosito)
                    ?? Adatbazis.DB.DbGalnoDor.ParamRiportMezoTipus.FirstOrDefault(t => t.Azonosito == mezo.MezoTipusAzonosito);
                // A field whose type no longer exists gets no row. Mentes rewrites all field rows
                // from the grid, so the next save removes such a field.
                if (tipus == null) continue;
                // The arguments follow the column order: Mezo, NevRiporton, Relacio, RelacioErtek,
                // Rendezes, Rejtett. A null relation becomes "", the empty Relaciok entry, and the
                // stored sort index is clamped to 0..2, so 5 shows as descending and -1 as none.
                int sor = MezokGridView.Rows.Add(tipus.MegjelenitettNev, mezo.NevRiporton, mezo.RelacioAzonosito ?? "", mezo.RelacioErtek ?? "",
                    Rendezesek[Math.Max(0, Math.Min(2, mezo.Rendezes))], mezo.RiportonRejtettMezo);
                MezokGridView.Rows[sor].Tag = tipus;
            }
        }

        private void MezoHozzaad(ParamRiportMezoTipus tipus)
        {
            // Nothing is added unless an editable report is active. The same type may be added
            // more than once; the new row has no condition and no sorting, and its caption is the
            // type's display name.
            if (tipus == null || !VanAktivRiport || !aktivRiport.Szerkesztheto) return;
            int sor = MezokGridView.Rows.Add(tipus.MegjelenitettNev, tipus.MegjelenitettNev, "", "", "", false);
            MezokGridView.Rows[sor].Tag = tipus;
        }

        private void MezoTipusListBox_DoubleClick(object sender, EventArgs e)
        {
            MezoHozzaad(MezoTipusListBox.SelectedItem as ParamRiportMezoTipus);
        }

        private void MezoTipusListBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Enter adds the field; Ctrl+Enter is left unhandled.
            if (e.KeyCode != Keys.Return || e.Control) return;
            MezoHozzaad(MezoTipusListBox.SelectedItem as ParamRiportMezoTipus);
            e.Handled = true;
        }

        /// <summary>
        /// Stores the active report: its name, SQL and fields (the field rows are rewritten).
        /// </summary>
        public void Mentes()
        {
            if (!VanAktivRiport || !aktivRiport.Szerkesztheto) return;
            // Commits a cell that is still being edited. Without it, the last value typed would be
            // missing from both the SQL and the stored fields.
            MezokGridView.EndEdit();

            // A blank name keeps the old name.
            aktivRiport.Nev = NevTextBox.Text.Trim() == "" ? aktivRiport.Nev : NevTextBox.Text.Trim();
            // The SQL is built from the grid before the rows are stored, so the SQL and the stored
            // fields describe the same rows.
            aktivRiport.SQL = SQLSzkript;
            aktivRiport.MODDATE = DateTime.Now;
            aktivRiport.MODNEV = Globalis.Felhasznalo.Nev;

            int azon = aktivRiport.Azonosito;
            // The old field rows are deleted and the grid is written anew. The single SaveChanges
            // below commits the deletes and the inserts together.
            foreach (ParamRiportMezo regi in Adatbazis.DB.DbGalnoDor.ParamRiportMezo.Where(m => m.RiportAzonosito == azon).ToList())
                Adatbazis.DB.DbGalnoDor.DeleteObject(regi);

            int sorszam = 0;
            foreach (DataGridViewRow sor in MezokGridView.Rows)
            {
                ParamRiportMezoTipus tipus = sor.Tag as ParamRiportMezoTipus;
                if (tipus == null) continue;
                ParamRiportMezo mezo = new ParamRiportMezo();
                mezo.RiportAzonosito = azon;
                // Only tagged rows are numbered: "001", "002" and so on, in the same order in
                // which SQLSzkript numbers the conditions.
                mezo.Sorszam = (++sorszam).ToString("D3");
                mezo.MezoTipusAzonosito = tipus.Azonosito;
                mezo.NevRiporton = Convert.ToString(sor.Cells["NevRiporton"].Value) == "" ? tipus.MegjelenitettNev : Convert.ToString(sor.Cells["NevRiporton"].Value);
                string relacio = Convert.ToString(sor.Cells["Relacio"].Value);
                mezo.RelacioAzonosito = relacio == "" ? null : relacio;
                // A value typed without a relation is dropped. As a result, the rows that have a
                // RelacioAzonosito, taken in Sorszam order, are exactly the rows that received
                // @p0, @p1 and so on.
                mezo.RelacioErtek = relacio == "" ? null : Convert.ToString(sor.Cells["RelacioErtek"].Value);
                // Unknown text gives IndexOf -1, which is stored as 0 (no sorting).
                mezo.Rendezes = Math.Max(0, Array.IndexOf(Rendezesek, Convert.ToString(sor.Cells["Rendezes"].Value)));
                // A check box cell that was never touched is null and is stored as not hidden.
                mezo.RiportonRejtettMezo = Convert.ToBoolean(sor.Cells["Rejtett"].Value ?? false);
                Adatbazis.DB.DbGalnoDor.AddToParamRiportMezo(mezo);
            }
            Adatbazis.DB.DbGalnoDor.SaveChanges();
            // Reloading moves a renamed report to its alphabetical place and keeps it selected,
            // which also reloads the grid from the saved rows.
            RiportListaFrissites(aktivRiport);
        }

        private void FelviteButton_Click(object sender, EventArgs e)
        {
            ParamRiport riport = new ParamRiport();
            riport.LekerdzesAzonosito = lekerdezesAzonosito;
            // New reports are always editable and are saved at once, because the list is read back
            // from the database. The name includes the time to the minute, so two reports created
            // within the same minute get the same name.
            riport.Nev = "Új riport " + DateTime.Now.ToString("yyyy.MM.dd HH:mm");
            riport.Szerkesztheto = true;
            riport.MODDATE = DateTime.Now;
            riport.MODNEV = Globalis.Felhasznalo.Nev;
            Adatbazis.DB.DbGalnoDor.AddToParamRiport(riport);
            Adatbazis.DB.DbGalnoDor.SaveChanges();
            RiportListaFrissites(riport);
            NevTextBox.Focus();
        }

        private void TorolButton_Click(object sender, EventArgs e)
        {
            if (!VanAktivRiport || !aktivRiport.Szerkesztheto) return;
            // Button2 makes No the default answer.
            if (MsgBox.Show("Biztosan törli a(z) " + aktivRiport.Nev + " riportot?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;
            int azon = aktivRiport.Azonosito;
            // The report's fields are deleted with it, and both are committed by one SaveChanges.
            foreach (ParamRiportMezo regi in Adatbazis.DB.DbGalnoDor.ParamRiportMezo.Where(m => m.RiportAzonosito == azon).ToList())
                Adatbazis.DB.DbGalnoDor.DeleteObject(regi);
            Adatbazis.DB.DbGalnoDor.DeleteObject(aktivRiport);
            Adatbazis.DB.DbGalnoDor.SaveChanges();
            RiportListaFrissites(null);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Mentes();
        }

        private void SorTorlesButton_Click(object sender, EventArgs e)
        {
            // ReadOnly follows Szerkesztheto, which RiportBetoltes applies, so rows of a locked
            // report cannot be removed.
            if (MezokGridView.CurrentRow != null && !MezokGridView.ReadOnly)
                MezokGridView.Rows.Remove(MezokGridView.CurrentRow);
        }

        /// <summary>
        /// Creates a 180×27 button at (x, y), attaches the click handler and adds the button to
        /// this control.
        /// </summary>
        private Button Gomb(string szoveg, int x, int y, EventHandler kattintas)
        {
            Button gomb = new Button();
            gomb.Location = new System.Drawing.Point(x, y);
            gomb.Size = new System.Drawing.Size(180, 27);
            gomb.Text = szoveg;
            gomb.UseVisualStyleBackColor = true;
            gomb.Click += kattintas;
            Controls.Add(gomb);
            return gomb;
        }

        private Label Felirat(string szoveg, int x, int y)
        {
            Label felirat = new Label();
            felirat.AutoSize = true;
            felirat.BackColor = System.Drawing.Color.Transparent;
            felirat.Location = new System.Drawing.Point(x, y);
            felirat.Text = szoveg;
            Controls.Add(felirat);
            return felirat;
        }

        /// <summary>
        /// Builds the layout in code. The grid column Names are the keys that SQLSzkript, Mentes
        /// and RiportBetoltes look up, and the column order is the argument order of Rows.Add, so
        /// renaming or reordering a column means changing those methods too. The combo columns
        /// offer exactly Relaciok and Rendezesek.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            riportokLabel = Felirat("Riportok", 4, 4);
            RiportListBox = new ListBox();
            RiportListBox.Location = new System.Drawing.Point(4, 24);
            RiportListBox.Size = new System.Drawing.Size(220, 340);
            RiportListBox.Name = "RiportListBox";
            RiportListBox.TabIndex = 0;
            Controls.Add(RiportListBox);

            nevLabel = Felirat("Riport neve", 4, 372);
            NevTextBox = new TextBox();
            NevTextBox.Location = new System.Drawing.Point(4, 392);
            NevTextBox.Size = new System.Drawing.Size(220, 23);
            NevTextBox.Name = "NevTextBox";
            NevTextBox.TabIndex = 1;
            Controls.Add(NevTextBox);

            FelviteButton = Gomb("Új riport (Ctrl-F)", 4, 424, FelviteButton_Click);
            TorolButton = Gomb("Riport törlése (Ctrl-T)", 4, 456, TorolButton_Click);
            OKButton = Gomb("Mentés (Ctrl-Ent)", 4, 488, OKButton_Click);

            mezoTipusLabel = Felirat("Választható mezők (dupla kattintás: hozzáadás)", 232, 4);
            MezoTipusListBox = new ListBox();
            MezoTipusListBox.Location = new System.Drawing.Point(232, 24);
            MezoTipusListBox.Size = new System.Drawing.Size(240, 480);
            MezoTipusListBox.Name = "MezoTipusListBox";
            MezoTipusListBox.TabIndex = 2;
            MezoTipusListBox.DoubleClick += MezoTipusListBox_DoubleClick;
            MezoTipusListBox.KeyDown += MezoTipusListBox_KeyDown;
            Controls.Add(MezoTipusListBox);

            mezokLabel = Felirat("A riport mezői", 480, 4);
            MezokGridView = new DataGridView();
            MezokGridView.AllowUserToAddRows = false;
            MezokGridView.AllowUserToDeleteRows = false;
            MezokGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            MezokGridView.RowHeadersVisible = false;
            MezokGridView.Location = new System.Drawing.Point(480, 24);
            MezokGridView.Size = new System.Drawing.Size(506, 480);
            MezokGridView.Name = "MezokGridView";
            MezokGridView.TabIndex = 3;
            MezokGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "Mezo", HeaderText = "Mező", ReadOnly = true });
            MezokGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "NevRiporton", HeaderText = "Név a riporton" });
            DataGridViewComboBoxColumn relacio = new DataGridViewComboBoxColumn { Name = "Relacio", HeaderText = "Feltétel", FillWeight = 50 };
            relacio.Items.AddRange(Relaciok);
            MezokGridView.Columns.Add(relacio);
            MezokGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "RelacioErtek", HeaderText = "Érték" });
            DataGridViewComboBoxColumn rendezes = new DataGridViewComboBoxColumn { Name = "Rendezes", HeaderText = "Rendezés", FillWeight = 60 };
            rendezes.Items.AddRange(Rendezesek);
            MezokGridView.Columns.Add(rendezes);
            MezokGridView.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Rejtett", HeaderText = "Rejtett", FillWeight = 40 });
            Controls.Add(MezokGridView);

            SorTorlesButton = Gomb("Sor törlése (Ctrl-S)", 806, 510, SorTorlesButton_Click);

            Name = "ParameterezhetoRiportSzerkeszto";
            Size = new System.Drawing.Size(994, 544);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
