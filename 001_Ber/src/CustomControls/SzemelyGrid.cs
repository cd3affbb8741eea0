/*
 * A WinForms DataGridView control that lists persons from the database, one row per person, with
 * the person's id kept in each row's Tag. The container constructor defines five read-only text
 * columns, and GridBetoltese fills them either from every person of the current company or, when
 * Tipus is set, from the employment relations whose kind matches that Tipus. Setting Kivalasztas
 * to true adds a leading check-box column, which the Space key, a header double click and
 * MindentKivalaszt can change. Kivalsztottszemelyek collects the ticked ids and clears the changed
 * flag that CellValueChanged sets again, while AktualisSzemely and AktualisSzemelyObjektum map the
 * current row back to an id or an entity.
 */
namespace Ber.CustomControls
{
    using ClassExtensions;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using static Ber.Allando;
    using static Ber.Adatbazis;
    using System.ComponentModel;
    using System.Reflection;
    using log4net;

    public class SzemelyGrid : GridViewControl
    {
        private IContainer components = null;

        /// <summary>
        /// When null, GridBetoltese lists all persons of the current company; otherwise it lists
        /// only persons whose relations have one of the kinds that Szamfejtes.JellegekTipusbol
        /// returns for it.
        /// </summary>
        public Szamfejtes.Tipus? Tipus { get; set;}

        private bool _kivalasztas;
        /// <summary>
        /// Only setting true changes the grid: the KIVALASZT column is inserted at index 0 and rows
        /// already present are ticked. Setting false stores the flag but leaves an existing column
        /// in place. Rows loaded later by GridBetoltese start unticked, because their KIVALASZT
        /// slot is left null.
        /// </summary>
        public bool Kivalasztas
        {
            get { return _kivalasztas; }
            set 
            {
                _kivalasztas = value;
                if (_kivalasztas)
                {
                    DataGridViewCheckBoxColumn chbox = new DataGridViewCheckBoxColumn();
                    chbox.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    chbox.HeaderText = " ";
                    chbox.Name = "KIVALASZT";
                    chbox.Width = 30;
                    chbox.ReadOnly = false;
                    this.Columns.Insert(0, chbox);
                    foreach (DataGridViewRow row in this.Rows)
                    {
                        ((DataGridViewCheckBoxCell)row.Cells["KIVALASZT"]).Value = true;
                    }
                }                
            }
        }

