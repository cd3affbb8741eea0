/*
 * Loads, edits and saves the contribution base and month count of four quarters counted back from
 * an employment relationship's exit date, then builds a summary report from them. GridBetolt fills
 * the grid: rows before the payroll year come only from stored quarter records, while payroll-year
 * quarters are first recalculated from payroll records by IdeiErtekekKiszamol, saved, and then
 * read back. The button, or the F key, writes every grid row back into the quarter records, saves,
 * collapses the grid and renders the report. JogAzon must be set before loading, and Kiszamolt is
 * false after each grid load and true once a report has been built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ClassExtensions;
using static Ber.Adatbazis;
using log4net;
using System.Reflection;
using System.Data.Objects;
using System.Data;

namespace Ber.CustomControls
{
    public partial class AllaskeresesiJaradekControl : UserControl
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Splitter distances: the collapsed width is used after the report is shown, and the
        /// expanded width after the grid is loaded.
        /// </summary>
        private const int BecsukottGridSzelesseg = 30;
        private const int KinyitottGridSzelesseg = 300;

        public AllaskeresesiJaradekControl()
        {
            InitializeComponent();
            Kiszamolt = false;
        }


        /// <summary>
        /// Az adott jogviszonyhoz tartozó JogAzon
        /// </summary>
        public int JogAzon { get; set; }

        /// <summary>
        /// Segédváltozó, ismerve, hogy a riport kiszámolásra került-e már
        /// </summary>
        public bool Kiszamolt { get; set; }

        /// <summary>
        /// Megjeleníti a nyomtatványt a képernyőn
        /// </summary>
        public void IgazolasMegjelenites()
        {
            // Sums the grid's two numeric columns and hands the totals to a new report object,
            // which the viewer then renders.
            decimal OsszesJArulekAlap;
            decimal HonapokOsszege;
            GridAdatokFeldolgozasa(out OsszesJArulekAlap, out HonapokOsszege);

            AllaskeresesiJaradekRiport riport = new AllaskeresesiJaradekRiport();
            riport.JogAzon = JogAzon;
            riport.OsszesJArulekAlap = OsszesJArulekAlap;
            riport.HonapokOsszege = HonapokOsszege;

            AllaskerJarRTFViewer.Riport = riport;
            AllaskerJarRTFViewer.Betolt(true, true);

            Kiszamolt = true;
        }

        /// <summary>
        /// Az adatrácsból összesíti a járulékalapokat és a hónapok számát
        /// </summary>
        /// <param name="OsszesJArulekAlap">a járulékalapok összege</param>
        /// <param name="HonapokOsszege">a hónapok számának összege</param>
        private void GridAdatokFeldolgozasa(out Decimal OsszesJArulekAlap, out Decimal HonapokOsszege)
        {
           // The out values start at zero, so an empty grid yields 0 for both totals.
           OsszesJArulekAlap = 0;
           HonapokOsszege = 0;

            foreach (DataGridViewRow sor in GridView.Rows)
            {
                // Reads the displayed text of the cell rather than its stored value, so the totals
                // follow whatever formatting the cell currently shows.
                OsszesJArulekAlap += Segedeszkoz.toDecimal(sor.Cells["JARALAP"].FormattedValue.ToString());
                HonapokOsszege += Segedeszkoz.toDecimal(sor.Cells["HONAPOK"].FormattedValue.ToString());
            }
        }

        /// <summary>
        /// Az adatrácsba betölti az értékeket a db-ből / vagy épp elkészíti az aktuálisokat
        /// </summary>
        public void GridBetolt()
        {
            // Both the viewer and the grid are cleared before any check, so an early return leaves
            // an empty grid.
            AllaskerJarRTFViewer.Clear();
            GridView.Rows.Clear();
            JOGVISZONY jo = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);

            //Ha nem létezik ilyen jogviszony
            if (jo == null)
                return;

            //ha nincs kilépés dátuma, akkor nem is darabolunk le
            if (!jo.KILEPES.HasValue)
                return;

            // The entity set is reloaded before querying. negyedEvek is a deferred query, so each
            // FirstOrDefault on it runs at call time and the current-year lookups below see the
            // records that IdeiErtekekKiszamol has just saved.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.MunkPJarulekNegyedevek);
            var negyedEvek = Adatbazis.DB.DbGalnoDor.MunkPJarulekNegyedevek.Where(j => j.JOGAZON == JogAzon).OrderBy(j => j.Ev).ThenBy(j => j.Negyed);

            // The window's first and last quarters are the offsets -4 and -1 relative to the exit
            // date; the same offsets drive the loops below and in IdeiErtekekKiszamol.
            Segedeszkoz.NegyedEv elsoNegyedevecske = Segedeszkoz.NegyedEvKiszamol(-4, jo.KILEPES, false);
            Segedeszkoz.NegyedEv utolsoNegyedevecske = Segedeszkoz.NegyedEvKiszamol(-1, jo.KILEPES, false);

            // The window reaches into earlier years only when its first quarter is not in the
            // payroll year. Those rows come from stored data only and are never recalculated.
            if (elsoNegyedevecske.Ev != Globalis.SzamfejtesiEvInt)
            {
                //Előző évből feltöltjük az ott rögzített adatokat 
                for (int k = -4; k < 0; k++)
                {
                    // Stops at the first quarter in the payroll year or later, leaving those
                    // quarters to the current-year block.
                    Segedeszkoz.NegyedEv negyed = Segedeszkoz.NegyedEvKiszamol(k, jo.KILEPES, false);
                    if (negyed.Ev >= Globalis.SzamfejtesiEvInt)
                        break;
                    int i = negyed.Negyed;
                    MunkPJarulekNegyedevek evnegyed = negyedEvek.FirstOrDefault(r => r.Ev == negyed.Ev && r.Negyed == i);
                    if (evnegyed == null)
                    {
                        //Beteszünk egy sort adatok nélkül
                        GridView.Rows.Add(negyed.Ev.ToString("D4") + "-" + i.ToString("D2"));
                    }
                    else
                    {
                        // The label is the four-digit year, a dash and the two-digit quarter, for
                        // example 2023-03. BetoltButton_Click parses this exact layout back into
                        // year and quarter. The base is shown with 0 decimals and the month count
                        // with 2.
                        GridView.Rows.Add(negyed.Ev.ToString("D4") + "-" + i.ToString("D2"),
                                          evnegyed.JarulekAlap.toStringOsszegUres(0, true),
                                         evnegyed.HonapokSzama.toStringOsszegUres(2, false));
                    }
                }
            }

            // Current-year rows appear only when the examined window includes the payroll year.
            if (elsoNegyedevecske.Ev <= Globalis.SzamfejtesiEvInt && utolsoNegyedevecske.Ev >= Globalis.SzamfejtesiEvInt)
            {
                // The payroll-year quarters are recalculated and saved before they are read, so
                // these rows always show values freshly derived from payroll records.
                IdeiErtekekKiszamol();

                MunkPJarulekNegyedevek evnegyed;
                //Ebből az évből is feltöltjük az ott rögzített adatokat (de csak a vizsgált negyedévekig.)
                for (int i = (elsoNegyedevecske.Ev == Globalis.SzamfejtesiEvInt ? elsoNegyedevecske.Negyed : 1);
                     i <= (utolsoNegyedevecske.Ev == Globalis.SzamfejtesiEvInt ? utolsoNegyedevecske.Negyed : 4); i++)
                {
                    evnegyed = negyedEvek.FirstOrDefault(r => r.Ev == Globalis.SzamfejtesiEvInt && r.Negyed == i);
                    GridView.Rows.Add(Globalis.SzamfejtesiEvInt.ToString("D4") + "-" + i.ToString("D2"),
                                      evnegyed.JarulekAlap.toStringOsszegUres(0, true),
                                      evnegyed.HonapokSzama.toStringOsszegUres(2, false));
                }
            }
            splitContainer.SplitterDistance = KinyitottGridSzelesseg;

            // The grid has just been rebuilt, so any earlier report no longer matches it.
            Kiszamolt = false;
        }

        /// <summary>
        /// Az idei negyedévekre kiszámolja a járulékalapot és a hónapok számát a számfejtésekből, majd menti
        /// </summary>
        private void IdeiErtekekKiszamol()
        {
            JOGVISZONY jo = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);

            if (jo == null)
            {
                return;
            }

            // Uses the same four offsets as GridBetolt but recalculates only the quarters that
            // fall in the payroll year.
            for (int i = -4; i < 0; i++)
            {
                Segedeszkoz.NegyedEv negyed = Segedeszkoz.NegyedEvKiszamol(i, jo.KILEPES, false);

                if (negyed.Ev == Globalis.SzamfejtesiEvInt)
                {
                    // IDOSZAK is compared with month numbers, so the quarter's start and end
                    // months select its payroll records.
                    int kezdet = negyed.Kezdet.Month;
                    int veg = negyed.Veg.Month;
                    //amennyiben van érvényes mentett szamfejt
                    List<SZAMFEJT> szfListaNegyed = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12, false)
                        .Where(s => s.IDOSZAK >= kezdet && s.IDOSZAK <= veg).ToList();

                    //Ellenőrizzük, hogy van-e már rögzített negyedéves adat
                    MunkPJarulekNegyedevek arany = Adatbazis.DB.DbGalnoDor.MunkPJarulekNegyedevek.FirstOrDefault(r => r.JOGAZON == JogAzon && r.Ev == negyed.Ev && r.Negyed == negyed.Negyed);
                    // A missing quarter record is created and attached to the relationship's
                    // collection, so the save below stores it together with the updated ones.
                    if (arany == null)
                    {
                        arany = new MunkPJarulekNegyedevek();
                        arany.Ev = negyed.Ev;
                        arany.Negyed = negyed.Negyed;
                        jo.MunkPJarulekNegyedevek.Add(arany);
                    }

                    // The base is the sum of the quarter's payroll contribution bases, or 0 when
                    // there are none.
                    arany.JarulekAlap = szfListaNegyed.Sum(s => (decimal?)s.MunkaeroPiaciJarulekAlap) ?? 0;
                    arany.HonapokSzama = 0;
                    foreach (SZAMFEJT sz in szfListaNegyed)
                    {
                        // Each payroll record adds the share of its month that was paid, rounded
                        // to 2 decimals. For example, a 30-day month (end minus start is 29 days,
                        // plus 1) with a payroll covering days 1 to 15 and 3 unpaid days gives (15
                        // - 3) / 30 = 0.40.
                        TimeSpan SzamfejtesNapokSzama = Segedeszkoz.HonapVege(sz.IDOSZAK) - Segedeszkoz.HonapEleje(sz.IDOSZAK);
                        Decimal HonapNapokSzama = (Decimal)(SzamfejtesNapokSzama.TotalDays + 1);
                        Decimal HonapbanLevoNapok = (Decimal)((sz.SzamfejtesVeg - sz.SzamfejtesKezdet).TotalDays + 1);
                        Decimal FizetesNelkuliTavollet = sz.NemFizTavolletNapokSzama;

                        // Records with a zero-length span or no positive contribution base add
                        // nothing to the month count.
                        if (HonapbanLevoNapok != 0 && sz.MunkaeroPiaciJarulekAlap > 0)
                        {
                            Decimal Merteksz = Decimal.Round((HonapbanLevoNapok - FizetesNelkuliTavollet) / HonapNapokSzama, 2);
                            arany.HonapokSzama += Merteksz;
                        }
                    }
                }
            }

            // Saves once after all payroll-year quarters have been updated.
            Adatbazis.DB.SaveDB(true, true);
        }

        private void BetoltButton_Click(object sender, EventArgs e)
        {
            JOGVISZONY jo = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);

            if (jo == null)
            {
                return;
            }

            // Without an exit date there is no quarter window, matching the early return in
            // GridBetolt.
            if(!jo.KILEPES.HasValue) {
                MsgBox.Show("Csak olyan jogviszonynál értelmezhető, ahol a kilépés dátuma kitöltött!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, String.Empty, String.Empty, String.Empty);
                return;
            }

            //adatrács soronként végimegyünk, és minden negyedévhez keresünk vagy generálunk
            //hozzá adatrekordot, amit menthetünk is egyből
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                // Splits a label such as 2023-03 into year 2023 and quarter 3.
                int ev = Int32.Parse(sor.Cells["EVNEGYEDEV"].FormattedValue.ToString().Left(4));
                int negyed = Int32.Parse(sor.Cells["EVNEGYEDEV"].FormattedValue.ToString().Substring(5));

                // An existing record for the quarter is updated in place; otherwise a new one is
                // created, so each grid row maps to exactly one stored record.
                MunkPJarulekNegyedevek arany = Adatbazis.DB.DbGalnoDor.MunkPJarulekNegyedevek.FirstOrDefault(j => j.JOGAZON == JogAzon && j.Ev == ev && j.Negyed == negyed);
                if (arany == null)
                {
                    arany = new MunkPJarulekNegyedevek();
                    arany.Ev = ev;
                    arany.Negyed = negyed;
                    jo.MunkPJarulekNegyedevek.Add(arany);
                }

                arany.JarulekAlap = Segedeszkoz.toDecimal(sor.Cells["JARALAP"].FormattedValue.ToString());
                arany.HonapokSzama = Segedeszkoz.toDecimal(sor.Cells["HONAPOK"].FormattedValue.ToString());
            }

            // Saves all rows in a single call, then collapses the grid and renders the report from
            // the same grid values.
            Adatbazis.DB.SaveDB(true, true);
            splitContainer.SplitterDistance = BecsukottGridSzelesseg;
            IgazolasMegjelenites();
        }


        /// <summary>
        /// formázzuk a 0.00-vá a törtmező üres értékeit
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            decimal kitoltott = 0;

            if (cella.OwningColumn.Name == "JARALAP" || cella.OwningColumn.Name == "HONAPOK")
            {
                // An empty cell counts as valid and, because the || short-circuits, kitoltott
                // keeps 0. A parsable cell stores its parsed value in kitoltott.
                if (cella.FormattedValue.ToString() == "" || Segedeszkoz.tryToDecimal(cella.FormattedValue.ToString(), out kitoltott))
                {
                    cella.ErrorText = "";
                }
                else
                {
                    cella.ErrorText = "Hibás számformátum!";
                }

                // After validation the cell is rewritten from kitoltott, using the same precision
                // as GridBetolt: 2 decimals for months and 0 for the base.
                if (cella.OwningColumn.Name == "HONAPOK")
                {
                    cella.Value = kitoltott.toStringOsszegUres(2, false);
                }
                else
                {
                    cella.Value = kitoltott.toStringOsszegUres(0, true);
                }
            }
        }

        private void AllaskeresesiJaradekControl_VisibleChanged(object sender, EventArgs e)
        {
            // Gives the grid keyboard focus each time the control becomes visible.
            if (Visible)
                ActiveControl = GridView;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool enyem = true;
            // keyData includes modifiers, so only the bare F key matches. Returning true marks the
            // key as handled; every other key goes to the base handling.
            if (keyData == Keys.F)
            {
                BetoltButton.PerformClick();
            }
            else
            {
                enyem = base.ProcessCmdKey(ref msg, keyData);
            }

            return enyem;
        }

        /// <summary>
        /// Előállítjuk a riportot visszatérő Rtfviewerben, de vissza nem tölthetjük
        /// </summary>
        public RTFViewer RiportElkeszit(bool RiportMegjelenit = false)
        {
            // Clicking the button saves the grid and renders the report, after which the report is
            // built again below. Without the click the report uses the grid as it stands and
            // nothing is saved.
            if (RiportMegjelenit)
            {
                BetoltButton.PerformClick();
            }

            decimal OsszesJArulekAlap;
            decimal HonapokOsszege;
            GridAdatokFeldolgozasa(out OsszesJArulekAlap, out HonapokOsszege);

            AllaskeresesiJaradekRiport riport = new AllaskeresesiJaradekRiport();
            riport.JogAzon = JogAzon;
            riport.OsszesJArulekAlap = OsszesJArulekAlap;
            riport.HonapokOsszege = HonapokOsszege;

            AllaskerJarRTFViewer.Riport = riport;
            AllaskerJarRTFViewer.Betolt(true, true);

            Kiszamolt = true;

            // Returns the control's own viewer instance, now holding the freshly built report.
            return AllaskerJarRTFViewer;
        }

    }
}
