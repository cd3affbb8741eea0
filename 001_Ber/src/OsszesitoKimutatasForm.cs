/*
 * Builds a three-tab editor and report for a yearly summary. The Adatbevitel tab holds twelve
 * monthly amounts per input item, and the Kontírozás tab holds the journal, debit account, credit
 * account, split flags and text for each item. The Riport tab computes the summary through
 * OsszesitoSzamitas for a month range and can show, print or export it. When the form appears,
 * MegjelentEvent reloads the entities, builds the rows of both grids from KontirElem and its child
 * tables, and fills them from the company's KontirElemAdat records. Rows carry their identity in
 * Row.Tag: a plain identifier string on the input grid and a KontirAzonosito on the account grid.
 * Both save methods depend on those tags. Each grid is saved when its tab is left, and only if
 * validation reports no error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ber.Properties;
using ClassExtensions;

namespace Ber
{
    //a könyvelési osszesítő kimutatás miatt lett létrehozva

    public partial class OsszesitoKimutatasForm : OsForm
    {
        /// <summary>
        /// Prefix put in front of the names of rows expanded from a dynamic item, so they show
        /// indented under that item's group.
        /// </summary>
        const string Bekezdes = " -";

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Identity of one account-grid row. FixAzon is the KontirElem identifier, and
        /// DinamikusAzon is the id of the child record, or "" for a fixed row. Together they are
        /// matched against KontirElemAdat.KontirAzon and DinamukisAzon when loading and saving.
        /// </summary>
        private struct KontirAzonosito
        {
            public string FixAzon;
            public string DinamikusAzon;

            public KontirAzonosito( string fixAzon, string dinamikusAzon)
            {
                FixAzon = fixAzon;
                DinamikusAzon = dinamikusAzon;
            }
        }

        /// <summary>
        /// Raised by the close button so the host can remove the form; nothing is raised if no one
        /// has subscribed.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();


        /// <summary>
        /// Kept after FelosztButton_Click so that FelosztasBezarva can read the split result once
        /// the popup closes.
        /// </summary>
        private KontirElemFelosztasForm felosztasForm;

        public OsszesitoKimutatasForm()
        {
            InitializeComponent();

            // Hands the Esc and Ctrl-Enter keys and the main tab control to the base form's
            // keyboard handling.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
        }

        /// <summary>
        /// Rebuilds the input grid with one row per KontirElem marked for data entry, in screen
        /// order, and tags each row with the element identifier. The grid is hidden while rows are
        /// added and shown again at the end. Values are filled later by AdatlapGridFeltoltese,
        /// which must run after this.
        /// </summary>
        private void AdatlapGridLetrehozasa()
        {
            AdatGridView.Visible = false;
            AdatGridView.Rows.Clear();

            var kontirElemek = from k in Adatbazis.DB.DbGalnoDor.KontirElem
                               where k.Adatbevitel == true
                               orderby k.KepernyoSorrend
                               select k;

            // The three listed identifiers are held back from the normal order and appended at the
            // end, and only when the company is taxed under KIVA.
            List<KontirElem> extraSorok = new List<KontirElem>();

            foreach (var kontirElem in kontirElemek)
            {
                if (kontirElem.Azonosito == "penz_real_valt" || kontirElem.Azonosito == "megfiz_ado_eloleg" ||
                    kontirElem.Azonosito == "kifiz_oszt_oszteloleg")
                {
                    extraSorok.Add(kontirElem);
                    continue;
                }
                // A leading dash is stripped from the name, e.g. "  - Bonus" becomes "Bonus". A
                // name that is only "-" is kept as it is.
                var megnevezes = kontirElem.Megnevezes;
                megnevezes = megnevezes.TrimStart();
                if (megnevezes.IndexOf( "-" ) == 0 && megnevezes.Length > 1)
                {
                    megnevezes = megnevezes.Substring(1);
                    megnevezes = megnevezes.TrimStart();
                }
                var ujsor = AdatGridView.Rows.Add(megnevezes);
                AdatGridView.Rows[ujsor].Tag = kontirElem.Azonosito;
            }

            // Extra rows keep their untrimmed name and always come after every other row.
            if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat))
            {
                foreach (var extraSor in extraSorok)
                {
                    var ujsor = AdatGridView.Rows.Add(extraSor.Megnevezes);
                    AdatGridView.Rows[ujsor].Tag = extraSor.Azonosito;
                }
            }

            AdatGridView.Visible = true;
        }

        /// <summary>
        /// Rebuilds the account grid from every KontirElem in screen order. A dynamic element
        /// becomes one indented row per child record, each tagged with the element id and the child
        /// id. A fixed element becomes one row tagged with an empty child id, and header elements
        /// are turned into inner header rows. Every row gets a KontirAzonosito tag, which
        /// KontirGridFeltoltese and AdatokMenteseKontir cast without checking.
        /// </summary>
        private void KontirGridLetrehozasa()
        {
            KontirGridView.Visible = false;
            KontirGridView.Rows.Clear();

            var kontirElemek = from k in Adatbazis.DB.DbGalnoDor.KontirElem
                               orderby k.KepernyoSorrend
                               select k;

            foreach (var kontirElem in kontirElemek)
            {

                int ujsor;

                // Dynamic elements whose identifier matches none of the branches below produce no
                // rows at all. The element itself is never added as a row.
                if (kontirElem.Dinamikus ?? false)
                {
                    // Three identifiers share one expansion over the POTLEK table, so each
                    // allowance appears under each of them with the same child id.
                    if (kontirElem.Azonosito == "alk_berpot" || kontirElem.Azonosito == "kozf_berpot" ||
                        kontirElem.Azonosito == "egysz_berpot")
                    {
                        var potlekok = from p in Adatbazis.DB.DbGalnoDor.POTLEK
                                       orderby p.POTNEV
                                       select p;

                        foreach (var potlek in potlekok)
                        {
                            ujsor = KontirGridView.Rows.Add(Bekezdes + potlek.POTNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(kontirElem.Azonosito, potlek.POTAZON.ToString());
                        }
                    }
                    else if (kontirElem.Azonosito == "alk_nemrendsz" || kontirElem.Azonosito == "kozf_nemrendsz")
                    {
                        var nemrendek = from n in Adatbazis.DB.DbGalnoDor.NemRend
                                        orderby n.NEMRNEV
                                        select n;

                        foreach (var nemrend in nemrendek)
                        {
                            //heti6-os jutalom nem lehet kezeleni ezen a riporton mert összevegyitésre kerül
                            if (nemrend.NEMRJELL == (string)Allando.NemRendszJelleg.Vegkielegites6)
                            {
                                continue;
                            }

                            ujsor = KontirGridView.Rows.Add(Bekezdes + nemrend.NEMRNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(kontirElem.Azonosito, nemrend.NEMRAZ.ToString());
                        }
                    }
                    else if (kontirElem.Azonosito == "egyeb_egyebjut" || kontirElem.Azonosito == "alkval_egyebjut")
                    {
                        var egyebjutek = from e in Adatbazis.DB.DbGalnoDor.EGYEBJUT
                                         orderby e.EGYEBNEV
                                         select e;

                        foreach (var egyebjut in egyebjutek)
                        {
                            ujsor = KontirGridView.Rows.Add(Bekezdes + egyebjut.EGYEBNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(kontirElem.Azonosito, egyebjut.EGYEBAZ.ToString());
                        }
                    }
                    else if (kontirElem.Azonosito == "tb")
                    {
                        var tbellatasok = from e in Adatbazis.DB.DbGalnoDor.TBELLATAS
                                          orderby e.ELLNEV
                                          select e;

                        foreach (var tbellatas in tbellatasok)
                        {
                            ujsor = KontirGridView.Rows.Add(Bekezdes + tbellatas.ELLNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(kontirElem.Azonosito, tbellatas.ELLAZON.ToString());
                        }
                    }
                    else if (kontirElem.Azonosito == "levon")
                    {
                        var levonasok = from e in Adatbazis.DB.DbGalnoDor.Levonas
                                        orderby e.LEVNEV
                                        select e;

                        foreach (var levonas in levonasok)
                        {
                            ujsor = KontirGridView.Rows.Add(Bekezdes + levonas.LEVNEV);
                            KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(kontirElem.Azonosito, levonas.LEVAZON.ToString());
                        }
                    }
                    continue;
                }
                else
                {
                    // A fixed row gets an empty DinamikusAzon, which matches records created with
                    // DinamukisAzon "".
                    ujsor = KontirGridView.Rows.Add(kontirElem.Megnevezes);
                    KontirGridView.Rows[ujsor].Tag = new KontirAzonosito(kontirElem.Azonosito, "");
                    if (kontirElem.Fejlecsor ?? false)
                    {
                        KontirGridView.BelsoFejlecSor(ujsor);
                    }
                }
            }
            KontirGridView.Visible = true;
        }

        /// <summary>
        /// Fills the month cells of the input grid from stored values. The value for each month is
        /// the sum of all stored values for that month. When any of those values has a cost centre,
        /// the cell is shown as split and made read-only, so it can only be changed through the
        /// split popup.
        /// </summary>
        private void AdatlapGridFeltoltese()
        {
            //hogy biztos legyen g_cegausz a sorra, csinálunk egyet (ha nincs)
            KontirElemAdat cegAusz = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == "g_cegausz");
            // The record is created and saved at once, so it exists before the loop below and
            // before cegautoAdoButton_Click looks it up.
            if (cegAusz == null)
            {
                cegAusz = new KontirElemAdat
                {
                    KontirAzon = "g_cegausz",
                    DinamukisAzon = ""
                };
                Adatbazis.DB.vallalat.KontirElemAdat.Add(cegAusz);
                Adatbazis.DB.SaveDB(true, true);
            }


            // Loaded once into a list, so the per-row lookups below run in memory.
            var kontirAdatok = Adatbazis.DB.vallalat.KontirElemAdat.Where((k) => k.KontirElem.Adatbevitel == true).ToList();
            
            foreach (DataGridViewRow sor in AdatGridView.Rows)
            {
              
                    // Every row tag here is a plain identifier string set by
                    // AdatlapGridLetrehozasa.
                    string kontirAzon = sor.Tag.ToString();
                    var kontirAdat = kontirAdatok.FirstOrDefault(k => k.KontirAzon == kontirAzon);
                    if (kontirAdat != null)
                        {
                            for (int i = 1; i <= 12; i++)
                            {
                                IEnumerable<KontirElemAdatErtek> ertekek = kontirAdat.KontirElemAdatErtek.Where(s => s.Honap == i);
                                // Months with no stored value are skipped, so their cell keeps the
                                // empty value of the freshly built row.
                                if (ertekek.Count() <= 0) continue;

                                // Example: stored values of 1000 and 250 for month 3 put the sum
                                // 1250, formatted by toStringHu, into HO3.
                                sor.Cells["HO" + i.ToString()].Value = ertekek.Sum(s => s.Ertek).toStringHu();

                                if (kontirAdat.KontirElemAdatErtek.Where(s => s.Honap == i).Any(s => s.Koltseghely != null))
                                {
                                    FelosztottMezoStilusra(sor.Cells["HO" + i.ToString()]);
                                }
                            }
                        }
                    
                }
            
        }

        /// <summary>
        /// Marks a month cell as holding values split by cost centre. Read-only makes
        /// AdatlapGridView_CellValidated skip it and keeps the user from overwriting the split
        /// total.
        /// </summary>
        private void FelosztottMezoStilusra(DataGridViewCell mezo)
        {
            mezo.ReadOnly = true;
            mezo.Style.BackColor = SystemColors.Highlight;
        }

        /// <summary>
        /// Reverses FelosztottMezoStilusra so the cell can be typed into again.
        /// </summary>
        private void NormalMezoStilusra(DataGridViewCell mezo)
        {
            mezo.ReadOnly = false;
            mezo.Style.BackColor = SystemColors.ControlLightLight;
        }

        /// <summary>
        /// Copies the split flags, journal, accounts and text of the matching stored record onto
        /// each account-grid row. Rows with no record keep empty cells.
        /// </summary>
        private void KontirGridFeltoltese()
        {
            //az szerkesztendő sorok utáni 3 EOSSZESITO-s cellát csak egyszer kérjük le, NE cellánként (jelentősen gyorsít)

            var kontirAdatok = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => (k.KontirElem.Fejlecsor == false || k.KontirElem.Fejlecsor == null)).ToList();

            
            foreach (DataGridViewRow sor in KontirGridView.Rows)
            {

                // The unboxing cast requires every row tag to be a KontirAzonosito, as
                // KontirGridLetrehozasa sets them.
                KontirAzonosito kontirAzon = (KontirAzonosito) sor.Tag;

                KontirElemAdat kontirAdat = kontirAdatok.FirstOrDefault(a => a.KontirAzon == kontirAzon.FixAzon && a.DinamukisAzon == kontirAzon.DinamikusAzon); //tiz perc helyett csak egy percet vett igénybe emiatt (hozzáadtuk a kontirAdatok-hoz a "Where" feltételt)

                if (kontirAdat != null)
                {
                    sor.Cells["TBONT"].Value = kontirAdat.TartozikKoltseghelyBontva;
                    sor.Cells["KBONT"].Value = kontirAdat.KovetelKoltseghelyBontva;
                    sor.Cells["NAPLO"].Value = kontirAdat.KonyvNaplo;
                    sor.Cells["TARTOZIK"].Value = kontirAdat.TartozikSzamla;
                    sor.Cells["KOVETEL"].Value = kontirAdat.KovetelSzamla;
                    sor.Cells["SZOVEG"].Value = kontirAdat.Szoveg;
                }
            }
        }

        /// <summary>
        /// Writes the input grid back to KontirElemAdatErtek and returns the result of the final
        /// SaveDB. Any exception is logged and turns into false.
        /// </summary>
        private bool AdatokMenteseBevitel()
        {
            try
            {
                foreach (DataGridViewRow sor in AdatGridView.Rows)
                {
                    string sorAzon = sor.Tag.ToString();
                    KontirElemAdat kontirAdat = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == sorAzon);

                    // A row with no stored record gets a new one only if at least one month cell
                    // holds a number. It is saved at once so that its value collection can be
                    // filled below.
                    if (kontirAdat == null)
                    {
                        bool empty = false;
                        for (int i = 1; i <= 12; i++)
                        {
                            string ertek = sor.Cells["HO" + i.ToString()].FormattedValue.ToString();
                            if (Segedeszkoz.tryToDecimal(ertek))
                            {
                                empty = true;
                            }
                        }
                        if (empty)
                        {
                            kontirAdat = new KontirElemAdat
                            {
                                KontirAzon = sorAzon,
                                DinamukisAzon = ""
                            };
                            Adatbazis.DB.vallalat.KontirElemAdat.Add(kontirAdat);
                            Adatbazis.DB.SaveDB(true, true);
                        }
                    }

                    if (kontirAdat != null)
                    {
                        for (int i = 1; i <= 12; i++)
                        {
                            string formattedValue = sor.Cells["HO" + i.ToString()].FormattedValue.ToString();
                            IEnumerable<KontirElemAdatErtek> ertekek =
                                kontirAdat.KontirElemAdatErtek.Where(s => s.Honap == i);
                            // Months with any cost-centre value belong to the split popup, so the
                            // total shown in the grid is never written over them.
                            if (ertekek.Any(s => s.Koltseghely != null))
                            {
                                continue;
                            }
                            // Only the first unsplit value for the month is updated. A number
                            // creates or overwrites it, e.g. "1 250,00" parsed by toDecimal. A
                            // cell that does not parse, such as an empty one, deletes it.
                            KontirElemAdatErtek ertek = ertekek.FirstOrDefault();
                            if (Segedeszkoz.tryToDecimal(formattedValue))
                            {
                                if (ertek == null)
                                {
                                    ertek = new KontirElemAdatErtek {Honap = i};
                                    kontirAdat.KontirElemAdatErtek.Add(ertek);
                                }
                                ertek.Ertek = Segedeszkoz.toDecimal(formattedValue);
                            }
                            else
                            {
                                if (ertek != null)
                                {
                                    Adatbazis.DB.DbGalnoDor.DeleteObject(ertek);
                                }
                            }
                        }
                    }
                }
                return Adatbazis.DB.SaveDB(true, true);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Osszesito kimutatas mentesi hiba", ex);
                return false;
            }
        }

        /// <summary>
        /// Writes the account grid back to KontirElemAdat and returns the result of the final
        /// SaveDB. Any exception is logged and turns into false.
        /// </summary>
        private bool AdatokMenteseKontir()
        {
            try
            {
                foreach (DataGridViewRow sor in KontirGridView.Rows)
                {
                    KontirAzonosito sorAzon = (KontirAzonosito) sor.Tag;

                    KontirElemAdat kontirAdat =
                        Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(
                            k => k.KontirAzon == sorAzon.FixAzon && k.DinamukisAzon == sorAzon.DinamikusAzon);

                    // A row with no record is skipped when its element cannot be found or is a
                    // header row. Otherwise a new, still-detached record is built for it.
                    if (kontirAdat == null)
                    {
                        //ha még nem létezik az adatsor az kontirelemadat-ban akkor sajnos át kell ellenőrizni, hogy a sor az fejlécsor-e vagymár létezik a kontirelemadatban
                        var kontirElem = Adatbazis.DB.DbGalnoDor.KontirElem.FirstOrDefault(k => k.Azonosito == sorAzon.FixAzon);
                        if (kontirElem == null)
                            continue;
                        if (kontirElem.Fejlecsor ?? false)
                            continue;

                        kontirAdat = new KontirElemAdat
                        {
                            KontirAzon = sorAzon.FixAzon,
                            DinamukisAzon = sorAzon.DinamikusAzon
                        };
                    }

                    // The casts depend on the check-box columns giving a boolean formatted value.
                    kontirAdat.TartozikKoltseghelyBontva = (bool)sor.Cells["TBONT"].FormattedValue;
                    kontirAdat.KovetelKoltseghelyBontva = (bool)sor.Cells["KBONT"].FormattedValue;
                    kontirAdat.KonyvNaplo = sor.Cells["NAPLO"].FormattedValue.ToString();
                    kontirAdat.TartozikSzamla = sor.Cells["TARTOZIK"].FormattedValue.ToString();
                    kontirAdat.KovetelSzamla = sor.Cells["KOVETEL"].FormattedValue.ToString();
                    kontirAdat.Szoveg = sor.Cells["SZOVEG"].FormattedValue.ToString();

                    // A new record is attached only when at least one text column is filled, so a
                    // row that only has a split box ticked is never stored. Existing records are
                    // always updated, even when they are cleared.
                    if (sor.Cells["NAPLO"].FormattedValue.ToString() != "" ||
                        sor.Cells["TARTOZIK"].FormattedValue.ToString() != "" ||
                        sor.Cells["KOVETEL"].FormattedValue.ToString() != "" ||
                        sor.Cells["SZOVEG"].FormattedValue.ToString() != "")
                    {
                        if (kontirAdat.EntityState == EntityState.Detached)
                        {
                            Adatbazis.DB.vallalat.KontirElemAdat.Add(kontirAdat);
                        }
                    }
                }
                return Adatbazis.DB.SaveDB(true, true);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Osszesito kimutatas mentesi hiba", ex);
                return false;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        { }

        /// <summary>
        /// Closing is left to the BezarEvent subscriber.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
            }
        }

        /// <summary>
        /// Normalises a typed month amount after validation. Read-only cells (split months and the
        /// name column) are left alone. Text that decimal.TryParse accepts in the current culture
        /// is rewritten through toStringHu, and anything else clears the cell.
        /// </summary>
        private void AdatlapGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell mezo = AdatGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (mezo.ReadOnly)
            {
                return;
            }
            decimal ertek = 0;
            if (!(mezo is DataGridViewComboBoxCell))
            {
                if (decimal.TryParse(mezo.FormattedValue.ToString(), out ertek))
                {
                    mezo.Value = ertek.toStringHu();
                }
                else
                {
                    mezo.Value = "";
                }
            }

            AdatGridView.CurrentCell = mezo;
        }

        /// <summary>
        /// Puts focus on the grid of the chosen tab. Any other tab counts as the report tab, and
        /// the report is reloaded every time that tab is selected.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == AdatTabPage)
            {
                ActiveControl = AdatGridView;
            }
            else if (tabControl.SelectedTab == KontirTabPage)
            {
                ActiveControl = KontirGridView;
                // Selects the second cell of the second row, so the account grid needs at least
                // two rows here.
                KontirGridView.CurrentCell = KontirGridView.Rows[1].Cells[1];
            }
            else
            {
                // Lets the tab switch paint before the slow report computation starts.
                Application.DoEvents();
                RiportBetolt();
            }
        }

        /// <summary>
        /// Computes the summary for the current cost-centre choice and shows it for the months from
        /// TolCalcBox to IgCalcBox. For example, a range of 1 to 3 passes 1 and 3 both to
        /// RiportAdatok and to the report header.
        /// </summary>
        private void RiportBetolt()
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            OsszesitoSzamitas osszesitoSzamitas = new OsszesitoSzamitas(null);
            
            // The first argument is true only when the per-cost-centre box reads "I". With "N" the
            // list selection has already been cleared by KoltseghelyChBox_TextChanged.
            osszesitoSzamitas.Szamol( KoltseghelyChBox.Text == "I", kltsHelyListaControl.KivalasztottAzon, null );
            reportViewer.FoRiport = new OsszesitoKimutatasRiport( osszesitoSzamitas.RiportAdatok( 
                                                                                            (int) TolCalcBox.ValueDecimal,
                                                                                            (int) IgCalcBox.ValueDecimal ),
                                                                                            Segedeszkoz.KoltseghelyKodbol( kltsHelyListaControl.KivalasztottAzon ), 
                                                                                            (int) TolCalcBox.ValueDecimal,
                                                                                            (int) IgCalcBox.ValueDecimal );

            reportViewer.Betolt();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handling the event stops the grid from showing its default data-error dialog.
        /// </summary>
        private void KontirGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Keeps the derived monthly rows in step with their base amount, using the same month
        /// column as the edited cell. A change is noticed only when the new formatted text differs
        /// from the old one, so leaving a cell unchanged does nothing.
        /// </summary>
        private void AdatGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewCell mezo = AdatGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string ertek = mezo.OwningRow.Tag == null ? "" : mezo.OwningRow.Tag.ToString();

            //ha a telszamla_osszeg válik módosulni akkor csak a hónapok mezőibe meg kell vizsgálni aztán a "cegtelefon_ado"-nál és "i_ehotfon"-nál üres értékeket kell beírni
            if (ertek == "cegtelefon_ado" || ertek == "i_ehotfon")
            {
                if (!Equals(e.FormattedValue, mezo.FormattedValue))
                {
                    var ctsz = AdatGridView.FindRowTag("telszamla_osszeg");
                    if (ctsz != null)
                        ctsz.Cells[mezo.OwningColumn.Index].Value = null;
                }
            }

            //ha a reprezentacios_osszeg válik módosulni akkor csak a hónapok mezőibe meg kell vizsgálni aztán a "i_repi27"-nál és "i_repi"-nál üres értékeket kell beírni
            if (ertek == "i_repi27" || ertek == "i_repi")
            {
                if (!Equals(e.FormattedValue, mezo.FormattedValue))
                {
                    var rer = AdatGridView.FindRowTag("reprezentacios_osszeg");
                    if (rer != null)
                        rer.Cells[mezo.OwningColumn.Index].Value = null;
                }
            }

            //ha a telszamla_osszeg módosult, korrigálni, kell a "cegtelefon_ado"-nál és "i_ehotfon"-nál
            if (ertek == "telszamla_osszeg")
            {
                if (!Equals(e.FormattedValue, mezo.FormattedValue))
                {
                    decimal ujertek = Segedeszkoz.toDecimal(e.FormattedValue.ToString());
                    var ctsz = AdatGridView.FindRowTag("cegtelefon_ado");
                    if (ctsz != null)
                        ctsz.Cells[mezo.OwningColumn.Index].Value = (ujertek * (decimal) 0.2 * (decimal) 1.19 * (decimal) 0.16).toStringHu();
                    ctsz = AdatGridView.FindRowTag("i_ehotfon");
                    if (ctsz != null)
                        ctsz.Cells[mezo.OwningColumn.Index].Value = (ujertek * (decimal) 0.2 * (decimal) 1.19 * (decimal) 0.27).toStringHu();
                }
            }

            //ha a reprezentacios_osszeg módosult, korrigálni, kell a "i_repi27"-nál és "i_repi"-nál
            if (ertek == "reprezentacios_osszeg")
            {
                if (!Equals(e.FormattedValue, mezo.FormattedValue))
                {
                    decimal ujertek = Segedeszkoz.toDecimal(e.FormattedValue.ToString());
                    var rer = AdatGridView.FindRowTag("i_repi");
                    if (rer != null)
                        rer.Cells[mezo.OwningColumn.Index].Value = (ujertek * (decimal) 1.19 * (decimal) 0.16).toStringHu();
                    rer = AdatGridView.FindRowTag("i_repi27");
                    if (rer != null)
                        rer.Cells[mezo.OwningColumn.Index].Value = (ujertek * (decimal) 1.19 * (decimal) 0.27).toStringHu();
                }
            }
        }

        /// <summary>
        /// Opens the cost-centre split popup for the current month cell. Nothing happens with no
        /// current cell or on the name column.
        /// </summary>
        private void FelosztButton_Click(object sender, EventArgs e)
        {
            if (AdatGridView.CurrentCell == null || AdatGridView.CurrentCell.OwningColumn.Name == "NEV")
            {
                return;
            }
            AdatGridView.CurrentCell.ErrorText = "";

            var sorAzon = AdatGridView.CurrentCell.OwningRow.Tag.ToString();
            KontirElem kontirElem = Adatbazis.DB.DbGalnoDor.KontirElem.FirstOrDefault(k => k.Azonosito == sorAzon);
            // The month comes from the column name after "HO", e.g. "HO7" gives 7.
            int honap = (int) Segedeszkoz.toDecimal(AdatGridView.CurrentCell.OwningColumn.Name.Substring(2));
            decimal ertek = Segedeszkoz.toDecimal(AdatGridView.CurrentCell.FormattedValue != null
                ? AdatGridView.CurrentCell.FormattedValue.ToString()
                : "");
            felosztasForm = new KontirElemFelosztasForm(kontirElem, honap, ertek);
            felosztasForm.BezarEvent += FelosztasBezarva;
            // The form stays disabled until FelosztasBezarva runs, so the current cell cannot move
            // while the popup is open.
            Enabled = false;
            PopupFormBeallitas(felosztasForm, MegjelenitesiMod.Lentrol, false, true);
        }

        /// <summary>
        /// Applies the split result to the cell the popup was opened from. Cancel leaves the cell
        /// untouched. Otherwise the cell's style follows Felosztott, and its value becomes the
        /// total, with 0 shown as an empty cell. The form is re-enabled in every case.
        /// </summary>
        private void FelosztasBezarva()
        {
            if (AdatGridView.CurrentCell != null && felosztasForm.DialogResult != DialogResult.Cancel)
            {
                if (felosztasForm.Felosztott)
                {
                    FelosztottMezoStilusra(AdatGridView.CurrentCell);
                }
                else
                {
                    NormalMezoStilusra(AdatGridView.CurrentCell);
                }
                if (felosztasForm.Osszertek == 0)
                {
                    AdatGridView.CurrentCell.Value = "";
                }
                else
                {
                    AdatGridView.CurrentCell.Value = felosztasForm.Osszertek.toStringHu();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Single-letter shortcuts for the buttons. They are ignored while a text-like control is
        /// active, so typing letters into a cell or box does not fire them.
        /// </summary>
        private void OsszesitoKimutatasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (EzTextBoxJellegu(ActiveControl))
            {
                return;
            }

            if (e.KeyCode == Keys.F)
            {
                // F clicks both Feloszt and Frissít. PerformClick only acts on a button that can
                // be selected, so only the button on the visible tab responds.
                if (tabControl.SelectedTab == RiportTabPage || tabControl.SelectedTab == AdatTabPage)
                {
                    FelosztButton.PerformClick();
                    FrissitButton.PerformClick();
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.E && tabControl.SelectedTab == RiportTabPage)
            {
                ExportButton.PerformClick();
                e.Handled = true;
            }
              else if (e.KeyCode == Keys.N && tabControl.SelectedTab == RiportTabPage)
                {
                    NyomtatButton.PerformClick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.O && tabControl.SelectedTab == RiportTabPage)
                {
                    OsszesNyomtatButton.PerformClick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.C && tabControl.SelectedTab == AdatTabPage)
                {
                    cegautoAdoButton.PerformClick();
                    e.Handled = true;
                }
        }

        /// <summary>
        /// Prints the report for the current settings after the print-settings popup closes without
        /// Cancel.
        /// </summary>
        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            // The cost-centre code goes into the file name only in per-cost-centre mode. With "N"
            // the name is "osszesito_kimutatas__" followed by the date string.
            string kltsHely = KoltseghelyChBox.Text == "I" ? Segedeszkoz.KoltseghelyKodbol(kltsHelyListaControl.KivalasztottAzon) : "";

            NyomtatasBeallitasForm nf = new NyomtatasBeallitasForm(true, false);
            nf.FileNev = "osszesito_kimutatas_" + kltsHely + "_" + Segedeszkoz.CegDatumosString();

            this.Enabled = false;
            PopupFormBeallitas(nf, MegjelenitesiMod.Lentrol, false, true);
            // Blocks until the settings popup is finished, with this form disabled meanwhile.
            nf.VarAmigKeszenlesz();
            this.Enabled = true;
            if (nf.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            OsszesitoSzamitas osszesitoSzamitas = new OsszesitoSzamitas(null);

            osszesitoSzamitas.Szamol(KoltseghelyChBox.Text == "I", kltsHelyListaControl.KivalasztottAzon, null);
            OsszesitoKimutatasRiport riport = new OsszesitoKimutatasRiport(osszesitoSzamitas.RiportAdatok(
                                                                                            (int)TolCalcBox.ValueDecimal,
                                                                                            (int)IgCalcBox.ValueDecimal),
                                                                                            kltsHely,
                                                                                            (int)TolCalcBox.ValueDecimal,
                                                                                            (int)IgCalcBox.ValueDecimal);

            RiportNyomtatas riportNyomtatas = new RiportNyomtatas(riport, null);

            nf.RiportNyomtatasElkeszit(ref riportNyomtatas, nf.FileNev, 1);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Prints one report per cost-centre code in use, each computed in per-cost-centre mode for
        /// the same month range. OsszefuzesElkeszit then joins them into one output.
        /// </summary>
        private void OsszesNyomtatButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nf = new NyomtatasBeallitasForm(true,true);
            nf.FileNev = "osszesito_kimutatas_" + Segedeszkoz.CegDatumosString() + ".pdf";

            this.Enabled = false;
            PopupFormBeallitas(nf, MegjelenitesiMod.Lentrol, false, true);
            nf.VarAmigKeszenlesz();
            this.Enabled = true;
            if (nf.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            OsszesitoSzamitas osszesitoSzamitas = new OsszesitoSzamitas(null);

            // A single OsszesitoSzamitas is reused, and Szamol is run again for each code before
            // its report data is taken.
            List<string> kodok = osszesitoSzamitas.HasznaltKoltseghelyKodok().ToList();

            foreach (string kod in kodok)
            {
                osszesitoSzamitas.Szamol(true, kod, null);

                OsszesitoKimutatasRiport riport = new OsszesitoKimutatasRiport(osszesitoSzamitas.RiportAdatok(
                                                                                                (int)TolCalcBox.ValueDecimal,
                                                                                                (int)IgCalcBox.ValueDecimal),
                                                                                                Segedeszkoz.KoltseghelyKodbol(kod),
                                                                                                (int)TolCalcBox.ValueDecimal,
                                                                                                (int)IgCalcBox.ValueDecimal);

                RiportNyomtatas riportNyomtatas = new RiportNyomtatas(riport, null);

                var riportfile = "osszesito_kimutatas_" + Segedeszkoz.KoltseghelyKodbol(kod) + "_" + Segedeszkoz.CegDatumosString();
                nf.RiportNyomtatasElkeszit(ref riportNyomtatas, riportfile, 1);

            }
            nf.OsszefuzesElkeszit();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enforces the account-grid row rules after a cell is validated: the two split boxes
        /// exclude each other, account numbers must be digits only, and the two legs must be filled
        /// together.
        /// </summary>
        private void KontirGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell mezo = KontirGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            DataGridViewRow gRow = KontirGridView.Rows[e.RowIndex];

            if (mezo.OwningColumn.Name == "TBONT")
            {
                // Ticking debit split clears the credit split and locks it. Unticking unlocks it
                // again.
                if ((bool)mezo.FormattedValue)
                {
                    gRow.Cells["KBONT"].Value = false;
                    gRow.Cells["KBONT"].ReadOnly = true;
                }
                else
                {	//Alapallapotra visszaallitjuk, ha hianyzott volna a pipa
                    gRow.Cells["KBONT"].ReadOnly = false;
                }
                return;
            }

            if (mezo.OwningColumn.Name == "KBONT")
            {
                if ((bool)mezo.FormattedValue)
                {
                    gRow.Cells["TBONT"].Value = false;
                    gRow.Cells["TBONT"].ReadOnly = true;
                }
                else
                {	//Alapallapotra visszaallitjuk, ha hianyzott volna a pipa
                    gRow.Cells["TBONT"].ReadOnly = false;
                }
                return;
            }

            if (mezo.OwningColumn.Name == "TARTOZIK" || mezo.OwningColumn.Name == "KOVETEL")
            {
                if (mezo.OwningColumn.Name == "TARTOZIK")
                {
                    uint szam;
                    // A non-empty value that uint.TryParse rejects is cleared, e.g. "38a" or "-5".
                    // A value such as "3811" is kept.
                    if (gRow.Cells["TARTOZIK"].FormattedValue.ToString() != "" && !uint.TryParse(gRow.Cells["TARTOZIK"].FormattedValue.ToString(), out szam))
                    {
                        gRow.Cells["TARTOZIK"].Value = null;
                    }
                }
                else
                {
                    uint szam;
                    if (gRow.Cells["KOVETEL"].FormattedValue.ToString() != "" && !uint.TryParse(gRow.Cells["KOVETEL"].FormattedValue.ToString(), out szam))
                    {
                        gRow.Cells["KOVETEL"].Value = null;
                    }
                }

                // Both legs empty or both filled clears the error. Exactly one filled puts the
                // same error text on both cells.
                if ((gRow.Cells["KOVETEL"].FormattedValue == null ||
                    gRow.Cells["KOVETEL"].FormattedValue.ToString() == "")
                    && (gRow.Cells["TARTOZIK"].FormattedValue == null ||
                    gRow.Cells["TARTOZIK"].FormattedValue.ToString() == "")
                    ||
                    (gRow.Cells["KOVETEL"].FormattedValue != null &&
                    gRow.Cells["KOVETEL"].FormattedValue.ToString() != ""
                    && gRow.Cells["TARTOZIK"].FormattedValue != null &&
                    gRow.Cells["TARTOZIK"].FormattedValue.ToString() != "")
                    )
                {
                    gRow.Cells["KOVETEL"].ErrorText = gRow.Cells["TARTOZIK"].ErrorText = "";
                }
                else
                {
                    gRow.Cells["KOVETEL"].ErrorText = gRow.Cells["TARTOZIK"].ErrorText = "Mindkét lábat ki kell tölteni!";
                }
            }
        }

        /// <summary>
        /// Saves the input grid, opens the company-car tax popup and waits for it. It then writes
        /// the recomputed tax of each month into the g_cegausz row and reconciles that month's
        /// stored values with it.
        /// </summary>
        private void cegautoAdoButton_Click(object sender, EventArgs e)
        {
            // Saving first stores the grid's pending edits before stored values are reconciled
            // below.
            AdatokMenteseBevitel();

            CegautoAdoForm cf = new CegautoAdoForm();
            this.Enabled = false;
            PopupFormBeallitas(cf, MegjelenitesiMod.Lentrol, false, true);
            cf.VarAmigKeszenlesz();
            this.Enabled = true;

            KontirElemAdat szemelyadoElem = Adatbazis.DB.vallalat.KontirElemAdat.FirstOrDefault(k => k.KontirAzon == "g_cegausz");
            if (szemelyadoElem == null)
            {
                log.Error("nincs kontirelemadat a ceghez");
                return;
            }

            var szemelyadoSor = AdatGridView.FindRowTag("g_cegausz");
            if (szemelyadoSor == null)
            {
                log.Error("nincs meg a g_cegausz azonosito");
                return;
            }

            for (int honap = 1; honap <= 12; honap++)
            {
                var szemelyadoCella = szemelyadoSor.Cells["HO" + honap.ToString()];
                decimal ertek = CegautoAdoSzamitas.CegautoAdoOsszesenHonapra(honap) ?? 0;
                // Months whose computed tax is 0 or null are skipped, and their cell keeps its
                // value.
                if (ertek == 0)
                {
                    continue;
                }
                else
                {
                    var kontirElemAdatErtekek = szemelyadoElem.KontirElemAdatErtek.Where(k => k.Honap == honap);
                    if (kontirElemAdatErtekek.Count() != 0)
                    {
                        decimal egyenertek = kontirElemAdatErtekek.Sum(k => k.Ertek);
                        // When the stored total is lower, the unsplit value is raised so the total
                        // matches. Example: 300 on a cost centre plus 200 unsplit makes 500. A
                        // computed 800 sets the unsplit value to 800 - (500 - 200) = 600, giving
                        // 800.
                        if (egyenertek < ertek)
                        {
                            var felosztatlanKTRel = kontirElemAdatErtekek.FirstOrDefault(k => k.Koltseghely == null);
                            if (felosztatlanKTRel == null)
                            {
                                felosztatlanKTRel = new KontirElemAdatErtek
                                {
                                    Koltseghely = null,
                                    Ertek = 0,
                                    Honap = honap
                                };
                                szemelyadoElem.KontirElemAdatErtek.Add(felosztatlanKTRel);
                            }

                            felosztatlanKTRel.Ertek = ertek - (egyenertek - felosztatlanKTRel.Ertek);
                            szemelyadoCella.ErrorText = "Az adó újraszámítása miatt a felosztást át kell nézni!";
                        }
                        else if (egyenertek > ertek)
                        {
                            foreach (var rel in kontirElemAdatErtekek.ToList())
                            {
                                Adatbazis.DB.DbGalnoDor.DeleteObject(rel);
                            }
                            NormalMezoStilusra(szemelyadoSor.Cells["HO" + honap.ToString()]);
                            szemelyadoCella.ErrorText = "Az adó újraszámítása miatt újra fel kell osztani!";
                        }
                        Adatbazis.DB.SaveDB(true,true);
                    }
                    
                    // The month cell always gets the computed tax. Where there were no stored
                    // values, this reaches the database on the next input-grid save.
                    szemelyadoCella.Value = ertek.toStringHu();
                    
                }
            }
            ActiveControl = AdatGridView;
        }

        /// <summary>
        /// Validates the input tab when it loses focus. When VaneHiba returns false,
        /// HibasKontrolKezeles gets the reported control. Otherwise the grid is saved.
        /// </summary>
        private void AdatTabPage_Leave(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ValidateChildren(AdatTabPage);
                Control kontroll;
                if (!VaneHiba(this, errorProviderAll, out kontroll))
                {
                    // The handler is detached during HibasKontrolKezeles so that a Leave raised
                    // meanwhile does not call it again.
                    AdatTabPage.Leave -= AdatTabPage_Leave;
                    HibasKontrolKezeles(kontroll);
                    AdatTabPage.Leave += AdatTabPage_Leave;
                }
                else
                {
                    AdatokMenteseBevitel();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as AdatTabPage_Leave for the account tab, saving through AdatokMenteseKontir.
        /// </summary>
        private void KontirTabPage_Leave(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ValidateChildren(KontirTabPage);
                Control kontroll;
                if (!VaneHiba(this, errorProviderAll, out kontroll))
                {
                    KontirTabPage.Leave -= KontirTabPage_Leave;
                    HibasKontrolKezeles(kontroll);
                    KontirTabPage.Leave += KontirTabPage_Leave;
                }
                else
                {
                    AdatokMenteseKontir();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps the report month range valid. The edited box is clamped to 1..12, and then the
        /// start month is lowered to the end month when it is later. Example: Tol 9 and Ig 4 makes
        /// Tol 4.
        /// </summary>
        private void TolIgCalcBox_Validated(object sender, EventArgs e)
        {
            if (sender is CalcBox)
            {
                if (((CalcBox)sender).Name == "TolCalcBox")
                {
                    if (TolCalcBox.ValueDecimal < 1)
                    {
                        TolCalcBox.ValueDecimal = 1;
                    }
                    if (TolCalcBox.ValueDecimal > 12)
                    {
                        TolCalcBox.ValueDecimal = 12;
                    }

                }
                else
                {
                    if (IgCalcBox.ValueDecimal < 1)
                    {
                        IgCalcBox.ValueDecimal = 1;
                    }
                    if (IgCalcBox.ValueDecimal > 12)
                    {
                        IgCalcBox.ValueDecimal = 12;
                    }
                }


                if (TolCalcBox.ValueDecimal > IgCalcBox.ValueDecimal)
                {
                    TolCalcBox.ValueDecimal = IgCalcBox.ValueDecimal;
                }
                // Export uses only the start month, so it is enabled only when the range covers a
                // single month.
                if (TolCalcBox.ValueDecimal == IgCalcBox.ValueDecimal)
                {
                    ExportButton.Enabled = true;
                }
                else
                {
                    ExportButton.Enabled = false;
                }
            }
        }

        private void FrissitButton_Click(object sender, EventArgs e)
        {
            RiportBetolt();
        }

        /// <summary>
        /// Exports the summary for the start month to a fixed-width text file chosen by the user.
        /// The chosen folder is remembered in the settings after a successful write. Any error is
        /// shown to the user and logged.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The month is padded to two digits in the file name, e.g. 3 becomes "03".
                int ho = (int)TolCalcBox.ValueDecimal;

                //csinalunk egy filenevet ami megegyezik a nyomtatvány nevével
                var fileNev = Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + "_" + Adatbazis.DB.vallalat.VNEV + "_" + 
                                ho.ToString("D2") + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".txt";

                //beállítjuk a savefilehoz a kezdőkönyvtárat ha a progi éppen sikeresen lefutott akkor az a könyvtár lesz a kezdő könyvtár amit legutóbb használt, ha még nem akkor a "Dokumentumok" mappát kapja
                saveFileDialog.InitialDirectory = Settings.Default.UtolsoFileAtvetelUtvonal;

                //beállítjuk a savefilehoz a filenevet
                saveFileDialog.FileName = fileNev;

                //megnyitjuk a savefiledialogot
                if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                //a waitcursros toggleozás nem működik nem tudom miért, ezért beállítjuk kézileg a cursor-t WaitCursorra
                this.Cursor = Cursors.WaitCursor;

                OsszesitoSzamitas osszesitoSzamitas = new OsszesitoSzamitas(null);
                osszesitoSzamitas.Szamol(KoltseghelyChBox.Text == "I", kltsHelyListaControl.KivalasztottAzon, null);

                if(!File.Exists(PathEx.GetDirectoryNameEx(saveFileDialog.FileName)))
                {
                    Directory.CreateDirectory(PathEx.GetDirectoryNameEx(saveFileDialog.FileName));
                }
                //elkészítjük a streamwriter-t, a file-al
                StreamWriter sw = new StreamWriter(saveFileDialog.FileName, false);

                using (sw)
                {
                    // Rows without an amount are skipped. Each record has the name cut or padded
                    // to 40 characters, then the amount in F2 padded to 9, e.g. 1234.5 becomes "
                    // 1234.50", then both accounts cut or padded to 8, separated by single spaces.
                    // PadLeft does not shorten, so an amount over 9 characters widens the record.
                    IList<OsszesitoKimutatasRiport.OsszesitoExportSor> exportLista = osszesitoSzamitas.ExportAdatok(ho);
                    foreach (OsszesitoKimutatasRiport.OsszesitoExportSor exportSor in exportLista)
                    {
                        if (exportSor.Osszeg != null)
                        {
                            string rekord = exportSor.Megnevezes.PadRight(40).Left(40) + " ";
                            rekord += exportSor.Osszeg.Value.ToString("F2").PadLeft(9) + " ";
                            rekord += exportSor.Tartozik.PadRight(8).Left(8) + " ";
                            rekord += exportSor.Kovetel.PadRight(8).Left(8);
                            sw.WriteLine(rekord);
                        }
                    }

                    MsgBox.Informacio("Az állomány lértehozása sikeresen megtörtént!", "Információ");
                }

                //lekérjük a selected fileName pathnevét és beállítjuk elmentjük a settings-hez
                Settings.Default.UtolsoFileAtvetelUtvonal = PathEx.GetDirectoryNameEx(saveFileDialog.FileName);
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, az adatok írása közben!({0})", ex.Message), 
                    "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, 
                    MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Hiba, az adatok írása közben!",ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The cost-centre list is usable only in per-cost-centre mode. Switching to "N" also
        /// clears its selection, so later calls get an empty id.
        /// </summary>
        private void KoltseghelyChBox_TextChanged(object sender, EventArgs e)
        {
            if (KoltseghelyChBox.Text == "N")
            {
                kltsHelyListaControl.KivalasztottElem = "";
                kltsHelyListaControl.Enabled = false;
            }
            else
            {
                kltsHelyListaControl.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when the form is shown. It reloads the company, people, employments, payroll rows
        /// and the related child tables so that changes made elsewhere are visible. It then builds
        /// and fills both grids, sets up the cost-centre controls and starts the month range at the
        /// current month.
        /// </summary>
        private void OsszesitoKimutatasForm_MegjelentEvent()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(
                                                              (SZEMELY sz) => sz.JOGVISZONY));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(
       (SZEMELY sz) => sz.JOGVISZONY).SelectMany((JOGVISZONY j) => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZBERPOT);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZEJUT);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZLEVON);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZNEMREND);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZTAVOL);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZTBEL);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.KontirElemAdatErtek);




            // Each grid is built before it is filled, because filling reads the row tags set while
            // building.
            AdatlapGridLetrehozasa();
            AdatlapGridFeltoltese();

            // The error provider is attached before the rows are built.
            KontirGridView.errorProvider = errorProviderAll;
            KontirGridLetrehozasa();
            KontirGridView.AtugorjaNemolvashatoCellakat = true;
            KontirGridFeltoltese();

            //ha a vezérlő több mint 0 akkor csak kiválaszthatják leadatbeviteleknél a viszont ha nem akkor fixek legyenek a sorok
            if (Adatbazis.DB.vallalat.KELLKTG != (string)Allando.KoltseghelyTipusa.Nincs1)
            {
                KoltseghelyChBox.Visible =
                KoltseghelyenkentLabel.Visible = OsszesNyomtatButton.Visible = true;
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = true;
                // The list offers the current company's cost centres, with Kod as the value and
                // KTGNEV as the shown text.
                kltsHelyListaControl.ListaMegadas((from k in Adatbazis.DB.vallalat.KTGHELY
                                                  where k.VAzon == Globalis.AktualisVAzon
                                                  select k).AsQueryable(), "Kod", "KTGNEV");
            }
            else
            {
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = OsszesNyomtatButton.Visible = false;
                KoltseghelyChBox.Visible = KoltseghelyenkentLabel.Visible = false;
                // Forcing "N" also runs KoltseghelyChBox_TextChanged, which clears and disables
                // the cost-centre list.
                KoltseghelyChBox.Text = "N";
            }

            // Both boxes start at the current month, so the report covers that one month and
            // export is possible.
            TolCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
            IgCalcBox.ValueDecimal = Globalis.AktualisHonapInt;
            ActiveControl = AdatGridView;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
