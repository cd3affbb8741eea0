/*
 * Builds the two data sources for a twelve-month, per-person payroll sheet rendered from
 * NyilvantartoLap.rdlc: a one-record header describing employer, person and employment, and a list
 * of monthly rows. AdatForras fills the header. RiportAdatokMeghatarozasa then appends
 * NyilvLapErtek rows to one shared list in print order, fills twelve month slots from the current
 * payrolls, and lets helper methods insert grouped detail rows that Tomorit packs.
 * RiportAdatokFelepitese finally keeps the rows tagged for the chosen sheet kind, formats the
 * months from HonapTol to HonapIg, adds totals and drops empty rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Report definition and data for one employment; an instance is set up in the constructor and
    /// read through AdatForras, which does all the work on each call.
    /// </summary>
    public class NyilvantartoLap : RiportAlap
    {
        /// <summary>
        /// Bit flags, so one value row can belong to several sheet kinds. RiportAdatokFelepitese
        /// keeps a row when its flags contain every bit of LapTipus. For example, a row tagged
        /// Alkalmazott | Egysz (9) appears on both the Alkalmazott (1) sheet and the Egysz (8)
        /// sheet.
        /// </summary>
        [Flags]
        public enum Tipus : short
        {
            Alkalmazott = 1,
            Vallakozo = 2,
            Egyeb = 4,
            Egysz = 8
        }

        /// <summary>
        /// Number of month slots in every value row; month n is stored at index n - 1 of ErtekD and
        /// ErtekS.
        /// </summary>
        private const int HonapokSzama = 12;
        /// <summary>
        /// Prefix put before detail labels (bonus kinds, non-regular income, TB benefits, absence
        /// amounts) so they print as sub-items of the row above them.
        /// </summary>
        private const string Bekezdes = " -";
        /// <summary>
        /// Alkalmazott | Vallakozo | Egyeb, value 7. Egysz is not included, so rows tagged Mindenki
        /// never appear on the Egysz sheet.
        /// </summary>
        private const Tipus Mindenki = Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb;
        /// <summary>
        /// Employment looked up in the constructor; it is null when no record has the given id, and
        /// AdatForras then returns no data sources.
        /// </summary>
        private JOGVISZONY jogviszony;
        /// <summary>
        /// Sheet kind chosen by the caller; it picks the title in AdatForras and filters rows in
        /// RiportAdatokFelepitese.
        /// </summary>
        private Tipus LapTipus;
        /// <summary>
        /// Inclusive month range, 1 to 12. Only these months are printed and summed; cells of
        /// months outside it stay null and are left out of the total.
        /// </summary>
        private int HonapTol;
        private int HonapIg;
        /// <summary>
        /// When false, AdatForras first calls AlaptablakSzamfejtesekFrissitese on the database
        /// before reading any payroll data.
        /// </summary>
        private bool SzamfejtesbolHiv;

        /// <summary>
        /// One report line under construction: a label, sheet flags, display options and twelve
        /// month slots holding a number or a text. Rows are added to the shared list early and
        /// filled later, which works because the list holds references to the same objects.
        /// </summary>
        public class NyilvLapErtek
        {
            public string Megnevezes;
            /// <summary>
            /// Copied to NyilvLapSor.Kozeprerendez, which the report receives along with the row.
            /// </summary>
            public bool KozepreRendez;
            /// <summary>
            /// Keeps the row even when every month cell is empty; used for headings and blank
            /// spacer rows.
            /// </summary>
            public bool MindigMutat;
            public NyilvantartoLap.Tipus Tipus;
            /// <summary>
            /// Numeric value per month, null meaning no value. When the value is null or zero, the
            /// ErtekS text for that month is printed instead, which is how a row can show a literal
            /// "0".
            /// </summary>
            public decimal?[] ErtekD;
            /// <summary>
            /// Text per month, printed when the numeric slot is null or zero; used for absence
            /// periods, the payment method and forced zeros.
            /// </summary>
            public string[] ErtekS;
            /// <summary>
            /// Decimal places used when printing. At 0, the total also passes each month through
            /// Kerekit before adding.
            /// </summary>
            public int tizedesjegy;
            /// <summary>
            /// Whether RiportAdatokFelepitese fills the Osszes column for this row.
            /// </summary>
            public bool Osszesit;
            /// <summary>
            /// Defaults are zero decimals and totals on. Both month arrays start with all slots
            /// null.
            /// </summary>
            public NyilvLapErtek(string megnevezes, NyilvantartoLap.Tipus tipus, bool mindigMutat = false, bool kozepreRendez = false, bool osszesit = true)
            {
                this.Megnevezes = megnevezes;
                this.KozepreRendez = kozepreRendez;
                this.MindigMutat = mindigMutat;
                this.Tipus = tipus;
                this.tizedesjegy = 0;
                this.Osszesit = osszesit;
                this.ErtekD = new decimal?[HonapokSzama];
                this.ErtekS = new string[HonapokSzama];
            }
        }

        /// <summary>
        /// Flattened row handed to the report as the NyilvLapSor data source: one formatted string
        /// per month and a formatted total.
        /// </summary>
        public struct NyilvLapSor
        {
            public string Megnevezes { get; set; }
            public bool Kozeprerendez { get; set; }
            public string Ho01 { get; set; }
            public string Ho02 { get; set; }
            public string Ho03 { get; set; }
            public string Ho04 { get; set; }
            public string Ho05 { get; set; }
            public string Ho06 { get; set; }
            public string Ho07 { get; set; }
            public string Ho08 { get; set; }
            public string Ho09 { get; set; }
            public string Ho10 { get; set; }
            public string Ho11 { get; set; }
            public string Ho12 { get; set; }
            public string Osszes { get; set; }
        }

        /// <summary>
        /// Public properties with the same names as the members of the anonymous header record that
        /// AdatForras builds.
        /// </summary>
        public string RiportNev { get; set; }
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string SzemelyNev { get; set; }
        public string SzuletesiNev { get; set; }
        public string AnyjaNeve { get; set; }
        public string Cim { get; set; }
        public string SzulHeylIdo { get; set; }
        public string Adoazonosito { get; set; }
        public string TAJ { get; set; }
        public string Beleleps { get; set; }
        public string Kilepes { get; set; }
        public string FogJelleg { get; set; }
        public string FogMod { get; set; }

        public NyilvantartoLap(int JogAzon, NyilvantartoLap.Tipus lapTipus, bool szamfejtesbolHiv, int honapTol = 1, int honapIg = 12)
        {
            this.jogviszony = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            this.LapTipus = lapTipus;
            this.HonapTol = honapTol;
            this.HonapIg = honapIg;
            this.SzamfejtesbolHiv = szamfejtesbolHiv;
            this.DefinicioNev = "NyilvantartoLap.rdlc";
            this.AdatForrasNev = "DataSet";
            this.ParameterHozzaad(new ReportParameter("KepFile", "file://" + Segedeszkoz.CegLogo()));
        }

        /// <summary>
        /// Returns the header source, named by AdatForrasNev, and the row source named NyilvLapSor.
        /// Both are rebuilt on every call.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            // The refresh runs before the null check, so it also runs when the employment was not
            // found.
            if (!this.SzamfejtesbolHiv)
            {
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            }

            // Without an employment there is no person to read from SZEMELY, so an empty list is
            // returned.
            if (this.jogviszony == null)
            {
                return new List<ReportDataSource>();
            }

            var d1 = new ReportDataSource
            {
                Name = AdatForrasNev
            };
            // Person of the employment; the names, birth place and date, address, tax id and TAJ
            // in the header all come from it.
            var sze = this.jogviszony.SZEMELY;
            var l1 = new List<object>();
            var fogj = new Allando.FoglalkoztatasModja();
            var focsoport = new Allando.FoglalkoztatasJellege();
            string s;
            // Title by sheet kind. Any value other than the three single flags, combinations
            // included, gets the simplified-employment title.
            if (this.LapTipus == NyilvantartoLap.Tipus.Alkalmazott)
            {
                s = "ALKALMAZOTTI JÖVEDELEM-NYILVÁNTARTÓ LAP";
            }
            else if (this.LapTipus == NyilvantartoLap.Tipus.Vallakozo)
            {
                s = "VÁLLALKOZÓI JÖVEDELEM-NYILVÁNTARTÓ LAP";
            }
            else if (this.LapTipus == NyilvantartoLap.Tipus.Egyeb)
            {
                s = "EGYÉB KIFIZETÉSEK NYILVÁNTARTÓ LAP";
            }
            else
            {
                s = "EGYSZERŰSÍTETT FOGLALKOZTATOTT NYILVÁNTARTÓ LAP";
            }

            // Entry date, exit date and employment mode stay empty strings for an
            // EgyszerusitettFoglalkoztats6 employment. For the same kind,
            // RiportAdatokMeghatarozasa combines payrolls from all of the person's employments of
            // that kind.
            string belep = "";
            string kilepes = "";
            string fogm = "";
            if (this.jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                belep = this.jogviszony.BELEPES.toStringSpecHu();
                kilepes = this.jogviszony.KILEPES.toStringSpecHu();
                fogm = fogj.KeresSzoveg(this.jogviszony.FOGMOD);
            }

            // Anonymous header record. The report reads its members by property name, so a rename
            // changes what the report finds.
            var d2 = new
            {
                RiportNev = s,
                Cegnev = Segedeszkoz.Right(Adatbazis.DB.vallalat.VAzon, 3) + " " + Adatbazis.DB.vallalat.VNEV,
                CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                Adoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
                SzemelyNev = Segedeszkoz.TeljesNev(sze, Segedeszkoz.NevTipus.Mostani),
                SzuletesiNev = Segedeszkoz.TeljesNev(sze, Segedeszkoz.NevTipus.Szuletesi),
                AnyjaNeve = Segedeszkoz.TeljesNev(sze, Segedeszkoz.NevTipus.Anyja),
                SzulHeylIdo = sze.SZULHELY + ", " + sze.SZULIDO.toStringSpecHu(),
                Cim = Segedeszkoz.TeljesCim(sze),
                Adoazonosito = sze.ADOAZON,
                TAJ = Segedeszkoz.TAJFormazas(sze.TAJ),
                FogJelleg = focsoport.KeresSzoveg(this.jogviszony.FoglalkozasJellege),
                Beleleps = belep,
                Kilepes = kilepes,
                FogMod = fogm
            };
            // The header source holds a one-element list.
            l1.Add(d2);
            d1.Value = l1;

            var d3 = new ReportDataSource
            {
                Name = "NyilvLapSor"
            };
            // Rows are made in two passes: first value rows in print order, then filtered and
            // formatted NyilvLapSor rows.
            var foglalkoztatasLista = new List<NyilvLapSor>();
            var erték = new List<NyilvLapErtek>();
            this.RiportAdatokMeghatarozasa(ref erték);
            this.RiportAdatokFelepitese(ref erték, ref foglalkoztatasLista);

            d3.Value = foglalkoztatasLista;

            // Header source first, row source second.
            return new List<ReportDataSource> { d1, d3 };
        }

        /// <summary>
        /// Builds the full ordered list of value rows for every sheet kind at once; the order of
        /// Add calls is the print order, and filtering by sheet kind happens later. Helper methods
        /// insert grouped detail rows at their places, and the month loop at the end fills the
        /// fixed rows.
        /// </summary>
        private void RiportAdatokMeghatarozasa(ref List<NyilvLapErtek> ertekek)
        {
            IEnumerable<SZAMFEJT> osszesSzamfejtes = null;
            // For simplified employment the payrolls of all the person's employments of that kind
            // are combined; otherwise only this employment's payrolls are used. Payrolls flagged
            // HOKOZI are left out in both cases.
            if (this.jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                // Neither branch is materialized, so each later Where, Sum or SelectMany re-runs
                // the query over the loaded collections.
                osszesSzamfejtes = this.jogviszony.SZEMELY.JOGVISZONY.Where(j =>
                    j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    .SelectMany(j => j.SZAMFEJT)
                    .Where(sz => !sz.HOKOZI);
            }
            else
            {
                osszesSzamfejtes = this.jogviszony.SZAMFEJT.Where(sz => !sz.HOKOZI);
            }

            // Absence items of the current (AKTUALIS) payrolls, read once into a list that the
            // four absence helpers and TavolletOszegLista share.
            List<SZTAVOL> tavolletek = osszesSzamfejtes.Where(sz => sz.AKTUALIS)
                .SelectMany(s => s.SZTAVOL)
                .ToList();
            // Paid absence periods and paid day counts come first (day counts on the Alkalmazott
            // and Egysz sheets), then unpaid periods and unpaid day counts, which also appear on
            // the Vallakozo sheet.
            FizetettTavolletek(ertekek, tavolletek);
            TavolletNapok(ertekek, tavolletek, true, Tipus.Alkalmazott | Tipus.Egysz);
            NemFizetettTavolletek(ertekek, tavolletek);
            TavolletNapok(ertekek, tavolletek, false, Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz);

            // Fixed rows start here. Each variable keeps its reference so the month loop below can
            // fill the object that is already in the list.
            var ev1 = new NyilvLapErtek("Ledolgozott idő - nap", Tipus.Alkalmazott);
            ertekek.Add(ev1);
            var ev1o = new NyilvLapErtek("                - óra", Tipus.Alkalmazott);
            // Hours are printed with two decimals.
            ev1o.tizedesjegy = 2;
            ertekek.Add(ev1o);
            var ev1k = new NyilvLapErtek("Elszámolandó órák    ", Tipus.Alkalmazott);
            ertekek.Add(ev1k);
            // Setting tizedesjegy after Add still takes effect because the list holds this same
            // object.
            ev1k.tizedesjegy = 2;
            var ev1t = new NyilvLapErtek("Túlóra               ", Tipus.Alkalmazott);
            ertekek.Add(ev1t);
            ev1t.tizedesjegy = 2;
            // Blank spacer that is always kept, between the worked-time block and the pay block on
            // the Alkalmazott sheet.
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));
            var ev1m = new NyilvLapErtek("Munkabér", Tipus.Alkalmazott | Tipus.Egysz, true);
            ertekek.Add(ev1m);
            // Spacer with the same flags as the Munkabér row, so it appears on the same sheets.
            ertekek.Add(new NyilvLapErtek("", ev1m.Tipus, true));
            // Monthly base wage. The month loop writes the same value into Bruttó jövedelem (ev3),
            // which is for the Vallakozo sheet.
            var ev2 = new NyilvLapErtek("Havi alapbér", Tipus.Alkalmazott);
            ertekek.Add(ev2);
            // Each month, exactly one of these two sub-rows gets a value, chosen by the sign of
            // ElteroBeosztasKulonbozet.
            var ev2r = new NyilvLapErtek("-ebből beosztás nélküli időre járó bér", Tipus.Alkalmazott);
            ertekek.Add(ev2r);
            var ev2c = new NyilvLapErtek("-ebből időszak végén elsz.ledolg.időre járó", Tipus.Alkalmazott);
            ertekek.Add(ev2c);


            var ev3 = new NyilvLapErtek("Bruttó jövedelem", Tipus.Vallakozo, true);
            ertekek.Add(ev3);
            ertekek.Add(new NyilvLapErtek("", ev3.Tipus, true));
            // No total for the running revenue, cost or ratio, loss, depreciation and running
            // tax-base rows; the monthly base (ev7) and the rows after it are totalled.
            var ev4 = new NyilvLapErtek("Bevétel (halmozott)", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(ev4);
            var ev5 = new NyilvLapErtek("Költség/Költséghányad (%)", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(ev5);

            var ev5z = new NyilvLapErtek("Áthozott veszteség", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(ev5z);
            var ev5ertck = new NyilvLapErtek("Értékcsökkenés", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(ev5ertck);

            var ev6 = new NyilvLapErtek("Átalányadó alapja (halmozott)", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(ev6);
            var ev7 = new NyilvLapErtek("Átalányadó alapja (havi)", Tipus.Vallakozo);
            ertekek.Add(ev7);

            var ev8 = new NyilvLapErtek("Vállalkozói SZJA-előleg", Tipus.Vallakozo);
            ertekek.Add(ev8);

            var ev7e = new NyilvLapErtek("EVA alap", Tipus.Vallakozo);
            ertekek.Add(ev7e);
            var ev7egysszum = new NyilvLapErtek("EVA összeg", Tipus.Vallakozo);
            ertekek.Add(ev7egysszum);
            // Unlabelled Vallakozo spacer. Its MindigMutat becomes true only in a month whose
            // first payroll uses one of the three individual-entrepreneur SZJA methods; otherwise
            // it is dropped as an empty row.
            var ev7u = new NyilvLapErtek("", Tipus.Vallakozo);
            ertekek.Add(ev7u);

            // Paid absence pay; the amount per absence type from TavolletOszegLista is inserted
            // right below it.
            var ev9 = new NyilvLapErtek("Fiz. távollétekre járó bér", Tipus.Alkalmazott | Tipus.Egysz);
            ertekek.Add(ev9);

            // Receives the combined payroll set, which TavolletOszegLista needs for the
            // public-charge rate.
            TavolletOszegLista(ertekek, tavolletek, osszesSzamfejtes);

            var ev13 = new NyilvLapErtek("Betegszab. korrekció", Tipus.Alkalmazott);
            ertekek.Add(ev13);
            var ev14 = new NyilvLapErtek("Teljesítménybér", Tipus.Alkalmazott);
            ertekek.Add(ev14);
            var ev15 = new NyilvLapErtek("Bérpótlékok", Tipus.Alkalmazott);
            ertekek.Add(ev15);
            // Bonus details go below Bérpótlékok, and non-regular income details below Nem
            // rendszeres jövedelem.
            BepotlekokLista(ertekek, osszesSzamfejtes);
            var ev16 = new NyilvLapErtek("Nem rendszeres jövedelem", Tipus.Alkalmazott | Tipus.Egysz);
            ertekek.Add(ev16);
            NemRendszeresLista(ertekek, osszesSzamfejtes);

            // Munkabér plus non-regular income, both taken from the month's first payroll; the row
            // is always kept.
            var ev17a = new NyilvLapErtek("Munkabér+N.rendsz.jöv.", Tipus.Alkalmazott, true);
            ertekek.Add(ev17a);
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));

            var ev17 = new NyilvLapErtek("TB-ellátások", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(ev17);
            // TB benefit details and then other benefits are inserted right after the TB-ellátások
            // row.
            TBEllatasokLista(ertekek, osszesSzamfejtes);
            EgyebJuttatasokLista(ertekek, osszesSzamfejtes);

            // Egysz only; filled with worked days in the month loop.
            var ev24 = new NyilvLapErtek("Napok száma", Tipus.Egysz, true);
            ertekek.Add(ev24);

            var ev17b = new NyilvLapErtek("Levonások", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(ev17b);
            // Deduction details per deduction kind follow the Levonások row.
            LevonasokLista(ertekek, osszesSzamfejtes);
            var ev20 = new NyilvLapErtek("KATA", Tipus.Vallakozo);
            ertekek.Add(ev20);
            // Heading shown on the three Mindenki sheet kinds even in months without data.
            ertekek.Add(new NyilvLapErtek("SZJA", Mindenki, true));
            var ev21 = new NyilvLapErtek("Összevonandó jövedelem", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(ev21);
            var ev22 = new NyilvLapErtek("Családi kedvezmény", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(ev22);
            var ev23 = new NyilvLapErtek("Első házasok kedvezménye", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(ev23);
            var ev24a = new NyilvLapErtek("Összevonandó adóalap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(ev24a);
            var ev25 = new NyilvLapErtek("Személyi kedvemény", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(ev25);
            var ev26 = new NyilvLapErtek("SZJA", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(ev26);
            // On the Egyeb sheet SZJA is split into two rows summed over all payrolls of the
            // month, while ev26 takes SZJAMerteke from the first payroll only.
            var ev26a = new NyilvLapErtek("SZJA összevonandó", Tipus.Egyeb);
            ertekek.Add(ev26a);
            var ev26b = new NyilvLapErtek("SZJA nem összevonandó", Tipus.Egyeb);
            ertekek.Add(ev26b);
            ertekek.Add(new NyilvLapErtek("", Mindenki, true));

            ertekek.Add(new NyilvLapErtek("Egyéni járulékok", Mindenki, true));
            // Pension contribution printed as NyugdijjJarulekOsszeg plus
            // CsaladiKedvNyugdijjarOsszeg. With 10000 and 2000, the rows below show 12000, 2000
            // and 10000.
            var ev27Nyugdij = new NyilvLapErtek("Nyugdíjjárulék 10%", Mindenki);
            ertekek.Add(ev27Nyugdij);
            var ev28 = new NyilvLapErtek("-járulékkedvezmény", Mindenki);
            ertekek.Add(ev28);
            var ev27nyugkedcsokk = new NyilvLapErtek("-nyugdíjjárulék kedv. csökk.", Mindenki);
            ertekek.Add(ev27nyugkedcsokk);
            // Sum of the in-kind, cash and labour-market parts listed below it.
            var ev29 = new NyilvLapErtek("Egészségbiztosítási és munkaerő-piaci járulék", Mindenki);
            ertekek.Add(ev29);
            var ev30 = new NyilvLapErtek(" -természetbeni 4%", Mindenki);
            ertekek.Add(ev30);
            var ev31 = new NyilvLapErtek("   -járulékkedvezmény", Mindenki);
            ertekek.Add(ev31);
            var ev27tata = new NyilvLapErtek("   -természetbeni eg. bizt. kedv. csökk.", Mindenki);
            ertekek.Add(ev27tata);
            var ev32 = new NyilvLapErtek(" -pénzbeli 3%", Mindenki);
            ertekek.Add(ev32);
            var ev33 = new NyilvLapErtek("   -járulékkedvezmény", Mindenki);
            ertekek.Add(ev33);
            var ev27kpa = new NyilvLapErtek("   -pénzbeli eg. bizt. kedv. csökk.", Mindenki);
            ertekek.Add(ev27kpa);
            var ev34 = new NyilvLapErtek(" -munkaerő-piaci jár.1,5%", Mindenki);
            ertekek.Add(ev34);
            var ev27a = new NyilvLapErtek("Levont EHO", Tipus.Egyeb);
            ertekek.Add(ev27a);
            // The month loop fills this from the 9.5%, 3.9% and 1.6% rows that follow.
            var ev35 = new NyilvLapErtek("EKHO", Mindenki);
            ertekek.Add(ev35);
            var ev36 = new NyilvLapErtek(" -9,5% EKHO", Mindenki);
            ertekek.Add(ev36);
            var ev37 = new NyilvLapErtek(" -3,9% EKHO", Mindenki);
            ertekek.Add(ev37);
            var ev38 = new NyilvLapErtek(" -1,6% EKHO", Mindenki);
            ertekek.Add(ev38);
            var ev39 = new NyilvLapErtek(" -11,1% EKHO", Mindenki);
            ertekek.Add(ev39);
            ertekek.Add(new NyilvLapErtek("", ev35.Tipus, true));

            // Heading of the employer-side charges; the three Egysz rows after it are filled per
            // payroll according to FOGMOD.
            ertekek.Add(new NyilvLapErtek("Kifizetőt terhelő adók, járulékok", Mindenki, true));
            var ev40 = new NyilvLapErtek("Egysz. fogl. közterher 500 Ft/nap", Tipus.Egysz);
            ertekek.Add(ev40);
            var ev42 = new NyilvLapErtek("Egysz. fogl. közterher 1000 Ft/nap", Tipus.Egysz);
            ertekek.Add(ev42);
            var ev44 = new NyilvLapErtek("Egysz. fogl. közterher 3000 Ft/nap", Tipus.Egysz);
            ertekek.Add(ev44);
            var ev47 = new NyilvLapErtek("Egészségügyi szolgáltatási járulék", Tipus.Vallakozo);
            ertekek.Add(ev47);
            var ev41 = new NyilvLapErtek("Szociális hozzájárulási adó 27%", Mindenki);
            ertekek.Add(ev41);
            // The social contribution tax allowance rows go right after the 27% row.
            SzochoKedvezmenyekLista(ertekek);
            var ev41a = new NyilvLapErtek("Fizetendő szociális hozzájárulási adó", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(ev41a);
            var ev45 = new NyilvLapErtek("EHO", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(ev45);
            var ev43 = new NyilvLapErtek("szakmunkástanulók után 27%", Tipus.Alkalmazott);
            ertekek.Add(ev43);
            var ev43a = new NyilvLapErtek("hallgatói szerz.r.után 27%", Tipus.Alkalmazott);
            ertekek.Add(ev43a);
            var ev45a = new NyilvLapErtek("béren kívüli juttatás után 14%", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(ev45a);
            var gly1NemBerenkGly = new NyilvLapErtek("egyes meghat. juttatás után 27%", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(gly1NemBerenkGly);
            var gly1EgyebJovEho = new NyilvLapErtek("egyéb jövedelmek után 27%", Tipus.Egyeb);
            ertekek.Add(gly1EgyebJovEho);

            // Employer SZJA on benefits; the two rows after it hold its béren kívüli part and its
            // egyes meghat. part.
            var gly2EhoNkKulonJar = new NyilvLapErtek("SZJA", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(gly2EhoNkKulonJar);
            var gly2KedvSzjaKozterhei = new NyilvLapErtek("béren kívüli juttatás után", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(gly2KedvSzjaKozterhei);
            var gly2NemBerenkKulonJar = new NyilvLapErtek("egyes meghat. juttatás után", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(gly2NemBerenkKulonJar);
            var gly3SzakmEhoNkKulonJar = new NyilvLapErtek("EKHO 20%", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(gly3SzakmEhoNkKulonJar);            
            var gly3SzakmkepzHjarulJar = new NyilvLapErtek("Szakképzési hozzájárulás 1,5%", Tipus.Alkalmazott);
            ertekek.Add(gly3SzakmkepzHjarulJar);

            var nyjfejszdij = new NyilvLapErtek("Felszolgálási díj nyugdíjjáruléka 15%", Tipus.Alkalmazott | Tipus.Egyeb);
            ertekek.Add(nyjfejszdij);
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true));
            var tbj56jard = new NyilvLapErtek("Külf.váll.bizt.köt.járó jogv.fogl.u.jár.18,5%", Tipus.Alkalmazott);
            ertekek.Add(tbj56jard);
            var ev46 = new NyilvLapErtek("Nettó összeg", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(ev46);
            // Payable amount; in the month loop it is rounded with Kerekites5Ft when the
            // employment is paid in cash.
            var ev48 = new NyilvLapErtek("Kifizetendő", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true);
            ertekek.Add(ev48);

            // Payment method as text, centred and always kept.
            var ev49 = new NyilvLapErtek("Kifizetés módja", Tipus.Alkalmazott | Tipus.Vallakozo, true, true);
            ertekek.Add(ev49);
            var ev50 = new NyilvLapErtek("Máshonnan hozott EHO", Tipus.Egyeb);
            ertekek.Add(ev50);

            // Running flat-rate tax base over Atalanyado2 months. It is declared outside the loop
            // so ev6 can show the cumulative value.
            Decimal egyeniSzjaAlap = 0;

            List<SZAMFEJT> szamff;
            // Month loop: i is the slot index and IDOSZAK is i + 1. A month without a current
            // payroll leaves every slot null, which prints as an empty cell.
            for (var i = 0; i < HonapokSzama; i++)
            {
                szamff = osszesSzamfejtes.Where(s => s.AKTUALIS && s.IDOSZAK == i + 1).ToList();
                // Many rows below read only this first payroll of the month even when several
                // exist; rows written with szamfejtes Sum cover all of them.
                var sz = szamff.FirstOrDefault();
                if (sz != null)
                {

                    // Simplified-employment public charge is added to one of three rows by the
                    // payroll's FOGMOD; other modes add nothing.
                    foreach (var innen in szamff)
                    {
                        if (innen.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 ||
                            innen.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
                        {
                            ev40.ErtekD[i] = (ev40.ErtekD[i] ?? 0) + innen.EgyszerusitettKozteher;
                        }
                        else if (innen.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
                        {
                            ev42.ErtekD[i] = (ev42.ErtekD[i] ?? 0) + innen.EgyszerusitettKozteher;
                        }
                        else if (innen.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                        {
                            ev44.ErtekD[i] = (ev44.ErtekD[i] ?? 0) + innen.EgyszerusitettKozteher;
                        }
                    }

                    // With several payrolls these six rows hold sums over all of them; with
                    // exactly one, the values are copied from it.
                    if (szamff.Count > 1)
                    {
                        ev24.ErtekD[i] = szamff.Sum(s => s.LedolgozottNapokSzama);
                        ev1m.ErtekD[i] = szamff.Sum(s => s.OsszesBer);
                        ev9.ErtekD[i] = szamff.Sum(s => s.FizTavolletBere + s.BetegSzabEllatasDija);
                        ev13.ErtekD[i] = szamff.Sum(s => s.BetegszabadsagKorrekcioPenz);
                        ev15.ErtekD[i] = szamff.Sum(s => s.BerpotlekokBere);
                        ev16.ErtekD[i] = szamff.Sum(s => s.NemRendszeresJovedelemDija);
                    }
                    else
                    {
                        ev24.ErtekD[i] = sz.LedolgozottNapokSzama;
                        ev1m.ErtekD[i] = sz.OsszesBer;
                        ev9.ErtekD[i] = sz.FizTavolletBere + sz.BetegSzabEllatasDija;
                        ev13.ErtekD[i] = sz.BetegszabadsagKorrekcioPenz;
                        ev15.ErtekD[i] = sz.BerpotlekokBere;
                        ev16.ErtekD[i] = sz.NemRendszeresJovedelemDija;
                    }

                    // Manually entered days and hours (the Kezi fields) take precedence over the
                    // computed ones.
                    ev1.ErtekD[i] = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
                    ev1o.ErtekD[i] = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama;
                    // Hours expected for the worked days at five days a week: 20 days at HETIMIDO
                    // 40 give 20 * 40 / 5 = 160, so 168 worked hours leave 8 in Elszámolandó órák.
                    var hetikot = (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) * sz.HETIMIDO / 5;
                    ev1k.ErtekD[i] = (sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama) - hetikot;
                    // Overtime hours: ORA summed over the bonus lines whose bonus kind is Tulora1,
                    // or 0 when the sum is null.
                    ev1t.ErtekD[i] = sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => b.ORA) ?? 0;
                    // The manual base wage takes precedence over the computed one; the same value
                    // goes into ev2 and ev3.
                    ev2.ErtekD[i] = ev3.ErtekD[i] = sz.KeziAlapBer ?? sz.AlapBer;
                    // A positive difference goes to the beosztás nélküli sub-row. Zero or a
                    // negative value goes to the other sub-row, and a zero prints as an empty
                    // cell.
                    if (sz.ElteroBeosztasKulonbozet > 0)
                    {
                        ev2r.ErtekD[i] = sz.ElteroBeosztasKulonbozet;
                    }
                    else
                    {
                        ev2c.ErtekD[i] = sz.ElteroBeosztasKulonbozet;
                    }
                    // The first payroll's individual-entrepreneur SZJA method decides which
                    // entrepreneur rows get values this month.
                    if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.VallalSZJA1)
                    {
                        ev4.ErtekD[i] = sz.VallalkozoiSZJAArbevetel;
                        ev5.ErtekD[i] = sz.VallalkozoiSZJAKoltseg;
                        ev5z.ErtekD[i] = sz.VallalkozoiSZJAAthozottVeszteseg;
                        ev5ertck.ErtekD[i] = sz.VallalkozoiSZJAErtekcsokkenes;
                        ev7u.MindigMutat = true;

                    }
                    else if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2)
                    {
                        ev4.ErtekD[i] = sz.AltalanyAdoHalmozottArbevetel;
                        ev5.ErtekD[i] = sz.AltalanyAdoKoltseghanyad;
                        ev5.Osszesit = false;
                        // egyeniSzjaAlap keeps growing across months, so ev6 is a running total:
                        // bases of 100, 150 and 120 in three Atalanyado2 months print as 100, 250
                        // and 370.
                        egyeniSzjaAlap += sz.AtalanyAdoTargyhaviAdoalap;
                        ev6.ErtekD[i] = egyeniSzjaAlap;
                        ev7.ErtekD[i] = sz.AtalanyAdoTargyhaviAdoalap;
                        ev7u.MindigMutat = true;
                    }
                    else if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.EVA3)
                    {
                        ev7e.ErtekD[i] = sz.EVANegyedevesBevetel;
                        ev7egysszum.ErtekD[i] = sz.EvaElolegOsszeg;
                        ev7u.MindigMutat = true;
                    }
                    ev8.ErtekD[i] = sz.VallalkozoiSZJAEloleg;
                    ev14.ErtekD[i] = sz.TeljesitmenyBer;
                    ev17a.ErtekD[i] = sz.OsszesBer + sz.NemRendszeresJovedelemDija;
                    // TB benefits summed over every payroll of the month; each ELLATAS is cast to
                    // decimal? for the nullable Sum.
                    ev17.ErtekD[i] = szamff.SelectMany(sztb => sztb.SZTBEL).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;

                    // Deductions over all of the month's payrolls, with taxable and non-taxable
                    // parts together.
                    ev17b.ErtekD[i] = szamff.Sum(s => s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap);

                    ev20.ErtekD[i] = sz.KATAOsszeg;

                    ev21.ErtekD[i] = sz.OsszevontAdoAlap;
                    ev22.ErtekD[i] = szamff.Sum(s => s.EltartottKedvezmenyErteke);
                    ev23.ErtekD[i] = szamff.Sum(s => s.HazasKedvezmenyErteke);
                    // Combined tax base minus the family and marriage allowances, summed per
                    // payroll and passed through HaNegativLegyenNulla.
                    ev24a.ErtekD[i] = szamff.Sum(s => s.OsszevontAdoAlap - s.HazasKedvezmenyErteke - s.EltartottKedvezmenyErteke).HaNegativLegyenNulla();
                    ev25.ErtekD[i] = szamff.Sum(s => s.SzemelyiKedvMerteke);
                    ev26.ErtekD[i] = sz.SZJAMerteke;
                    ev26a.ErtekD[i] = szamff.Sum(s => s.SZJAMerteke);
                    ev26b.ErtekD[i] = szamff.Sum(s => s.NemOsszevonandoSZJA_);
                    ev27Nyugdij.ErtekD[i] = szamff.Sum(s => s.NyugdijjJarulekOsszeg + s.CsaladiKedvNyugdijjarOsszeg);
                    ev28.ErtekD[i] = szamff.Sum(s => s.CsaladiKedvNyugdijjarOsszeg);
                    ev27nyugkedcsokk.ErtekD[i] = szamff.Sum(s => s.NyugdijjJarulekOsszeg);
                    // When the family reduction or the remaining contribution is nonzero but the
                    // remainder is zero, ErtekS gets "0". A zero ErtekD otherwise prints as the
                    // empty text slot, so ev28 = 5000 with ev27nyugkedcsokk = 0 shows 0 instead of
                    // a blank.
                    if (ev28.ErtekD[i] != 0 || ev27nyugkedcsokk.ErtekD[i] != 0)
                    {
                        if (ev27nyugkedcsokk.ErtekD[i] == 0)
                        {
                            ev27nyugkedcsokk.ErtekS[i] = "0";
                        }
                    }
                    ev29.ErtekD[i] = szamff.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
                    ev30.ErtekD[i] = szamff.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.CsaladiKedvTermbenijarOsszeg);
                    ev31.ErtekD[i] = szamff.Sum(s => s.CsaladiKedvTermbenijarOsszeg);
                    ev27tata.ErtekD[i] = szamff.Sum(s => s.TermEgeszsegBiztJarulekOsszeg);
                    // Same forced-zero rule for the in-kind health insurance part.
                    if (ev31.ErtekD[i] != 0 || ev27tata.ErtekD[i] != 0)
                    {
                        if (ev27tata.ErtekD[i] == 0)
                        {
                            ev27tata.ErtekS[i] = "0";
                        }
                    }
                    ev32.ErtekD[i] = szamff.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg + s.CsaladiKedvPenzbenijarOsszeg);
                    ev33.ErtekD[i] = szamff.Sum(s => s.CsaladiKedvPenzbenijarOsszeg);
                    ev27kpa.ErtekD[i] = szamff.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg);
                    // Same forced-zero rule for the cash health insurance part.
                    if (ev33.ErtekD[i] != 0 || ev27kpa.ErtekD[i] != 0)
                    {
                        if (ev27kpa.ErtekD[i] == 0)
                        {
                            ev27kpa.ErtekS[i] = "0";
                        }
                    }
                    ev34.ErtekD[i] = szamff.Sum(s => s.MunkaeroPiaciJarulekOsszeg);
                    ev27a.ErtekD[i] = szamff.Sum(s => s.EHOMunkavallaloOsszeg);
                    // Other benefits of all the month's payrolls. Their EKHO amounts are added to
                    // the payroll-level EKHO amounts in the rows below.
                    List<SZEJUT> ejut = szamff.SelectMany(s => s.SZEJUT).ToList();
                    var ev35eger = ejut.Sum(e => (decimal?)e.EKHOEGTOsszeg) ?? 0;
                    var ev35maganszlev = ejut.Sum(e => (decimal?)e.EKHOSZJAMaganszemelyOszeg) ?? 0;
                    // 9.5% row: the payroll's EKHOEGTOsszeg and EKHOSZJAMaganszemelyOszeg, plus
                    // the same two fields summed over the benefits.
                    ev36.ErtekD[i] = szamff.Sum(s => s.EKHOEGTOsszeg + s.EKHOSZJAMaganszemelyOszeg) + ev35eger + ev35maganszlev;
                    var ev36szlev = ejut.Sum(e => (decimal?)e.EKHONyugdijjarulekMaganszemelyOsszeg) ?? 0;
                    ev37.ErtekD[i] = szamff.Sum(s => s.EKHONyugdijjarulekMaganszemelyOsszeg) + ev36szlev;
                    var ev37szlev = ejut.Sum(e => (decimal?)e.EKHOTermEgbiztJarulekMaganszemelyOsszeg) ?? 0;
                    ev38.ErtekD[i] = szamff.Sum(s => s.EKHOTermEgbiztJarulekMaganszemelyOsszeg) + ev37szlev;
                    var ev38szlev = ejut.Sum(e => (decimal?)e.EKHONyugdijasOssszeg) ?? 0;
                    ev39.ErtekD[i] = szamff.Sum(s => s.EKHONyugdijasOssszeg) + ev38szlev;
                    // EKHO total adds only the 9.5%, 3.9% and 1.6% rows, with null as 0.
                    ev35.ErtekD[i] = (ev36.ErtekD[i] ?? 0) + (ev37.ErtekD[i] ?? 0) + (ev38.ErtekD[i] ?? 0);
                    ev47.ErtekD[i] = sz.EUSzolgaltatasiJarulekOsszeg;
                    // 27% of the summed social contribution base; a base of 300000 gives 300000 *
                    // 27 / 100 = 81000. The payable amount (ev41a) is the first payroll's
                    // SzocHoOsszeg.
                    ev41.ErtekD[i] = szamff.Sum(s => s.SzocHoAdoAlap) * 27 / 100;

                    ev41a.ErtekD[i] = sz.SzocHoOsszeg;
                    // EHO total: five employer EHO components summed over all payrolls. The rows
                    // below show the parts.
                    ev45.ErtekD[i] = szamff.Sum(s => s.EHO27MunkaltatoNemBerenKivuli + s.EHO14MunkaltatoBerenKivuli + s.EHO27MunkaltatoOsszevonando + s.EHO27SzakmunkasTanuloOsszeg + s.EHO27HallgatoiSzerzOsszeg);
                    ev43.ErtekD[i] = sz.EHO27SzakmunkasTanuloOsszeg;
                    ev43a.ErtekD[i] = sz.EHO27HallgatoiSzerzOsszeg;
                    ev45a.ErtekD[i] = szamff.Sum(s => s.EHO14MunkaltatoBerenKivuli);
                    gly1NemBerenkGly.ErtekD[i] = szamff.Sum(s => s.EHO27MunkaltatoNemBerenKivuli);
                    gly1EgyebJovEho.ErtekD[i] = szamff.Sum(s => s.EHO27MunkaltatoOsszevonando);
                    gly2EhoNkKulonJar.ErtekD[i] = szamff.Sum(s => s.SZJAMunkaltatoBerenKivuli + s.SZJAMunkaltatoNemBerenKivuli);
                    gly2KedvSzjaKozterhei.ErtekD[i] = szamff.Sum(s => s.SZJAMunkaltatoBerenKivuli);
                    gly2NemBerenkKulonJar.ErtekD[i] = szamff.Sum(s => s.SZJAMunkaltatoNemBerenKivuli);
                    var egeσrembekm = ejut.Sum(e => (decimal?)e.EKHOMunkaadoOsszeg) ?? 0;
                    // Employer EKHO: payroll amounts plus the employer EKHO on other benefits.
                    gly3SzakmEhoNkKulonJar.ErtekD[i] = szamff.Sum(s => s.EKHOMunkaadoOsszeg) + egeσrembekm;
                    gly3SzakmkepzHjarulJar.ErtekD[i] = sz.SzakkepzesiJarulekOsszeg;
                    nyjfejszdij.ErtekD[i] = szamff.Sum(s => s.NugdijJarulekOsszegFelszDij);
                    tbj56jard.ErtekD[i] = szamff.Sum(s => s.TBJA56BiztFoglJarulekOsszeg);
                    // Tax-free (Adomentes6) benefits marked as part of the payable amount, with
                    // the manual amount taking precedence; they are subtracted from the net
                    // figure.
                    var kifizetetttav = ejut.Where(ej => ej.KifizetendoOsszegben && ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6).Sum(ej => (decimal?)(ej.KeziOsszeg ?? ej.OSSZEG)) ?? 0;
                    // Net = payable amount (null as 0) plus both deduction kinds, summed per
                    // payroll, minus those tax-free benefits; 200000 + 10000 - 5000 gives 205000.
                    ev46.ErtekD[i] = szamff.Sum(s => (s.KifizetedoOsszeg ?? 0) + s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap) - kifizetetttav;
                    // For cash payment on the employment the payable sum goes through
                    // Kerekites5Ft, and its out remainder is not used. For any other payment
                    // method the exact sum is stored.
                    if (this.jogviszony.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1)
                    {
                        ev48.ErtekD[i] = Segedeszkoz.Kerekites5Ft(szamff.Sum(s => s.KifizetedoOsszeg) ?? 0, out var maradek);
                    }
                    else
                    {
                        ev48.ErtekD[i] = szamff.Sum(s => s.KifizetedoOsszeg) ?? 0;
                    }
                    // The text reads the first payroll's BERFIZMOD, while the rounding above reads
                    // the employment's. Any value other than Atutalas2 prints készpénz.
                    ev49.ErtekS[i] = sz.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 ? "átutalás" : "készpénz";
                    ev50.ErtekD[i] = szamff.Sum(s => s.MashonnanHozott14SzEHOOsszeg);
                }

            }
        }

        /// <summary>
        /// Adds the unpaid absence block. An always-kept heading comes first, and an Egysz heading
        /// is added only when at least one unpaid absence exists. Then comes one text cell per
        /// absence, packed by Tomorit so that several periods in one month stack on extra rows.
        /// </summary>
        private void NemFizetettTavolletek(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek)
        {
            //Nem fizetett távollétek
            IOrderedEnumerable<SZTAVOL> nemfiztav = tavolletek.Where(t => t.FIZETETT == false).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);
            ertekek.Add(new NyilvLapErtek("Nem fizetett távollét", Tipus.Alkalmazott | Tipus.Vallakozo, true, true));
            if (nemfiztav.Count() > 0)
            {
                ertekek.Add(new NyilvLapErtek("Távollét", Tipus.Egysz, true, true));
            }

            List<NyilvLapErtek> nemfizV = new List<NyilvLapErtek>();
            foreach (var innen in nemfiztav)
            {
                var ev52 = new NyilvLapErtek("ok: -tól -ig", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz, true, true);
                // A month above 12 leaves this row without any text, and Tomorit then drops it.
                if (innen.SZAMFEJT.IDOSZAK <= ev52.ErtekS.Count())
                {
                    // Cell text is the two-digit absence code, a space, then the two-digit start
                    // and end day; code 5 from day 3 to day 7 gives 05 03-07, and a missing day
                    // prints as 00.
                    ev52.ErtekS[innen.SZAMFEJT.IDOSZAK - 1] = innen.TAVOKAZ.ToString("D2") + " " + (innen.TOL ?? 0).ToString("D2") + "-" + (innen.IG ?? 0).ToString("D2");
                }
                nemfizV.Add(ev52);
            }

            // String mode: only rows with the same label share output rows.
            ertekek.AddRange(Tomorit(nemfizV, true));
        }

        /// <summary>
        /// Paid absence block. Items with a TOL of 0 are skipped here, unlike in the unpaid list.
        /// The heading shows on the Alkalmazott and Egysz sheets, and the period rows only on the
        /// Alkalmazott sheet.
        /// </summary>
        private void FizetettTavolletek(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek)
        {
            //Fizetett távollétek
            IOrderedEnumerable<SZTAVOL> fiztav = tavolletek
                .Where(t => t.FIZETETT == true && t.TOL!=0).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);
            ertekek.Add(new NyilvLapErtek("Fizetett távollét", Tipus.Alkalmazott | Tipus.Egysz, true));
            List<NyilvLapErtek> fizV = new List<NyilvLapErtek>();
            foreach (var innen in fiztav)
            {
                // Not always kept, so a packed row with no cell in the chosen month range
                // disappears.
                var ev51 = new NyilvLapErtek("ok: -tól -ig", Tipus.Alkalmazott, kozepreRendez: true);
                if (innen.SZAMFEJT.IDOSZAK <= ev51.ErtekS.Count())
                {
                    ev51.ErtekS[innen.SZAMFEJT.IDOSZAK - 1] = innen.TAVOKAZ.ToString("D2") + " " + (innen.TOL ?? 0).ToString("D2") + "-" + (innen.IG ?? 0).ToString("D2");
                }
                fizV.Add(ev51);
            }

            ertekek.AddRange(Tomorit(fizV, true));
        }

        /// <summary>
        /// Adds day counts per absence type and month for paid or unpaid absences, skipping items
        /// whose TOL is 0. It puts them under a total heading that appears only when some group
        /// exists; tipus sets the sheets for every row it adds.
        /// </summary>
        private void TavolletNapok(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek, bool Fizetett, Tipus tipus)
        {
            List<NyilvLapErtek> enapok = new List<NyilvLapErtek>();
            var ev49 = new NyilvLapErtek("Távollét napjainak száma ", tipus, true, true);
            // One group per month and absence type, with NapokSzama summed and groups ordered by
            // type code. Tomorit later joins the months of one type into a single row because
            // their labels match.
            var tavnapok = tavolletek.Where(t => t.FIZETETT == Fizetett && t.TOL != 0).
                GroupBy(tav => new { tav.SZAMFEJT.IDOSZAK, tav.TAVOK }, (key, group) => new
                {
                    Idoszak = key.IDOSZAK,
                    tavok = key.TAVOK,
                    Napok = group.Sum(tav => tav.NapokSzama)
                }).OrderBy(t => t.tavok.TAVOKAZ);
            // The heading is added before its cells are filled; the loop below adds to it through
            // the same reference.
            if (tavnapok.Count() > 0)
            {
                ertekek.Add(ev49);
            }

            foreach (var innen in tavnapok)
            {
                // Label is the two-digit type code, a hyphen and the type name.
                string akulcsnev = innen.tavok.TAVOKAZ.ToString("D2") + "-" + innen.tavok.NEV;
                var ajel = new NyilvLapErtek(akulcsnev, tipus, true, true);

                if (innen.Idoszak <= HonapokSzama)
                {
                    // Absence codes 16 and 17 print with two decimals.
                    if ((innen.tavok.TAVOKAZ == 17) || (innen.tavok.TAVOKAZ == 16)) ajel.tizedesjegy = 2;
                    ajel.ErtekD[innen.Idoszak - 1] = innen.Napok;
                    // The heading gets the total over all types: 3 days of one type and 2 of
                    // another in March make 5.
                    ev49.ErtekD[innen.Idoszak - 1] = (ev49.ErtekD[innen.Idoszak - 1] ?? 0) + innen.Napok;
                }
                enapok.Add(ajel);
            }

            ertekek.AddRange(Tomorit(enapok, false));
            // A blank Alkalmazott spacer is always added; the blank Egysz spacer only when day
            // rows exist.
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));
            if (tavnapok.Count() > 0)
            {
                var evkihagyas = new NyilvLapErtek("", Tipus.Egysz, true);
                ertekek.Add(evkihagyas);
            }
        }

        /// <summary>
        /// Adds one row per wage bonus kind, with the month's manual or computed amounts summed,
        /// under the Bérpótlékok row; a spacer follows only if there is at least one row.
        /// </summary>
        private void BepotlekokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> bepotlak = new List<NyilvLapErtek>();
            var berpotlekok = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZBERPOT).ToList();
            // One group per month and bonus, so January 1000 and February 2000 of one bonus arrive
            // as two rows. Tomorit joins them into one row because the labels are equal.
            var bepl = berpotlekok.GroupBy(ber => new { ber.SZAMFEJT.IDOSZAK, ber.POTLEK }, (key, group) => new
            {
                Idoszak = key.IDOSZAK,
                Potlek = key.POTLEK,
                Osszeg = group.Sum(ber => ber.KeziOsszeg ?? ber.Osszeg) ?? 0
            }).OrderBy(b => b.Potlek.POTNEV);

            foreach (var innen in bepl)
            {
                string s = Bekezdes + innen.Potlek.POTNEV;
                var ev = new NyilvLapErtek(s, Tipus.Alkalmazott);
                if (innen.Idoszak <= HonapokSzama)
                {
                    ev.ErtekD[innen.Idoszak - 1] = innen.Osszeg;
                }

                bepotlak.Add(ev);
            }

            ertekek.AddRange(Tomorit(bepotlak, false));
            if (bepl.Count() > 0)
            {
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));
            }
        }

        /// <summary>
        /// Paid absence amounts per absence type and month, skipping groups whose sum is 0. The
        /// ApaMunkavallalonakKedv_21 type also gets a public-charge sub-row.
        /// </summary>
        private void TavolletOszegLista(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek, IEnumerable<SZAMFEJT> szamfejtesek)
        {
            List<NyilvLapErtek> tavolletSorok = new List<NyilvLapErtek>();
            var tavol = tavolletek.Where(t => t.FIZETETT == true)
                .GroupBy(tav => new { tav.SZAMFEJT.IDOSZAK, tav.TAVOK }, (key, group) => new
                {
                    Idoszak = key.IDOSZAK,
                    tavok = key.TAVOK,
                    Osszeg = group.Sum(tav => tav.OSSZEG) ?? 0
                })
                .Where(t => t.Osszeg != 0).OrderBy(t => t.tavok.TAVOKAZ);

            foreach (var innen in tavol)
            {
                string tavoknev = Bekezdes + innen.tavok.NEV;
                var evtavol = new NyilvLapErtek(tavoknev, Tipus.Alkalmazott, true);
                if (innen.Idoszak <= HonapokSzama)
                {
                    evtavol.ErtekD[innen.Idoszak - 1] = innen.Osszeg;
                }

                tavolletSorok.Add(evtavol);
                // The sub-row is added right after its absence row so the two stay adjacent before
                // packing.
                if (innen.tavok.TAVOKAZ == Allando.TavollettTipusKod.ApaMunkavallalonakKedv_21)
                {
                    tavoknev = " -közterhe";
                    evtavol = new NyilvLapErtek(tavoknev, Tipus.Alkalmazott, true);
                    // Charge = amount times the month's SzocHoOsszeg / SzocHoAdoAlap ratio, summed
                    // over current payrolls with a nonzero base, which keeps the division defined.
                    // A ratio of 27000 / 100000 = 0.27 on 50000 gives 13500.
                    decimal ker = szamfejtesek.Where(sz =>
                        sz.AKTUALIS && sz.IDOSZAK == innen.Idoszak && sz.SzocHoAdoAlap != 0).Sum(sz =>
                        sz.SzocHoOsszeg / sz.SzocHoAdoAlap) * innen.Osszeg;
                    if (innen.Idoszak <= HonapokSzama)
                    {
                        evtavol.ErtekD[innen.Idoszak - 1] = ker;
                    }

                    tavolletSorok.Add(evtavol);
                }
            }

            ertekek.AddRange(Tomorit(tavolletSorok, false));
        }

        /// <summary>
        /// Adds one row per non-regular income kind, with manual amounts taking precedence, under
        /// Nem rendszeres jövedelem; a spacer follows only if any rows exist.
        /// </summary>
        private void NemRendszeresLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> nr = new List<NyilvLapErtek>();
            var nemrend = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZNEMREND).ToList();
            var nrd = nemrend.GroupBy(r => new { r.SZAMFEJT.IDOSZAK, r.NemRend }, (key, group) => new
            {
                Idoszak = key.IDOSZAK,
                Nemrend = key.NemRend,
                Osszeg = group.Sum(r => (decimal?)(r.KeziOsszeg ?? r.OSSZEG)) ?? 0
            }).OrderBy(r => r.Nemrend.NEMRNEV);

            foreach (var innen in nrd)
            {
                string s = Bekezdes + innen.Nemrend.NEMRNEV;
                var ev = new NyilvLapErtek(s, Tipus.Alkalmazott);
                if (innen.Idoszak <= HonapokSzama)
                {
                    ev.ErtekD[innen.Idoszak - 1] = innen.Osszeg;
                }

                nr.Add(ev);
            }

            ertekek.AddRange(Tomorit(nr, false));
            if (nrd.Count() > 0)
            {
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));
            }
        }

        /// <summary>
        /// Adds one row per TB benefit kind for the Alkalmazott and Vallakozo sheets, summing
        /// ELLATAS per month; a spacer follows only if any rows exist.
        /// </summary>
        private void TBEllatasokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> tbellik = new List<NyilvLapErtek>();
            var tbellatas = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZTBEL).ToList();
            var ell = tbellatas.GroupBy(r => new { r.SZAMFEJT.IDOSZAK, r.TBELLATAS }, (key, group) => new
            {
                Idoszak = key.IDOSZAK,
                TBEll = key.TBELLATAS,
                Osszeg = group.Sum(r => (decimal?)r.ELLATAS) ?? 0
            }).OrderBy(r => r.TBEll.ELLNEV);

            foreach (var innen in ell)
            {
                string s = Bekezdes + innen.TBEll.ELLNEV;
                var ev = new NyilvLapErtek(s, Tipus.Alkalmazott | Tipus.Vallakozo);
                if (innen.Idoszak <= HonapokSzama)
                {
                    ev.ErtekD[innen.Idoszak - 1] = innen.Osszeg;
                }

                tbellik.Add(ev);
            }

            ertekek.AddRange(Tomorit(tbellik, false));
            if (ell.Count() > 0)
            {
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo, true));
            }
        }

        /// <summary>
        /// Other benefits per kind and month, carrying amount, off-payroll part and tax base, with
        /// manual values taking precedence. Headings are added only when benefits exist: Jövedelem
        /// for the Egyeb sheet and Egyéb juttatások for the others.
        /// </summary>
        private void EgyebJuttatasokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> juttatasSorok = new List<NyilvLapErtek>();
            var egyebjutt = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZEJUT).ToList();
            var eg = egyebjutt.GroupBy(r => new { r.SZAMFEJT.IDOSZAK, r.EGYEBJUT }, (key, group) => new
            {
                Idoszak = key.IDOSZAK,
                jut = key.EGYEBJUT,
                Osszeg = group.Sum(r => (decimal?)(r.KeziOsszeg ?? r.OSSZEG)) ?? 0,
                Berenkivul = group.Sum(r => (decimal?)(r.KeziBerenKivuliOsszeg ?? r.BerenKivuliOsszeg)) ?? 0,
                Adoalap = group.Sum(r => (decimal?)(r.KeziAdoAlap ?? r.AdoAlap)) ?? 0
            }).OrderBy(r => r.jut.EGYEBNEV);
            // Enumerating eg here and again in the loop and at the end re-runs the grouping over
            // the same list each time.
            if (eg.Count() > 0)
            {
                ertekek.Add(new NyilvLapErtek("Jövedelem", Tipus.Egyeb, true));
                ertekek.Add(new NyilvLapErtek("Egyéb juttatások", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz, true));
            }

            foreach (var innen in eg)
            {
                var ev = new NyilvLapErtek(innen.jut.EGYEBNEV, Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                if (innen.Idoszak <= HonapokSzama)
                {
                    ev.ErtekD[innen.Idoszak - 1] = innen.Osszeg;
                }

                juttatasSorok.Add(ev);
                // A NemPenzbeni3 benefit gets two sub-rows, for its béren kívüli amount and its
                // tax base.
                if (innen.jut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeni3)
                {
                    ev = new NyilvLapErtek(" -béren kívüli juttatás", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                    if (innen.Idoszak <= HonapokSzama)
                    {
                        ev.ErtekD[innen.Idoszak - 1] = innen.Berenkivul;
                    }

                    juttatasSorok.Add(ev);
                    ev = new NyilvLapErtek(" -egyes meghat. juttatás", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                    if (innen.Idoszak <= HonapokSzama)
                    {
                        ev.ErtekD[innen.Idoszak - 1] = innen.Adoalap;
                    }

                    juttatasSorok.Add(ev);
                }
                else if (innen.jut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                {
                    // An Osszevon1 benefit gets one tax-base sub-row; a nonzero LevonhatoEUR picks
                    // the shorter label.
                    if (innen.jut.LevonhatoEUR != null && innen.jut.LevonhatoEUR != 0)
                    {
                        ev = new NyilvLapErtek(" -ebből adóalap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                    }
                    else
                    {
                        ev = new NyilvLapErtek(" -ebből: összev.adóalap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                    }

                    if (innen.Idoszak <= HonapokSzama)
                    {
                        ev.ErtekD[innen.Idoszak - 1] = innen.Adoalap;
                    }

                    juttatasSorok.Add(ev);
                }
            }

            ertekek.AddRange(Tomorit(juttatasSorok, false));
            if (eg.Count() > 0)
            {
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true));
            }
        }

        /// <summary>
        /// Adds one row per deduction kind with actual deductions (TENYLEV) summed per month, for
        /// every sheet kind; a spacer follows only if any rows exist.
        /// </summary>
        private void LevonasokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> levonasSorok = new List<NyilvLapErtek>();
            var levon = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZLEVON).ToList();
            var le = levon.GroupBy(r => new { r.SZAMFEJT.IDOSZAK, r.Levonas }, (key, group) => new
            {
                Idoszak = key.IDOSZAK,
                lev = key.Levonas,
                Osszeg = group.Sum(r => r.TENYLEV)
            }).OrderBy(r => r.lev.LEVNEV);

            foreach (var innen in le)
            {
                var ev = new NyilvLapErtek(innen.lev.LEVNEV, Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                if (innen.Idoszak <= HonapokSzama)
                {
                    ev.ErtekD[innen.Idoszak - 1] = innen.Osszeg;
                }

                levonasSorok.Add(ev);
            }

            ertekek.AddRange(Tomorit(levonasSorok, false));
            if (le.Count() > 0)
            {
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true));
            }
        }

        /// <summary>
        /// Social contribution tax allowance rows. They are read from this employment's current,
        /// non-HOKOZI payrolls, not from the combined simplified-employment set, using the first
        /// payroll of each month.
        /// </summary>
        private void SzochoKedvezmenyekLista(List<NyilvLapErtek> ertekek)
        {
            List<NyilvLapErtek> kedvezmenySorok = new List<NyilvLapErtek>();
            var aktualis = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS && !sz.HOKOZI).ToList();
            for (var i = 0; i < HonapokSzama; i++)
            {
                var sz = aktualis.FirstOrDefault(s => s.IDOSZAK == i + 1);
                if (sz != null)
                {
                    // Each matching check below replaces ev, so at most one row is added per
                    // month: the one from the last non-null field in this order.
                    NyilvLapErtek ev = null;
                    if (sz.MGazdasagbanFoglKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - Mg.munk. fogl.", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.MGazdasagbanFoglKedvOsszeg ?? 0;
                    }
                    if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - FEOR-9", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.SzakkepzNemIgenyloMunkKedvOsszeg ?? 0;
                    }
                    // Under-25 and over-55 allowances share one row, with a missing part counted
                    // as 0.
                    if (sz.SzocHoAlatt25KedvOsszeg != null || sz.SzocHoFelett55KedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - 25 alatti/55 feletti", Tipus.Alkalmazott);
                        ev.ErtekD[i] = (sz.SzocHoAlatt25KedvOsszeg ?? 0) + (sz.SzocHoFelett55KedvOsszeg ?? 0);
                    }
                    if (sz.TartosAllaskeresoKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - tartósan álláskereső", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.TartosAllaskeresoKedvOsszeg ?? 0;
                    }
                    if (sz.GyedetKovetoKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - GYED foly. köv.", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.GyedetKovetoKedvOsszeg ?? 0;
                    }
                    if (sz.GyedetKoveto3GYKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - GYED,min.3.gy.foly. köv.", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.GyedetKoveto3GYKedvOsszeg ?? 0;
                    }
                    if (sz.SzabadValZonaKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - szabad váll. zóna", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.SzabadValZonaKedvOsszeg ?? 0;
                    }
                    if (sz.KutatokUtaniKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - kutatók fogl.", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.KutatokUtaniKedvOsszeg ?? 0;
                    }
                    if (sz.DoktorjeloltUtaniKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - doktorjel.fogl.", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.DoktorjeloltUtaniKedvOsszeg ?? 0;
                    }
                    if (sz.ReszmunkaidosKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - részmunkaidős fogl.", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.ReszmunkaidosKedvOsszeg ?? 0;
                    }
                    if (sz.RehabilitaciosKartyaKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. -  rehabilitációs kártya", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.RehabilitaciosKartyaKedvOsszeg ?? 0;
                    }
                    if (sz.MegvaltozottMunkakepessegKedvOsszeg != null)
                    {
                        // This allowance row is tagged Vallakozo; every other allowance row is
                        // Alkalmazott only.
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - megvált. munkakép. váll.", Tipus.Vallakozo);
                        ev.ErtekD[i] = sz.MegvaltozottMunkakepessegKedvOsszeg ?? 0;
                    }
                    if (sz.Alatt25PalyakezdoKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - 25 év alatti pályakezdő", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.Alatt25PalyakezdoKedvOsszeg ?? 0;
                    }
                    if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
                    {
                        ev = new NyilvLapErtek("Szoc.hj.adókedv. - közfoglalkoztatatás", Tipus.Alkalmazott);
                        ev.ErtekD[i] = sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg ?? 0;
                    }

                    if (ev != null)
                    {
                        kedvezmenySorok.Add(ev);
                    }
                }
            }

            // Numeric packing joins the months of the same allowance into one row.
            ertekek.AddRange(Tomorit(kedvezmenySorok, false));
        }

        /// <summary>
        /// Packs single-month rows into as few rows as possible per label. Each filled month of
        /// each input row goes into the first output row with the same label and a free slot for
        /// that month; if there is none, a new row is appended. Only labels are compared. Input
        /// rows with no values produce nothing. Output rows always have Osszesit true and copy the
        /// flags, MindigMutat and alignment.
        /// </summary>
        private List<NyilvLapErtek> Tomorit(List<NyilvLapErtek> ertekek, bool stringErtek)
        {
            List<NyilvLapErtek> kesz = new List<NyilvLapErtek>();
            NyilvLapErtek nykesz;
            foreach (NyilvLapErtek ertek in ertekek)
            {
                // String mode uses ErtekS and treats null or empty text as free. Numeric mode uses
                // ErtekD and also copies tizedesjegy.
                if (stringErtek)
                {
                    for (int i = 0; i < HonapokSzama; i++)
                    {
                        if (ertek.ErtekS[i] != null && ertek.ErtekS[i] != "")
                        {
                            // Trace: absences A and B in January and C in February, in that order,
                            // give row 1 = January A, February C and row 2 = January B.
                            nykesz = kesz.FirstOrDefault(e => e.Megnevezes == ertek.Megnevezes && (e.ErtekS[i] == "" || e.ErtekS[i] == null));
                            if (nykesz == null)
                            {
                                nykesz = new NyilvLapErtek(ertek.Megnevezes, ertek.Tipus, ertek.MindigMutat, ertek.KozepreRendez, true);
                                kesz.Add(nykesz);
                            }

                            nykesz.ErtekS[i] = ertek.ErtekS[i];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < HonapokSzama; i++)
                    {
                        if (ertek.ErtekD[i] != null)
                        {
                            // Only null counts as free here; a stored 0 occupies the slot.
                            nykesz = kesz.FirstOrDefault(e => e.Megnevezes == ertek.Megnevezes && e.ErtekD[i] == null);
                            if (nykesz == null)
                            {
                                nykesz = new NyilvLapErtek(ertek.Megnevezes, ertek.Tipus, ertek.MindigMutat, ertek.KozepreRendez, true);
                                nykesz.tizedesjegy = ertek.tizedesjegy;
                                kesz.Add(nykesz);
                            }

                            nykesz.ErtekD[i] = ertek.ErtekD[i];
                        }

                    }
                }

            }

            return kesz;
        }

        /// <summary>
        /// Turns value rows into NyilvLapSor rows for the chosen sheet kind and month range,
        /// keeping the list order.
        /// </summary>
        private void RiportAdatokFelepitese(ref List<NyilvLapErtek> ertekek, ref List<NyilvLapSor> sorok)
        {

            foreach (var ertek1 in ertekek)
            {
                // HasFlag is true when every bit of LapTipus is set in the row's flags; with a
                // single-flag sheet kind this means the row is tagged for that sheet, and a
                // LapTipus of 0 would match every row.
                if (ertek1.Tipus.HasFlag(LapTipus))
                {
                    var ertek = new NyilvLapSor
                    {
                        Megnevezes = ertek1.Megnevezes,
                        Kozeprerendez = ertek1.KozepreRendez
                    };

                    // A month in range prints the number when it is non-null and nonzero,
                    // otherwise the text slot, which may be null; months out of range keep null.
                    if (HonapTol <= 1 && HonapIg >= 1)
                    {
                        ertek.Ho01 = ertek1.ErtekD[0] != null && ertek1.ErtekD[0] != 0 ? ((decimal?)ertek1.ErtekD[0]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[0];
                    }

                    if (HonapTol <= 2 && HonapIg >= 2)
                    {
                        ertek.Ho02 = ertek1.ErtekD[1] != null && ertek1.ErtekD[1] != 0 ? ((decimal?)ertek1.ErtekD[1]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[1];
                    }

                    if (HonapTol <= 3 && HonapIg >= 3)
                    {
                        ertek.Ho03 = ertek1.ErtekD[2] != null && ertek1.ErtekD[2] != 0 ? ((decimal?)ertek1.ErtekD[2]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[2];
                    }

                    if (HonapTol <= 4 && HonapIg >= 4)
                    {
                        ertek.Ho04 = ertek1.ErtekD[3] != null && ertek1.ErtekD[3] != 0 ? ((decimal?)ertek1.ErtekD[3]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[3];
                    }

                    if (HonapTol <= 5 && HonapIg >= 5)
                    {
                        ertek.Ho05 = ertek1.ErtekD[4] != null && ertek1.ErtekD[4] != 0 ? ((decimal?)ertek1.ErtekD[4]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[4];
                    }

                    if (HonapTol <= 6 && HonapIg >= 6)
                    {
                        ertek.Ho06 = ertek1.ErtekD[5] != null && ertek1.ErtekD[5] != 0 ? ((decimal?)ertek1.ErtekD[5]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[5];
                    }

                    if (HonapTol <= 7 && HonapIg >= 7)
                    {
                        ertek.Ho07 = ertek1.ErtekD[6] != null && ertek1.ErtekD[6] != 0 ? ((decimal?)ertek1.ErtekD[6]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[6];
                    }

                    if (HonapTol <= 8 && HonapIg >= 8)
                    {
                        ertek.Ho08 = ertek1.ErtekD[7] != null && ertek1.ErtekD[7] != 0 ? ((decimal?)ertek1.ErtekD[7]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[7];
                    }

                    if (HonapTol <= 9 && HonapIg >= 9)
                    {
                        ertek.Ho09 = ertek1.ErtekD[8] != null && ertek1.ErtekD[8] != 0 ? ((decimal?)ertek1.ErtekD[8]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[8];
                    }

                    if (HonapTol <= 10 && HonapIg >= 10)
                    {
                        ertek.Ho10 = ertek1.ErtekD[9] != null && ertek1.ErtekD[9] != 0 ? ((decimal?)ertek1.ErtekD[9]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[9];
                    }

                    if (HonapTol <= 11 && HonapIg >= 11)
                    {
                        ertek.Ho11 = ertek1.ErtekD[10] != null && ertek1.ErtekD[10] != 0 ? ((decimal?)ertek1.ErtekD[10]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[10];
                    }

                    // HonapokSzama is the last month, 12, so this is the same check as for the
                    // other months.
                    if (HonapTol <= HonapokSzama && HonapIg >= HonapokSzama)
                    {
                        ertek.Ho12 = ertek1.ErtekD[11] != null && ertek1.ErtekD[11] != 0 ? ((decimal?)ertek1.ErtekD[11]).toStringHu(0, ertek1.tizedesjegy) : ertek1.ErtekS[11];
                    }

                    // The total is computed only when some slot of the year has a number and the
                    // row allows totals. Only months in range are added, and null counts as 0: at
                    // two decimals, 1.25, null and 2.50 give 3.75.
                    if (ertek1.ErtekD.Any(e => e != null) && ertek1.Osszesit)
                    {
                        decimal ossz = 0;
                        for (int i = HonapTol; i <= HonapIg; i++)
                        {
                            if (ertek1.tizedesjegy == 0)
                            {
                                ossz += ertek1.ErtekD[i - 1].Kerekit();
                            }
                            else
                            {
                                ossz += ertek1.ErtekD[i - 1] ?? 0;
                            }
                        }

                        ertek.Osszes = ossz.toStringHu(tizedesjegy: ertek1.tizedesjegy);
                    }

                    // A row is kept when it is always shown or has at least one non-empty month
                    // cell; a total on its own does not keep it.
                    if (ertek1.MindigMutat || !string.IsNullOrEmpty(ertek.Ho01) || !string.IsNullOrEmpty(ertek.Ho02) || !string.IsNullOrEmpty(ertek.Ho03) || !string.IsNullOrEmpty(ertek.Ho04) || !string.IsNullOrEmpty(ertek.Ho05) || !string.IsNullOrEmpty(ertek.Ho06) || !string.IsNullOrEmpty(ertek.Ho07) || !string.IsNullOrEmpty(ertek.Ho08) || !string.IsNullOrEmpty(ertek.Ho09) || !string.IsNullOrEmpty(ertek.Ho10) || !string.IsNullOrEmpty(ertek.Ho11) || !string.IsNullOrEmpty(ertek.Ho12))
                    {
                        sorok.Add(ertek);
                    }
                }
            }
        }
    }
}
