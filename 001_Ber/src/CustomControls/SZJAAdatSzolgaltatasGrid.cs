using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using log4net;

using static Ber.Adatbazis;
using static Ber.Allando;
using ClassExtensions;

namespace Ber.CustomControls
{
    /// <summary>
    /// Ez a control a SZJA adat szolgáltatások megjelenítésére szolgál;
    /// </summary> 
    public class SZJAAdatSzolgaltatasGrid : GridViewControl
    {
        /// <summary>
        /// Set by the setter only. When true, the KIVALASZT column exists and every row method
        /// below may index it.
        /// </summary>
        private bool _kivalasztas;
        private bool _kivalasztasValtozott;

        /// <summary>
        /// Logger is keyed to the declaring type, so errors from loading appear under this class's
        /// name.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Jelzi, hogy a grid adatainak megjelenítésekor a grid legyen-e kiválasztható.
        /// </summary>
        public bool Kivalasztas
        {
            get { return _kivalasztas; }
            set
            {
                // Only switching on has an effect here. Setting false keeps an existing KIVALASZT
                // column and its ticks.
                _kivalasztas = value;
                if (_kivalasztas)
                {
                    DataGridViewCheckBoxColumn ellenorzobox = new DataGridViewCheckBoxColumn();  // Create new check box column.

                    ellenorzobox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                    ellenorzobox.HeaderText = " ";
                    ellenorzobox.Name = "KIVALASZT";
                    ellenorzobox.Width = 30;
                    ellenorzobox.ReadOnly = false; // Enables user to change values.
                    // Inserted at index 0, so Cells[0] of each row is this check box. The
                    // row-stepping methods rely on that when they move CurrentCell.
                    Columns.Insert(0, ellenorzobox); // Add new column to datagridview. 

                    // Rows already loaded start ticked. Rows loaded later get their check box from
                    // CreateCells, which does not tick them.
                    foreach (DataGridViewRow sor in Rows)
                    {
                        ((DataGridViewCheckBoxCell)sor.Cells["KIVALASZT"]).Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Jelzi, hogy a kiválasztás változott a kiválasztott sorok előző lekérdezése óta.
        /// </summary>
        public bool KivalasztasValtozott
        {
            get { return _kivalasztasValtozott; }
        }

        /// <summary>
        /// A konstruktor csak inicializál, a paraméteres konstruktor veszi fel az oszlopokat.
        /// </summary>
        public SZJAAdatSzolgaltatasGrid()
        {
            InitializeComponent();
            // Starts as true, so the first caller sees the selection as changed before it has ever
            // read it.
            _kivalasztasValtozott = true;
        }

        /// <summary>
        /// A konstruktor beállítja a gridview componenst: a sorok hozzáadhatóságát, törölhetőségét,
        /// a kijelölés módját, valamint felveszi az oszlopokat a nevükkel és a szélességükkel.
        /// </summary>
        /// <param name="container"></param>
        public SZJAAdatSzolgaltatasGrid(IContainer container)
        {
            // Registering with the container lets the designer's container dispose the grid with
            // its form.
            container.Add(this);

            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = false;
            RowHeadersVisible = false;
            SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // sorok megjelenítése

            DataGridViewTextBoxColumn colNev = new DataGridViewTextBoxColumn();
            colNev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colNev.HeaderText = "Név";
            colNev.Name = "NEV";
            colNev.MinimumWidth = 50;
            colNev.ReadOnly = true;
            Columns.Add(colNev);

            DataGridViewTextBoxColumn colAdoazonosito = new DataGridViewTextBoxColumn();
            colAdoazonosito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            colAdoazonosito.HeaderText = "Adóazonosító";
            colAdoazonosito.Name = "ADOAZONOSITO";
            colAdoazonosito.ReadOnly = true;
            Columns.Add(colAdoazonosito);

            DataGridViewTextBoxColumn colIgazolasTipus = new DataGridViewTextBoxColumn();
            colIgazolasTipus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            colIgazolasTipus.HeaderText = "Igazolás";
            colIgazolasTipus.Name = "IGAZOLAS";
            colIgazolasTipus.ReadOnly = true;
            Columns.Add(colIgazolasTipus);

            DataGridViewTextBoxColumn colM29 = new DataGridViewTextBoxColumn();
            colM29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            colM29.HeaderText = "M29";
            colM29.Name = "M29";
            colM29.ReadOnly = true;
            Columns.Add(colM29);

            DataGridViewTextBoxColumn colJelleg = new DataGridViewTextBoxColumn();
            colJelleg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            colJelleg.HeaderText = "Jelleg";
            colJelleg.Name = "JELLEG";
            colJelleg.ReadOnly = true;
            Columns.Add(colJelleg);

            // Runs after the columns exist, and it wires the CellValueChanged,
            // ColumnHeaderMouseDoubleClick and KeyDown handlers. A grid built without calling it
            // would not react to those events.
            InitializeComponent();

        }



        /// <summary>
        /// Gridbe tölti az adatszolgáltatásokat. Paraméterül kaphat szemelyeket is, ha nem kap, 
        /// akkor az éppen aktív vállalat adatszolgáltatásaiba tölt be.
        /// </summary>
        public void GridBetoltese(List<SzemelySZJAAdat> szemelyek = null)
        {
            Stopwatch st = new Stopwatch();
            st.Start();

            try
            {

                // Freez and Melt bracket the whole reload. Melt is in finally, so the grid is
                // unfrozen even when loading throws.
                this.Freez();

                // HourGlass üzemmódba tesszük az alkalmazást és meg is jelenik
                using (HourGlass acceptWaitor = new HourGlass())
                {
                    // Both tables are reloaded before reading, so names and tax numbers reflect
                    // the database rather than cached entities.
                    DB.Ujratolt(DB.DbGalnoDor.SZEMELY);
                    DB.Ujratolt(DB.DbGalnoDor.SzemelySZJAAdat);

                    Allando.SZJAIgazolasTipus Igazolasok = new SZJAIgazolasTipus();
                    Allando.SZJASzolgaltatasJelleg Jellegek = new SZJASzolgaltatasJelleg();

                    Rows.Clear();//Vektorba fogom tárolni a DataGridView row-it, erre azért van szükség, mert a DataGridView sorait nem lehet
                    //újból felhasználni - a multithreadedség miatt- , attól függetlenül hogy az egyiket hol adtam hozzá DataGridView-hoz,
                    //hiába volt másik DataGridViewben, máshova nem engedi bemásolni - tudom furcsa, csak ez van...

                    if (szemelyek == null)
                    {
                        // With no argument, only the submissions of people in the active company
                        // are loaded. An empty list passed in leaves the grid empty.
                        szemelyek = DB.DbGalnoDor.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon).ToList();
                    }

                    List<DataGridViewRow> Sorok = new List<DataGridViewRow>();

                    foreach (SzemelySZJAAdat sz in szemelyek.OrderBy(sz => sz.SZEMELY.VEZNEV))
                    {
                        // Rows are cloned from RowTemplate and given cells with CreateCells(this),
                        // so each new row has one cell per current column, including KIVALASZT
                        // when it exists.
                        DataGridViewRow ujSor = (DataGridViewRow)RowTemplate.Clone();
                        ujSor.CreateCells(this);

                        ujSor.Cells[Columns["NEV"].Index].Value = sz.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Mostani);
                        ujSor.Cells[Columns["ADOAZONOSITO"].Index].Value = sz.SZEMELY.ADOAZON;
                        ujSor.Cells[Columns["IGAZOLAS"].Index].Value = Igazolasok.KeresSzoveg(sz.IgazolasTipus);
                        ujSor.Cells[Columns["M29"].Index].Value = (sz.MunkaltatoiElszamolas ? "Igen" : "Nem");
                        ujSor.Cells[Columns["JELLEG"].Index].Value = Jellegek.KeresSzoveg(sz.Jelleg);

                        // Tag holds the person's key as an int. SorSzemelye, AktualisSzemely and
                        // the Kivalsztott... methods all cast Tag back to int.
                        ujSor.Tag = sz.SZEMELYAZ;

                        Sorok.Add(ujSor);
                    }

                    // Adding all rows in one AddRange call instead of one by one avoids a layout
                    // pass per row.
                    Rows.AddRange(Sorok.ToArray());

                }
            }
            catch (Exception ex)
            {
                // The exception is logged and shown but not rethrown. The caller cannot tell a
                // failed load from an empty one, and the rows cleared above stay cleared.
                log.Error(ex);
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!");
            }
            finally
            {
                this.Melt();
            }

            st.Stop();
            // Load time in milliseconds goes to the console only, not to the log.
            Console.Write("ido" + st.ElapsedMilliseconds.ToString()); 
        }

        /// <summary>
        /// Visszaadja a sorhoz tartozó SZEMELY típusú objektumot
        /// </summary>
        /// <param name="sor">A sor, aminek a SZEMELY típusú objektumát visszaadja. Ha a paraméter értéke null, akkor a visszatérési érték null. </param>
        /// <returns>visszatérési érték a sorhoz tartozó SZEMELY típusú objektum, vagy null</returns>
        public SZEMELY SorSzemelye(DataGridViewRow sor)
        {
            SZEMELY Szemely = null;

            if (sor != null)
            {
                // Tag must be a boxed int set by GridBetoltese. A row with any other Tag makes
                // this cast throw.
                int szemelyAZ = (int)sor.Tag;

                Szemely = DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == szemelyAZ);

            }

            return Szemely;
        }

        /// <summary>
        /// Kiválasztja szóköz lenyomására az aktuális sort, ha lehet.
        /// </summary>
        ///<param name="sender">sender</param>
        ///<param name="e">eseményparaméterek</param>
        private void SZJAAdatSzolgaltatasGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the tick on the current row only when the grid has a KIVALASZT column
            // and that cell is editable. FormattedValue is used so an unset cell counts as false.
            if (e.KeyCode == Keys.Space)
                if (CurrentCell != null)
                    if (Columns.Contains("KIVALASZT"))
                        if (!CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly)
                            ((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !(bool)((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue;
        }

        /// <summary>
        /// A kiválasztó oszlop fejlécére duplán kattintva megfordítja az összes sor kiválasztását, ha lehet.
        /// </summary>
        ///<param name="sender">sender</param>
        ///<param name="e">eseményparaméterek</param>
        private void SZJAAdatSzolgaltatasGrid_ColumnHeaderMouseDoubleClick(object sender, global::System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // aktuális helyzet elmentése (ha mindent kijelöl, a ReadOnly mezőkön is aktiválja a checkboxot - ezt nem fogom tudni levenni utólag)
            DataGridViewCell aktCell = CurrentCell;
            // Clearing CurrentCell ends any pending edit before the loop. Otherwise the cell being
            // edited could keep its edited value over the toggled one.
            CurrentCell = null;

            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in Rows)
                {
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                        sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
                }
            }
            // Restores the position saved above. This happens even when the double-click was on
            // another header.
            CurrentCell = aktCell;
        }


        /// <summary>
        /// Visszaadja az aktuális sor primary key-t 
        /// </summary>
        /// <returns></returns>
        public Nullable<int> AktualisSzemely()
        {
            // Returns null when there is no current cell. Otherwise it returns the key stored in
            // the row's Tag.
            if (CurrentCell == null)
                return null;
            else
            if (CurrentCell.OwningRow == null)
                return null;
            else
                return (Nullable<int>)CurrentCell.OwningRow.Tag;
        }

        /// <summary>
        /// Visszaadja a kiválasztott sorok primary key-ét listaként, vagy null-t, ha a grid nem kiválasztós 
        /// </summary>
        /// <returns></returns>
        public List<int> KivalsztottSzemelyek()
        {
            // null means "no KIVALASZT column". An empty list means "column present, nothing
            // ticked".
            if (!Columns.Contains("KIVALASZT"))
                return null;
            List<int> visszatero = new List<int>();
            foreach (DataGridViewRow sor in Rows)
            {

                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                    visszatero.Add((int)sor.Tag);
            }
            // Reading the selection clears the change flag. CellValueChanged sets it again on the
            // next tick.
            _kivalasztasValtozott = false;
            return visszatero;
        }

        /// <summary>
        /// Visszaadja a kiválasztott sorok objektumát, vagy null-t, ha a grid nem kiválasztós 
        /// </summary>
        /// <returns></returns>
        public List<SZEMELY> KivalsztottSzemelyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))
                return null;

