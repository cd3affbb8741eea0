/*
 * Fills one personal tax form with identifier "1553" for a single SZEMELY and returns the number
 * of entries in the shared hibaLista. Letrehoz calls LetrehozSzemelyes, which creates a
 * nyomtatvany, fills its header and then writes fields into one NyomtatvanyElemDictionary page by
 * page: main page, A, B, C, 3 and 4, before handing everything to NyomtatvanybaFeltolt. Most
 * numbers are copied by label from the person's SZJAAdatlapAdat records through M30Mezo. Some
 * fields are then computed from values already written, so each page method must run after the
 * fields it reads. Lap3 changes JogviszonySorszam on the shared dictionary, and Lap4 runs after it
 * with whatever value Lap3 left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ber
{
    using ClassExtensions;

    /// <summary>
    /// Nyomtatvany az SZJAAdatlap adatait felhasználva
    /// 16_53
    /// </summary>
    class Nyomtatvany53 : NyomtatvanyAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private VALLAL vallalat;
        /// <summary>
        /// The header and every page method read this field, not their own parameters, so all data
        /// comes from the person given to the constructor.
        /// </summary>
        private SZEMELY szemely;
        
        /// <summary>
        /// Calls SaveDB(false, false) before anything is built, and starts with an empty
        /// nyomtatvanyok and an empty nyomtatvanyLista for this instance.
        /// </summary>
        public Nyomtatvany53(SZEMELY Szemely)
        {
            this.szemely = Szemely;
            this.vallalat = szemely.VALLAL;

            Adatbazis.DB.SaveDB(false, false);

            //Nyomtatvany xml létrehozása
            this.Nyomtatvanyok = new nyomtatvanyok();
            this.nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Sets the form identifier "1553" and puts the person's current full name and tax
        /// identifier into the header. The note field gets the name as well. The message about a
        /// missing name, tax number and tax identifier is only added when KellHiba is true, and
        /// LetrehozSzemelyes passes false.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1553";

            ny.nyomtatvanyinformacio.adozo = new adozo();

            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny.nyomtatvanyinformacio.adozo.adoazonosito = szemely.ADOAZON;

            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);

            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
            {
                if (KellHiba)
                {
                    hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
                }
            }
        }

        /// <summary>
        /// Builds the form, then calls SaveDB(true, true). It returns the number of entries in
        /// hibaLista, so 0 means no error was recorded.
        /// </summary>
        public override int Letrehoz()
        {
            LetrehozSzemelyes(this.szemely);
            Adatbazis.DB.SaveDB(true, true);

            return hibaLista.Count();
        }

        /// <summary>
        /// The parameter is only passed on to NyomtatvanybaFeltolt, while the header and pages read
        /// the field. Letrehoz passes this.szemely so that both are the same person.
        /// </summary>
        public int LetrehozSzemelyes(SZEMELY szemely)
        {
            nyomtatvany ny = new nyomtatvany();
            this.nyomtatvanyLista.Add(ny);
            FejlecKitoltes(ny, false);

            //A lap egy olyan adattároló, amibe a mezőket beírjuk, mindenféle gépelgetés nélkül.
            NyomtatvanyElemDictionary l = new NyomtatvanyElemDictionary("1553", this);

            // Page-level fields are written under instance 1. Lap3 changes this value later for
            // its dependent pages.
            l.JogviszonySorszam = 1;
            l["maganszemelykent"].Value = "X";

            
            // The order is fixed: Lap3 changes JogviszonySorszam, and Lap4 is written after it.
            LapFolap(l, ny);
            LapA(l, ny);
            LapB(l, ny);
            LapC(l, ny);
            Lap3(l, ny);
            Lap4(l, ny);

            // Runs only after every page has been written, so it gets the finished dictionary
            // together with the nyomtatvany already added to nyomtatvanyLista.
            NyomtatvanybaFeltolt(ref ny, ref l, szemely, false);

            return hibaLista.Count;
        }

        public int LapFolap(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["adoazonosito_jel"].Value = szemely.ADOAZON;
            szem["csaladi_titulus"].Value = szemely.TITULUS;
            szem["csaladi_vnev"].Value = szemely.VEZNEV;
            szem["csaladi_knev"].Value = szemely.UTONEV;

            // Maps the nullable NEME to "1" for true and "2" for false. When NEME is null the
            // field is not set.
            if (szemely.NEME != null) szem["neme"].Value = (szemely.NEME == true) ? "1" : "2";

            szem["szuletesi_vnev"].Value = szemely.LVEZNEV;
            szem["szuletesi_knev"].Value = szemely.LUTONEV;
            szem["szuletesi_hely"].Value = szemely.SZULHELY;
            // A missing birth date is formatted as DateTime.MinValue instead of being left empty.
            szem["szuletesi_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue);
            // Removes every "+36" in the number, for example "+3612345" becomes "12345".
            szem["szemely_telefon"].Value = szemely.TELEFON.Replace("+36","");
            szem["anyja_neve"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Anyja);
            szem["helyseg"].Value = szemely.HELYSEG;
            szem["irszam"].Value = szemely.IRSZAM;
            szem["utca"].Value = szemely.KOZTNEV;
            szem["kozterulet_jelleg"].Value = szemely.KOZTER;
            szem["hazszam"].Value = szemely.HAZSZAM;
            szem["epulet"].Value = szemely.EPULET;
            szem["lepcso"].Value = szemely.LEPCSO;
            szem["emelet"].Value = szemely.EMELET;
            szem["ajto"].Value = szemely.AJTO;
            
            // When the account string is longer than 8 characters it is split: Left(8) fills
            // bankszamla1, and everything from index 8 onward goes to bankszamla2. A 24-character
            // account gives 8 + 16. Otherwise the payout-address fields are filled from the home
            // address.
            if (szemely.BANKSZ.Length > 8)
            {
                szem["bankszamla1"].Value = szemely.BANKSZ.Left(8);
                szem["bankszamla2"].Value = szemely.BANKSZ.Substring(8);
                szem["banknev"].Value = szemely.SzamlavezetoBankNeve;;
            }
            else
            {
                szem["fiz_irszam"].Value = szemely.IRSZAM;
                szem["fiz_varos"].Value = szemely.HELYSEG;
                // Builds one address line. For example KOZTNEV "Fő", KOZTER "utca", HAZSZAM "1",
                // no building or staircase, EMELET "2" and AJTO "3" give "Fő utca 1 2/3". When
                // EMELET and AJTO are both empty, the trailing " " is removed by Trim.
                szem["fiz_cim_tobbi"].Value = (szemely.KOZTNEV + " " + szemely.KOZTER + " " + szemely.HAZSZAM +
                    (szemely.EPULET == "" ? "" : "/" + szemely.EPULET) +
                    (szemely.LEPCSO == "" ? "" : " " + szemely.LEPCSO) +
                    (szemely.EMELET == "" ? " " : " " + szemely.EMELET) +
                    ((szemely.EMELET != "" && szemely.AJTO != "" ? "/" : "")) +
                    ((szemely.EMELET == "" && szemely.AJTO != "") ? " " : "") +
                    (szemely.AJTO == "" ? "" : szemely.AJTO)).Trim();
            }

            szem["alarias_helyseg"].Value = szemely.HELYSEG;
            //Aktuálisnak kell hívni, mert ÉVES bevallás
            szem["alarias_datum"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);

            return hibaLista.Count;
        }

        /// <summary>
        /// Each field "[A]Xn" takes the data label "n-X", for example "[A]C2" reads "2-C". Values
        /// are written with ValueD_Ures except D18 and B21, which are set through ValueD.
        /// </summary>
        public int LapA(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["A_adoazonosito"].Value = szemely.ADOAZON;


            szem["[A]D1"].ValueD_Ures = M30Mezo("1-D");
            szem["[A]B2"].ValueD_Ures = M30Mezo("2-B");
            szem["[A]C2"].ValueD_Ures = M30Mezo("2-C");
            szem["[A]D2"].ValueD_Ures = M30Mezo("2-D");
            szem["[A]B3"].ValueD_Ures = M30Mezo("3-B");
            szem["[A]C3"].ValueD_Ures = M30Mezo("3-C");
            szem["[A]D3"].ValueD_Ures = M30Mezo("3-D");
            szem["[A]D4"].ValueD_Ures = M30Mezo("4-D");
            szem["[A]D5"].ValueD_Ures = M30Mezo("5-D");
            szem["[A]B6"].ValueD_Ures = M30Mezo("6-B");
            szem["[A]C6"].ValueD_Ures = M30Mezo("6-C");
            szem["[A]D6"].ValueD_Ures = M30Mezo("6-D");
            szem["[A]B7"].ValueD_Ures = M30Mezo("7-B");
            szem["[A]C7"].ValueD_Ures = M30Mezo("7-C");
            szem["[A]D7"].ValueD_Ures = M30Mezo("7-D");

            // The row 7 values written just above are read back. A7 is only marked when at least
            // one of B7, C7 or D7 is nonzero and at least one JOGVISZONY has KTGELSZ equal to
            // Kolteseghanyad10_1.
            if (szem["[A]B7"].ValueD != 0 || szem["[A]C7"].ValueD != 0 || szem["[A]D7"].ValueD != 0)
                if ( szemely.JOGVISZONY.Any(j=>j.KTGELSZ == Allando.KoltsegelszamoloasiNyilatkozat.Kolteseghanyad10_1))
                    szem["[A]A7"].Value = "X";
            
            szem["[A]B8"].ValueD_Ures = M30Mezo("8-B");
            szem["[A]C8"].ValueD_Ures = M30Mezo("8-C");
            szem["[A]D8"].ValueD_Ures = M30Mezo("8-D");
            szem["[A]B9"].ValueD_Ures = M30Mezo("9-B");
            szem["[A]C9"].ValueD_Ures = M30Mezo("9-C");
            szem["[A]D9"].ValueD_Ures = M30Mezo("9-D");
            szem["[A]D10"].ValueD_Ures = M30Mezo("10-D");
            szem["[A]D11"].ValueD_Ures = M30Mezo("11-D");
            szem["[A]D12"].ValueD_Ures = M30Mezo("12-D");
            szem["[A]D13"].ValueD_Ures = M30Mezo("13-D");
            szem["[A]B14"].ValueD_Ures = M30Mezo("14-B");
            szem["[A]C14"].ValueD_Ures = M30Mezo("14-C");
            szem["[A]D14"].ValueD_Ures = M30Mezo("14-D");
            szem["[A]B15"].ValueD_Ures = M30Mezo("15-B");
            szem["[A]C15"].ValueD_Ures = M30Mezo("15-C");
            szem["[A]D15"].ValueD_Ures = M30Mezo("15-D");
            szem["[A]B16"].ValueD_Ures = M30Mezo("16-B");
            szem["[A]C16"].ValueD_Ures = M30Mezo("16-C");
            szem["[A]D16"].ValueD_Ures = M30Mezo("16-D");
            szem["[A]B17"].ValueD_Ures = M30Mezo("17-B");
            szem["[A]C17"].ValueD_Ures = M30Mezo("17-C");
            szem["[A]D17"].ValueD_Ures = M30Mezo("17-D");

            szem["[A]D18"].ValueD = M30Mezo("18-D"); //D9[A]

            szem["[A]B20"].ValueD_Ures = M30Mezo("20-B"); //D11[A]

            // Must follow the two lines that set D18 and B20, for example 500000 − 120000 =
            // 380000.
            szem["[A]B21"].ValueD = szem["[A]D18"].ValueD - szem["[A]B20"].ValueD; //D12[A]

            szem["[A]A24"].ValueD_Ures = M30Mezo("IV_13-C"); //D11[A]

            // Computed from A24 written on the line before, for example 16000 × 6.25 = 100000.
            szem["[A]B24"].ValueD_Ures = szem["[A]A24"].ValueD * 6.25m; //D12[A]

            // Copies B21, so it depends on the subtraction above having run first.
            szem["[A]B29"].ValueD = szem["[A]B21"].ValueD;

            return hibaLista.Count;
        }

        public int LapB(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["B_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["B_adoazonosito"].Value = szemely.ADOAZON;

            // Reads the same label "18-D" that fills [A]D18 on page A.
            szem["[B]C36"].ValueD_Ures = M30Mezo("18-D");
            szem["[B]C49"].ValueD_Ures = M30Mezo("49-B");
            szem["[B]B55"].ValueD_Ures = M30Mezo("55-B");
            szem["[B]A56"].ValueD_Ures = M30Mezo("56-A");
            szem["[B]B56"].ValueD_Ures = M30Mezo("56-B");
            szem["[B]B57"].ValueD_Ures = M30Mezo("57-B");
            return hibaLista.Count;
        }

        public int LapC(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["C_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["C_adoazonosito"].Value = szemely.ADOAZON;

            szem["[C]B65"].ValueD_Ures = M30Mezo("65-D");
            szem["[C]B67"].ValueD_Ures = M30Mezo("67-E");

            // Adds EgyebOsztalekElolegAdoja over every SZAMFEJT of every JOGVISZONY whose
            // FoglalkozasJellege is Egyeb5. When nothing matches the total is 0.
            decimal BefDiv = (from j in this.szemely.JOGVISZONY
                                       where j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5
                                       from sz in j.SZAMFEJT
                                       select (decimal?)sz.EgyebOsztalekElolegAdoja).Sum() ?? 0;
            szem["[C]B66"].ValueD_Ures = BefDiv;



            // B65 and B67 come from labels and B66 from the sum above, for example 10000 + 5000 +
            // 2000 = 17000. C76 then copies this total.
            szem["[C]B69"].ValueD_Ures = szem["[C]B65"].ValueD + szem["[C]B66"].ValueD + szem["[C]B67"].ValueD;

            szem["[C]C76"].ValueD_Ures = szem["[C]B69"].ValueD;
            return hibaLista.Count;
        }

        public int Lap3(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            // When both labels "610-B" and "20-B" are 0, the page is skipped entirely, including
            // the dependents list, and JogviszonySorszam stays 1.
            if (M30Mezo("610-B") == 0 && M30Mezo("20-B") == 0) return hibaLista.Count; //1510-es legyen legalábbb

            //Teljes névvel tüntetjük fel az adatokat, 3 eltartottal 1 réalPéldány képződik
            
            JOGVISZONY j = szemely.JOGVISZONY.FirstOrDefault(jo => jo.JarHazasKedvezmeny == true);

            //Ha van hazasok, akkor arra vonatkozó adatok
            if (j != null)
            {
                // A missing start becomes MaxValue and a missing end becomes MinValue, so if
                // either is missing then dt2 < dt1 and honap stays 0. Both dates are clamped to
                // the year bounds from Allando. The count uses months only and ignores days: 15
                // March to 2 June gives 6 − 3 + 1 = 4.
                int honap = 0;
                DateTime dt1 = j.HazasKedvKezdete ?? DateTime.MaxValue;
                DateTime dt2 = j.HazasKedvVege ?? DateTime.MinValue;

                if (dt1 < Allando.EvElsoNapja) dt1 = Allando.EvElsoNapja;
                if (dt2 > Allando.EvUtolsoNapja) dt2 = Allando.EvUtolsoNapja;

                if (dt2 >= dt1)
                {
                    honap = dt2.Month - dt1.Month + 1;
                }

                szem["151_honapok"].ValueD_Ures = (decimal)honap;

                // A HazasKedvMaxOsszeg of 0 marks teljes_masik and exactly 31250 marks teljes_en.
                // Any other amount marks teljes_kozos.
                if (j.HazasKedvMaxOsszeg == 0) szem["151_teljes_masik"].Value = "X";
                else if (j.HazasKedvMaxOsszeg == 31250) szem["151_teljes_en"].Value = "X";
                else szem["151_teljes_kozos"].Value = "X";
            }

            //felsorolás
            var lista = szemely.ELTARTOTT.OrderBy(el => el.SZULIDO).GetEnumerator();

            // Writes Count / 3 + 1 page instances, each holding up to three dependents taken from
            // one enumerator. The dependents are sorted by SZULIDO, so the oldest come first and
            // null dates sort first. With 4 dependents this gives 2 pages (3 + 1). With 3 it also
            // gives 2, and the second page gets only its header fields. With 0 it gives 1 page
            // with header only.
            for (int i = 1; i <= szemely.ELTARTOTT.Count / 3 + 1; i++)
            {
                // Selects the page instance for the fields written below, so each group of three
                // dependents goes to its own copy of the page.
                szem.JogviszonySorszam = i;
                szem["03_lapszám"].ValueD = (decimal)i;
                szem["03_adózónév"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                szem["03_adóazonosító"].Value = szemely.ADOAZON;

                for (int j2 = 1; j2 <= 3; j2++)
                {
                    // The enumerator is shared across pages, so a later page continues where the
                    // previous one stopped. Breaking here leaves the rest of the slots on this
                    // page empty.
                    if (lista.MoveNext() == false) break;

                    ELTARTOTT ELTARTOTT = lista.Current;
                    
                    // Slots 1 to 3 map to field groups 152, 153 and 154, and the same names are
                    // reused on each page instance.
                    int csoport = 151 + j2;

                    szem[csoport.ToString() + "_adoazon"].Value = ELTARTOTT.ADOAZON;

                    szem[csoport.ToString() + "_szulnev"].Value = Segedeszkoz.TeljesNevEltarott(ELTARTOTT, Segedeszkoz.NevTipus.Mostani);
                    szem[csoport.ToString() + "_szulido"].Value = ELTARTOTT.SZULIDO == null ? "" : datumforma((DateTime)ELTARTOTT.SZULIDO);
                    szem[csoport.ToString() + "_szulhely"].Value = ELTARTOTT.SZULHELY;

                    szem[csoport.ToString() + "_anyja_szulnev"].Value = Segedeszkoz.TeljesNevEltarott(ELTARTOTT, Segedeszkoz.NevTipus.Anyja);

                    szem[csoport.ToString() + "_cim_irszam"].Value = ELTARTOTT.IRSZAM;
                    // Unlike the main page address, this one starts with HELYSEG followed by ", "
                    // when it is not empty, and uses KOZTJEL for the street.
                    szem[csoport.ToString() + "_cim_egyeb"].Value = ((ELTARTOTT.HELYSEG == "" ? "" : ELTARTOTT.HELYSEG + ", ") + ELTARTOTT.KOZTJEL + " " + ELTARTOTT.KOZTER + " " + ELTARTOTT.HAZSZAM +
                                    (ELTARTOTT.EPULET == "" ? "" : "/" + ELTARTOTT.EPULET) +
                                    (ELTARTOTT.LEPCSO == "" ? "" : " " + ELTARTOTT.LEPCSO) +
                                    (ELTARTOTT.EMELET == "" ? " " : " " + ELTARTOTT.EMELET) +
                                    ((ELTARTOTT.EMELET != "" && ELTARTOTT.AJTO != "" ? "/" : "")) +
                                    ((ELTARTOTT.EMELET == "" && ELTARTOTT.AJTO != "") ? " " : "") +
                                    (ELTARTOTT.AJTO == "" ? "" : ELTARTOTT.AJTO)).Trim();

                    // The same ELTKOD is written to all twelve months, so every listed dependent
                    // counts for the whole year.
                    szem[csoport.ToString() + "_jan"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_febr"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_marc"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_apr"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_maj"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_jun"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_jul"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_aug"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_szept"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_okt"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_nov"].Value = ELTARTOTT.ELTKOD;
                    szem[csoport.ToString() + "_dec"].Value = ELTARTOTT.ELTKOD;

                    szem[csoport.ToString() + "_jogosult_1"].Value = "X";
                }

            }

            return hibaLista.Count;
        }

        public int Lap4(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            // Copies twelve amounts by label, where column D takes the "-C" label and column E the
            // "-D" label.
            szem["[04]D165"].ValueD_Ures = M30Mezo("165-C");
            szem["[04]E165"].ValueD_Ures = M30Mezo("165-D");

            szem["[04]D167"].ValueD_Ures = M30Mezo("167-C");
            szem["[04]E167"].ValueD_Ures = M30Mezo("167-D");

            szem["[04]D168"].ValueD_Ures = M30Mezo("168-C");
            szem["[04]E168"].ValueD_Ures = M30Mezo("168-D");

            szem["[04]D173"].ValueD_Ures = M30Mezo("173-C");
            szem["[04]E173"].ValueD_Ures = M30Mezo("173-D");

            szem["[04]A175"].Value = M30MezoSzoveg("175-A");
            szem["[04]D175"].ValueD_Ures = M30Mezo("175-C");
            szem["[04]E175"].ValueD_Ures = M30Mezo("175-D");

            szem["[04]D176"].ValueD_Ures = M30Mezo("176-C");
            szem["[04]E176"].ValueD_Ures = M30Mezo("176-D");

            // Adds the twelve amounts written above. The name and tax identifier for this page are
            // only filled when that total is not 0.
            decimal osszeg = szem["[04]D165"].ValueD +
            szem["[04]E165"].ValueD +
            szem["[04]D167"].ValueD +
            szem["[04]E167"].ValueD +
            szem["[04]D168"].ValueD +
            szem["[04]E168"].ValueD +
            szem["[04]D173"].ValueD +
            szem["[04]E173"].ValueD +
            szem["[04]D175"].ValueD +
            szem["[04]E175"].ValueD +
            szem["[04]D176"].ValueD +
            szem["[04]E176"].ValueD;

            if (osszeg != 0)
            {
                szem["L4_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                szem["L4_adoazonosito"].Value = szemely.ADOAZON;
            }
            return hibaLista.Count;
        }

        /// <summary>
        /// Számértéket ad vissza, ha üres valami, akkor 0
        /// </summary>
        /// <param name="mezoNev"></param>
        /// <returns></returns>
        private decimal M30Mezo(string mezoNev)
        {
            // Takes the first record whose Cimke matches exactly. When there is no such record or
            // its SzamErtek is null, it returns 0, so a missing value and a real 0 look the same.
            SZJAAdatlapAdat m = szemely.SZJAAdatlapAdat.FirstOrDefault(adat => adat.Cimke == mezoNev);
            if (m != null)
            {
                if (m.SzamErtek != null)
                {
                    return m.SzamErtek ?? 0;
                }
            }
            return 0;
        }

        private string M30MezoSzoveg(string mezoNev)
        {
            // Returns StringErtek of the first record with a matching Cimke exactly as stored.
            // When there is no such record it returns "".
            SZJAAdatlapAdat m = szemely.SZJAAdatlapAdat.FirstOrDefault(adat => adat.Cimke == mezoNev);
            if (m != null)
            {
                return m.StringErtek;
            }
            return "";
        }

    }
}
