/*
 * Fills the tax form with header identifier "1558" for an entrepreneur relationship and stores it
 * on the form list inherited from NyomtatvanyAlap. The constructor sets a first reporting period
 * from the requested range and the company's dates. Letrehoz checks the relationship, may narrow
 * or replace that period, and collects the current payroll records of the chosen relationships. It
 * then fills one shared NyomtatvanyElemDictionary page by page: Lap58 and LapNY once, then Lap0101
 * or Lap0102 plus Lap2 for each relationship with a running sequence number. KezdoDatum and
 * VegDatum are shared state that every page reads, so they must be final before any page runs.
 * Every method adds to the inherited hibaLista and returns its total count.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
namespace Ber
{
    class Nyomtatvany58 : NyomtatvanyAlap
    {
        static readonly ILog log = LogManager.GetLogger
            (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Company record read once in the constructor. Letrehoz stops with an error when it is
        /// null; the page methods read its fields with no null check, so they must only run after
        /// that check.
        /// </summary>
        VALLAL vallalat;
        /// <summary>
        /// Start and end of the reporting period. The constructor sets them, and Letrehoz may move
        /// them before any page or the header reads them.
        /// </summary>
        DateTime KezdoDatum;
        DateTime VegDatum;
        /// <summary>
        /// Month of the requested end date. It is used only to choose the quarter for quarterly
        /// filers and is not updated when VegDatum moves.
        /// </summary>
        int Honap;
        /// <summary>
        /// Barcode written to the vonalkod field for the helyesbites and helyesbitesESOnellenorzes
        /// types; empty when the caller gives none.
        /// </summary>
        String HibasVonalkod;
        /// <summary>
        /// Clips the requested range tol..ig to the company's life. If ALAKUL passes the In check
        /// against the range, the period starts there; if CEGVEGE does, it ends there. Example: for
        /// a three-month range with ALAKUL on day 10 of the second month, KezdoDatum becomes that
        /// day and VegDatum stays at ig.
        /// </summary>
        public Nyomtatvany58(DateTime tol, DateTime ig, BevallasTipus tipus, string hibasVonalkod = "")
        {
            vallalat = Adatbazis.DB.vallalat;
            // When there is no company, or ALAKUL fails the In check, the requested start tol is
            // kept. A missing company is reported later by Letrehoz, not here.
            if(vallalat != null && vallalat.ALAKUL.In(tol,ig))
                KezdoDatum = vallalat.ALAKUL.Value;
            else
                KezdoDatum = tol;
            if (vallalat != null && vallalat.CEGVEGE.In(tol, ig))
                VegDatum = vallalat.CEGVEGE.Value;
            else
                VegDatum = ig;
            Honap = ig.Month;
            Tipus = tipus;
            HibasVonalkod = hibasVonalkod;
            // Each instance starts with empty containers. A successful Letrehoz appends exactly
            // one form to nyomtatvanyLista.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }
        /// <summary>
        /// Fills the header of ny: the identifier "1558", the person's current name and tax ID, the
        /// company tax number, and the period from KezdoDatum and VegDatum as formatted by
        /// datumforma. It must therefore run after Letrehoz has settled the period. The error for a
        /// header where name, tax number and tax ID are all empty strings is only added when
        /// KellHiba is true. Letrehoz passes false, so that call never records it.
        /// </summary>
        void FejlecKitoltes58(nyomtatvany ny, Boolean KellHiba, JOGVISZONY jogviszony)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1558";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = jogviszony.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Mostani);
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.adoazonosito = jogviszony.SZEMELY.ADOAZON;
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);
            if (ny.nyomtatvanyinformacio.adozo.nev == "" &&
               ny.nyomtatvanyinformacio.adozo.adoszam == "" &&
               ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
               if(KellHiba)
                   hibaLista.Add("Az adózó következő 3 paramétere" +
                    " közül legalább egyet meg kell adni: " +
                    "Név,adószám,adóazonosító!");
        }


        /// <summary>
        /// Parameterless entry point. It takes the first relationship that Jogviszonyok returns for
        /// the Vallalkozo type; that is null when there is none, and the overload reports it as an
        /// error. It then builds the return from all relationships found for the period, not only
        /// that one.
        /// </summary>
        public override int Letrehoz()
        {
            JOGVISZONY j =
            
            Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo).FirstOrDefault();
            return Letrehoz(j, false);
        }
        /// <summary>
        /// Több vállalkozás esetén külön-külön BER-t kell készíteni, abban csak ő szerepelhet. Mivel az adózó a BER szerint, az egy vállalkozóhoz csak ő szerepelhet vállalkozóként, a többi vállakozás a P30-ban lesz jelentve.
        /// </summary>
        /// <param name="jogviszony"></param>
        /// <param name="CsakEztaJogvisoznyHasznalja">Melyik jogviszonyokat veszi figyelembe</param>
        /// <returns></returns>
        public int Letrehoz(JOGVISZONY jogviszony, Boolean CsakEztaJogvisoznyHasznalja)
        {
            // Three guards run in this order, and each returns the error count at once: no
            // company, no relationship, then a relationship whose FOGMOD is Nyugdijas3. On these
            // paths no form is added to nyomtatvanyLista and nothing is saved.
            if (vallalat == null)
            {
                hibaLista.Add("Nincs cég megadva!");
                return hibaLista.Count;
            }
            if (jogviszony == null)
            {
                hibaLista.Add("Nincsen érvényes vállalkozói jogviszony az aktuális hónapban" +
                " az egyéni vállalkozó cégben!");
                return hibaLista.Count;
            }
            if (jogviszony.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                hibaLista.Add("Nyugdíjas vállalkozónak nem kell 58-as bevallást benyújtania!");
                return hibaLista.Count;
            }
            //Ha egyéni vállalkozás kezdete szerepel a szünetelés legelején, akkor itt nem leszünetelés lesz kezdeti dátumként, hanem 
            //ami számfejtési periódusra jut. Azaz például, ha szünetelés kezdete 2020.08.01 akkor a bevallási időszak kezdete 2020.08.02. lesz.
            //Ha azonban ez a szünetelési időszak csak egy bizonyos időszakra eshet ki, akkor viszont ami előtte van és utána van mind-mind ebbe a bevallásba fog belépni
            Boolean EgyediVallakozoSzuneteltetesKezdete = false;
            // Only absence records with TAVOKAZ 1000 take part in narrowing the period. Lap2 later
            // excludes exactly this code from the absences it reports.
            var tavolletlevelek = jogviszony.HuzamosTavollet.Where(ht => ht.TAVOKAZ == 1000);
            // Records are taken in the order the query yields them. Each one is compared with the
            // period as already narrowed by the records before it.
            foreach (var tavollet in tavolletlevelek)
            {
                //ezzel toljuk el ha van átfedés a szünetelés és a számfejtési periódusok között
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(tavollet.DATUMTOL, tavollet.DATUMIG, KezdoDatum, VegDatum))
                {
                    // A record that starts on or before the period and ends on or after it covers
                    // the whole period, so the method stops with an error. A record with no
                    // DATUMIG counts as ending at Segedeszkoz.TavoliJovo.
                    if ((tavollet.DATUMTOL <= KezdoDatum) && ((tavollet.DATUMIG ?? Segedeszkoz.TavoliJovo) >= VegDatum))
                    {
                              hibaLista.Add("Az egyéni vállalkozás szüneteltetése alatt" +
                               " nem kell 58-as bevallást benyújtania!");
                               return hibaLista.Count;
                    }
                    // A record lying strictly inside the period would split it into two parts,
                    // which one period cannot express, so it is rejected. With DATUMIG null the
                    // lifted comparison is false, so open-ended records never reach this branch.
                    if (tavollet.DATUMTOL > KezdoDatum && tavollet.DATUMIG < VegDatum)
                    {
                              hibaLista.Add("Az egyéni vállalkozás szüneteltetése nem lehet" +
                               " rövidebb mint a bevallási periódus!");
                               return hibaLista.Count;
                    }

                // The record overlaps one edge of the period. If it ends inside the period, the
                // period now starts the day after. Example: for a period from day 1 to day 31, a
                // record ending on day 10 moves KezdoDatum to day 11. An open-ended record gives a
                // date far past VegDatum, so it never moves the start.
                var dt1 = (tavollet.DATUMIG ?? Segedeszkoz.TavoliJovo).AddDays(1);

                if (dt1 > KezdoDatum && dt1 <= VegDatum)
                    KezdoDatum = dt1;
                // If the record starts inside the period, the period ends the day before, and the
                // flag makes Lap58 write bevallas_tipus S. Example: for a period from day 1 to day
                // 31, a record starting on day 20 sets VegDatum to day 19.
                var dt2 = tavollet.DATUMTOL.AddDays(-1);
                if (dt2 >= KezdoDatum && dt2 < VegDatum)
                {
                    VegDatum = dt2;
                    EgyediVallakozoSzuneteltetesKezdete = true;
                }

              }
            }
            //1558
            NyomtatvanyElemDictionary vallalkozas = new NyomtatvanyElemDictionary("1558", this);

            // A single form object is created and registered before any filling. Every page writes
            // into the one dictionary vallalkozas, and its contents reach ny58 only through
            // NyomtatvanybaFeltolt at the end.
            nyomtatvany ny58 = new nyomtatvany();
            nyomtatvanyLista.Add(ny58);

            // Quarterly filers get a new period that overwrites both the constructor's company
            // clipping and any narrowing by absence records. It is the quarter that
            // NegyedEvKiszamol gives for day 1 of month Honap, clipped to BELEPES and KILEPES,
            // with missing values treated as open. If the quarter reports that this is not its
            // last month, an error is added but building continues.
            if (SzamfejtesVallakozo.NegyedevesBevallo(jogviszony))
            {
                var negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, Honap, 1));
                KezdoDatum = 
                Segedeszkoz.Kesobbi(negyedev.Kezdet, 
                jogviszony.BELEPES ?? DateTime.MinValue);
                VegDatum = 
                Segedeszkoz.Korabbi(negyedev.Veg, 
                jogviszony.KILEPES ?? DateTime.MaxValue);
                if (!negyedev.NegyedevUtolsoHonapja)
                    hibaLista.Add("A vállalkozónak csak negyedévente kell bevallást készíteni!");
            }
            List<JOGVISZONY> listajogviszony = null;
            // With the flag set, only the given relationship is reported. Otherwise every
            // entrepreneur relationship the query returns for the months from KezdoDatum to
            // VegDatum is included, and each gets its own sequence number below.
            if (CsakEztaJogvisoznyHasznalja)
            {
                listajogviszony = new List<JOGVISZONY>();
                listajogviszony.Add(jogviszony);
            }
            else
            {
                listajogviszony = (from jogv in Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, (short)KezdoDatum.Month, 
                              (short)VegDatum.Month,"",false) select jogv).ToList();
            }
            // Payroll records are chosen by month number alone, keeping those that are AKTUALIS
            // and not HOKOZI. Example: KezdoDatum in April and VegDatum in June keep the records
            // with IDOSZAK 4, 5 and 6. The result spans all listed relationships, and LapNY sums
            // over all of them.
            var szamfejtesek = (from szf in listajogviszony.SelectMany(j => j.SZAMFEJT)
                      where szf.IDOSZAK >= KezdoDatum.Month && szf.IDOSZAK <= VegDatum.Month && szf.AKTUALIS &&
                       !szf.HOKOZI 
                      select szf).ToList();
            // The header, the main page and the NY sheet are filled once from the principal
            // relationship. They run here because they all read the final KezdoDatum and VegDatum.
            FejlecKitoltes58(ny58, false, jogviszony);
            Lap58(vallalkozas, ny58, jogviszony, EgyediVallakozoSzuneteltetesKezdete);
            LapNY(vallalkozas, ny58, jogviszony, szamfejtesek);
            // sorszam starts at 1 and goes up for every listed relationship. A relationship
            // without payroll records still uses up a number, even though its pages return early.
            int sorszam = 1;
            foreach (var j in listajogviszony)
            {
                // Each relationship's pages see only its own payroll records, matched on JOGAZON.
                var kikeresett_sz = szamfejtesek.Where(sz => sz.JOGAZON == j.JOGAZON).ToList();
                // The choice between Lap0101 and Lap0102 is made on the principal relationship
                // jogviszony, not on the loop's j. So every relationship gets the same page
                // variant, and jogviszony is passed to each as jogviszonyFO.
                if (!Szamfejtes.MgOstermelo(jogviszony))
                {
                    Lap0101(vallalkozas, ny58, kikeresett_sz, sorszam, jogviszony);
                    Lap2(vallalkozas, ny58, kikeresett_sz, sorszam, jogviszony);
                }
                else
                {
                    Lap0102(vallalkozas, ny58, kikeresett_sz, sorszam, jogviszony);
                    Lap2(vallalkozas, ny58, kikeresett_sz, sorszam, jogviszony);
                }
                sorszam++;
            }
            // Pages 03 and 04 are added only for the onellenorzes and helyesbitesESOnellenorzes
            // types.
            if (Tipus == NyomtatvanyAlap.BevallasTipus.helyesbitesESOnellenorzes || 
                Tipus == NyomtatvanyAlap.BevallasTipus.onellenorzes)
            {
                Lap03(vallalkozas, jogviszony);
                Lap04(vallalkozas, jogviszony);
            }
            // Copies the filled dictionary into the form, then saves the database. The count
            // returned also includes errors that did not stop the build, such as the quarterly
            // warning.
            NyomtatvanybaFeltolt(ref ny58, ref vallalkozas);
            Adatbazis.DB.SaveDB();

            return hibaLista.Count;
        }
        /// <summary>
        /// Vállalkozó 58-as BER-nek 1. lapja.
        /// </summary>
        /// <param name="vallalkozas">NyomtatvanyElemek szótára.</param>
        /// <param name="jogviszonyFO">A jogviszony, melyből a BER készül.</param>
        /// <returns></returns>
        public int Lap58(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, JOGVISZONY jogviszonyFO, Boolean EgyediVallakozoSzuneteltetesKezdete)
        {
            // bevallas_jelleg is H with the stored barcode for helyesbites, O for onellenorzes,
            // and O with the barcode for the combined type. For any other type, both fields are
            // left untouched.
            if (Tipus == BevallasTipus.helyesbites)
            {
                vallalkozas["bevallas_jelleg"].Value = "H";
                vallalkozas["vonalkod"].Value = HibasVonalkod;
            }
            if (Tipus == BevallasTipus.onellenorzes)
            {
                vallalkozas["bevallas_jelleg"].Value = "O";
            }
            if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                vallalkozas["bevallas_jelleg"].Value = "O";
                vallalkozas["vonalkod"].Value = HibasVonalkod;
            }

            var adatok = jogviszonyFO.SZEMELY;
            vallalkozas["adoszam"].Value = vallalat.ADOSZAM;
            vallalkozas["adoazonosito_jel"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["ostermelo_igszam"].Value = jogviszonyFO.OSTERMIG;
            vallalkozas["csaladigazd_ig_szama"].Value = jogviszonyFO.CSALGAZD;
            // Citizenship is looked up among the ORSZAG rows by ALLAMPOLG and written as the row's
            // ISO3166 value. With no match the field stays unset.
            var orszag = Adatbazis.DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == jogviszonyFO.SZEMELY
                                       .ALLAMPOLG);
            if (orszag != null)
                vallalkozas["allampolgarsag"].Value = orszag.ISO3166;
            vallalkozas["csaladi_titulus"].Value = adatok.TITULUS;
            vallalkozas["csaladi_vnev"].Value = adatok.VEZNEV;
            vallalkozas["csaladi_knev"].Value = adatok.UTONEV;
            // Previous-name fields are filled only when the name-change date falls inside the
            // final period. A null NEVVALTDATUM becomes DateTime.MinValue, which lies before any
            // period start here, so nothing is written.
            if ((adatok.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum &&
                (adatok.NEVVALTDATUM ?? DateTime.MinValue) >= KezdoDatum)
            {
                vallalkozas["elozo_titulus"].Value = adatok.ETITULUS;
                vallalkozas["elozo_vnev"].Value = adatok.EVEZNEV;
                vallalkozas["elozo_knev"].Value = adatok.EUTONEV;
            }
            vallalkozas["szuletesi_vnev"].Value = adatok.LVEZNEV;
            vallalkozas["szuletesi_knev"].Value = adatok.LUTONEV;
            // Sex code: true gives "1", false gives "2", and null leaves the field unset.
            if (adatok.NEME != null)
                vallalkozas["neme"].Value = (adatok.NEME.GetValueOrDefault() && adatok.NEME != null) ? "1" : "2";
            vallalkozas["anyja_szuletesi_vnev"].Value = adatok.AVEZNEV;
            vallalkozas["anyja_szuletesi_knev"].Value = adatok.AUTONEV;
            vallalkozas["szuletesi_hely"].Value = adatok.SZULHELY;
            // A missing birth date is passed to datumforma as DateTime.MinValue rather than being
            // left empty.
            vallalkozas["szuletesi_ido"].Value = datumforma(adatok.SZULIDO ?? DateTime.MinValue);
            vallalkozas["tajszam"].Value = adatok.TAJ;
            vallalkozas["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            vallalkozas["szekhely_varos"].Value = vallalat.HELYSEG;
            vallalkozas["szekhely_kozter_nev"].Value = vallalat.UTCA;
            vallalkozas["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            vallalkozas["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            vallalkozas["szekhely_epulet"].Value = vallalat.EPULET;
            vallalkozas["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            vallalkozas["szekhely_emelet"].Value = vallalat.EMELET;
            vallalkozas["szekhely_ajto"].Value = vallalat.AJTO;
            // When VANLEVCIM is true, the company's L-prefixed mailing address is used. When it is
            // false or null, the registered seat address is repeated in the mailing fields.
            if (vallalat.VANLEVCIM.GetValueOrDefault(false) && vallalat.VANLEVCIM != null)
            {

                vallalkozas["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                vallalkozas["levelezesi_varos"].Value = vallalat.LHELYSEG;
                vallalkozas["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                vallalkozas["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                vallalkozas["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                vallalkozas["levelezesi_epulet"].Value = vallalat.LEPULET;
                vallalkozas["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                vallalkozas["levelezesi_emelet"].Value = vallalat.LEMELET;
                vallalkozas["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                vallalkozas["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                vallalkozas["levelezesi_varos"].Value = vallalat.HELYSEG;
                vallalkozas["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                vallalkozas["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                vallalkozas["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                vallalkozas["levelezesi_epulet"].Value = vallalat.EPULET;
                vallalkozas["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                vallalkozas["levelezesi_emelet"].Value = vallalat.EMELET;
                vallalkozas["levelezesi_ajto"].Value = vallalat.AJTO;
            }
            vallalkozas["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            vallalkozas["ugyintezo_neve"].Value = vallalat.UGYINT;
            vallalkozas["kezdo_datum"].Value = datumforma(KezdoDatum);
            vallalkozas["veg_datum"].Value = datumforma(VegDatum);
            // Quarterly filers get bevallas_gyakorisag N and exactly one category mark; all others
            // get H and egyeni_vallakozo. Among quarterly filers, an MgOstermelo relationship that
            // is neither MgOstermelo8millFolott nor MgOstermeloMagasabbAlap gets
            // mgosterm_elozoev_8millio_alatt. Other MgOstermelo relationships get ostermelo, and
            // all the rest get tobbes_evas_jogv.
            if (SzamfejtesVallakozo.NegyedevesBevallo(jogviszonyFO))
            {
                vallalkozas["bevallas_gyakorisag"].Value = "N";
                if (Szamfejtes.MgOstermelo(jogviszonyFO))
                {
                    if (!Szamfejtes.MgOstermelo8millFolott(jogviszonyFO) && 
                        !Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO))
                        vallalkozas["mgosterm_elozoev_8millio_alatt"].Value = "X";
                    else
                       vallalkozas["ostermelo"].Value = "X";
                }
                else
                    vallalkozas["tobbes_evas_jogv"].Value = "X";
            }
            else
            {
                vallalkozas["bevallas_gyakorisag"].Value = "H";
                vallalkozas["egyeni_vallakozo"].Value = "X";
            }
            // A period cut short by an absence record forces S. Otherwise FELVEG picks A, E or S,
            // and any other FELVEG value leaves bevallas_tipus unset.
            if (EgyediVallakozoSzuneteltetesKezdete)
                vallalkozas["bevallas_tipus"].Value = "S";
            else
            {
                if (vallalat.FELVEG == Allando.FelszamolasTipus.AtalakulasA)
                    vallalkozas["bevallas_tipus"].Value = "A";
                if (vallalat.FELVEG == Allando.FelszamolasTipus.EgyeniVallakozoTevMegszuneseE)
                    vallalkozas["bevallas_tipus"].Value = "E";
                if (vallalat.FELVEG == Allando.FelszamolasTipus.SzuneteltetesS)
                    vallalkozas["bevallas_tipus"].Value = "S";
            }

            return hibaLista.Count;
        }

        /// <summary>
        /// Vállalkozó 58-as BER-nek az NY íveke.
        /// </summary>
        /// <param name="vallalkozas">NyomtatvanyElemek szótára.</param>
        /// <param name="jogviszonyFO">A jogviszony, melyből a BER készül.</param>

        public int LapNY(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, JOGVISZONY jogviszonyFO,
            List<SZAMFEJT> szamfejtesek)
        {
            // The NY sheet repeats the person's tax ID and the company tax number as its own
            // identifying fields.
            vallalkozas["adoazonositoNY"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszamNY"].Value = vallalat.ADOSZAM;

            // When the relationship is also a member elsewhere, the flag is set and that other
            // venture's tax number MASHOLASZ is copied.
            if (SzamfejtesVallakozo.MasholTag(jogviszonyFO))
            {
                vallalkozas["jarulekfizetes_tarsas_vallakozokent"].Value = "X";
                vallalkozas["tarsas_vallakozas_adoszama"].Value = jogviszonyFO.MASHOLASZ;
            }
            // The chosen higher base is the monthly OSTHAVI times 3. Example: 150000 a month gives
            // 450000; a null OSTHAVI gives 0.
            if (Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO))
            {
                vallalkozas["mgosterm_magasab_alap_valaszt"].ValueD = 
                   (jogviszonyFO.OSTHAVI ?? 0) * 3;
            }
            // For changed working capacity the allowance flag is set. The
            // MegvaltozottMunkakepessegKedvOsszeg amounts are summed over szamfejtesek, which
            // covers every relationship listed by Letrehoz, not only jogviszonyFO.
            if (jogviszonyFO.MegvaltozottMunkakepesseg.GetValueOrDefault() 
                && jogviszonyFO.MegvaltozottMunkakepesseg != null)
            {
                vallalkozas["de_minimis_tam_jogosult"].Value = "X";
                var euroarfolyam = Segedeszkoz.EuroArfolyamDatumon(Globalis.AktualisSzamfejtesiDatum);
                if (euroarfolyam != null)
                {
                    // The euro field is written only when a rate is found for
                    // AktualisSzamfejtesiDatum and is non-zero. It is the summed amount divided by
                    // that rate after Kerekit. Example: a sum of 400000 at rate 400 gives 1000.
                    if (euroarfolyam != 0 || euroarfolyam == null)
                           vallalkozas["de_minis_EUR"].ValueD = (szamfejtesek.Sum(sz => 
                              sz.MegvaltozottMunkakepessegKedvOsszeg) ?? 0) / 
                              (Segedeszkoz.EuroArfolyamDatumon(Globalis.AktualisSzamfejtesiDatum) ?? 0).Kerekit();
                }
                // The forint field is always written in this branch: the summed amount through
                // KerekitNull, or 0 when that yields null.
                vallalkozas["de_minis_Ft"].ValueD = 
                   (szamfejtesek.Sum(sz =>sz.MegvaltozottMunkakepessegKedvOsszeg)
                    .KerekitNull()) ?? 0;
            }
            return hibaLista.Count;
        }
        /// <summary>
        /// Vállalkozó 58-as BER-nek 1. melléklete.
        /// </summary>
        /// <param name="vallalkozas">NyomtatvanyElemek szótára.</param>
        /// <param name="jogviszonyFO">A jogviszony, melyből a BER készül. (főjogviszony)</param>
        /// <param name="szamfejtesek">Számfejtések, melyek az O egy másik jogviszonyához tartoznak. (képezik a pluszt)</param>
        /// <returns></returns>
        public int Lap0101(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek, int sorszam, JOGVISZONY jogviszonyFO)
        {
            // The first payroll record supplies the per-relationship codes: pension code,
            // employment quality, education flag and family allowance option. With no records the
            // page is skipped and only the error count is returned.
            var szamf = szamfejtesek.FirstOrDefault();
            if (szamf == null)
                return hibaLista.Count;
            // Sets the dictionary's relationship number to sorszam before any field of this page
            // is written; Lap2 sets it again for its own page.
            vallalkozas.JogviszonySorszam = sorszam;
            vallalkozas["adoazonosito01"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam01"].Value = vallalat.ADOSZAM;
            vallalkozas["jogviszony_sorszáma_01"].Value = sorszam.ToString();
            vallalkozas["oldalszam01"].Value = sorszam.ToString();

            vallalkozas["nyugdijas_kod"].Value = szamf.AlkMinNyugdijKod;
            vallalkozas["alk_minosege_azonosito"].Value = AlkalmazasMinosegeKod(szamf);
            // The insured period is the report period clipped to the relationship's BELEPES and
            // KILEPES by the two helpers below.
            vallalkozas["bizt_tól_01_01"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(jogviszonyFO));
            vallalkozas["bizt_ig_01_01"].Value = datumforma(IdoszakVegVagyJOGVVege(jogviszonyFO));

            // jogvfo is the relationship of the first payroll record, which is the one being
            // listed. jogviszonyFO is the principal relationship that Letrehoz passes for every
            // page.
            var jogvfo = szamfejtesek.FirstOrDefault().JOGVISZONY;

            if (szamf.MinimumJarulekAlap == Allando.MinJarulekAlap.GarantaltMinimalberG)
                vallalkozas["vegzettseg"].Value = "I";
            else
                vallalkozas["vegzettseg"].Value = "N";

            // The remaining family allowance is summed over the records. For each record it is the
            // maximum from CsaladiKedvezmenyMaximuma minus EltartottKedvezmenyErteke. Example: a
            // maximum of 66000 with 20000 already used adds 46000.
            decimal csaladkedvezmenyosszege = 0;
            foreach (var sz in szamfejtesek)
            {
                decimal max = 0;
                Szamfejtes.CsaladiKedvezmenyMaximuma(out max, sz);
                decimal valodi = max - sz.EltartottKedvezmenyErteke;
                csaladkedvezmenyosszege += valodi;
            }
            // The allowance is marked as used only when the first record opts in and the summed
            // remainder is positive. The same condition guards the family allowance block below.
            if (szamf.CsaladiKedvJarulekokbol && csaladkedvezmenyosszege >0)
                vallalkozas["csalad_jarkedv_igenybevetele"].Value = "I";
            else
                vallalkozas["csalad_jarkedv_igenybevetele"].Value = "N";
            vallalkozas["szocho_ado_alap"].ValueD =
               (szamfejtesek.Sum(sz => (decimal?)sz.SzocHoAdoAlap) ?? 0).Kerekit();

            // The computed tax is 27 percent of the reported base, passed through Kerekit.
            // Example: a base of 200000 gives 54000.
            vallalkozas["szamitott_szocho"].ValueD_Ures =
               (vallalkozas["szocho_ado_alap"].ValueD * 27 / 100).Kerekit();

            // With changed working capacity, the allowance amount and its base are added, along
            // with the period of jogvfo clipped by the helpers.
            if (szamf.MegvaltozottMunkakepesseg)
            {
                vallalkozas["szocho_kedv_osszeg"].ValueD_Ures =
                    (szamfejtesek.Sum(sz => 
                   sz.MegvaltozottMunkakepessegKedvOsszeg) ?? 0).Kerekit();
                vallalkozas["szocho_kedv_alapja"].ValueD =
                    (szamfejtesek.Sum(sz => sz.SzochoKedv000SzazAlap) ?? 0).Kerekit();
                vallalkozas["szocho_kedv_kezdet"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(jogvfo));
                vallalkozas["szocho_kedv_veg"].Value = datumforma(IdoszakVegVagyJOGVVege(jogvfo));
            }
            // The tax due is summed from the records' SzocHoOsszeg, separately from the computed
            // value above.
            vallalkozas["szocho_ado_osszeg"].ValueD =
               (szamfejtesek.Sum(sz => (decimal?)sz.SzocHoOsszeg) ?? 0).Kerekit();

            vallalkozas["egbizt_alap"].ValueD =
               (szamfejtesek.Sum(sz => (decimal?)sz.TermEgeszsegBiztJarulekAlap) ?? 0).Kerekit();

            vallalkozas["nyugdijjarulek_alapja"].ValueD =
               (szamfejtesek.Sum(sz => (decimal?)sz.NyugdijJarulekAlap) ?? 0).Kerekit();
            // Contribution amounts are written only when the health insurance base is positive.
            // With a zero base the page carries only the bases and social tax fields above.
            if (vallalkozas["egbizt_alap"].ValueD > 0)
            {
                if (szamf.CsaladiKedvJarulekokbol && csaladkedvezmenyosszege > 0)
                {
                    // Family allowance block. kivet and its advance come from OsszevontAdoAlap and
                    // VallalkozoiSZJAEloleg, and the base is the remainder computed above. The
                    // theoretical allowance is 16 percent of that base; example: 46000 gives 7360.
                    vallalkozas["vallalkozoi_kivet"].ValueD =
                    (szamfejtesek.Sum(sz => (decimal?)sz.OsszevontAdoAlap) ?? 0).Kerekit();

                    vallalkozas["vallalkozoi_kivet_adoeloleg"].ValueD =
                    (szamfejtesek.Sum(sz => (decimal?)sz.VallalkozoiSZJAEloleg) ?? 0).Kerekit();
                    vallalkozas["csaladi_jarkedv_alapja"].ValueD = csaladkedvezmenyosszege;

                    vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg"].ValueD = vallalkozas["csaladi_jarkedv_alapja"].ValueD
                    + vallalkozas["vallalkozoi_kivet"].ValueD;
                    vallalkozas["csaladi_jarkedv_osszege"].ValueD = vallalkozas["csaladi_jarkedv_alapja"].ValueD
                              * 0.16M;
                    // The enforceable amount, like the actual amount below, adds three allowance
                    // sums: in-kind health, cash health and pension. Each is passed through
                    // Kerekit before adding.
                    vallalkozas["csaladi_jarkedv_ervenyesitheto_osszege"].ValueD = (((szamfejtesek.Sum(sz
                      => (decimal?)sz.CsaladiKedvNyugdijjarOsszeg) ?? 0).Kerekit())
                      + ((szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvPenzbenijarOsszeg) ?? 0).
                      Kerekit()))
                      + ((szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvTermbenijarOsszeg) ?? 0).Kerekit());

                    vallalkozas["term_egbizt_jar_cskedv_osszeg"].ValueD = 
                    (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvTermbenijarOsszeg) ?? 0).Kerekit();
                    vallalkozas["penz_egbizt_jar_cskedv_osszeg"].ValueD = 
                   (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvPenzbenijarOsszeg) ?? 0).Kerekit();
                    vallalkozas["nyugdijjarulek_cskedv_osszeg"].ValueD =
                    (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvNyugdijjarOsszeg) ?? 0).Kerekit();
                    vallalkozas["csaladi_jarkedv_tenyleges_osszeg"].ValueD = vallalkozas["term_egbizt_jar_cskedv_osszeg"].ValueD
                    + vallalkozas["penz_egbizt_jar_cskedv_osszeg"].ValueD
                    + vallalkozas["nyugdijjarulek_cskedv_osszeg"].ValueD;
                }
                // Each contribution total adds the allowance amount, read back from the
                // dictionary, to the amount paid. So when the family block applies, it must run
                // before these totals.
                vallalkozas["term_egbizt_jar_befiz_osszeg"].ValueD = 
                   (szamfejtesek.Sum(sz => 
                   (decimal?)sz.TermEgeszsegBiztJarulekOsszeg) ?? 0).Kerekit();
                vallalkozas["term_egbizt_jar_osszeg"].ValueD =
                    vallalkozas["term_egbizt_jar_cskedv_osszeg"].ValueD +
                    vallalkozas["term_egbizt_jar_befiz_osszeg"].ValueD;
                vallalkozas["penz_egbizt_jar_befiz_osszeg"].ValueD = 
                   (szamfejtesek.Sum(sz => 
                   (decimal?)sz.PenzbeliEgeszsegBiztJarulekOsszeg) ?? 0).Kerekit();
                vallalkozas["penz_egbizt_jar_osszeg"].ValueD =
                    vallalkozas["penz_egbizt_jar_cskedv_osszeg"].ValueD +
                    vallalkozas["penz_egbizt_jar_befiz_osszeg"].ValueD;
                vallalkozas["nyugdijjarulek_befiz_osszeg"].ValueD =
                    (szamfejtesek.Sum(sz => (decimal?)sz.NyugdijjJarulekOsszeg) ?? 0).Kerekit();
                vallalkozas["nyugdijjarulek_osszeg"].ValueD =
                    vallalkozas["nyugdijjarulek_cskedv_osszeg"].ValueD +
                    vallalkozas["nyugdijjarulek_befiz_osszeg"].ValueD;
                // The labour market contribution has no allowance part and comes straight from the
                // records.
                vallalkozas["munkaeropiac_jar_oszeg"].ValueD =
                    (szamfejtesek.Sum(sz => (decimal?)sz.MunkaeroPiaciJarulekOsszeg) ?? 0).Kerekit();
                }
            return hibaLista.Count;
        }


        /// <summary>
        /// Vállalkozó 58-as BER-nek 1. melléklete.
        /// </summary>
        /// <param name="vallalkozas">NyomtatvanyElemek szótára.</param>
        /// <param name="jogviszonyFO">A jogviszony, melyből a BER készül. (főjogviszony)</param>
        /// <param name="szamfejtesek">Számfejtések, melyek az O egy másik jogviszonyához tartoznak. (képezik a pluszt)</param>
        /// <returns></returns>
        public int Lap0102(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek, int sorszam, JOGVISZONY jogviszonyFO)
        {
            // Follows Lap0101, with 02-suffixed keys, for a principal relationship that is an
            // MgOstermelo. No education flag and no computed social tax are written here.
            var szamf = szamfejtesek.FirstOrDefault();

            if (szamf == null)
                return hibaLista.Count;
            vallalkozas.JogviszonySorszam = sorszam;
            vallalkozas["adoazonosito02"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam02"].Value = vallalat.ADOSZAM;
            vallalkozas["jogviszony_sorszáma_02"].Value = sorszam.ToString();
            vallalkozas["oldalszam02"].Value = sorszam.ToString();

            vallalkozas["nyugdijas_kod02"].Value = szamf.AlkMinNyugdijKod;
            vallalkozas["alk_minosege_azonosito02"].Value = AlkalmazasMinosegeKod(szamf);
            vallalkozas["bizt_tól_01_02"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(jogviszonyFO));
            vallalkozas["bizt_ig_01_02"].Value = datumforma(IdoszakVegVagyJOGVVege(jogviszonyFO));
            // The remaining family allowance is summed exactly as in Lap0101.
            decimal csaladkedvezmenyosszege = 0;
            foreach (var sz in szamfejtesek)
            {
                decimal max = 0;
                Szamfejtes.CsaladiKedvezmenyMaximuma(out max, sz);
                decimal valodi = max - sz.EltartottKedvezmenyErteke;
                csaladkedvezmenyosszege += valodi;
            }
            if (szamf.CsaladiKedvJarulekokbol && csaladkedvezmenyosszege > 0)
                vallalkozas["csalad_jarkedv_igenybevetele02"].Value = "I";
            else
                vallalkozas["csalad_jarkedv_igenybevetele02"].Value = "N";

            // Relationships that are MgOstermelo8millFolott or MgOstermeloMagasabbAlap fill the
            // full section: social tax, both bases and all three contribution kinds. The rest fill
            // the kis8m section, which has only a health base and no cash health contribution.
            if (Szamfejtes.MgOstermelo8millFolott(jogviszonyFO)
                || Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO))
            {
                vallalkozas["szocho_ado_alap02"].ValueD =
                    (szamfejtesek.Sum(sz =>
                    (decimal?)sz.SzocHoAdoAlap) ?? 0).Kerekit();
                vallalkozas["szocho_ado_osszeg02"].ValueD_Ures =
                    (szamfejtesek.Sum(sz =>
                    (decimal?)sz.SzocHoOsszeg) ?? 0).Kerekit();
                vallalkozas["egbizt_alap02"].ValueD =
                    (szamfejtesek.Sum(sz =>
                    (decimal?)sz.TermEgeszsegBiztJarulekAlap) ?? 0).Kerekit();
                vallalkozas["nyugdijjarulek_alapja02"].ValueD =
                    (szamfejtesek.Sum(sz => (decimal?)sz.NyugdijJarulekAlap) ?? 0).Kerekit();
                if (vallalkozas["egbizt_alap02"].ValueD > 0)
                {
                    if (vallalkozas["csalad_jarkedv_igenybevetele02"].Value == "I")
                    {
                      vallalkozas["mgostermelo_jovedelem"].ValueD = 
                        (szamfejtesek.Sum(sz
                          => (decimal?)sz.OsszevontAdoAlap) ?? 0).Kerekit();

                      vallalkozas["csaladi_jarkedv_alapja02"].ValueD = csaladkedvezmenyosszege;
                      vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg02"].ValueD =
                      vallalkozas["mgostermelo_jovedelem"].ValueD
                        + vallalkozas["csaladi_jarkedv_alapja02"].ValueD;
                      vallalkozas["csaladi_jarkedv_osszege02"].ValueD =
                      vallalkozas["csaladi_jarkedv_alapja02"].ValueD
                            * 0.16M;
                      vallalkozas["term_egbizt_jar_cskedv_osszeg02"].ValueD = 
                       (szamfejtesek.Sum(sz =>
                        (decimal?)sz.CsaladiKedvTermbenijarOsszeg) ?? 0).Kerekit();
                      vallalkozas["penz_egbizt_jar_cskedv_osszeg02"].ValueD =
                          (szamfejtesek.Sum(sz
                          => (decimal?)sz.CsaladiKedvPenzbenijarOsszeg) ?? 0).Kerekit();
                      vallalkozas["nyugdijjarulek_cskedv_osszeg02"].ValueD =
                         (szamfejtesek.Sum(sz =>
                        (decimal?)sz.CsaladiKedvNyugdijjarOsszeg) ?? 0).Kerekit();
                    // The actual allowance is the sum of the three kinds just written.
                    vallalkozas["csaladi_jarkedv_tenyleges_osszeg02"].ValueD = vallalkozas["term_egbizt_jar_cskedv_osszeg02"].ValueD +
                         vallalkozas["penz_egbizt_jar_cskedv_osszeg02"].ValueD +
                         vallalkozas["nyugdijjarulek_cskedv_osszeg02"].ValueD;
                    }
                    vallalkozas["term_egbizt_jar_befiz_osszeg02"].ValueD =
                     (szamfejtesek.Sum(sz =>
                     (decimal?)sz.TermEgeszsegBiztJarulekOsszeg) ?? 0).Kerekit();
                    vallalkozas["term_egbizt_jar_osszeg02"].ValueD =
                    vallalkozas["term_egbizt_jar_cskedv_osszeg02"].ValueD +
                    vallalkozas["term_egbizt_jar_befiz_osszeg02"].ValueD;
                    vallalkozas["penz_egbizt_jar_befiz_osszeg02"].ValueD =
                     (szamfejtesek.Sum(sz =>
                     (decimal?)sz.PenzbeliEgeszsegBiztJarulekOsszeg) ?? 0).Kerekit();
                    vallalkozas["penz_egbizt_jar_osszeg02"].ValueD =
                    vallalkozas["penz_egbizt_jar_cskedv_osszeg02"].ValueD +
                    vallalkozas["penz_egbizt_jar_befiz_osszeg02"].ValueD;
                     vallalkozas["nyugdijjarulek_befiz_osszeg02"].ValueD =
                     (szamfejtesek.Sum(sz =>
                     (decimal?)sz.NyugdijjJarulekOsszeg) ?? 0).Kerekit();
                    vallalkozas["nyugdijjarulek_osszeg02"].ValueD =
                      vallalkozas["nyugdijjarulek_cskedv_osszeg02"].ValueD +
                      vallalkozas["nyugdijjarulek_befiz_osszeg02"].ValueD;
                }
            }
            else
            {
                vallalkozas["egbizt_alap_kis8m_02"].ValueD =
                    (szamfejtesek.Sum(sz =>
                    (decimal?)sz.TermEgeszsegBiztJarulekAlap) ?? 0).Kerekit();
                // The kis8m section follows the same rules as the full section, with its own keys.
                if (vallalkozas["egbizt_alap_kis8m_02"].ValueD > 0)
                {
                    if (vallalkozas["csalad_jarkedv_igenybevetele02"].Value == "I")
                    {
                      vallalkozas["mgostermelo_jovedelem_kis8m_02"].ValueD = 
                         (szamfejtesek.Sum(sz 
                          => (decimal?)sz.OsszevontAdoAlap) ?? 0).Kerekit();
                      vallalkozas["csaladi_jarkedv_alapja_kis8m_02"].ValueD = csaladkedvezmenyosszege;
                      vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_kis8m_02"].ValueD =
                      vallalkozas["mgostermelo_jovedelem_kis8m_02"].ValueD
                      + vallalkozas["csaladi_jarkedv_alapja_kis8m_02"].ValueD;
                      vallalkozas["csaladi_jarkedv_osszege_kis8m_02"].ValueD =
                      vallalkozas["csaladi_jarkedv_alapja_kis8m_02"].ValueD
                            * 0.16M;
                      vallalkozas["term_egbizt_jar_cskedv_osszeg_kis8m_02"].ValueD = 
                       (szamfejtesek.Sum(sz =>
                        (decimal?)sz.CsaladiKedvTermbenijarOsszeg) ?? 0).Kerekit();
                      vallalkozas["nyugdijjarulek_cskedv_osszeg_kis8m_02"].ValueD =
                         (szamfejtesek.Sum(sz =>
                        (decimal?)sz.CsaladiKedvNyugdijjarOsszeg) ?? 0).Kerekit();
                    // Only the in-kind health and pension parts exist in this section, so the
                    // actual allowance adds those two.
                    vallalkozas["csaladi_jarkedv_tenyleges_osszeg_kis8m_02"].ValueD = 
                    vallalkozas["term_egbizt_jar_cskedv_osszeg_kis8m_02"].ValueD + 
                    vallalkozas["nyugdijjarulek_cskedv_osszeg_kis8m_02"].ValueD;
                    }
                    vallalkozas["term_egbizt_jar_befiz_osszeg_kis8m_02"].ValueD =
                     (szamfejtesek.Sum(sz =>
                     (decimal?)sz.TermEgeszsegBiztJarulekOsszeg) ?? 0).Kerekit();
                    vallalkozas["term_egbizt_jar_osszeg_kis8m_02"].ValueD =
                    vallalkozas["term_egbizt_jar_cskedv_osszeg_kis8m_02"].ValueD +
                    vallalkozas["term_egbizt_jar_befiz_osszeg_kis8m_02"].ValueD;
                    vallalkozas["nyugdijjarulek_befiz_osszeg_kis8m_02"].ValueD =
                     (szamfejtesek.Sum(sz =>
                     (decimal?)sz.NyugdijjJarulekOsszeg) ?? 0).Kerekit();
                    vallalkozas["nyugdijjarulek_osszeg_kis8m_02"].ValueD =
                    vallalkozas["nyugdijjarulek_cskedv_osszeg_kis8m_02"].ValueD +
                    vallalkozas["nyugdijjarulek_befiz_osszeg_kis8m_02"].ValueD;
                }
            }
            return hibaLista.Count;
        }
        /// <summary>
        /// Returns the later of the period start and the relationship's BELEPES. A null BELEPES
        /// counts as DateTime.MinValue, so the period start is kept.
        /// </summary>
        DateTime IdoszakKezdoVagyJOGVKezdet(JOGVISZONY j)
        {
            if (KezdoDatum < (j.BELEPES ?? DateTime.MinValue))
                return j.BELEPES ?? DateTime.MinValue;
            return KezdoDatum;
        }
        /// <summary>
        /// Returns the earlier of the period end and KILEPES. A null KILEPES counts as
        /// DateTime.MaxValue, so the period end is kept. Example: a period ending on day 30 with
        /// KILEPES on day 15 gives day 15.
        /// </summary>
        DateTime IdoszakVegVagyJOGVVege(JOGVISZONY j)
        {
            if (VegDatum > (j.KILEPES ?? DateTime.MaxValue))
                return j.KILEPES ?? DateTime.MaxValue;
            return VegDatum;
        }
        /// <summary>
        /// Vállalkozó 58-as BER-nek 2. melléklete.
        /// </summary>
        /// <param name="vallalkozas">NyomtatvanyElemek szótára.</param>
        /// <param name="jogviszonyFO">A jogviszony, melyből a BER készül.</param>
        /// <returns></returns>
        public int Lap2(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek, int sorszam, JOGVISZONY jogviszonyFO)
        {
            // Set by each section that writes data. The page's identifying fields are written only
            // when it is true, so a page with nothing to report stays blank.
            Boolean VanTobbletEsetiInformacio = false;
            var szamf = szamfejtesek.FirstOrDefault();
            if (szamf == null)
                return hibaLista.Count;
            vallalkozas.JogviszonySorszam = sorszam;
            var jogvfo = szamfejtesek.FirstOrDefault().JOGVISZONY;
            // Collects the absences other than TAVOKAZ 1000 from all of this relationship's
            // payroll records, ordered by payroll month and then start day.
            var tavollevok = (from t in szamfejtesek.SelectMany(sz => sz.SZTAVOL)
                        where t.TAVOKAZ != 1000
                        orderby t.SZAMFEJT.IDOSZAK, t.TOL
                        select t).ToList();
            // At most 14 absences are written, under keys _01 to _14; any beyond that are not
            // written. Each date is built from the payroll year, the record's month IDOSZAK and
            // the day TOL or IG, using day 1 when the day is missing. Example: the first absence
            // in month 3 with TOL 5 and IG 12 writes day 5 and day 12 of that month.
            for (int i = 0; i < tavollevok.Count() && i < 14; i++)
            {
                VanTobbletEsetiInformacio = true;
                vallalkozas["biztszun_kod_" + (i + 1).ToString("D2")].Value = 
                   tavollevok[i].TAVOK.JOGSZABALY;
                vallalkozas["biztszun_tol_" + (i + 1).ToString("D2")].Value = 
                   datumforma(new DateTime(Globalis.SzamfejtesiEvInt, 
                      tavollevok[i].SZAMFEJT.IDOSZAK, tavollevok[i].TOL ?? 1));
                vallalkozas["biztszun_ig_" + (i + 1).ToString("D2")].Value = 
                   datumforma(new DateTime(Globalis.SzamfejtesiEvInt, 
                      tavollevok[i].SZAMFEJT.IDOSZAK, tavollevok[i].IG ?? 1));
            }
            // Applies to an MgOstermelo that is neither MgOstermelo8millFolott nor
            // MgOstermeloMagasabbAlap. The pension base is capped at 105000 per month of the
            // clipped period, and the capped base over the cap, times the calendar day count after
            // Kerekit, is written as proportional service days. Example: a three-month period has
            // a cap of 315000, and a base of 157500 gives half the days.
            if (Szamfejtes.MgOstermelo(jogvfo) && !Szamfejtes.MgOstermelo8millFolott(jogvfo)
                && !Szamfejtes.MgOstermeloMagasabbAlap(jogvfo))
            {
                var osszes_nyugdij_alap = szamfejtesek.Where(sz => sz.AKTUALIS && !sz.HOKOZI)
                    .Sum(sz => (decimal?)sz.NyugdijJarulekAlap) ?? 0;
                var max_osszeg = (decimal)(

                   (105000) * (IdoszakVegVagyJOGVVege(jogvfo).Month
                   -IdoszakKezdoVagyJOGVKezdet(jogvfo).Month + 1)
                   );
                if (max_osszeg < osszes_nyugdij_alap)
                    osszes_nyugdij_alap = max_osszeg;
                vallalkozas["msostermelo_aranyos_szolg_napok"].ValueD =
                    osszes_nyugdij_alap / max_osszeg *
                    Segedeszkoz.NaptariNapokSzama(IdoszakKezdoVagyJOGVKezdet(
                                         jogvfo), 
                        IdoszakVegVagyJOGVVege(jogvfo)).Kerekit();
                VanTobbletEsetiInformacio = true;

            }
            // The GYED interval is written only if it overlaps the clipped insured period, with
            // missing bounds treated as open. What is written is the intersection. A missing bound
            // falls back to Allando.EvElsoNapja or EvUtolsoNapja before the clip.
            if (jogviszonyFO.GYEDMelletiMunkavegzes)
            {
                if ((jogviszonyFO.GYEDMelletiMunkavegzesDatumTol ?? IdoszakKezdoVagyJOGVKezdet(jogviszonyFO)) <= IdoszakVegVagyJOGVVege(jogviszonyFO))
                    {
                      if ((jogviszonyFO.GYEDMelletiMunkavegzesDatumIg ?? IdoszakVegVagyJOGVVege(jogviszonyFO)) >= IdoszakKezdoVagyJOGVKezdet(jogviszonyFO))
                         {
                          VanTobbletEsetiInformacio = true;
                          vallalkozas["GYED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(IdoszakKezdoVagyJOGVKezdet(jogviszonyFO),
                            jogviszonyFO.GYEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                          vallalkozas["GYED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(IdoszakVegVagyJOGVVege(jogviszonyFO),
                            jogviszonyFO.GYEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
                    }
                }
            }
            // GYES work is handled the same way as GYED, with its own fields.
            if (jogviszonyFO.GYESMelletiMunkavegzes)
            {
                if ((jogviszonyFO.GYESMelletiMunkavegzesDatumTol ?? IdoszakKezdoVagyJOGVKezdet(jogviszonyFO)) <= IdoszakVegVagyJOGVVege(jogviszonyFO))
                    {
                      if ((jogviszonyFO.GYESMelletiMunkavegzesDatumIg ?? IdoszakVegVagyJOGVVege(jogviszonyFO)) >= IdoszakKezdoVagyJOGVKezdet(jogviszonyFO))
                      {
                          VanTobbletEsetiInformacio = true;
                          vallalkozas["GYES_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(IdoszakKezdoVagyJOGVKezdet(jogviszonyFO),
                                jogviszonyFO.GYESMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                          vallalkozas["GYES_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(IdoszakVegVagyJOGVVege(jogviszonyFO),
                            jogviszonyFO.GYESMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
                    }
                }
            }

            // The page's identifying fields are written only when some section above produced
            // data. These include the sequence number and the period of jogvfo clipped by the
            // helpers.
            if (VanTobbletEsetiInformacio)
            {
                vallalkozas["adoazonositoL2"].Value = jogviszonyFO.SZEMELY.ADOAZON;
                vallalkozas["adoszamL2"].Value = vallalat.ADOSZAM;
                vallalkozas["oldalszamL2"].Value = sorszam.ToString();
                vallalkozas["jogviszony_sorszáma_L2"].Value = sorszam.ToString();
                vallalkozas["nyugdijas_kod_L2"].Value = szamf.AlkMinNyugdijKod;
                vallalkozas["alk_minosege_azonosito_L2"].Value = AlkalmazasMinosegeKod(szamf);
                vallalkozas["biztositas_tol"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(jogvfo));
                vallalkozas["biztositas_ig"].Value = datumforma(IdoszakVegVagyJOGVVege(jogvfo));
            }
            return hibaLista.Count;
        }
        /// <summary>
        /// Vállalkozó 58-as BER-nek 3. melléklete.
        /// </summary>
        /// <param name="vallalkozas">NyomtatvanyElemek szótára.</param>
        /// <param name="jogviszonyFO">A jogviszony, melyből a BER készül.</param>
        /// <returns></returns>
        public int Lap03(NyomtatvanyElemDictionary vallalkozas, JOGVISZONY jogviszonyFO)
        {
            // Page 03 gets only its identifying fields: the person's tax ID and the company tax
            // number.
            vallalkozas["adoazonosito03"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam03"].Value = vallalat.ADOSZAM;
            return hibaLista.Count;
        }
        /// <summary>
        /// Vállalkozó 58-as BER-nek 4. melléklete.
        /// </summary>
        /// <param name="vallalkozas">NyomtatvanyElemek szótára.</param>
        /// <param name="jogviszonyFO">A jogviszony, melyből a BER készül.</param>
        /// <returns></returns>
        public int Lap04(NyomtatvanyElemDictionary vallalkozas, JOGVISZONY jogviszonyFO)
        {
            // Page 04 gets an empty page number, the two tax IDs and the person's current name.
            vallalkozas["oldalszam04"].Value = "";
            vallalkozas["adoazonosito04"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam04"].Value = vallalat.ADOSZAM;
            vallalkozas["nev04"].Value = jogviszonyFO.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Mostani);
            return hibaLista.Count;
        }
    }

}
