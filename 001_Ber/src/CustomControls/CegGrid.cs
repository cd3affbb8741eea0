/*
 * Shows company (VALLAL) records in a grid with code, name, address, formation and tax-number
 * columns, optionally led by a KIVALASZT checkbox column for picking several companies.
 * GridBetoltese reloads the records and adds one row per company, storing the unformatted
 * identifier in the row's Tag. The lookup, selection and activation methods all read that Tag back
 * instead of the displayed code. Kivalasztas adds or removes the checkbox column and should be set
 * before filling, because the row values are positional. Keyboard, header double-click and
 * value-change handlers toggle checks and raise a changed flag that the selection getters clear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    public class CegGrid : GridViewControl
    {
        /// <summary>
        /// Backing field of Kivalasztas; it records whether the checkbox column is wanted.
        /// </summary>
        private bool _kivalasztas = false;
        /// <summary>
        /// Raised by any value change in the KIVALASZT column (and by the parameterless
        /// constructor), cleared when a checked list is read, so callers can tell whether the
        /// selection moved since their last read.
        /// </summary>
        private bool _kivalasztasValtozott = false;
        private System.ComponentModel.IContainer components;
      


        public CegGrid()
        {
            InitializeComponent();
            _kivalasztasValtozott = true;
        }

        /// <summary>
        /// Builds five read-only text columns; only CIM uses Fill, so the address absorbs spare
        /// width while the others size to their content.
        /// </summary>
        public CegGrid(IContainer container)
        {
            container.Add(this);

            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.ReadOnly = false;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            DataGridViewColumn oszlop = new DataGridViewTextBoxColumn();
            oszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            oszlop.HeaderText = "Kód";
            oszlop.Name = "KOD";
            oszlop.ReadOnly = true;
            this.Columns.Add(oszlop);

            oszlop = new DataGridViewTextBoxColumn();
            oszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            oszlop.HeaderText = "Név";
            oszlop.Name = "NEV";
            oszlop.MinimumWidth = 50;
            oszlop.ReadOnly = true;
            this.Columns.Add(oszlop);

            oszlop = new DataGridViewTextBoxColumn();
            oszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            oszlop.HeaderText = "Cím";
            oszlop.Name = "CIM";
            oszlop.MinimumWidth = 50;
            oszlop.ReadOnly = true;
            this.Columns.Add(oszlop);

            oszlop = new DataGridViewTextBoxColumn();
            oszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            oszlop.HeaderText = "Alakulás";
            oszlop.Name = "ALAKULAS";
            oszlop.ReadOnly = true;
            this.Columns.Add(oszlop);

            oszlop = new DataGridViewTextBoxColumn();
            oszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            oszlop.HeaderText = "Adószám";
            oszlop.Name = "ADOSZAM";
            oszlop.ReadOnly = true;
            this.Columns.Add(oszlop);

            InitializeComponent();



        }

        public bool Kivalasztas
        {
            get { return _kivalasztas; }
            set
            {

                _kivalasztas = value;


                // The Contains checks make repeated assignments harmless; inserting at index 0 is
                // what lets GridBetoltese pass the checkbox value first.
                if (_kivalasztas && !this.Columns.Contains("KIVALASZT"))
                {
                    DataGridViewCheckBoxColumn oszlop = new DataGridViewCheckBoxColumn();
                    oszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    oszlop.HeaderText = " ";
                    oszlop.Name = "KIVALASZT";
                    oszlop.Width = 30;
                    oszlop.ReadOnly = false;

                    this.Columns.Insert(0, oszlop);


                    // Rows already present become checked, so enabling selection on a filled grid
                    // selects everything.
                    foreach (DataGridViewRow row in this.Rows)
                    {
                        ((DataGridViewCheckBoxCell)row.Cells["KIVALASZT"]).Value = true;
                    }
                }
                else if (!_kivalasztas && this.Columns.Contains("KIVALASZT"))
                    this.Columns.Remove("KIVALASZT");
            }

        }

        public bool KivalasztasValtozott
        {
            get { return _kivalasztasValtozott; }
        }

        public IEnumerable<VALLAL> Vallalatok
        {
            get;
            set;
        }


        public void GridBetoltese()
        {
            try
            {
                // The table is reloaded before Vallalatok is read, so a list taken from it below
                // reflects current data.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.VALLAL);

                // A list assigned by the caller is kept as is; only when none is set is the whole
                // table used, and it is stored so later reloads reuse that same list.
                if (this.Vallalatok == null)
                    this.Vallalatok = Adatbazis.DB.DbGalnoDor.VALLAL.ToList();

                Rows.Clear();


                string vAzon;
                string cim;
                string alak;
                // Rows appear in raw VAzon order, not in the formatted code's order.
                foreach (VALLAL Ceg in from v in this.Vallalatok orderby v.VAzon select v)
                {
                    vAzon = Segedeszkoz.VAzonMegjelenitFormara(Ceg.VAzon);
                    cim = "";
                    // An empty postal code leaves the address cell blank instead of building a
                    // full address.
                    if (Ceg.IRSZAM != "")
                        cim = Segedeszkoz.TeljesCim(Ceg);

                    alak = ClassExtensions.MyExtensions.toStringSpecHu(Ceg.ALAKUL);
                    int i;
                    // Values are positional: with the checkbox column at index 0 the leading 0
                    // fills it unchecked, and the other five follow the column order set in the
                    // constructor.
                    if (this.Kivalasztas)
                        i = this.Rows.Add(0, vAzon, Ceg.VNEV, cim, alak, Segedeszkoz.AdoszamFormazasa(Ceg.ADOSZAM));
                    else
                        i = this.Rows.Add(vAzon, Ceg.VNEV, cim, alak, Segedeszkoz.AdoszamFormazasa(Ceg.ADOSZAM));

                    // Lookups compare against this raw identifier, because the visible code is the
                    // formatted form.
                    this.Rows[i].Tag = Ceg.VAzon;
                }


            }
            catch (Exception hiba)
            {
                // The error is logged and shown, not rethrown; rows added before the failure stay
                // in the grid.
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }



        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Space inverts the current row's check; FormattedValue yields a bool even when Value
            // holds 0/1 or nothing.
            if (e.KeyCode == Keys.Space && this.CurrentCell != null)
            {
                if (this.Columns.Contains("KIVALASZT") && !this.CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly)
                    ((DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !(Boolean)((DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue;

            }
        }


        private void Grid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Clearing the current cell ends any cell edit so the new values are not overwritten,
            // and the cell is restored afterwards.
            var cell = this.CurrentCell;
            this.CurrentCell = null;

            // Each cell is inverted on its own, so a mixed selection is swapped, not set
            // uniformly.
            if (this.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in this.Rows)
                {
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                        row.Cells["KIVALASZT"].Value = !(Boolean)row.Cells["KIVALASZT"].FormattedValue;
                }
            }

            this.CurrentCell = cell;
        }

        /// <summary>
        /// Returns the raw identifier of the current row, or null when there is no current cell.
        /// </summary>
        public string AktualisVallalat()
        {
            if (this.CurrentCell == null)
                return null;
            else
                return (string)this.CurrentCell.OwningRow.Tag;
        }

        public VALLAL AktualisVallalatObjektum()
        {
            if (this.CurrentCell == null)
                return null;
            else
            {
                // Queries the database table, not Vallalatok, and yields null when no record
                // matches the Tag.
                VALLAL kiv= (from v in Adatbazis.DB.DbGalnoDor.VALLAL
                             where v.VAzon == (string)this.CurrentCell.OwningRow.Tag
                             select v).FirstOrDefault();

                return kiv;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the checkbox column is absent, so "selection off"
        /// differs from "nothing checked"; reading also clears the changed flag.
        /// </summary>
        public List<string> KivalsztottVallalatok()
        {
            if (!this.Columns.Contains("KIVALASZT"))
                return null;

            List<string> Kivalasztott = new List<string>();


            foreach (DataGridViewRow row in this.Rows)
                if ((Boolean)row.Cells["KIVALASZT"].FormattedValue == true)
                    Kivalasztott.Add((string)row.Tag);


            this._kivalasztasValtozott = false;
            return Kivalasztott;
        }

        public List<string> KivalsztottVallalatVagyAktivVallalat()
        {
            if (!this.Columns.Contains("KIVALASZT"))
                return null;

            List<string> Kivalasztott = new List<string>();


            foreach (DataGridViewRow row in this.Rows)
                if ((Boolean)row.Cells["KIVALASZT"].FormattedValue == true)
                    Kivalasztott.Add((string)row.Tag);


          
            this._kivalasztasValtozott = false;
            // Falls back to the current row's identifier alone when nothing is checked; the list
            // stays empty if there is no current row either.
            if(Kivalasztott.Count==0 && CurrentRow != null)
                Kivalasztott.Add((string)CurrentRow.Tag);

            return Kivalasztott;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.Columns[e.ColumnIndex].Name == "KIVALASZT")
                this._kivalasztasValtozott = true;

        }

        /// <summary>
        /// Does nothing while Kivalasztas is false; 1 and 0 are read back as checked and unchecked
        /// through FormattedValue.
        /// </summary>
        public void MindentKivalaszt(bool Kivalaszt = true)
        {
            if (this.Kivalasztas)
            {
                var cell = this.CurrentCell;
                this.CurrentCell = null;
                for (int i = 0; i < this.Rows.Count; i++)
                {
                    this.Rows[i].Cells["KIVALASZT"].Value = Kivalaszt ? 1 : 0;
                }

                this.CurrentCell = cell;
            }
        }

        /// <summary>
        /// The loop does not stop at the first match, so with duplicate identifiers the last
        /// matching row ends up current.
        /// </summary>
        public void AktivalVallalat(string Azon, bool kivalaszt = false)
        {
            foreach (DataGridViewRow row in this.Rows)
            {
                if ((string)row.Tag == Azon)
                {
                    this.CurrentCell = row.Cells[0];

                    if (kivalaszt)
                        ((DataGridViewCheckBoxCell)row.Cells["KIVALASZT"]).Value = true;
                }
            }
        }
        /// <summary>
        /// Releases the components container before the base grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

       

        /// <summary>
        /// Both constructors call this, so each handler is attached once per instance.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellValueChanged);
            this.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_ColumnHeaderMouseDoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }



        /// <summary>
        /// One logger per class, named after the declaring type.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
