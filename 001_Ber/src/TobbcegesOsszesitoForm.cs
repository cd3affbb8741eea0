/*
 * Builds one summary report that covers several companies. For each checked company it points the
 * shared database context, the current company and the current company id at a temporary copy. It
 * then runs the summary calculation and adds each row's twelve monthly values and its total into
 * running sums. A finally block restores the three shared values and deletes the copy before the
 * next company, so the open company is left as it was even when a calculation throws. When every
 * company is done, the sums are written back as formatted text into the first row seen for each
 * key. That list goes to a nested report whose header lists the company names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Többcéges összesítő kimutatás: a kijelölt cégek összesítő kimutatásának sorait soronként összeadja.
    /// Minden cég egy ideiglenes adatbázis-másolaton (OsszesitoDB) számolódik, így a megnyitott cég adatai érintetlenek.
    /// </summary>
    public partial class TobbcegesOsszesitoForm : OsForm
    {
        /// <summary>
        /// Raised only from the close button, before the form closes; other ways of closing do not
        /// raise it.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        public TobbcegesOsszesitoForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            CtrlEnterGomb = OsszesitesButton;

            // Each list item is the VALLAL entity itself, shown by its VNEV; only companies the
            // user is permitted to see are listed, sorted by name.
            CegekListBox.DisplayMember = "VNEV";
            foreach (VALLAL v in Globalis.Felhasznalo.EngedelyezettVallalatok().OrderBy(v => v.VNEV))
                CegekListBox.Items.Add(v);
            // The default period runs from January to the current payroll month.
            TolCalcBox.ValueDecimal = 1;
            IgCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
        }

        private void OsszesitesButton_Click(object sender, EventArgs e)
        {
            int tol = (int)TolCalcBox.ValueDecimal;
            int ig = (int)IgCalcBox.ValueDecimal;
            // A start month above 12 or an end month below 1 is caught by the tol > ig test,
            // because the other two tests bound the other ends; e.g. 5..3, 0..4 and 3..13 are all
            // rejected.
            if (tol < 1 || ig > 12 || tol > ig)
            {
                MsgBox.Figyelmeztetes("Hibás időszak! A hónapok 1 és 12 között lehetnek, a kezdő hónap nem lehet a záró után.", "Figyelem");
                return;
            }
            List<VALLAL> cegek = CegekListBox.CheckedItems.Cast<VALLAL>().ToList();
            if (cegek.Count == 0)
            {
                MsgBox.Figyelmeztetes("Nincs kijelölt cég!", "Figyelem");
                return;
            }

            // DoEvents lets the wait cursor show before the long loop blocks the UI thread.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // Records the order in which keys first appear, so the report keeps that row order.
            List<string> kulcsok = new List<string>();
            // Holds the first row object seen for each key; its text fields are kept and its
            // values are overwritten later.
            Dictionary<string, OsszesitoKimutatasRiport.OsszesitoSor> sorok = new Dictionary<string, OsszesitoKimutatasRiport.OsszesitoSor>();
            // Thirteen slots per key: 0–11 are the months and 12 is the total. A slot stays null
            // until some company gives a non-empty value, so empty cells are not turned into zero.
            Dictionary<string, decimal?[]> osszegek = new Dictionary<string, decimal?[]>();

            // Saved so that the finally block can put the open company back after each temporary
            // copy.
            DBGalnoDorEntities eredetiDB = Adatbazis.DB.DbGalnoDor;
            VALLAL eredetiVallalat = Adatbazis.DB.vallalat;
            string eredetiVAzon = Globalis.AktualisVAzon;
            try
            {
                foreach (VALLAL ceg in cegek)
                {
                    OsszesitoDB osszesitoDB = new OsszesitoDB(ceg);
                    try
                    {
                        // The shared state is switched so that everything in this block runs on
                        // the copy. The company entity is fetched again from the copy's context
                        // rather than reused from the list; First throws if it is missing, and the
                        // finally block still restores.
                        Adatbazis.DB.DbGalnoDor = osszesitoDB.ujDB;
                        Adatbazis.DB.vallalat = osszesitoDB.ujDB.VALLAL.First(v => v.VAzon == ceg.VAzon);
                        Globalis.AktualisVAzon = ceg.VAzon;

                        OsszesitoSzamitas szamitas = new OsszesitoSzamitas(Adatbazis.DB.vallalat);
                        szamitas.Szamol(false, "", null);
                        foreach (OsszesitoKimutatasRiport.OsszesitoSor sor in szamitas.RiportAdatok(tol, ig))
                        {
                            // Rows are matched across companies by name plus posting, so "Bér|1"
                            // and "Bér|2" are summed separately.
                            string kulcs = sor.Megnevezes + "|" + sor.Konyveles;
                            if (!sorok.ContainsKey(kulcs))
                            {
                                kulcsok.Add(kulcs);
                                sorok[kulcs] = sor;
                                osszegek[kulcs] = new decimal?[13];
                            }
                            // The array order matches the slot indices of osszegek.
                            string[] ertekek = { sor.Ho01, sor.Ho02, sor.Ho03, sor.Ho04, sor.Ho05, sor.Ho06, sor.Ho07, sor.Ho08, sor.Ho09, sor.Ho10, sor.Ho11, sor.Ho12, sor.Osszes };
                            // Spaces and non-breaking spaces are removed before parsing; e.g. "1
                            // 234 567" becomes 1234567 and is added to the slot, or to 0 on first
                            // use.
                            for (int i = 0; i < 13; i++)
                                if (!string.IsNullOrEmpty(ertekek[i]))
                                    osszegek[kulcs][i] = (osszegek[kulcs][i] ?? 0) + ertekek[i].Replace(" ", "").Replace("\u00a0", "").toDecimal();
                        }
                    }
                    finally
                    {
                        // Restoring comes before deleting, so the shared context never points to a
                        // deleted copy.
                        Adatbazis.DB.DbGalnoDor = eredetiDB;
                        Adatbazis.DB.vallalat = eredetiVallalat;
                        Globalis.AktualisVAzon = eredetiVAzon;
                        osszesitoDB.TorolAdatbazis();
                    }
                }
            }
            finally
            {
                // The cursor is reset even if a company fails; the exception then propagates and
                // no report is shown.
                this.Cursor = Cursors.Default;
            }

            List<OsszesitoKimutatasRiport.OsszesitoSor> eredmeny = new List<OsszesitoKimutatasRiport.OsszesitoSor>();
            // Rows that appear only in later companies come after all rows of the first company.
            foreach (string kulcs in kulcsok)
            {
                OsszesitoKimutatasRiport.OsszesitoSor s = sorok[kulcs];
                decimal?[] o = osszegek[kulcs];
                // The summed values are written over the first-seen row object itself, not over a
                // copy.
                s.Ho01 = o[0].toStringHu(); s.Ho02 = o[1].toStringHu(); s.Ho03 = o[2].toStringHu(); s.Ho04 = o[3].toStringHu();
                s.Ho05 = o[4].toStringHu(); s.Ho06 = o[5].toStringHu(); s.Ho07 = o[6].toStringHu(); s.Ho08 = o[7].toStringHu();
                s.Ho09 = o[8].toStringHu(); s.Ho10 = o[9].toStringHu(); s.Ho11 = o[10].toStringHu(); s.Ho12 = o[11].toStringHu();
                s.Osszes = o[12].toStringHu();
                eredmeny.Add(s);
            }

            TobbcegesRiport riport = new TobbcegesRiport(eredmeny, tol, ig);
            // The header shows every selected company, joined with commas.
            riport.Cegnev = string.Join(", ", cegek.Select(c => c.VNEV));
            reportViewer.FoRiport = riport;
            reportViewer.Betolt();
        }

        /// <summary>
        /// Az összesítő kimutatás több cégre: a fejlécben a kijelölt cégek nevei állnak, mert a főmenüben nincs
        /// aktuális cég (az OsszesitoKimutatasRiport fejléce az aktuális cégből olvas).
        /// </summary>
        private class TobbcegesRiport : OsszesitoKimutatasRiport
        {
            /// <summary>
            /// The same list passed to the base, exposed again as the "OsszesitoSor" data source.
            /// </summary>
            private readonly List<OsszesitoKimutatasRiport.OsszesitoSor> sorok;

            public TobbcegesRiport(List<OsszesitoKimutatasRiport.OsszesitoSor> sorok, int tol, int ig)
                : base(sorok, "", tol, ig)
            {
                this.sorok = sorok;
            }

            /// <summary>
            /// Two data sources: a single header record with a fixed title, the joined company
            /// names and blank address, tax number and cost centre, then the summed rows.
            /// </summary>
            public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
            {
                return new List<Microsoft.Reporting.WinForms.ReportDataSource>
                {
                    new Microsoft.Reporting.WinForms.ReportDataSource(AdatForrasNev, new List<object> { new { RiportNev = "ÖSSZESÍTŐ KIMUTATÁS", Cegnev, CegCim = "", Adoszam = "", Koltseghely_ = "", EgyetlenHonap } }),
                    new Microsoft.Reporting.WinForms.ReportDataSource("OsszesitoSor", sorok)
                };
            }
        }

        /// <summary>
        /// The event fires before Close, so the listener reacts while the form still exists.
        /// </summary>
        private void BezarButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
