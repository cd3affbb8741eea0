/*
 * Builds the data for a pay statement report shown with the WinForms ReportViewer, from one stored
 * SZAMFEJT record. The constructor picks the RDLC definition from Tipus. The caller then sets the
 * Latszik flags and calls AdatForras, which loads the record by SzamfAzon and returns thirteen
 * named ReportDataSource objects. AdatForras builds the single header row itself, including
 * vacation totals summed over earlier SZAMFEJT rows of the same JOGVISZONY. It hands the
 * absence-pay, tax-detail, employee-contribution and employer-contribution tables to four private
 * helpers. The helpers take the loaded record as a parameter and read no instance state besides
 * Tipus and LatszikSzocho.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ClassExtensions;


namespace Ber
{
    /// <summary>
    /// Keeps the SZAMFEJT key and Tipus passed to the constructor. DefinicioNev and AdatForrasNev
    /// are not declared here, so the assignments in the constructor set inherited RiportAlap
    /// members. AdatForras is the override that supplies every dataset the chosen definition binds
    /// to.
    /// </summary>
    public class BerlapRiport : RiportAlap
    {
        /// <summary>
        /// These structs have the same property names as the rows of the report datasets.
        /// AdatForras creates MunkaNapOra, EgyebSpecialis and Egyszerusitett values directly, and
        /// builds the other datasets from anonymous objects whose properties carry these names.
        /// </summary>
        public struct Reszletek { public string Nev { get; set; } public int Ertek { get; set; } public string Megj { get; set; } }
        public struct MunkaNapOra { public string Nev { get; set; } public string NapErtek { get; set; } public decimal OraErtek { get; set; } public string ErtekNev { get; set; } public decimal Ertek { get; set; } }
        public struct Tavollet { public string Nev { get; set; } public int Tol { get; set; } public int Ig { get; set; } }
        public struct Berpotlekok { public string Nev { get; set; } public decimal Ora { get; set; } public decimal Oraber { get; set; } public decimal Osszeg { get; set; } }
        public struct NemRendszeres { public string Nev { get; set; } public decimal Osszeg { get; set; } public int NapHonap { get; set; } }
        public struct TBEllatas { public string Nev { get; set; } public decimal Osszeg { get; set; } }
        public struct EgyebJuttatas { public string Nev { get; set; } public decimal Osszeg { get; set; } public decimal Alap { get; set; } public decimal Berenkivuli { get; set; } public string Megjegyzes { get; set; } }
        public struct Levonas { public string Nev { get; set; } public decimal Osszeg { get; set; } }
        public struct Egyenijarulek { public string Nev { get; set; } public string Megjegyzes { get; set; } public decimal Alap { get; set; } public decimal Osszeg { get; set; } public decimal Kedvezmeny { get; set; } }
        public struct Munkaltatoi { public string Nev { get; set; } public string Megjegyzes { get; set; } public decimal Alap { get; set; } public decimal Osszeg { get; set; } }

        /// <summary>
        /// When AdatForras skips a branch, fields it never assigns keep the struct defaults: null
        /// strings and zero amounts.
        /// </summary>
        public struct EgyebSpecialis { public string KifJogcim { get; set; } public string Megnevezes { get; set; } public decimal BruttoOsszeg { get; set; } public decimal Jovedelem { get; set; } public decimal SzerzoiDij { get; set; } public decimal FelhasznaloiDij { get; set; } }
        public struct Egyszerusitett { public string Tipus { get; set; } public decimal FtNaponta { get; set; } public decimal Nap { get; set; } public decimal Osszeg { get; set; } }

        /// <summary>
        /// Key of the SZAMFEJT row that AdatForras looks up; it is fixed at construction.
        /// </summary>
        private int SzamfAzon;
        /// <summary>
        /// Selects the RDLC definition. In AdatForras only Alkalmazott gets the munkaidőkeret text,
        /// and in EgyeniJarulekok only Egyeb adds the extra SZJA row and takes the SZJA rate label
        /// from the first SZEJUT row.
        /// </summary>
        private Szamfejtes.Tipus Tipus;
        /// <summary>
        /// The header row built in AdatForras carries the same names as these properties, but its
        /// values come from the loaded record. Of this property group, only the Latszik flags feed
        /// into the datasets.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Alapber { get; set; }
        public string Teljesitmenyber { get; set; }
        public decimal LedolgozottNap { get; set; }
        public decimal LedolgozottOra { get; set; }
        public decimal LeodlgozottBer { get; set; }
        public decimal MunkaberBerOsszes { get; set; }
        public decimal Kifizetendo { get; set; }
        public decimal KerekitesiKulonbozet { get; set; }
        public string Szamlaszam { get; set; }
        public int OsszesSzabadsag { get; set; }
        public decimal KivettSzabadsag { get; set; }
        public decimal KivehetoSzabadsag { get; set; }
        public string Datum { get; set; }
        /// <summary>
        /// The constructor sets this to true, and AdatForras copies it unchanged into the header
        /// row for the report to use.
        /// </summary>
        public bool LatszikSzabadsag { get; set; }
        /// <summary>
        /// This flag defaults to false. It must be set to true before AdatForras runs, or the
        /// munkaidőkeret text stays empty even for an eligible Alkalmazott record.
        /// </summary>
        public bool LatszikMKeret { get; set; }
        /// <summary>
        /// This flag defaults to false. When it is false, MunkaltatoiJarulekok leaves out the three
        /// social contribution tax rows, and the employer table starts with the SZJA rows.
        /// </summary>
        public bool LatszikSzocho { get; set; }
        /// <summary>
        /// This flag defaults to false, and AdatForras copies it unchanged into the header row.
        /// </summary>
        public bool LatszikAtvettemSzoveg { get; set; }
        public string SzemelyCim { get; set; }
        public string Kelt { get; set; }
        public string SzamfejtesIdotartam { get; set; }
        public string JogivszonyIdotartam { get; set; }
        /// <summary>
        /// The constructor sets this to true, and AdatForras copies it into the header row.
        /// </summary>
        public bool LatszikLedolgIdo { get; set; }
        public string Munkaidokeretszoveg { get; set; }
        /// <summary>
        /// Only stores the key and type and chooses the definition file; no database access happens
        /// until AdatForras runs.
        /// </summary>
        public BerlapRiport(int szamfAzon, Szamfejtes.Tipus tipus)
        {
            SzamfAzon = szamfAzon;
            Tipus = tipus;
            LatszikSzabadsag = true;
            LatszikLedolgIdo = true;
            // A Tipus outside these four branches leaves DefinicioNev at whatever value the base
            // class holds.
            if (Tipus == Szamfejtes.Tipus.Alkalmazott)
                DefinicioNev = "BerlapAlkalmazottakReport.rdlc";
            else if (Tipus == Szamfejtes.Tipus.Vallalkozo)
                DefinicioNev = "BerlapVallalkozokReport.rdlc";
            else if (Tipus == Szamfejtes.Tipus.Egyeb)
                DefinicioNev = "BerlapEgyebReport.rdlc";
            else if (Tipus == Szamfejtes.Tipus.Egyszerusitett)
                DefinicioNev = "BerlapEgyszerusitettReport.rdlc";
            // This name must equal the Name given to the header data source, "DataSet", in
            // AdatForras.
            AdatForrasNev = "DataSet";
        }
        /// <summary>
        /// Loads the record and then builds each dataset in turn. Each Name must match a dataset
        /// name in the RDLC definition for ReportViewer to bind it. The header list always holds
        /// exactly one row, while the other lists may be empty.
        /// </summary>
        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            List<Microsoft.Reporting.WinForms.ReportDataSource> ret = new List<ReportDataSource>();

            // Precondition: a SZAMFEJT row with SzamfAzon must exist. The result is used without a
            // null check, so a missing row fails as soon as sz.JOGVISZONY is read.
            SZAMFEJT sz = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == SzamfAzon);
            // Adatbazis.DB.Ujratolt is called on the record before any of its values or
            // collections are read below.
            Adatbazis.DB.Ujratolt(sz);
            ReportDataSource f1 = new ReportDataSource();
            f1.Name = "DataSet";
            // Counts vacation days taken so far: it sums NapokSzama of Szabadsag_17 absences over
            // every AKTUALIS SZAMFEJT of the same JOGVISZONY whose IDOSZAK is not after this one.
            // This period is included, so a total of 3 in January plus 2 now gives 5.
            var osszesSzabadsag = sz.JOGVISZONY.SZAMFEJT
                .Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK)
                .SelectMany(szt => szt.SZTAVOL)
                .Where(t => t.TAVOKAZ == Allando.TavollettTipusKod.Szabadsag_17)
                .Sum(t => (decimal?)t.NapokSzama);

            // The nullable sum plus ?? 0 makes elmSzab zero when no such absence exists.
            decimal elmSzab = osszesSzabadsag ?? 0;

            // Sums NAPOK of SzabadsagMegv5 items over the same set of SZAMFEJT rows. These days
            // are counted together with the days taken.
            var SzabMegvMin5NapTobbit = sz.JOGVISZONY.SZAMFEJT
                .Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK)
                .SelectMany(szt => szt.SZNEMREND)
                .Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                .Sum(nr => nr.NAPOK);

            decimal SzabMegvMin5NapTobbitSzam = SzabMegvMin5NapTobbit ?? 0;


            // Sums NAPOK of TulvettSzabadsag7 items over the same SZAMFEJT rows. These days are
            // subtracted from the taken total and added back to the remaining total below.
            var KivettSzabadsagok = sz.JOGVISZONY.SZAMFEJT
                .Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK)
                .SelectMany(szt => szt.SZNEMREND)
                .Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
                .Sum(nr => nr.NAPOK);

            decimal KivettSzabadsagokSzam = KivettSzabadsagok ?? 0;
            // For any other BERFIZMOD, the full KifizetedoOsszeg is reported and the difference
            // stays 0.
            decimal mennyiTenylegesBankszamlara = sz.KifizetedoOsszeg ?? 0;
            decimal valtmennyiTenylegesBankszamlara = 0;
            decimal fizetetteCsakkalCsak = 0;
            // For Keszpenz1, the amount shown as payable is what Segedeszkoz.Kerekites5Ft returns.
            // Its out value becomes KerekitesiKulonbozet in the header row.
            if (sz.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1)
            {
                mennyiTenylegesBankszamlara = Segedeszkoz.Kerekites5Ft(sz.KifizetedoOsszeg ?? 0, out valtmennyiTenylegesBankszamlara);
                fizetetteCsakkalCsak = valtmennyiTenylegesBankszamlara;
            }
            // Sums the ELLATAS amounts of the SZTBEL rows, with 0 when there are none. The sum is
            // added into MunkaberBerOsszes.
            var egeszsegugyAlaptLevonasSzocKozFizetve = sz.SZTBEL.Sum(tb => (decimal?)tb.ELLATAS) ?? 0;

            string berkedvezmenyezettekTeljesitmenyber = "";
            // The text depends on BerezesiForma. IdoesTelj2 shows the amount and the percentage in
            // brackets, Teljesitmeny3 shows only the amount, and any other form leaves the text
            // empty.
            if (sz.BerezesiForma == Allando.BerezesiForma.IdoesTelj2)
                berkedvezmenyezettekTeljesitmenyber = sz.TeljesitmenyBer.toStringHu() + " Ft" + " (" + sz.TeljesitmenySzazalek.toStringHu() + " %)";
            else if (sz.BerezesiForma == Allando.BerezesiForma.Teljesitmeny3)
                berkedvezmenyezettekTeljesitmenyber = sz.TeljesitmenyBer.toStringHu() + " Ft";

            string munkaidokeretszoveg = "";
            // All five conditions must hold: the type is Alkalmazott, KERETHO is positive,
            // ELTEROMUNK is true, and LatszikMKeret is set. Otherwise munkaidokeretszoveg stays
            // empty.
            if (Tipus == Szamfejtes.Tipus.Alkalmazott && sz.KERETHO != null && sz.KERETHO > 0 && sz.ELTEROMUNK != null && sz.ELTEROMUNK.Value && LatszikMKeret)
            {
                // The frame runs for KERETHO months from its start, minus one day. Example: kezd 1
                // January with KERETHO 4 gives veg = 1 May − 1 day = 30 April. If no start is
                // found, the code falls back to Allando.EvElsoNapja.
                DateTime kezd = SzamfejtesAlkalmazott.MunkaidokeretKezdete(sz) ?? Allando.EvElsoNapja, veg = kezd.AddMonths(sz.KERETHO ?? 0).AddDays(-1); ;
                // A Kilepes date that In reports as falling within the frame cuts the frame short.
                // The hour figures then cover only the part up to that date.
                if (sz.Kilepes != null && sz.Kilepes.Value.In(kezd, veg))
                    veg = sz.Kilepes.Value;

                decimal teljesitendo;
                decimal eddigTejesitett;
                decimal meghatarozatlan;
                // Fills teljesitendo and eddigTejesitett for the frame from kezd to veg. The text
                // below uses only these two outputs.
                SzamfejtesAlkalmazott.TulorakSzama(kezd, veg, out teljesitendo, out eddigTejesitett, out meghatarozatlan, false, sz);
                // The year printed is Globalis.szamfejtesiEv, while the months come from kezd and
                // veg. The remaining hours are teljesitendo minus eddigTejesitett, so 640 and 500
                // show "még teljesítendő" 140.
                munkaidokeretszoveg = "Munkaidőkeret (" + Globalis.szamfejtesiEv + "." + kezd.Month.ToString("D2") + "-" + veg.Month.ToString("D2") + ". hó) órái: összes teljesítendő " + (teljesitendo).toStringHu(0, 2)
                    + "; eddig teljesített " + eddigTejesitett.toStringHu(0, 2) + "; még teljesítendő " + (teljesitendo - eddigTejesitett).toStringHu(0, 2) + ".";
            }

            string bersebesseg = "";
            // For Teljesitmeny3 the rate comes from JOGVISZONY, otherwise from the SZAMFEJT
            // record. In both cases a nonzero monthly wage is shown as Ft/hó, and otherwise the
            // hourly wage is shown as Ft/óra.
            if (sz.BerezesiForma == Allando.BerezesiForma.Teljesitmeny3)
                bersebesseg = (sz.JOGVISZONY.HAVIBER ?? 0) != 0 ? sz.JOGVISZONY.HAVIBER.toStringHu() + " Ft/hó" : sz.JOGVISZONY.ORABER.toStringHu() + " Ft/óra";
            else
                bersebesseg = sz.HaviBer != 0 ? sz.HaviBer.toStringHu() + " Ft/hó" : sz.OraBer.toStringHu() + " Ft/óra";
            // ReportDataSource needs a collection, so the header data is wrapped in a list with
            // one element.
            var fogl = new List<object>();
            // Each Kezi value, when not null, takes precedence over the computed one.
            // KivettSzabadsag plus KivehetoSzabadsag always equals OsszesLehetsegesSzabadsag.
            // Example: 20 possible, 5 taken, 1 SzabadsagMegv5 day and 2 TulvettSzabadsag7 days
            // give 4 shown as taken and 16 remaining. Kelt adds the company HELYSEG and a comma
            // only when HELYSEG is not empty.
            fogl.Add(new
            {
                SzemelyNev = Segedeszkoz.TeljesNev(sz),
                Adoazonosito = sz.Adoazonosito,
                KoltseghelyKod = sz.KTGHELY != null ? sz.KTGHELY.Kod : "",
                KoltseghelyNev = sz.KTGHELY != null ? sz.KTGHELY.KTGNEV : "",
                Alapber = bersebesseg,
                Teljesitmenyber = berkedvezmenyezettekTeljesitmenyber,
                LedolgozottNap = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama,
                LedolgozottOra = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama,
                LeodlgozottBer = sz.KeziAlapBer ?? sz.AlapBer,
                MunkaberBerOsszes = sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz + egeszsegugyAlaptLevonasSzocKozFizetve,
                Kifizetendo = mennyiTenylegesBankszamlara,
                KerekitesiKulonbozet = fizetetteCsakkalCsak,
                Szamlaszam = Segedeszkoz.BankszamlaszamFormazas(sz.JOGVISZONY.SZEMELY.BANKSZ),
                OsszesSzabadsag = (int)(sz.OsszesLehetsegesSzabadsag),
                KivettSzabadsag = (elmSzab + SzabMegvMin5NapTobbitSzam - KivettSzabadsagokSzam),
                KivehetoSzabadsag = (sz.OsszesLehetsegesSzabadsag - elmSzab - SzabMegvMin5NapTobbitSzam + KivettSzabadsagokSzam),
                LatszikSzabadsag = LatszikSzabadsag,
                LatszikLedolgIdo = LatszikLedolgIdo,
                LatszikAtvettemSzoveg = LatszikAtvettemSzoveg,
                Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(),
                SzemelyCim = Segedeszkoz.TeljesCim(sz.JOGVISZONY.SZEMELY),
                Kelt = (Adatbazis.DB.vallalat.HELYSEG != "" ? Adatbazis.DB.vallalat.HELYSEG + ", " : "") + Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(),
                SzamfejtesIdotartam = sz.SzamfejtesKezdet.toStringSpecHu() + " - " + sz.SzamfejtesVeg.toStringSpecHu(),
                JogivszonyIdotartam = sz.JOGVISZONY.BELEPES.toStringSpecHu() + " - " + sz.JOGVISZONY.KILEPES.toStringSpecHu(),
                Munkaidokeretszoveg = munkaidokeretszoveg
            });
            f1.Value = fogl;

            // The absence-pay rows are built here but added to ret after the Reszletek source.
            // Only the Name links each source to its dataset.
            ReportDataSource rs2 = TavolletiDijakReszletezes(sz);

            ReportDataSource f2 = new ReportDataSource();
            f2.Name = "Tavollet";
            var tol = new List<Object>();
            // Keeps absences whose TOL is nonzero or null and sorts them by TOL, with null first.
            // A null TOL or IG is shown as 0.
            foreach (var s in sz.SZTAVOL.Where(t => t.TOL != 0 || t.TOL == null).OrderBy(t => t.TOL))
                tol.Add(new
                {
                    Nev = s.TAVOK.NEV,
                    Tol = s.TOL ?? 0,
                    Ig = s.IG ?? 0
                });
            f2.Value = tol;


            ReportDataSource BKpotlek = new ReportDataSource();
            BKpotlek.Name = "Berpotlek";
            var BKP = new List<Object>();
            // There is one row per SZBERPOT item. Hourly rate and amount use the manual value,
            // then the computed value, then 0.
            foreach (var s in sz.SZBERPOT)
                BKP.Add(new
                {
                    Nev = s.POTLEK.POTNEV,
                    Ora = s.ORA ?? 0,
                    Oraber = s.KeziOraber ?? s.ORABER ?? 0,
                    Osszeg = s.KeziOsszeg ?? s.Osszeg ?? 0,
                });
            BKpotlek.Value = BKP;


            ReportDataSource Nemrendszeres = new ReportDataSource();
            Nemrendszeres.Name = "Nemrendszeres";
            var nre = new List<Object>();
            // Unlike the other lists, Osszeg and NapHonap here are passed on without a ?? 0
            // fallback, so a null from the record reaches the report as null.
            foreach (SZNEMREND szemb in sz.SZNEMREND)
                nre.Add(new
                {
                    Nev = szemb.NemRend.NEMRNEV,
                    Osszeg = szemb.KeziOsszeg ?? szemb.OSSZEG,
                    NapHonap = szemb.NAPOK,
                });
            Nemrendszeres.Value = nre;

            ReportDataSource TBEllatas = new ReportDataSource();
            TBEllatas.Name = "TBellatas";
            var tbe = new List<Object>();
            // There is one row per SZTBEL item, using the name of the linked TBELLATAS and the raw
            // ELLATAS amount.
            foreach (SZTBEL szemb in sz.SZTBEL)

                tbe.Add(new
                {
                    Nev = szemb.TBELLATAS.ELLNEV,
                    Osszeg = szemb.ELLATAS
                });
            TBEllatas.Value = tbe;


            ReportDataSource Egyebjuttatas = new ReportDataSource();
            Egyebjuttatas.Name = "Egyebjuttatas";
            var egb = new List<Object>();
            foreach (SZEJUT szemb in sz.SZEJUT)
            {
                string megjegyzes = "";
                // The note appears only when EURO is set and nonzero. Example: NAP 3, EURO 40,
                // ARFOLYAM 390 gives "(3 nap,  40.00 EUR  ,  390.00 Ft/EUR)". The decimal
                // separator follows the current culture because ToString("F2") is used.
                if (szemb.EURO != null && szemb.EURO != 0)
                    megjegyzes = "(" + (szemb.NAP ?? 0) + " nap,  " + (szemb.EURO ?? 0).ToString("F2") + " EUR  ,  " + (szemb.ARFOLYAM ?? 0).ToString("F2") + " Ft/EUR)";
                egb.Add(new
                {
                    Nev = szemb.EGYEBJUT.EGYEBNEV,
                    Osszeg = szemb.KeziOsszeg ?? szemb.OSSZEG,
                    Alap = szemb.KeziAdoAlap ?? szemb.AdoAlap,
                    Berenkivuli = szemb.KeziBerenKivuliOsszeg ?? szemb.BerenKivuliOsszeg,
                    Megjegyzes = megjegyzes
                });
            }
            Egyebjuttatas.Value = egb;


            ReportDataSource Levonas = new ReportDataSource();
            Levonas.Name = "Levonas";
            var lev = new List<Object>();
            // TENYLEV is reported as 0 when it is null.
            foreach (SZLEVON szemb in sz.SZLEVON)
                lev.Add(new
                {
                    Nev = szemb.Levonas.LEVNEV,
                    Osszeg = szemb.TENYLEV ?? 0
                });
            Levonas.Value = lev;


            ReportDataSource EgyebSpecialis = new ReportDataSource();
            EgyebSpecialis.Name = "EgyebSpecialis";
            var egyspec = new List<Object>();
            var egyebSpec = new BerlapRiport.EgyebSpecialis();
            // Only the first SZEJUT item is used, so this dataset has one row or none. Any further
            // items do not appear in it.
            var r1 = sz.SZEJUT.FirstOrDefault();
            if (r1 != null)
            {
                egyebSpec.KifJogcim = r1.EGYEBJUT.EGYEBNEV;
                egyebSpec.Megnevezes = sz.EgyebJogviszonyMegnevezese;
                egyebSpec.BruttoOsszeg = r1.KeziOsszeg ?? r1.OSSZEG;
                egyebSpec.Jovedelem = r1.KeziAdoAlap ?? r1.AdoAlap;

                // The type is compared as text. A null EgyebSzerzodesTipusa becomes "0" first, and
                // when the test fails both fees stay 0.
                if (((sz.EgyebSzerzodesTipusa) ?? 0).ToString() == Allando.SzerzodesTipusaEgyebSzamf.Felhasznalasi2)
                {
                    // The gross amount is split by FelhasznalioSzerzodesDijarany as a percentage.
                    // Example: a gross of 100000 with a ratio of 30 gives SzerzoiDij 30000 and
                    // FelhasznaloiDij 70000.
                    egyebSpec.SzerzoiDij = egyebSpec.BruttoOsszeg * sz.FelhasznalioSzerzodesDijarany / 100;
                    egyebSpec.FelhasznaloiDij = egyebSpec.BruttoOsszeg - egyebSpec.SzerzoiDij;
                }
                egyspec.Add(egyebSpec);
            }
            EgyebSpecialis.Value = egyspec;

            var egyszerusitetet = new BerlapRiport.Egyszerusitett();
            ReportDataSource Egyszerusitett = new ReportDataSource();
            Egyszerusitett.Name = "Egyszerusitett";
            var egyszerus = new List<Object>();
            // This dataset has a row only when FOGJEL is EgyszerusitettFoglalkoztats6, and it is
            // empty otherwise.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                Allando.FoglalkoztatasModja fogmod = new Allando.FoglalkoztatasModja();
                egyszerusitetet.Tipus = fogmod.KeresSzoveg(sz.FOGMOD);
                // Daily cost is EgyszerusitettKozteher divided by worked days, manual days first.
                // Zero days skip the division and FtNaponta stays 0. Example: 3000 over 6 days
                // gives 500.
                if ((sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) != 0)
                    egyszerusitetet.FtNaponta = sz.EgyszerusitettKozteher / (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama);
                egyszerusitetet.Nap = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
                egyszerusitetet.Osszeg = sz.EgyszerusitettKozteher;
                egyszerus.Add(egyszerusitetet);
            }
            Egyszerusitett.Value = egyszerus;

            //  Munkavállalói
            ReportDataSource Rs3 = ReszletekMunkavallaloi(sz);

            ReportDataSource Rs4 = EgyeniJarulekok(sz);


            ReportDataSource Rs5 = MunkaltatoiJarulekok(sz);

            // Every builder has already run by this point. Each source is added once, so all
            // thirteen reach the report even when their lists are empty.
            ret.Add(f1);
            ret.Add(Rs3);
            ret.Add(rs2);
            ret.Add(f2);
            ret.Add(BKpotlek);
            ret.Add(Nemrendszeres);
            ret.Add(Egyebjuttatas);
            ret.Add(Levonas);
            ret.Add(Rs4);
            ret.Add(Rs5);
            ret.Add(EgyebSpecialis);
            ret.Add(Egyszerusitett);
            ret.Add(TBEllatas);
            return ret;
        }

        /// <summary>
        /// Builds the employer-side "Munkaltatoi" rows in a fixed order. The social contribution
        /// tax block comes first, and only when LatszikSzocho is set. The SZJA, EHO, EKHO, health
        /// service, serving-fee pension and Kokedvezmény rows are always added. The KATA row is
        /// added only when Szamfejtes.KATASzerintAdozik approves the record.
        /// </summary>
        private ReportDataSource MunkaltatoiJarulekok(SZAMFEJT sz)
        {
            ReportDataSource Rs5 = new ReportDataSource();
            Rs5.Name = "Munkaltatoi";
            var list5 = new List<Object>();
            if (LatszikSzocho)
            {
                // This amount is computed here from the base and not read from the record.
                // Example: a base of 200000 gives 200000 * 27 / 100 = 54000, which matches the
                // "27,0%" label.
                list5.Add(new
                {
                    Nev = "Szociális hozzájárulási adó:",
                    Megjegyzes = "27,0%",
                    Alap = sz.SzocHoAdoAlap,
                    Osszeg = sz.SzocHoAdoAlap * 27 / 100
                });

                string mjegyzes = "";
                // The discount base is the sum of the five SzochoKedv*SzazAlap fields, with each
                // null counted as 0.
                decimal osszKedvAlap = (sz.SzochoKedv000SzazAlap ?? 0) + (sz.SzochoKedv100SzazAlap ?? 0) + (sz.SzochoKedv125SzazAlap ?? 0) + (sz.SzochoKedv135SzazAlap ?? 0) + (sz.SzochoKedv200SzazAlap ?? 0);
                // These checks run in sequence, and each later match overwrites the label. When
                // several discount amounts are set, the label of the last non-null one in this
                // list is shown. With none set, the label stays empty.
                if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
                    mjegyzes = "Szakképz. nem igénylő munkakörben fogl. munkaváll. utáni szhj. kedv.:";
                if (sz.MGazdasagbanFoglKedvOsszeg != null)
                    mjegyzes = "Mezőgazdasági munkakörben foglalkoztatottak utáni szhj. kedvezmény:";
                if (sz.SzocHoAlatt25KedvOsszeg != null || sz.SzocHoFelett55KedvOsszeg != null)
                    mjegyzes = "25 év alatti/55 év feletti munkaváll. utáni szhj. kedv.:";
                if (sz.TartosAllaskeresoKedvOsszeg != null)
                    mjegyzes = "Tartósan álláskereső személyek után érvényesíthető szhj. kedvezmény:";
                if (sz.GyedetKovetoKedvOsszeg != null)
                    mjegyzes = "GYED, GYES, GYET folyósítását köv. fogl. munkaváll. utáni szhj. kedv.:";
                if (sz.GyedetKoveto3GYKedvOsszeg != null)
                    mjegyzes = "GYED, GYES, GYET foly.köv.fogl. m.váll. (min.3 gyermek) utáni szhj. kedv.:";
                if ((sz.SzabadValZonaKedvOsszeg) != null)
                    mjegyzes = "Szabad vállalkozási zónákban működő vállalkozások szhj. kedvezménye:";
                if ((sz.KutatokUtaniKedvOsszeg) != null)
                    mjegyzes = "Kutatók foglalkoztatása után járó szhj. kedvezmény:";
                if ((sz.DoktorjeloltUtaniKedvOsszeg) != null)
                    mjegyzes = "Doktorjelöltek foglalkoztatása után járó szhj. kedvezmény:";
                if ((sz.ReszmunkaidosKedvOsszeg) != null)
                    mjegyzes = "Részmunkaidős foglalkoztatáshoz kapcsolódó szhj. kedvezmény:";
                if ((sz.RehabilitaciosKartyaKedvOsszeg) != null)
                    mjegyzes = "Rehabilitációs kártya szhj. kedvezménye:";
                if ((sz.MegvaltozottMunkakepessegKedvOsszeg) != null)
                    mjegyzes = "Megvált. munkakép. váll. kedv.:";
                if ((sz.Alatt25PalyakezdoKedvOsszeg) != null)
                    mjegyzes = "25 év alatti pályakezdő szhj. kedvezménye:";
                if ((sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg) != null)
                    mjegyzes = "Önkormányzati, országos közfoglalkoztatás szhj. kedvezménye:";
                // The discount row shows the summed base next to SzocHoKedvezmeny, whatever label
                // was chosen above.
                list5.Add(new
                {
                    Nev = mjegyzes,
                    Megjegyzes = "",
                    Alap = osszKedvAlap,
                    Osszeg = sz.SzocHoKedvezmeny
                });
                // The payable tax row has Alap 0 and takes SzocHoOsszeg straight from the record,
                // without subtracting anything here.
                list5.Add(new
                {
                    Nev = "Fizetendő szociális hozzájárulási adó:",
                    Megjegyzes = "",
                    Alap = 0,
                    Osszeg = sz.SzocHoOsszeg
                });
            }

            // Rows that show no base use Alap 0. The percentages in Megjegyzes are fixed label
            // text and are not applied to any amount in this method.
            list5.Add(new
            {
                Nev = "SZJA béren kívüli juttatás után",
                Megjegyzes = "",
                Alap = 0,
                Osszeg = sz.SZJAMunkaltatoBerenKivuli

            });
            list5.Add(new
            {
                Nev = "SZJA béren kívülinek nem minősülő juttatás után",
                Megjegyzes = "",
                Alap = 0,
                Osszeg = sz.SZJAMunkaltatoNemBerenKivuli
            });

            list5.Add(new
            {
                Nev = "EHO béren kívüli juttatás után",
                Megjegyzes = "14,0%",
                Alap = 0,
                Osszeg = sz.EHO14MunkaltatoBerenKivuli
            });
            list5.Add(new
            {
                Nev = "EHO béren kívülinek nem minősülő juttatás után",
                Megjegyzes = "27,0%",
                Alap = 0,
                Osszeg = sz.EHO27MunkaltatoNemBerenKivuli
            });
            list5.Add(new
            {
                Nev = "EHO szakmunkástanuló után",
                Megjegyzes = "27,0%",
                Alap = 0,
                Osszeg = sz.EHO27SzakmunkasTanuloOsszeg
            });
            list5.Add(new
            {
                Nev = "EHO hallgatói munkaszerződéssel fogl.után",
                Megjegyzes = "27,0%",
                Alap = 0,
                Osszeg = sz.EHO27HallgatoiSzerzOsszeg
            });
            list5.Add(new
            {
                Nev = "27%-os EHO",
                Megjegyzes = "27,0%",
                Alap = 0,
                Osszeg = sz.EHO27MunkaltatoOsszevonando
            });
            // EKHO base and amount combine the record's own values with the sums over its SZEJUT
            // items. Each sum falls back to 0 when there are no items.
            var eujutalekat = sz.SZEJUT.Sum(j => (decimal?)j.EKHOsJovedelem) ?? 0;
            var eujutmunkaadoalekat = sz.SZEJUT.Sum(j => (decimal?)j.EKHOMunkaadoOsszeg) ?? 0;
            list5.Add(new
            {
                Nev = "EKHO",
                Megjegyzes = "20,0%",
                Alap = sz.EKHOsJovedelem + eujutalekat,
                Osszeg = sz.EKHOMunkaadoOsszeg + eujutmunkaadoalekat
            });
            list5.Add(new
            {
                Nev = "Egészségügyi szolgáltatási járulék",
                Megjegyzes = "",
                Alap = 0,
                Osszeg = sz.EUSzolgaltatasiJarulekOsszeg ?? 0
            });

            list5.Add(new
            {
                Nev = "Felszolgálási díj nyugdíjjáruléka",
                Megjegyzes = "",
                Alap = sz.NugdijJarulekAlapFelszDij,
                Osszeg = sz.NugdijJarulekOsszegFelszDij
            });
            list5.Add(new
            {
                Nev = "Kokedvezmény-biztosítási járulék:",
                Megjegyzes = "13,0%",
                Alap = sz.KorkedvezmenyBiztositasiJarulekAlap ?? 0,
                Osszeg = sz.KorkedvezmenyBiztositasiJarulekOsszeg ?? 0
            });

            // Only records that Szamfejtes.KATASzerintAdozik approves get the tax row, so the list
            // length varies by one.
            if (Szamfejtes.KATASzerintAdozik(sz))
            {
                list5.Add(new
                {
                    Nev = "Kisadózó vállalkozások tételes adója:",
                    Megjegyzes = "",
                    Alap = 0,
                    Osszeg = sz.KATAOsszeg
                });
            }
            Rs5.Value = list5;

            return Rs5;
        }

        /// <summary>
        /// Builds the employee contribution rows. Five contribution rows always come first. An
        /// extra SZJA row is added for Egyeb, then a second SZJA row is always added, and a "Le nem
        /// vont" row is added only when that amount is nonzero. Five EKHO rows follow, all sharing
        /// one base.
        /// </summary>
        private ReportDataSource EgyeniJarulekok(SZAMFEJT sz)
        {
            ReportDataSource Rs4 = new ReportDataSource();
            Rs4.Name = "Egyenijarulek";
            var list4 = new List<Object>();
            // Each of the first three rows lists the family-discount amount against its
            // contribution in Kedvezmeny. The rows below have no such discount and use 0.
            list4.Add(new
            {
                Nev = "Nyugdíjjárulék:",
                Megjegyzes = "10,0%",
                Alap = sz.NyugdijJarulekAlap,
                Osszeg = sz.NyugdijjJarulekOsszeg,
                Kedvezmeny = sz.CsaladiKedvNyugdijjarOsszeg
            });
            list4.Add(new
                {
                    Nev = "Term. egészségbizt. járulék:",
                    Megjegyzes = "4,0%",
                    Alap = sz.TermEgeszsegBiztJarulekAlap,
                    Osszeg = sz.TermEgeszsegBiztJarulekOsszeg,
                    Kedvezmeny = sz.CsaladiKedvTermbenijarOsszeg
                });
            list4.Add(new
                {
                    Nev = "Pénzbeli egészségbizt. járulék:",
                    Megjegyzes = "3,0%",
                    Alap = sz.PenzbeliEgeszsegBiztJarulekAlap,
                    Osszeg = sz.PenzbeliEgeszsegBiztJarulekOsszeg,
                    Kedvezmeny = sz.CsaladiKedvPenzbenijarOsszeg
                });
            
            list4.Add(new
            {
                Nev = "Munkaerő-piaci járulék:",
                Megjegyzes = "1,5%",
                Alap = sz.MunkaeroPiaciJarulekAlap,
                Osszeg = sz.MunkaeroPiaciJarulekOsszeg,
                Kedvezmeny = 0
            });
            list4.Add(new
            {
                Nev = "EHO:",
                Megjegyzes = "14,0%",
                Alap = sz.EHOMunkavallalo14Alap ?? 0,
                Osszeg = sz.EHOMunkavallaloOsszeg,
                Kedvezmeny = 0
            });
            string mjegyzes = "";
            // Only the Egyeb type gets this row built from SZJAAlap and SZJAMerteke. The row that
            // always follows uses the separate NemOsszevonando base and tax.
            if (Tipus == Szamfejtes.Tipus.Egyeb)
                list4.Add(new
                {
                    Nev = "SZJA:",
                    Megjegyzes = "16,0%",
                    Alap = sz.SZJAAlap,
                    Osszeg = sz.SZJAMerteke,
                    Kedvezmeny = 0
                });
            // The rate label defaults to "16,0%". For Egyeb, it is replaced by the first SZEJUT
            // item's SZJAMerteke followed by "%" when that value is set.
            mjegyzes = "16,0%";
            if (Tipus == Szamfejtes.Tipus.Egyeb)
            {
                var elsoJuttatas = sz.SZEJUT.FirstOrDefault();
                if (elsoJuttatas != null && elsoJuttatas.SZJAMerteke != null)
                    mjegyzes = elsoJuttatas.SZJAMerteke.toStringHu(4, 1) + "%";
            }
            list4.Add(new
            {
                Nev = "SZJA:",
                Megjegyzes = mjegyzes,
                Alap = sz.NemOsszevonandoAdoalap,
                Osszeg = sz.NemOsszevonandoSZJA_,
                Kedvezmeny = 0
            });
            
            // The row appears only for a nonzero SZJALenemvonhatoOsszeg. Its base adds the
            // NemOsszevonando base to SZJAAlap.
            if ((sz.SZJALenemvonhatoOsszeg) != 0)
                list4.Add(new
                {
                    Nev = "Le nem vont SZJA:",
                    Megjegyzes = "16,0%",
                    Alap = sz.NemOsszevonandoAdoalap + sz.SZJAAlap,
                    Osszeg = sz.SZJALenemvonhatoOsszeg,
                    Kedvezmeny = 0
                });

            // The EKHO base is the record's EKHOsJovedelem plus the sum over SZEJUT. It is
            // computed once and reused as Alap by all five EKHO rows. Each row's amount adds its
            // own SZEJUT sum to the record's value.
            var ekhosJovedelem = sz.SZEJUT.Sum(j => (decimal?)j.EKHOsJovedelem) ?? 0;
            var ekhoSzja = sz.SZEJUT.Sum(j => (decimal?)j.EKHOSZJAMaganszemelyOszeg) ?? 0;
            list4.Add(new
            {
                Nev = "EKHO SZJA:",
                Megjegyzes = "9,5%",
                Alap = sz.EKHOsJovedelem + ekhosJovedelem,
                Osszeg = sz.EKHOSZJAMaganszemelyOszeg + ekhoSzja,
                Kedvezmeny = 0
            });
            var ekhoNyugdijjarulek = sz.SZEJUT.Sum(j => (decimal?)j.EKHONyugdijjarulekMaganszemelyOsszeg) ?? 0;
            list4.Add(new
            {
                Nev = "EKHO nyugdíjjárulék:",
                Megjegyzes = "3,9%",
                Alap = sz.EKHOsJovedelem + ekhosJovedelem,
                Osszeg = sz.EKHONyugdijjarulekMaganszemelyOsszeg + ekhoNyugdijjarulek,
                Kedvezmeny = 0
            });
            var ekhoTermEgbizt = sz.SZEJUT.Sum(j => (decimal?)j.EKHOTermEgbiztJarulekMaganszemelyOsszeg) ?? 0;
            list4.Add(new
            {
                Nev = "EKHO term. egészségbizt. járulék:",
                Megjegyzes = "1,6%",
                Alap = sz.EKHOsJovedelem + ekhosJovedelem,
                Osszeg = sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg + ekhoTermEgbizt,
                Kedvezmeny = 0
            });
            var ekhoEgt = sz.SZEJUT.Sum(j => (decimal?)j.EKHOEGTOsszeg) ?? 0;
            list4.Add(new
            {
                Nev = "EKHO EGT tagállam:",
                Megjegyzes = "9,5%",
                Alap = sz.EKHOsJovedelem + ekhosJovedelem,
                Osszeg = sz.EKHOEGTOsszeg + ekhoEgt,
                Kedvezmeny = 0
            });
            var ekhoNyugdijas = sz.SZEJUT.Sum(j => (decimal?)j.EKHONyugdijasOssszeg) ?? 0;
            list4.Add(new
            {
                Nev = "EKHO nyugdíjas:",
                Megjegyzes = "11,1%",
                Alap = sz.EKHOsJovedelem + ekhosJovedelem,
                Osszeg = sz.EKHONyugdijasOssszeg + ekhoNyugdijas,
                Kedvezmeny = 0
            });
            Rs4.Value = list4;

            return Rs4;
        }

        /// <summary>
        /// Builds seven fixed "Reszletek" rows showing how the SZJA is derived. The labels that
        /// start with spaces and a dash are shown under the row above them.
        /// </summary>
        private ReportDataSource ReszletekMunkavallaloi(SZAMFEJT sz)
        {
            ReportDataSource Rs3 = new ReportDataSource();
            Rs3.Name = "Reszletek";
            var list3 = new List<Object>();
            list3.Add(new
                {
                    Nev = "Összevonandó adóalap:",
                    Ertek = sz.OsszevontAdoAlap,
                    Megj = ""
                });
            list3.Add(new
                {
                    Nev = "  - Családi kedvezmény:",
                    Ertek = sz.EltartottKedvezmenyErteke,
                    Megj = ""
                });
            list3.Add(new
                {
                    Nev = "  - Első házasok kedvezménye:",
                    Ertek = sz.HazasKedvezmenyErteke,
                    Megj = ""
                });
            list3.Add(new
                {
                    Nev = "SZJA alap:",
                    Ertek = sz.SZJAAlap,
                    Megj = ""
                });
            // The computed SZJA is 16% of SZJAAlap, worked out here. Example: 300000 gives 48000.
            // The "Levont SZJA" row shows the stored SZJAMerteke, so the two can differ by the
            // discount rows.
            list3.Add(new
                {
                    Nev = "Számított SZJA:",
                    Ertek = sz.SZJAAlap * (decimal)0.16,
                    Megj = ""
                });
            list3.Add(new
                {
                    Nev = "  - Személyi kedvezmény:",
                    Ertek = sz.SzemelyiKedvMerteke,
                    Megj = ""
                });
            list3.Add(new
                {
                    Nev = "Levont SZJA:",
                    Ertek = sz.SZJAMerteke,
                    Megj = ""
                });
            Rs3.Value = list3;

            return Rs3;
        }

        /// <summary>
        /// Builds the "MunkaNapOra" rows for paid absences. Rows are added in a fixed order by
        /// absence type, and an unknown type code never gets a row. The group is used for day
        /// counts and amounts, but most hour values come from the record's Kezi or computed hour
        /// fields.
        /// </summary>
        private ReportDataSource TavolletiDijakReszletezes(SZAMFEJT sz)
        {
            ReportDataSource Rs2 = new ReportDataSource();
            Rs2.Name = "MunkaNapOra";
            var list2 = new List<BerlapRiport.MunkaNapOra>();

            // Only absences with FIZETETT true are grouped, one group per TAVOKAZ. Each group
            // holds its count and the sums of its days, its hours and its amount, with null hours
            // or amounts counted as 0.
            var csoport = sz.SZTAVOL
                .Where(t => t.FIZETETT == true)
                .GroupBy(tav => tav.TAVOKAZ, (TAVOKAZ, t) => new
                {
                    Key = TAVOKAZ,
                    Darab = t.Count(),
                    Napok = t.Sum(tav => tav.NapokSzama),
                    Orak = t.Sum(tav => { return tav.OrakSzama ?? 0; }),
                    Osszeg = t.Sum(tav => { return tav.OSSZEG ?? 0; })
                });

            // A type gets a row only when its group exists and its summed hours are nonzero. A
            // group that has days but zero hours is skipped.
            var Szabadsag = csoport.FirstOrDefault(s => s.Key == Allando.TavollettTipusKod.Szabadsag_17);
            if (Szabadsag != null && Szabadsag.Orak != 0)
            {
                BerlapRiport.MunkaNapOra szabadsag = new BerlapRiport.MunkaNapOra();
                szabadsag.Nev = "Fizetett szabadság";
                szabadsag.NapErtek = Szabadsag.Napok.toStringHu(0, 2);
                // The hours shown come from the record, manual first. They are not the group's own
                // hour sum.
                szabadsag.OraErtek = sz.KeziFizSzabadsagOra ?? sz.FizSzabadsagOra ?? 0;
                szabadsag.ErtekNev = "díj";
                szabadsag.Ertek = Szabadsag.Osszeg;
                list2.Add(szabadsag);
            }

            var BetegSzabadsag = csoport.FirstOrDefault(s => s.Key == Allando.TavollettTipusKod.BetegSzabadsag_16);
            if (BetegSzabadsag != null && BetegSzabadsag.Orak != 0)
            {
                BerlapRiport.MunkaNapOra szabadsag = new BerlapRiport.MunkaNapOra();
                szabadsag.Nev = "Betegszabadság";
                szabadsag.NapErtek = BetegSzabadsag.Napok.toStringHu(0, 2);
                szabadsag.OraErtek = sz.KeziBetegSzabadsagOra ?? sz.BetegSzabadsagOra ?? 0;
                // If the record's sick-leave hours are 0, the summed hours of the group are shown
                // instead.
                if ((szabadsag.OraErtek == 0) && (BetegSzabadsag.Orak != 0))
                    szabadsag.OraErtek = BetegSzabadsag.Orak;
                szabadsag.ErtekNev = "díj";
                szabadsag.Ertek = BetegSzabadsag.Osszeg;
                list2.Add(szabadsag);
            }
            // The correction row depends on the record alone and does not need a sick-leave group.
            // It shows its day count and money amount, with hours 0.
            if (sz.BetegszabadsagKorrekcioPenz != 0)
            {
                BerlapRiport.MunkaNapOra szabadsag = new BerlapRiport.MunkaNapOra();
                szabadsag.Nev = "Betegszabadság korrekció";
                szabadsag.NapErtek = sz.BetegszabadsagKorrekcioNap.ToString();
                szabadsag.OraErtek = 0;
                szabadsag.ErtekNev = "összeg";
                szabadsag.Ertek = sz.BetegszabadsagKorrekcioPenz;
                list2.Add(szabadsag);
            }
            var MunkaszuneteKozben = csoport.FirstOrDefault(s => s.Key == Allando.TavollettTipusKod.Munkaszunetenap_18);
            if (MunkaszuneteKozben != null && MunkaszuneteKozben.Orak != 0)
            {
                BerlapRiport.MunkaNapOra munkaszuneti = new BerlapRiport.MunkaNapOra();
                munkaszuneti.Nev = "Munkaszüneti nap";
                munkaszuneti.NapErtek = MunkaszuneteKozben.Napok.toStringHu();
                munkaszuneti.OraErtek = sz.KeziFizUnnOra ?? sz.FizUnnOra ?? 0;
                munkaszuneti.ErtekNev = "díj";
                munkaszuneti.Ertek = MunkaszuneteKozben.Osszeg;
                list2.Add(munkaszuneti);
            }

            var IgazolTavhet = csoport.FirstOrDefault(s => s.Key == Allando.TavollettTipusKod.IgazolAllBeor_19);
            if (IgazolTavhet != null && IgazolTavhet.Orak != 0)
            {
                BerlapRiport.MunkaNapOra igaz = new BerlapRiport.MunkaNapOra();
                igaz.Nev = "Igazolt távollét";
                igaz.NapErtek = IgazolTavhet.Napok.toStringHu();
                igaz.OraErtek = sz.KeziFizIgazolTavolOra ?? sz.FizIgazoltTavolOra ?? 0;
                igaz.ErtekNev = "díj";
                igaz.Ertek = IgazolTavhet.Osszeg;
                list2.Add(igaz);
            }


            var ApakKedv = csoport.FirstOrDefault(s => s.Key == Allando.TavollettTipusKod.ApaMunkavallalonakKedv_21);
            if (ApakKedv != null && ApakKedv.Orak != 0)
            {
                BerlapRiport.MunkaNapOra apak = new BerlapRiport.MunkaNapOra();
                apak.Nev = "Apák munkaidő kedvezménye";
                apak.NapErtek = ApakKedv.Napok.toStringHu();
                apak.OraErtek = sz.KeziFizApakMunkKedvOra ?? sz.FizApakMunkKedvOra ?? 0;
                apak.ErtekNev = "díj";
                apak.Ertek = ApakKedv.Osszeg;
                list2.Add(apak);
            }

            var Allasido = csoport.FirstOrDefault(s => s.Key == Allando.TavollettTipusKod.Allasido_22);
            if (Allasido != null && Allasido.Orak != 0)
            {
                BerlapRiport.MunkaNapOra all = new BerlapRiport.MunkaNapOra();
                all.Nev = "Állásidő";
                all.NapErtek = Allasido.Napok.toStringHu();
                all.OraErtek = sz.KeziFizAllasidoOra ?? sz.FizAllasidoOra ?? 0;
                all.ErtekNev = "díj";
                all.Ertek = Allasido.Osszeg;
                list2.Add(all);
            }

            var Tavhetmn = csoport.FirstOrDefault(s => s.Key == Allando.TavollettTipusKod.TavhetMunkaszuneti_23);
            if (Tavhetmn != null && Tavhetmn.Orak != 0)
            {
                BerlapRiport.MunkaNapOra tmn = new BerlapRiport.MunkaNapOra();
                tmn.Nev = "Keresőképt.munkaszüneti napon";
                tmn.NapErtek = Tavhetmn.Napok.toStringHu();
                tmn.OraErtek = sz.KeziFizKereseptelenTavolOra ?? sz.FizKereseptelenTavolOra ?? 0;
                tmn.ErtekNev = "díj";
                tmn.Ertek = Tavhetmn.Osszeg;
                list2.Add(tmn);
            }



            // For this type the group is checked first without the hours test. The "tárgyhó" row
            // uses the group's own hours and has no amount. The "összesen" row appears when
            // FelmentesiIdoOsszesNapok is nonzero and shows the group's amount.
            var Felmtav = csoport.FirstOrDefault(s => s.Key == Allando.TavollettTipusKod.FelmentesiIdoEgyebTavolletTobbOraval_20);
            if (Felmtav != null)
            {
                if (Felmtav.Orak != 0)
                {
                    BerlapRiport.MunkaNapOra ftav = new BerlapRiport.MunkaNapOra();
                    ftav.Nev = "Felmentési idő tárgyhó";
                    ftav.NapErtek = Felmtav.Napok.toStringHu();
                    ftav.OraErtek = Felmtav.Orak;
                    ftav.ErtekNev = "";
                    ftav.Ertek = 0;
                    list2.Add(ftav);
                }
                if (sz.FelmentesiIdoOsszesNapok != 0)
                {
                    BerlapRiport.MunkaNapOra ftav = new BerlapRiport.MunkaNapOra();
                    ftav.Nev = "Felmentési idő összesen:";
                    ftav.NapErtek = sz.FelmentesiIdoOsszesNapok.ToString();
                    ftav.OraErtek = 0;
                    ftav.ErtekNev = "díj";
                    ftav.Ertek = Felmtav.Osszeg;
                    list2.Add(ftav);
                }
            }
            Rs2.Value = list2;
            return Rs2;
        }
    }
}
