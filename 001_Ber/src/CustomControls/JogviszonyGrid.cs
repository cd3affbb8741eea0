/*
 * Shows employment relationship records in a WinForms grid, one row per record, with the record's
 * JOGAZON identifier kept in the row's Tag. The container constructor builds the fixed read-only
 * text columns. The Kivalasztas and KellUtolsoBejelentes setters add an optional checkbox column
 * and a last-report column. GridBetoltese fills the rows: it reads the records from the database
 * when none were given, can narrow them to one person, and sorts them by surname. The selection
 * readers turn ticked rows back into identifiers or objects through Tag and clear a shared changed
 * flag, which the CellValueChanged handler sets again whenever a tick changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using System.Reflection;
using System.Linq.Expressions;

namespace Ber.CustomControls
{
    public class JogviszonyGrid : Ber.GridViewControl
    {

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private bool _kellUtolsoBejelentes;
        private bool _csakAktualis;
        private bool _kivalasztas;
        private bool _Megjegyzes;
        /// <summary>
        /// Set by the parameterless constructor and by any change in the selection column, and
        /// cleared by each selection reader, so callers can tell whether the ticks changed since
        /// they last read them.
        /// </summary>
        private bool _kivalasztasValtozott;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Used only when Jogviszonyok is null at load time: a null value picks the general
        /// database query and a value picks the type-specific one.
        /// </summary>
        public Szamfejtes.Tipus? Tipus { get; set; }

        /// <summary>
        /// Compared with each record's SZEMELYAZ during GridBetoltese; null shows every record.
        /// </summary>
        public int? SzemelyFilter { get; set; }

        /// <summary>
        /// Once GridBetoltese has filled this from the database it keeps that result, so later
        /// loads reuse it and the object readers look records up in it; setting it to null makes
        /// the next load query again.
        /// </summary>
        public IEnumerable<JOGVISZONY> Jogviszonyok { get; set; }

        /// <summary>
        /// Setting true appends a read-only UBEJELENT column at the end. GridBetoltese writes that
        /// column only while the flag is true, so rows loaded before the flag was set stay empty in
        /// it until the next load.
        /// </summary>
        public bool KellUtolsoBejelentes
        {
            get { return _kellUtolsoBejelentes; }
            set
            {
                _kellUtolsoBejelentes = value;
                if (_kellUtolsoBejelentes)
                {
                    System.Windows.Forms.DataGridViewTextBoxColumn cellUtolsoBejelentes = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    cellUtolsoBejelentes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                    cellUtolsoBejelentes.HeaderText = "Utolsó bejelentés";
                    cellUtolsoBejelentes.Name = "UBEJELENT";
                    cellUtolsoBejelentes.ReadOnly = true;
                    this.Columns.Add(cellUtolsoBejelentes);
                }
            }
        }

        public bool CsakAktualis
        {
            set
            {
                _csakAktualis = value;
            }
        }

        /// <summary>
        /// Setting true inserts an editable checkbox column at index 0, so it becomes Cells[0] in
        /// every row, and ticks every row that already exists. Rows added by a later GridBetoltese
        /// start with no value, which the readers see as unticked through FormattedValue.
        /// </summary>
        public bool Kivalasztas
        {
            get { return _kivalasztas; }
            set
            {
                _kivalasztas = value;
                if (_kivalasztas)
                {
                    System.Windows.Forms.DataGridViewCheckBoxColumn cellCheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                    cellCheckbox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                    cellCheckbox.HeaderText = " ";
                    cellCheckbox.Name = "KIVALASZT";
                    cellCheckbox.Width = 30;
                    cellCheckbox.ReadOnly = false;
                    Columns.Insert(0, cellCheckbox);

                    foreach (System.Windows.Forms.DataGridViewRow ujSor in this.Rows)
                    {
                        ((System.Windows.Forms.DataGridViewCheckBoxCell)ujSor.Cells["KIVALASZT"]).Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// The flag is always stored, but only an existing MEGJEGYZES column has its visibility
        /// changed.
        /// </summary>
        public bool Megjegyzes
        {
            get { return _Megjegyzes; }
            set
            {
                _Megjegyzes = value;
                if (Columns["MEGJEGYZES"] != null)
                {
                    Columns["MEGJEGYZES"].Visible = value;
                }
            }
        }

        public bool KivalasztasValtozott
        {
            get { return _kivalasztasValtozott; }
        }

        /// <summary>
        /// Rendes működéshez a párja
        /// </summary>
        public JogviszonyGrid()
        {
            // Only the event handlers are wired here; no columns are created, unlike in the
            // container constructor.
            InitializeComponent();
            // Starting as true makes a caller that checks before the first read treat the
            // selection as changed.
            _kivalasztasValtozott = true;
            Tipus = null;
            SzemelyFilter = null;
        }

        /// <summary>
        /// A tervező által létrehozott példány esetén ez a konstruktor fut le, ez hozza létre az oszlopokat
        /// </summary>
        /// <param name="container"></param>
        public JogviszonyGrid(IContainer container)
        {

            // Registering with the designer container lets the container dispose this grid along
            // with its other components.
            container.Add(this);
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            // The grid itself stays editable so the optional checkbox column can be ticked; each
            // text column is made read-only on its own.
            this.ReadOnly = false;
            this.RowHeadersVisible = false;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            System.Windows.Forms.DataGridViewTextBoxColumn cellNev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // Fill mode lets the name column take the width left over by the auto-sized columns,
            // but never less than 50 pixels.
            cellNev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cellNev.HeaderText = "Név";
            cellNev.Name = "NEV";
            cellNev.MinimumWidth = 50;
            cellNev.ReadOnly = true;
            this.Columns.Add(cellNev);

            System.Windows.Forms.DataGridViewTextBoxColumn cellAdoazonosito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cellAdoazonosito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cellAdoazonosito.HeaderText = "Adóazonosító";
            cellAdoazonosito.Name = "ADOZONOSITO";
            cellAdoazonosito.ReadOnly = true;
            this.Columns.Add(cellAdoazonosito);

            System.Windows.Forms.DataGridViewTextBoxColumn cellFogJelleg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cellFogJelleg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cellFogJelleg.HeaderText = "Foglalkoztatás jellege";
            cellFogJelleg.Name = "FOGJELLEG";
            cellFogJelleg.ReadOnly = true;
            this.Columns.Add(cellFogJelleg);

            System.Windows.Forms.DataGridViewTextBoxColumn cellFogMod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cellFogMod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cellFogMod.HeaderText = "Foglalkozás módja";
            cellFogMod.Name = "FOGMOD";
            cellFogMod.ReadOnly = true;
            this.Columns.Add(cellFogMod);

            System.Windows.Forms.DataGridViewTextBoxColumn cellBelep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cellBelep.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cellBelep.HeaderText = "Belépés";
            cellBelep.Name = "BELEPES";
            cellBelep.ReadOnly = true;
            this.Columns.Add(cellBelep);

            System.Windows.Forms.DataGridViewTextBoxColumn cellKilep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cellKilep.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cellKilep.HeaderText = "Kilépés";
            cellKilep.Name = "KILEPES";
            cellKilep.ReadOnly = true;
            this.Columns.Add(cellKilep);

            System.Windows.Forms.DataGridViewTextBoxColumn cellMegjegyzes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cellMegjegyzes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            cellMegjegyzes.HeaderText = "Megjegyzés";
            cellMegjegyzes.Name = "MEGJEGYZES";
            cellMegjegyzes.ReadOnly = true;
            this.Columns.Add(cellMegjegyzes);
            // Stays hidden until the Megjegyzes property is set to true.
            cellMegjegyzes.Visible = false;

            // Called after the columns exist, and it only subscribes the key, header double-click
            // and value-change handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Ha a Jogviszonyok nincs megadva, akkor a Tipus alapján tölti be őket.
        /// Ha a SzemelyFilter értéke meg lett adva, akkor az alapján szűri le
        /// a jogviszonyokat.
        /// </summary>
        public void GridBetoltese()
        {
            try
            {
                // Clearing first means repeated calls replace the rows instead of adding
                // duplicates.
                Rows.Clear();
                
                // Ha nem lett megadva a Jogviszonyok, akkor az adatbázisból tölti ki
                if (this.Jogviszonyok == null)
                {
                    // The database result is stored back into the property, so this query runs
                    // only when the caller has left Jogviszonyok null.
                    this.Jogviszonyok = (Tipus == null) ? Adatbazis.DB.Jogviszonyok(false, true) :
                        Adatbazis.DB.Jogviszonyok(Tipus.Value, false, 0, 0, "", true);
                }

                // Ha kell szűrni Szemelyre akkor szürünk is
                IEnumerable<JOGVISZONY> megjelenitett = Jogviszonyok;
                if (SzemelyFilter.HasValue)
                {
                    // The filtered sequence is used only for this load and is not stored back into
                    // Jogviszonyok. The filter value is taken once, when the grid is loaded.
                    int szemelyAz = SzemelyFilter.Value;
                    // Where is lazy, so this filter is evaluated while the loop below enumerates
                    // it.
                    megjelenitett = Jogviszonyok.Where(j => j.SZEMELYAZ == szemelyAz);
                }

                // These lookup objects turn stored code values into the display text shown in the
                // two type columns.
                Allando.FoglalkoztatasModja fogModja = new Allando.FoglalkoztatasModja();
                Allando.FoglalkoztatasJellege fogJellege = new Allando.FoglalkoztatasJellege();

                // Sorting is by surname only; OrderBy is stable, so records with the same surname
                // keep their source order.
                foreach (JOGVISZONY jogviszony in megjelenitett.OrderBy(j => j.SZEMELY.VEZNEV))
                {
                    // Rows.Add returns the index of the new row, which the following lines use to
                    // fill its cells.
                    int ujSor = Rows.Add();
                    Rows[ujSor].Cells["NEV"].Value = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                    Rows[ujSor].Cells["FOGJELLEG"].Value = fogJellege.KeresSzoveg(jogviszony.FoglalkozasJellege);
                    Rows[ujSor].Cells["FOGMOD"].Value = fogModja.KeresSzoveg(jogviszony.FOGMOD);
                    Rows[ujSor].Cells["ADOZONOSITO"].Value = jogviszony.SZEMELY.ADOAZON;
                    Rows[ujSor].Cells["BELEPES"].Value = jogviszony.BELEPES.toStringSpecHu();
                    Rows[ujSor].Cells["KILEPES"].Value = jogviszony.KILEPES.toStringSpecHu();
                    Rows[ujSor].Cells["KILEPES"].Value = jogviszony.KILEPES.toStringSpecHu();

                    if (KellUtolsoBejelentes)
                    {
                        Rows[ujSor].Cells["UBEJELENT"].Value = jogviszony.UtolsoBiztBejelentesDatum.toStringSpecHu();
                    }

                    // Every reader casts this Tag back with (int), so each row must be created
                    // here for those casts to succeed.
                    Rows[ujSor].Tag = jogviszony.JOGAZON;
                    Rows[ujSor].Cells["MEGJEGYZES"].Value = jogviszony.MEGJ;
                }
            }
            catch (Exception ex)
            {
                // Any rows added before the exception stay in the grid; the error is logged and
                // reported to the user without being rethrown.
                log.Error(ex);
                MsgBox.Show("Hiba a jogviszony adatok grid feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        /// <summary>
        /// Space bar esetén bejelölhetővé tesszük, hogy melyiket választotta ki a felhsználó
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JogviszonyGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Toggling uses FormattedValue, so an empty cell counts as unticked and becomes
            // ticked. The keypress is ignored when there is no selection column or the current
            // row's checkbox is read-only.
            if (e.KeyCode == System.Windows.Forms.Keys.Space && this.CurrentCell != null
                && Columns.Contains("KIVALASZT") && !CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly)
            {
                ((System.Windows.Forms.DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !(bool)((System.Windows.Forms.DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue;
            }
        }

        /// <summary>
        /// Ha megduplaklikkolunk a kiválasztó oszlop fejlécén, akkor minden szerkeszthető sor kijelölése megfordul
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JogviszonyGrid_ColumnHeaderMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            System.Windows.Forms.DataGridViewCell currentCell = this.CurrentCell;
            // The current cell is moved away while values are written and restored afterwards, so
            // no cell stays in edit mode across the bulk change.
            CurrentCell = null;
            // Mindenki
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (System.Windows.Forms.DataGridViewRow ujSor in this.Rows)
                {
                    if (!ujSor.Cells["KIVALASZT"].ReadOnly)
                    {
                        // Each editable row is inverted rather than set: ticked, unticked and
                        // unticked rows become unticked, ticked and ticked.
                        ujSor.Cells["KIVALASZT"].Value = !(bool)ujSor.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }

            CurrentCell = currentCell;
        }

        /// <summary>
        /// Visszadja az aktuális kijelölt sor hátsó elérését, ami a megfelelő jogviszony JOGAZON-ja
        /// annak reményében hogy a szám típusnak. Ha nincs kijelölt akkor null-t ad vissza
        /// </summary>
        /// <returns></returns>
        public int? AktualisJogviszony()
        {
            if (CurrentCell == null)
            {
                return null;
            }

            // Returns the Tag of the row that owns the current cell, which GridBetoltese set to
            // that row's JOGAZON.
            return (int)CurrentCell.OwningRow.Tag;
        }

        /// <summary>
        /// Visszadja az aktuális kijelölt elem JOGVISZONY objektumát. Ha nincsenek
        /// jogviszonyok / nincs aktuális kijelölt elem akkor null-t ad vissza
        /// </summary>
        /// <returns></returns>
        public JOGVISZONY AktualisJogviszonyObjektum()
        {
            if (CurrentCell == null)
            {
                return null;
            }

            // Reads the database context directly instead of Jogviszonyok, matching on the current
            // row's Tag.
            JOGVISZONY retVal = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == (int)CurrentCell.OwningRow.Tag);

            return retVal;
        }

        public List<int> Kivalsztottjogviszonyok()
        {
            // Returning null instead of an empty list lets callers tell that no selection column
            // exists apart from nothing being ticked.
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }

            List<int> kivalasztottAzonositok = new List<int>();

            foreach (System.Windows.Forms.DataGridViewRow ujSor in this.Rows)
            {
                if ((bool)ujSor.Cells["KIVALASZT"].FormattedValue)
                {
                    kivalasztottAzonositok.Add((int)ujSor.Tag);
                }
            }

            // Reading the selection counts as acknowledging it, so the changed flag is cleared.
            _kivalasztasValtozott = false;

            return kivalasztottAzonositok;
        }

        public List<JOGVISZONY> KivalsztottJogviszonyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }

            List<JOGVISZONY> kivalasztottJogviszonyObjs = new List<JOGVISZONY>();

            // Turning the sequence into a list once means each ticked row is looked up in memory,
            // without enumerating a lazy sequence again.
            List<JOGVISZONY> jogviszonyok = this.Jogviszonyok.ToList();

            foreach (System.Windows.Forms.DataGridViewRow sor in this.Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    int azon = (int)sor.Tag;
                    // A ticked row whose identifier is not found in Jogviszonyok is skipped.
                    JOGVISZONY jog = jogviszonyok.FirstOrDefault(j => j.JOGAZON == azon);
                    if (jog != null)
                    {
                        kivalasztottJogviszonyObjs.Add(jog);
                    }
                }
            }

            _kivalasztasValtozott = false;

            return kivalasztottJogviszonyObjs;
        }

        public List<JOGVISZONY> KivalsztottVagyAktivJogviszonyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }

            List<JOGVISZONY> kivalasztottJogviszonyObjs = new List<JOGVISZONY>();

            List<JOGVISZONY> jogviszonyok = this.Jogviszonyok.ToList();

            foreach (System.Windows.Forms.DataGridViewRow sor in this.Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    int azon = (int)sor.Tag;
                    JOGVISZONY jog = jogviszonyok.FirstOrDefault(j => j.JOGAZON == azon);
                    if (jog != null)
                    {
                        kivalasztottJogviszonyObjs.Add(jog);
                    }
                }
            }

            _kivalasztasValtozott = false;

            // When nothing is ticked, the current row's record is returned instead, so callers get
            // a one-item list rather than an empty one.
            if (kivalasztottJogviszonyObjs.Count == 0 && this.CurrentRow != null)
            {
                int azon = (int)CurrentRow.Tag;
                JOGVISZONY jog = jogviszonyok.FirstOrDefault(j => j.JOGAZON == azon);

                kivalasztottJogviszonyObjs.Add(jog);
            }

            return kivalasztottJogviszonyObjs;
        }

        public List<int> KivalsztottjogviszonyokVagyAktivJogviszony()
        {
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }

            List<int> kivalasztottAzonositok = new List<int>();

            foreach (System.Windows.Forms.DataGridViewRow ujSor in this.Rows)
            {
                if ((bool)ujSor.Cells["KIVALASZT"].FormattedValue)
                {
                    kivalasztottAzonositok.Add((int)ujSor.Tag);
                }
            }

            _kivalasztasValtozott = false;

            // Same fallback as the object version: with no ticks and a current row whose Tag is
            // 42, the result is a list holding only 42. With no ticks and no current row, the list
            // is empty.
            if (kivalasztottAzonositok.Count == 0 && this.CurrentRow != null)
            {
                kivalasztottAzonositok.Add((int)this.CurrentRow.Tag);
            }

            return kivalasztottAzonositok;
        }

        private void JogviszonyGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes in the selection column set the flag. Values written by code, such as
            // in MindentKivalaszt, raise this event as well.
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                _kivalasztasValtozott = true;
            }
        }

        public int SorJogazon(System.Windows.Forms.DataGridViewRow sor)
        {
            // Relies on the Tag written by GridBetoltese.
            return (int)sor.Tag;
        }

        public int SorJogazon(int sor)
        {
            // An index outside the rows gives -1 instead of an exception: with 3 rows, index 3 or
            // -1 returns -1.
            if (Rows.Count > sor && sor >= 0)
            {
                return (int)Rows[sor].Tag;
            }
            return -1;
        }

        /// <summary>
        /// A jogviszonyok grid-en belüli összes ki lesz-e jelölve
        /// </summary>
        /// <param name="Kivalaszt"></param>
        public void MindentKivalaszt(bool Kivalaszt = true)
        {
            // Does nothing unless the checkbox column was added through the Kivalasztas setter.
            if (this.Kivalasztas)
            {
                System.Windows.Forms.DataGridViewCell currentCell = this.CurrentCell;
                // Clears the current cell during the bulk write and restores it afterwards, as the
                // header double-click handler does.
                CurrentCell = null;

                for (int i = 0; i < Rows.Count; i++)
                {
                    // The values are stored as true or false, which readers cast from FormattedValue.
                    Rows[i].Cells["KIVALASZT"].Value = Kivalaszt;
                }

                CurrentCell = currentCell;
            }
        }

        /// <summary>
        /// A jogviszonyokban megkeresi a megadott azonosítójút és arra ráállítja az aktuális cellát,
        /// valamint, ha a kivalaszt true, akkor ki is jelöli
        /// </summary>
        /// <param name="jogAzon"></param>
        /// <param name="kivalaszt"></param>
        public void AktivalJogviszony(int jogAzon, bool kivalaszt = false)
        {
            // Every row is checked, so if several rows share the identifier, the last of them
            // becomes current.
            foreach (System.Windows.Forms.DataGridViewRow sor in this.Rows)
            {
                if ((int)sor.Tag == jogAzon)
                {
                    // Cells[0] is the checkbox column when Kivalasztas added it, and otherwise the
                    // first column the constructor created.
                    CurrentCell = sor.Cells[0];
                    if (kivalaszt)
                    {
                        ((System.Windows.Forms.DataGridViewCheckBoxCell)sor.Cells["KIVALASZT"]).Value = true;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Subscribes the three handlers between BeginInit and EndInit; each constructor calls this
        /// once, so each handler is attached once.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.JogviszonyGrid_CellValueChanged);
            this.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.JogviszonyGrid_ColumnHeaderMouseDoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JogviszonyGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