            List<SZEMELY> visszatero = new List<SZEMELY>();
            SZEMELY talalt;

            foreach (DataGridViewRow sor in Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    // Ticked rows whose person is no longer in DB.vallalat are left out, so the
                    // list can be shorter than the number of ticks.
                    talalt = DB.vallalat.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (int)sor.Tag);


                    if (talalt != null)
                        visszatero.Add(talalt);
                }
            }
            _kivalasztasValtozott = false;
            return visszatero;
        }

        /// <summary>
        /// Visszaadja a kiválasztott (vagy ha nincs kiválasztott, akkor az aktuális) sorok objektumát, vagy null-t, ha a grid nem kiválasztós 
        /// </summary>
        /// <returns></returns>
        public List<SZEMELY> KivalsztottVagyAktivSzemelyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))
                return null;

            List<SZEMELY> visszatero = new List<SZEMELY>();
            SZEMELY talalt;

            foreach (DataGridViewRow sor in Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    talalt = DB.vallalat.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (int)sor.Tag);


                    if (talalt != null)
                        visszatero.Add(talalt);
                }
            }
            // The flag is cleared before the fallback, so taking the current row does not count as
            // a change.
            _kivalasztasValtozott = false;

            // The fallback applies only when no ticked row resolved to a person, not merely when
            // nothing is ticked.
            if (visszatero.Count == 0)
            {
                if (CurrentRow != null)
                {
                    int azon = (int)CurrentRow.Tag;
                    // Looked up in DB.DbGalnoDor. If the key is not found, the list holds a
                    // single null element.
                    SZEMELY szemely = DB.DbGalnoDor.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == azon);
                    visszatero.Add(szemely);
                }
            }

            return visszatero;
        }


        /// <summary>
        /// Jelzi, hogy változás történt a kiválasztásban
        /// </summary>
        ///<param name="sender">sender</param>
        ///<param name="e">eseményparaméterek</param>
        private void SZJAAdatSzolgaltatasGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                // Also fires for values set in code, such as MindentKivalaszt and KivalasztSor,
                // not only for user clicks.
                _kivalasztasValtozott = true;
            }
        }
        /// <summary>
        /// Beállítja az összes sor kiválasztását, ha a grid kiválasztós
        /// </summary>
        ///<param name="Kivalaszt">a kiválasztás állapota</param>
        public void MindentKivalaszt(bool Kivalaszt = true)
        {
            if (Kivalasztas)
            {

                for (int i = 0; i < Rows.Count; i++)
                {

                    // Stores a bool, which readers cast from FormattedValue (Mono does not convert 1 or 0).
                    Rows[i].Cells["KIVALASZT"].Value = Kivalaszt;

                }
            }

        }

        /// <summary>
        /// Beállítja a megadott sor kiválasztását
        /// </summary>
        ///<param name="sor">a datagrid egyik sora</param>
        /// <param name="Kivalaszt">a kiválasztás állapota</param>
        public void KivalasztSor(DataGridViewRow sor, bool Kivalaszt = true)
        {
            if (sor != null)
            {
                // Needs a KIVALASZT column. There is no check here as there is in
                // MindentKivalaszt.
                sor.Cells["KIVALASZT"].Value = Kivalaszt;
            }

        }

        /// <summary>
        /// Kiválasztja a következő kiválasztott sort
        /// </summary>
        /// <returns>Az eljárás befejezése true-val igen és  false-szal, ha nincs kiválasztott sor.</returns>
        public bool KovetkezoKivalasztottSorAktivalasa()
        {
            if (Kivalasztas)
                if (CurrentRow != null)
                    if (CurrentRow.Index != (Rows.Count - 1))
                    {
                        for (int i = (CurrentRow.Index + 1); i < Rows.Count; i++)
                        {
                            if ((bool)((DataGridViewCheckBoxCell)Rows[i].Cells["KIVALASZT"]).FormattedValue)
                            {
                                // Cells[0] is the KIVALASZT cell, because the setter inserted it
                                // first. Moving there also makes this row CurrentRow.
                                CurrentCell = Rows[i].Cells[0];
                                return true;
                            }
                        }
                    }
            return false;
        }
        /// <summary>
        /// Kiválasztja az előző kiválasztott sort
        /// </summary>
        /// <returns>Az eljárás befejezése true-val igen és  false-szal, ha nincs kiválasztott sor.</returns>
        public bool ElozoKivalasztottSorAktivalasa()
        {
            if (Kivalasztas)
                if (CurrentRow != null)
                    if (CurrentRow.Index != 0)
                    {
                        for (int i = (CurrentRow.Index - 1); (i >= 0); i--)
                        {
                            if ((bool)((DataGridViewCheckBoxCell)Rows[i].Cells["KIVALASZT"]).FormattedValue)
                            {
                                CurrentCell = Rows[i].Cells[0];
                                return true;
                            }

                        }
                    }
            return false;

        }
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CellValueChanged
            // 
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.SZJAAdatSzolgaltatasGrid_CellValueChanged);
            // 
            // ColumnHeaderMouseDoubleClick
            // 
            this.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SZJAAdatSzolgaltatasGrid_ColumnHeaderMouseDoubleClick);
            // 
            // KeyDown
            // 
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZJAAdatSzolgaltatasGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion



    }
}