        private bool _kivalasztasValtozott;
        /// <summary>
        /// True after the parameterless constructor and after any KIVALASZT cell change; only
        /// Kivalsztottszemelyek sets it back to false.
        /// </summary>
        public bool KivalasztasValtozott
        {
            get { return _kivalasztasValtozott; }
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Creates no columns, while GridBetoltese looks up NEV, ADOAZONOSITO, TAJ, SZULIDO and
        /// JOGVISZONY by name, so those must be added before loading.
        /// </summary>
        public SzemelyGrid()
        {
            InitializeComponent();
            _kivalasztasValtozott = true;
            Tipus = null;
        }

        /// <summary>
        /// The column names set here are the keys that GridBetoltese and the selection code use.
        /// InitializeComponent runs after the columns exist.
        /// </summary>
        public SzemelyGrid(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.ReadOnly = false;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridViewTextBoxColumn nevCol = new DataGridViewTextBoxColumn();
            nevCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nevCol.HeaderText = "Név";
            nevCol.Name = "NEV";
            nevCol.MinimumWidth = 50; //legyen valamennyi vízszintes terület a végére is
            nevCol.ReadOnly = true;
            this.Columns.Add(nevCol);

            DataGridViewTextBoxColumn odaNapCol = new DataGridViewTextBoxColumn();
            odaNapCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            odaNapCol.HeaderText = "Adóazonosító";
            odaNapCol.Name = "ADOAZONOSITO";
            odaNapCol.ReadOnly = true;
            this.Columns.Add(odaNapCol);

            DataGridViewTextBoxColumn TajCol = new DataGridViewTextBoxColumn();
            TajCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TajCol.HeaderText = "TAJ";
            TajCol.Name = "TAJ";
            TajCol.ReadOnly = true;
            this.Columns.Add(TajCol);

            DataGridViewTextBoxColumn SzuliDatumCol = new DataGridViewTextBoxColumn();
            SzuliDatumCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            SzuliDatumCol.HeaderText = "Születési idő";
            SzuliDatumCol.Name = "SZULIDO";
            SzuliDatumCol.ReadOnly = true;
            this.Columns.Add(SzuliDatumCol);

            DataGridViewTextBoxColumn vagyonCol = new DataGridViewTextBoxColumn();
            vagyonCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            vagyonCol.HeaderText = "Jogviszonyok";
            vagyonCol.Name = "JOGVISZONY";
            vagyonCol.ReadOnly = true;
            this.Columns.Add(vagyonCol);
            InitializeComponent();
        }

        /// <summary>
        /// A Tipus alapján feltölti a gridet az adott típusú személyekkel
        /// </summary>
        public void GridBetoltese()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FoglalkoztatasJellege fjszov = new FoglalkoztatasJellege();
                DB.Ujratolt(DB.DbGalnoDor.SZEMELY);

                this.Rows.Clear();
                if (this.Tipus == null)
                {
                    // Include loads each person's JOGVISZONY with the query, because the loop
                    // below reads the count and contents of every person's relations. Rows come
                    // out ordered by VEZNEV.
                    List<SZEMELY> szemelyek = DB.DbGalnoDor.SZEMELY.Include("JOGVISZONY").Where(sz => sz.VALLAL.VAzon == Globalis.AktualisVAzon).OrderBy(s => s.VEZNEV).ToList();

                    // One slot per column, including KIVALASZT when present, which is never
                    // assigned and stays null.
                    object[] cells = new object[this.Columns.Count];
                    List<DataGridViewRow> rowlist = new List<DataGridViewRow>();
                    foreach (var sz in szemelyek)
                    {
                        cells[this.Columns["NEV"].Index] = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani);
                        cells[this.Columns["ADOAZONOSITO"].Index] = sz.ADOAZON;                        
                        cells[this.Columns["TAJ"].Index] = sz.TAJ;
                        cells[this.Columns["SZULIDO"].Index] = sz.SZULIDO.toStringSpecHu();
                        // Relation text: none gives "nincs", two or more give "több", and exactly
                        // one gives the KeresSzoveg text of its FoglalkozasJellege.
                        if (sz.JOGVISZONY == null || sz.JOGVISZONY.Count == 0)
                        {
                            cells[this.Columns["JOGVISZONY"].Index] = "nincs";
                        }
                        else if (sz.JOGVISZONY.Count > 1)
                        {
                            cells[this.Columns["JOGVISZONY"].Index] = "több";
                        }
                        else
                        {
                            cells[this.Columns["JOGVISZONY"].Index] = fjszov.KeresSzoveg(sz.JOGVISZONY.First().FoglalkozasJellege);
                        }

                        DataGridViewRow row = new DataGridViewRow();
                        rowlist.Add(row);
                        row.Tag = sz.SZEMELYAZ;
                        // CreateCells fills the new row from this grid's column templates, taking
                        // values by position. The cells array is reused on every pass, so each
                        // value is placed at the index of its named column.
                        rowlist[rowlist.Count - 1].CreateCells(this, cells);
                        //ha van JOGVISZONY és nem nyitott akkor kiszürkítem
                        if (sz.JOGVISZONY.Count > 0)
                        {
                            // A row is greyed when every relation has a KILEPES not later than
                            // AktualisSzamfejtesiDatum. For example, a single relation leaving on
                            // that exact date is greyed, because the comparison is strict, while
                            // any relation with null KILEPES keeps the row normal.
                            if (!sz.JOGVISZONY.Any(j => j.KILEPES > Globalis.AktualisSzamfejtesiDatum || j.KILEPES == null))
                            {
                                row.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                                row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
                            }
                        }
                    }
                    // All rows are built first and added in a single AddRange call.
                    this.Rows.AddRange(rowlist.ToArray());
                }
                else
                {
                    // Ids of the persons in DB.vallalat.SZEMELY; the next query keeps only
                    // relations of these persons whose kind is in jellegek.
                    List<int> szemlyek = DB.vallalat.SZEMELY.Select(sz => sz.SZEMELYAZ).ToList();
                    List<string> jellegek = Szamfejtes.JellegekTipusbol(this.Tipus);
                    // FoglalkozasJellege is part of the projection, so a person with relations of
                    // two different matching kinds gets two rows, while Distinct merges relations
                    // of the same kind into one.
                    var szemelyvalasztek = DB.DbGalnoDor.JOGVISZONY.Where(j => jellegek.Contains(j.FoglalkozasJellege) && szemlyek.Contains(j.SZEMELYAZ)).Select(
                      j => new { j.SZEMELY.SZEMELYAZ, j.SZEMELY.ADOAZON, j.SZEMELY.TITULUS, j.SZEMELY.VEZNEV, j.SZEMELY.UTONEV,j.SZEMELY.TAJ,j.SZEMELY.SZULIDO,j.FoglalkozasJellege});
                    int sor;
                    foreach (var dj in szemelyvalasztek.Distinct().OrderBy(j => j.VEZNEV))
                    {
                        sor = this.Rows.Add();
                        // An empty TITULUS adds nothing; a non-empty one is followed by a space
                        // before VEZNEV and UTONEV.
                        this.Rows[sor].Cells["NEV"].Value = (dj.TITULUS == "" ? "" : dj.TITULUS + " ") + dj.VEZNEV + " " + dj.UTONEV;
                        this.Rows[sor].Cells["ADOAZONOSITO"].Value = dj.ADOAZON;
                        this.Rows[sor].Cells["TAJ"].Value = dj.TAJ;
                        this.Rows[sor].Cells["SZULIDO"].Value = dj.SZULIDO.toStringSpecHu();
                        this.Rows[sor].Cells["JOGVISZONY"].Value = fjszov.KeresSzoveg(dj.FoglalkozasJellege);
                        // Both branches store SZEMELYAZ in Tag, which the lookup and selection
                        // methods cast to int.
                        this.Rows[sor].Tag = dj.SZEMELYAZ;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown; rows added before the failure stay in the grid.
                log.Error(ex);
                MsgBox.Show("Hiba a személy adatok grid feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information,
                System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
            // Placed after the try/catch so the cursor is restored on both the success and the
            // error path.
            this.Cursor = Cursors.Default;
        }
        

        private void SzemelyGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Toggles the current row's check box only when the column exists and the cell is
            // editable. FormattedValue is used so an unset (null) value counts as unticked and
            // becomes ticked.
            if (e.KeyCode == Keys.Space && this.CurrentCell != null && this.Columns.Contains("KIVALASZT") && !(this.CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly))
            {
                ((DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !(bool)((DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue;
            }
        }

        private void SzemelyGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clearing CurrentCell ends any cell edit in progress before values are written; the
            // saved cell is restored at the end.
            DataGridViewCell savedCell = this.CurrentCell;
            this.CurrentCell = null;
            if (this.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in this.Rows)
                {
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                    {
                        // Each editable row is inverted on its own, so in a mixed selection ticked
                        // rows become unticked and the reverse; it is not a select-all.
                        row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }
            this.CurrentCell = savedCell;
        }

        public int? AktualisSzemely()
        {
            // Returns null when there is no current cell or row, and also when the row's Tag is
            // null.
            if (this.CurrentCell == null)
            {
                return null;
            }
            if (this.CurrentCell.OwningRow == null)
            {
                return null;
            }
            return (int?)this.CurrentCell.OwningRow.Tag;
        }

        public SZEMELY AktualisSzemelyObjektum()
        {
            if (this.CurrentCell == null)
            {
                return null;
            }
            if (this.CurrentCell.OwningRow == null)
            {
                return null;
            }

            if (CurrentCell.OwningRow.Tag == null)
            {
                return null;
            }

            // Looks the person up again in the SZEMELY set by the id stored in Tag.
            return DB.DbGalnoDor.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (int)CurrentCell.OwningRow.Tag);
        }

        /// <summary>
        /// Újra lelistázza a gridbe kiválasztott új személyeket tömbként 
        /// </summary>
        /// <returns></returns>
        public List<int> Kivalsztottszemelyek()
        {
            // Returns null, not an empty list, when the grid has no check-box column.
            if (!this.Columns.Contains("KIVALASZT"))
            {
                return null;
            }
            List<int> szemelyek = new List<int>();
            foreach (DataGridViewRow row in this.Rows)
            {
                if ((bool)row.Cells["KIVALASZT"].FormattedValue)
                {
                    // Ticked is read through FormattedValue, so null cells count as unticked; Tag
                    // must hold an int id.
                    szemelyek.Add((int)row.Tag);
                }
            }
            // Marks the current selection as read until a KIVALASZT cell changes again.
            _kivalasztasValtozott = false;
            return szemelyek;
        }

        private void SzemelyGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.Columns[e.ColumnIndex].Name =="KIVALASZT" )
            {
                _kivalasztasValtozott = true;
            }
        }

        public void MindentKivalaszt(bool Kivalaszt=true)
        {
            // Does nothing unless Kivalasztas is true. It writes 1 or 0 into every row, ignoring
            // ReadOnly, with the current cell cleared and restored as in the header double click.
            if(Kivalasztas)
            {
                DataGridViewCell savedCell = this.CurrentCell;
                this.CurrentCell = null;
                for (int i = 0; i < this.Rows.Count; i++)
                {
                    this.Rows[i].Cells["KIVALASZT"].Value = (Kivalaszt)?1:0;
                }            
                this.CurrentCell = savedCell;
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then the base grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the three handlers that drive the selection column; both constructors call it.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.CellValueChanged += new DataGridViewCellEventHandler(this.SzemelyGrid_CellValueChanged);
            this.ColumnHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.SzemelyGrid_ColumnHeaderMouseDoubleClick);
            this.KeyDown += new KeyEventHandler(this.SzemelyGrid_KeyDown);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
