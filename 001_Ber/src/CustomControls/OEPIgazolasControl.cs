/*
 * Shows a twelve-month grid of prior-year regular and non-regular contribution bases and a grid of
 * earlier absences, saves both to the database, and builds an OEPIgazolas report from the monthly
 * grid. GridBetolt loads the absences and then the months, and opens the left panel.
 * BetoltButton_Click validates the absence grid, saves through AdatokMentese, collapses the panel
 * and displays the report. Each absence row carries its ElozoTavollet entity in Row.Tag, and
 * saving, deleting and reloading all depend on that link.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using ClassExtensions;
using static Ber.OEPIgazolas;
using log4net;

namespace Ber.CustomControls
{
    public partial class OEPIgazolasControl : UserControl
    {
        /// <summary>
        /// Splitter distances in pixels: 30 nearly hides the grid panel so the report fills the
        /// control, and 450 opens the panel for editing.
        /// </summary>
        private const int BecsukottGridSzelesseg = 30;
        private const int KinyitottGridSzelesseg = 450;

        /// <summary>
        /// Every query and save here is filtered by this value, so it must be set before GridBetolt
        /// runs.
        /// </summary>
        public int JogAzon { get; set; }
        /// <summary>
        /// False after construction and after GridBetolt; set to true once IgazolasMegjelenites or
        /// RiportElkeszit has built a report.
        /// </summary>
        public bool Kiszamolt { get; set; }
        /// <summary>
        /// Results copied from the most recently built OEPIgazolas; null until a report has been
        /// built.
        /// </summary>
        public List<JovEllatott> JovedelemmelEllatott { get; set; }
        public List<JovNemEllatott> JovElNemlatottAdatok { get; set; }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public OEPIgazolasControl()
        {
            InitializeComponent();
            Kiszamolt = false;
        }

        /// <summary>
        /// The report is built from the current monthly grid cells, not from the database. The
        /// absence grid gets the errorProvider only here; until then it keeps the null set by the
        /// designer.
        /// </summary>
        public void IgazolasMegjelenites()
        {
            List<JovEllatott> GridAdatok = GridAdatokFeldolgozasa();
            OEPIgazolas OEPIg = new OEPIgazolas(JogAzon, GridAdatok);

            OEPReportViewer.FoRiport = OEPIg;
            OEPReportViewer.Betolt();
            JovedelemmelEllatott = OEPIg.JovedelemmelEllatott;
            JovElNemlatottAdatok = OEPIg.JovElNemlatottAdatok;
            Kiszamolt = true;

            GridViewTavollet.errorProvider = errorProvider;
        }

        /// <summary>
        /// Reads each monthly row's displayed text and parses the amounts with toDecimal. Row order
        /// is kept, so index 0 of the result is month "01".
        /// </summary>
        private List<JovEllatott> GridAdatokFeldolgozasa()
        {
            List<JovEllatott> GridAdatok = new List<JovEllatott>();

            JovEllatott JE;
            foreach (DataGridViewRow Row in GridView.Rows)
            {
                JE = new JovEllatott();

                //A2	                Hó (szöveg, ezt csak kiírjuk, de nem használjuk fel feldolgozásra)
                JE.Ho = Row.Cells["HO"].FormattedValue.ToString();
                JE.NemRendszMult = Row.Cells["NEMRENDSZERES"].FormattedValue.ToString().toDecimal();
                JE.RendszMult = Row.Cells["RENDSZERES"].FormattedValue.ToString().toDecimal();
 
                GridAdatok.Add(JE);

            }
            return GridAdatok;

        }

        /// <summary>
        /// Refreshes EGBiztJarulekElozoEv from the database before filtering by JogAzon, so the
        /// grid shows current stored values. It always adds exactly twelve rows, month 1..12
        /// formatted "D2" (3 becomes "03"). A month with no stored record gets only its month cell,
        /// and its amount cells stay empty.
        /// </summary>
        public void GridBetolt()
        {
            ElozoTavolletGridBetolt();

            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.EGBiztJarulekElozoEv);
            OEPReportViewer.Clear();
            List<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv = Adatbazis.DB.DbGalnoDor.EGBiztJarulekElozoEv.Where(j => j.JOGAZON == JogAzon).ToList();
            GridView.Rows.Clear();
            EGBiztJarulekElozoEv ebj;
            for (int honap = 1; honap <= 12; honap++)
			{
                // If several records share a month, the first one found is used.
                ebj = EGBiztJarulekElozoEv.FirstOrDefault(r => r.Ho == honap );
                if (ebj == null)
                {
                    GridView.Rows.Add(honap.ToString("D2"));
                }
                else
                {
                    GridView.Rows.Add(honap.ToString("D2"),
                                            ebj.RendszeresJarulekAlap.toStringOsszegUres(),
                                            ebj.NemRendszeresJarulekAlap.toStringOsszegUres());
                }
			}

            splitContainer.SplitterDistance = KinyitottGridSzelesseg;

            Kiszamolt = false;


        }

        /// <summary>
        /// Runs validate, then save, then display. Any invalid non-new absence row stops the whole
        /// action and shows an error icon. If no JOGVISZONY matches JogAzon, the method returns
        /// without saving or showing anything.
        /// </summary>
        private void BetoltButton_Click(object sender, EventArgs e)
        {
            GridViewTavollet.ValidateAllCell();
            foreach (DataGridViewRow Row in GridViewTavollet.Rows)
            {
                if (Row.IsNewRow) continue;
                if (!GridViewTavollet.NincsSorHiba(Row.Index))
                {
                    errorProvider.SetError(GridViewTavollet, "Hibásan kitöltött mezők!");
                    return;
                }
            }
            errorProvider.SetError(GridViewTavollet, "");
            JOGVISZONY jv = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (jv == null) return;
            AdatokMentese(jv);

            splitContainer.SplitterDistance = BecsukottGridSzelesseg;
            IgazolasMegjelenites();

            this.ActiveControl = OEPReportViewer;

        }

        /// <summary>
        /// Upserts one record per month row, keyed by JogAzon and the month parsed from the HO text
        /// ("03" becomes 3). A missing record is created and attached to the jogviszony's
        /// collection. An absence row with a null Tag is new: its entity is created, added to the
        /// set and stored back in Tag, so a later save updates that row instead of inserting it
        /// again. All changes are committed by one transactional SaveDB call.
        /// </summary>
        private void AdatokMentese(JOGVISZONY jogviszony)
        {
            EGBiztJarulekElozoEv ebj;
            foreach (DataGridViewRow Row in GridView.Rows)
            {
                int honap = int.Parse(Row.Cells["HO"].FormattedValue.ToString());
                ebj = Adatbazis.DB.DbGalnoDor.EGBiztJarulekElozoEv.FirstOrDefault(j => j.JOGAZON == JogAzon && j.Ho == honap);
                if (ebj == null) 
                {
                    ebj = new EGBiztJarulekElozoEv();
                    ebj.Ho = honap;
                    jogviszony.EGBiztJarulekElozoEv.Add(ebj);
                }
                ebj.RendszeresJarulekAlap = (Row.Cells["RENDSZERES"].FormattedValue.ToString()).toDecimal();
                ebj.NemRendszeresJarulekAlap = (Row.Cells["NEMRENDSZERES"].FormattedValue.ToString()).toDecimal();

                
            }

            ElozoTavollet et;
            foreach (DataGridViewRow Row in GridViewTavollet.Rows)
            {
                if (Row.IsNewRow) continue;

                et = (ElozoTavollet)Row.Tag;
                if (et == null)
                {
                    et = new ElozoTavollet();
                    et.JOGAZON = JogAzon;
                    Adatbazis.DB.DbGalnoDor.ElozoTavollet.AddObject(et);
                    Row.Tag = et;
                }
                // An empty or unparseable date is stored as Segedeszkoz.TavoliJovo.
                et.DatumTol = Row.Cells["KEZDET"].FormattedValue.ToString().DatumStringbol() ?? Segedeszkoz.TavoliJovo;
                et.DatumIg = Row.Cells["VEG"].FormattedValue.ToString().DatumStringbol() ?? Segedeszkoz.TavoliJovo;
                // The combo cell's Value is the chosen item's Azon (the ValueMember), converted
                // through decimal to int.
                et.TavolletOKAzonosito = (int)Row.Cells["TAVOK"].Value.ToString().toDecimal();
            }

            Adatbazis.DB.SaveDB(useTransaction: true);
        }

        /// <summary>
        /// Only the two amount columns are checked. Empty or parseable text clears the error;
        /// anything else sets it. For empty text the || short-circuits, so tryToDecimal is not
        /// called and d stays 0. The cell is then rewritten from d through Kerekit and
        /// toStringNyomtatvany, so an emptied cell shows a formatted zero.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell Cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            decimal d = 0;

            if (Cell.OwningColumn.Name == "NEMRENDSZERES" || Cell.OwningColumn.Name == "RENDSZERES")
            {
                if (Cell.FormattedValue.ToString() == "" || Cell.FormattedValue.ToString().tryToDecimal(out d))
                {
                    Cell.ErrorText = "";
                }
                else
                {
                    Cell.ErrorText = "Hibás számformátum!";
                }

                Cell.Value = d.Kerekit().toStringNyomtatvany();
                
            }

        }



        /// <summary>
        /// Puts keyboard focus on the monthly grid each time the control becomes visible.
        /// </summary>
        private void OEPIgazolasControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.ActiveControl = GridView;
            }
        }

        /// <summary>
        /// Plain F, plain M and Ctrl+T are consumed as button shortcuts and return true. Every
        /// other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result = true;

            if (keyData == Keys.F)
            {
                BetoltButton.PerformClick();
            }
            else if (keyData == Keys.M)
            {
                MentesButton.PerformClick();
            }
            else if (keyData == (Keys.T | Keys.Control))
            {
                TorlesButton.PerformClick();
            }
            else result = base.ProcessCmdKey(ref msg, keyData);

            return result;
        }
        /// <summary>
        /// When RiportMegjelenit is true, the full validate/save/display path runs first. In both
        /// cases a new OEPIgazolas is then built from the grid and set as FoRiport without calling
        /// Betolt. If that validation failed, the report is still built from the unsaved grid
        /// contents.
        /// </summary>
        public RiportAlap RiportElkeszit(bool RiportMegjelenit = false)
        {
            if (RiportMegjelenit)
            {
                BetoltButton.PerformClick();
            }

            List<JovEllatott> GridAdatok = GridAdatokFeldolgozasa();
            OEPIgazolas OEPIg = new OEPIgazolas(JogAzon, GridAdatok);
            OEPReportViewer.FoRiport = OEPIg;

            JovedelemmelEllatott = OEPIg.JovedelemmelEllatott;
            JovElNemlatottAdatok = OEPIg.JovElNemlatottAdatok;
            Kiszamolt = true;

            return OEPReportViewer.FoRiport;
        }

        /// <summary>
        /// Deletes the entity held in the removed row's Tag. SaveDB runs even when Tag was null,
        /// meaning the row had never been saved.
        /// </summary>
        private void GridViewTavollet_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            ElozoTavollet et = (ElozoTavollet)e.Row.Tag;
            if (et != null)
            {
                Adatbazis.DB.DbGalnoDor.ElozoTavollet.DeleteObject(et);
            }
            Adatbazis.DB.SaveDB(useTransaction: true);
        }

        /// <summary>
        /// Fills the reason combo only while it has no items, using TAVOK entries whose FIZETETT is
        /// false; Szoveg is shown and Azon is the value. It then refreshes ElozoTavollet and
        /// rebuilds the rows, storing each entity in its row's Tag.
        /// </summary>
        public void ElozoTavolletGridBetolt()
        {
            DataGridViewComboBoxColumn cb = (DataGridViewComboBoxColumn)GridViewTavollet.Columns["TAVOK"];
            if (cb.Items.Count == 0)
            {
                cb.Items.Clear();
                cb.ValueMember = "Azon";
                cb.DisplayMember = "Szoveg";
                foreach (TAVOK item in Adatbazis.DB.DbGalnoDor.TAVOK.Where( t => t.FIZETETT == false))
                {
                    cb.Items.Add(new AzonSzoveg<int, string>(item.TAVOKAZ, item.NEV));
                    
                }
            }

            Adatbazis.DB.Ujratolt((Adatbazis.DB.DbGalnoDor.ElozoTavollet));
            List<ElozoTavollet> ElozoTavollet = Adatbazis.DB.DbGalnoDor.ElozoTavollet.Where(j => j.JOGAZON == JogAzon).ToList();

            GridViewTavollet.Rows.Clear();
            int index;

            foreach (ElozoTavollet item in ElozoTavollet)
            {
                index =  GridViewTavollet.Rows.Add(
                    item.DatumTol.toStringSpecHu(),
                    item.DatumIg.toStringSpecHu(),
                    item.TavolletOKAzonosito
                );
                GridViewTavollet.Rows[index].Tag = item;
            }


        }

        /// <summary>
        /// Nothing is checked while the row already has a row-level error text. A valid date in
        /// either date column is parsed and rewritten with toStringSpecHu, so every accepted date
        /// is shown in one format. In the reason column, empty displayed text means no reason was
        /// chosen, which is an error.
        /// </summary>
        private void GridViewTavollet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

            if (GridViewTavollet.Rows[e.RowIndex].ErrorText != "") return;

            DataGridViewCell Cell = GridViewTavollet.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (GridViewTavollet.Columns[e.ColumnIndex].Name == "KEZDET")
            {
                if (!Cell.FormattedValue.ToString().DatumEllenorzes(true))
                {
                    Cell.ErrorText = "Érvénytelen dátum!";
                }
                else
                {
                    Cell.ErrorText = "";
                    Cell.Value = Cell.FormattedValue.ToString().DatumStringbol().toStringSpecHu();
                }
            }

            if (GridViewTavollet.Columns[e.ColumnIndex].Name == "VEG")
            {
                if (!Cell.FormattedValue.ToString().DatumEllenorzes(true))
                {
                    Cell.ErrorText = "Érvénytelen dátum!";
                }
                else
                {
                    Cell.ErrorText = "";
                    Cell.Value = Cell.FormattedValue.ToString().DatumStringbol().toStringSpecHu();
                }
            }

            if (GridViewTavollet.Columns[e.ColumnIndex].Name == "TAVOK")
            {
                if (Cell.FormattedValue.ToString() == "")
                {
                    Cell.ErrorText = "A mező kitöltése kötelező!";
                    return;
                }
                Cell.ErrorText = "";

                
            }


        }

        /// <summary>
        /// Uses the same validation as BetoltButton_Click but only saves; the panel and the report
        /// are left unchanged.
        /// </summary>
        private void MentesButton_Click(object sender, EventArgs e)
        {


            GridViewTavollet.ValidateAllCell();
            foreach (DataGridViewRow Row in GridViewTavollet.Rows)
            {
                if (Row.IsNewRow) continue;
                if (!GridViewTavollet.NincsSorHiba(Row.Index))
                {
                    errorProvider.SetError(GridViewTavollet, "Hibásan kitöltött mezők!");
                    return;
                }
            }

            errorProvider.SetError(GridViewTavollet, "");
            JOGVISZONY jv = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (jv == null) return;
            AdatokMentese(jv);


        }

        /// <summary>
        /// Handling this event replaces the grid's default error dialog. Setting Cancel stops the
        /// failed operation instead of committing its value.
        /// </summary>
        private void GridViewTavollet_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Does nothing without a current cell or on the placeholder new row. Removing the row from
        /// code does not raise UserDeletedRow, so the entity is deleted here only once.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            if (GridViewTavollet.CurrentCell != null && !GridViewTavollet.CurrentCell.OwningRow.IsNewRow)
            {
                ElozoTavollet et = (ElozoTavollet)GridViewTavollet.CurrentCell.OwningRow.Tag;
                if (et != null)
                {
                    Adatbazis.DB.DbGalnoDor.ElozoTavollet.DeleteObject(et);
                }
                Adatbazis.DB.SaveDB(useTransaction: true);
                GridViewTavollet.Rows.Remove(GridViewTavollet.CurrentCell.OwningRow);
            }
        }


    }
    
}
