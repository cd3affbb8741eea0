/*
 * Holds the program-wide constants and the code tables that forms bind to list controls and that
 * records store as codes. Each code table is a nested ListBoxDataSourceSet subclass whose static
 * ListBoxDataSource fields pair a stored code with its display text. Where code must compare
 * against a value, a const string carries the same code and the list entry is built from it, so
 * the two cannot drift apart. The enums and int constant classes hold numeric codes that convert
 * to and from stored integers by a plain cast. Only AdatKonyvtar has behaviour: it creates its
 * folder whenever it is missing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Ber
{
    /// <summary>
    /// Állandók és kódtáblák. Egy kódtábla a ListBoxDataSourceSet leszármazottja: elemei statikus
    /// ListBoxDataSource mezők (Azon = az adatbázisban tárolt kód, Szoveg = megjelenített szöveg),
    /// így a KeresSzoveg(azon) és a ToList() (ListaUserControl-hoz) mindegyiken működik.
    /// A mezőnév végén álló szám vagy betű maga a kód (pl. Ido1 = "1", Havi_H = "H").
    /// A végződés nélküli string nevek ugyanannak a kódnak a konstans alakjai (a listába nem kerülnek).
    /// </summary>
    public static class Allando
    {
        #region Általános állandók

        /// <summary>
        /// Az adatfájlok könyvtára a felhasználó alkalmazásadatai alatt, könyvtárelválasztóval a végén
        /// (a hívók fájlnevet fűznek hozzá). Ha nincs meg, létrehozza.
        /// </summary>
        public static string AdatKonyvtar
        {
            // Builds the path on every read and creates the folder if it is absent, so callers can
            // write into it straight away. The trailing separator lets a caller append a file name
            // by plain concatenation, as in AdatKonyvtar + fileName. Errors thrown by
            // CreateDirectory are not caught here and reach the caller.
            get
            {
                string konyvtar = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Ber") + Path.DirectorySeparatorChar;
                if (!Directory.Exists(konyvtar))
                {
                    Directory.CreateDirectory(konyvtar);
                }
                return konyvtar;
            }
        }

        /// <summary>A számfejtési év (2015) első és utolsó napja.</summary>
        public static readonly DateTime EvElsoNapja = new DateTime(2015, 1, 1);
        /// <summary>
        /// Together with EvElsoNapja it bounds the fixed payroll year, so a date d falls inside it
        /// when EvElsoNapja &lt;= d &amp;&amp; d &lt;= EvUtolsoNapja, with both ends included. The
        /// two day lists that follow are dated in the year after this one.
        /// </summary>
        public static readonly DateTime EvUtolsoNapja = new DateTime(2015, 12, 31);

        /// <summary>A következő év (2016) munkaszüneti és áthelyezett pihenőnapjai.</summary>
        public static readonly List<DateTime> JovoEvUnnepNap = new List<DateTime>
        {
            new DateTime(2016, 1, 1), new DateTime(2016, 3, 14), new DateTime(2016, 3, 15), new DateTime(2016, 3, 28),
            new DateTime(2016, 5, 1), new DateTime(2016, 5, 16), new DateTime(2016, 8, 20), new DateTime(2016, 10, 23),
            new DateTime(2016, 10, 31), new DateTime(2016, 11, 1), new DateTime(2016, 12, 25), new DateTime(2016, 12, 26)
        };

        /// <summary>A következő év (2016) szombatra áthelyezett munkanapjai.</summary>
        public static readonly List<DateTime> JovoEvExtraMunkaNap = new List<DateTime>
        {
            new DateTime(2016, 3, 5), new DateTime(2016, 10, 15)
        };

        /// <summary>
        /// The three-argument FromArgb leaves alpha at 255, so these backgrounds are fully opaque.
        /// They are static readonly rather than const because a Color struct cannot be a constant.
        /// </summary>
        public static readonly Color AktivTextboxSzin = Color.FromArgb(255, 255, 192);
        public static readonly Color CsakOlvashatoNyomtatvanyHatterSzin = Color.FromArgb(224, 224, 224);
        public static readonly Color SzamoltNyomtatvanyHatterSzin = Color.FromArgb(255, 255, 224);

        #endregion

        #region Cég adatai

        /// <summary>
        /// Each list entry is built from its constant, so VallalkozasTipusa.Egyeni and Egyeni2.Azon
        /// are always the same code, "2".
        /// </summary>
        public class VallalkozasTipusa : ListBoxDataSourceSet
        {
            public const string Tarsas = "1";
            public const string Egyeni = "2";
            public const string Ostermelo = "3";
            public static readonly ListBoxDataSource Tarsas1 = new ListBoxDataSource(Tarsas, "Társas vállalkozás");
            public static readonly ListBoxDataSource Egyeni2 = new ListBoxDataSource(Egyeni, "Egyéni vállalkozó");
            public static readonly ListBoxDataSource Ostermelo3 = new ListBoxDataSource(Ostermelo, "Őstermelő");
        }

        /// <summary>
        /// Only KATA and KIVA have constants. The TAO, SZJA and EVA entries carry "1" to "3" as
        /// literals, so changing one of those codes means editing the entry itself. For example,
        /// KATA4.Azon is "4", which equals KATA.
        /// </summary>
        public class AdofizetesModja : ListBoxDataSourceSet
        {
            public const string KATA = "4";
            public const string KIVA = "5";
            public static readonly ListBoxDataSource TAO1 = new ListBoxDataSource("1", "Társasági adó (TAO)");
            public static readonly ListBoxDataSource SZJA2 = new ListBoxDataSource("2", "Személyi jövedelemadó (SZJA)");
            public static readonly ListBoxDataSource EVA3 = new ListBoxDataSource("3", "Egyszerűsített vállalkozói adó (EVA)");
            public static readonly ListBoxDataSource KATA4 = new ListBoxDataSource(KATA, "Kisadózó vállalkozások tételes adója (KATA)");
            public static readonly ListBoxDataSource KIVA5 = new ListBoxDataSource(KIVA, "Kisvállalati adó (KIVA)");
        }

        /// <summary>
        /// Nincs ("1") is the only code here with a constant. The second entry's code "2" exists
        /// only as its literal.
        /// </summary>
        public class KoltseghelyTipusa : ListBoxDataSourceSet
        {
            public const string Nincs = "1";
            public static readonly ListBoxDataSource Nincs1 = new ListBoxDataSource(Nincs, "Nincs költséghely");
            public static readonly ListBoxDataSource FelosztasNelkul2 = new ListBoxDataSource("2", "Költséghely felosztás nélkül");
        }

        /// <summary>
        /// Only the per-employee calendar code has a constant, so code can test for it directly.
        /// The general calendar remains "1" and is reachable only through Altalanos1.
        /// </summary>
        public class NaptarTipus : ListBoxDataSourceSet
        {
            public const string DolgozonkentEltero = "2";
            public static readonly ListBoxDataSource Altalanos1 = new ListBoxDataSource("1", "Általános céges naptár");
            public static readonly ListBoxDataSource DolgozonkentEltero2 = new ListBoxDataSource(DolgozonkentEltero, "Dolgozónként eltérő naptár");
        }

        /// <summary>
        /// The codes are letters, "I" and "N", not digits.
        /// </summary>
        public class TBKifizetoHely : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource AltalanosI = new ListBoxDataSource("I", "Társadalombiztosítási kifizetőhely");
            public static readonly ListBoxDataSource NemN = new ListBoxDataSource("N", "Nem TB kifizetőhely");
        }

        /// <summary>
        /// Codes "1" and "2". Neither has a constant, so code reaches them through the entries.
        /// </summary>
        public class Tbj56A : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource KulfoldiCeg1 = new ListBoxDataSource("1", "Külföldi vállalkozás (Tbj. 56/A. §)");
            public static readonly ListBoxDataSource Munkavallalokent2 = new ListBoxDataSource("2", "Munkavállalóként teljesíti (Tbj. 56/A. §)");
        }

        /// <summary>
        /// Letter codes A, E and S, matching the field name suffixes.
        /// </summary>
        public class FelszamolasTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource AtalakulasA = new ListBoxDataSource("A", "Átalakulás");
            public static readonly ListBoxDataSource EgyeniVallakozoTevMegszuneseE = new ListBoxDataSource("E", "Egyéni vállalkozói tevékenység megszűnése");
            public static readonly ListBoxDataSource SzuneteltetesS = new ListBoxDataSource("S", "Szüneteltetés");
        }

        /// <summary>
        /// Codes "1" to "3" follow the order beginning, during and end.
        /// </summary>
        public class FelszamolasKod : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Kezdete1 = new ListBoxDataSource("1", "Felszámolás, végelszámolás kezdete");
            public static readonly ListBoxDataSource Kozben2 = new ListBoxDataSource("2", "Felszámolás, végelszámolás alatt");
            public static readonly ListBoxDataSource Vege3 = new ListBoxDataSource("3", "Felszámolás, végelszámolás vége");
        }

        /// <summary>
        /// The codes are the letters H, N and E, as the field name suffixes show.
        /// </summary>
        public class BevallasGyakorisaga : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Havi_H = new ListBoxDataSource("H", "Havi");
            public static readonly ListBoxDataSource Negyedeves_N = new ListBoxDataSource("N", "Negyedéves");
            public static readonly ListBoxDataSource Eves_E = new ListBoxDataSource("E", "Éves");
        }

        /// <summary>
        /// A one-entry list, so a list control bound to it can only offer "E".
        /// </summary>
        public class BankszamlaTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource EgyediE = new ListBoxDataSource("E", "Egyedi átutalás");
        }

        /// <summary>
        /// Code "0" means no cost centre is sent. Codes "1" to "3" choose whether the cost centre
        /// goes out as a work number, a cost centre code or a cost bearer code.
        /// </summary>
        public class AdatadFokonyvbeInfoteka : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Nincs_0 = new ListBoxDataSource("0", "Nincs");
            public static readonly ListBoxDataSource Munkaszam_1 = new ListBoxDataSource("1", "Költséghely munkaszámként");
            public static readonly ListBoxDataSource KoltseghelyKod_2 = new ListBoxDataSource("2", "Költséghely költséghely kódként");
            public static readonly ListBoxDataSource KoltsegviseloKod_3 = new ListBoxDataSource("3", "Költséghely költségviselő kódként");
        }

        /// <summary>
        /// The code "08" keeps its leading zero only because codes are strings; as a number it
        /// would become 8.
        /// </summary>
        public class NyomtatvanyTipus : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Ny08 = new ListBoxDataSource("08", "08-as járulékbevallás");
        }

        /// <summary>
        /// Atutalas2 shares code "2" with BerfizetesModja.Atutalas2. Keszpenz3, however, is "3",
        /// while BerfizetesModja.Keszpenz1 is "1", so cash filter codes and payment-mode codes
        /// cannot be compared directly.
        /// </summary>
        public class NyomtatasFizModSzures : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Atutalas2 = new ListBoxDataSource("2", "Csak átutalásos");
            public static readonly ListBoxDataSource Keszpenz3 = new ListBoxDataSource("3", "Csak készpénzes");
        }

        /// <summary>A kódtörzsek fajtái (a TorzsKodSzotar.TorzsTipus oszlopban számként tárolva).</summary>
        public enum TorzsTipus
        {
            /// <summary>
            /// Stored as numbers, so (int)TorzsTipus.Levonas gives 3 for the column and
            /// (TorzsTipus)3 turns it back. Renumbering a member would make stored rows read as a
            /// different kind.
            /// </summary>
            Berpotlek = 1,
            EgyebJuttatas = 2,
            Levonas = 3,
            NemRendszeresJovedelem = 4,
            TBellatas = 5,
            Biztosito = 6
        }

        /// <summary>Logikai érték: a 0 a ChooseBox.Ertekek első (I/N) értékével egyezik.</summary>
        public static class LogikaiErtek
        {
            /// <summary>
            /// An int rather than a bool, so it compares directly with numeric stored flags.
            /// </summary>
            public const int Hamis = 0;
        }

        /// <summary>A Szamfejtes.Tipus értékei közül a vállalkozói (0).</summary>
        public static class TipusJelleg
        {
            public const int Vallalkozoi_Alap_Tb_Alanyok_0 = 0;
        }

        #endregion

        #region Jogviszony adatai

        /// <summary>
        /// Every code has a constant that RoviditettFoglalkoztatasJellege reuses, so the long and
        /// short lists always share their codes. For example, Ostermelo_Vallakozo is "1" in both.
        /// </summary>
        public class FoglalkoztatasJellege : ListBoxDataSourceSet
        {
            public const string Ostermelo_Vallakozo = "1";
            public const string Alkalmazott = "2";
            public const string SzakmunkasTanulo = "3";
            public const string Kozfoglalkoztatott = "4";
            public const string Egyeb = "5";
            public const string EgyszerusitettFoglalkoztats = "6";
            public const string Bedolgozo = "7";
            public static readonly ListBoxDataSource Ostermelo_Vallakozo1 = new ListBoxDataSource(Ostermelo_Vallakozo, "Őstermelő, vállalkozó, társas vállalkozó");
            public static readonly ListBoxDataSource Alkalmazott2 = new ListBoxDataSource(Alkalmazott, "Alkalmazott");
            public static readonly ListBoxDataSource SzakmunkasTanulo3 = new ListBoxDataSource(SzakmunkasTanulo, "Szakmunkás tanuló");
            public static readonly ListBoxDataSource Kozfoglalkoztatott4 = new ListBoxDataSource(Kozfoglalkoztatott, "Közfoglalkoztatott");
            public static readonly ListBoxDataSource Egyeb5 = new ListBoxDataSource(Egyeb, "Egyéb jogviszony");
            public static readonly ListBoxDataSource EgyszerusitettFoglalkoztats6 = new ListBoxDataSource(EgyszerusitettFoglalkoztats, "Egyszerűsített foglalkoztatás");
            public static readonly ListBoxDataSource Bedolgozo7 = new ListBoxDataSource(Bedolgozo, "Bedolgozó");
        }

        /// <summary>
        /// Same codes as FoglalkoztatasJellege with shorter texts. Every code in one list is found
        /// in the other; for example, "4" shows Közfoglalkoztatott there and Közfogl. here.
        /// </summary>
        public class RoviditettFoglalkoztatasJellege : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource Ostermelo_Vallakozo1 = new ListBoxDataSource(FoglalkoztatasJellege.Ostermelo_Vallakozo, "Vállalkozó");
            public static readonly ListBoxDataSource Alkalmazott2 = new ListBoxDataSource(FoglalkoztatasJellege.Alkalmazott, "Alkalmazott");
            public static readonly ListBoxDataSource SzakmunkasTanulo3 = new ListBoxDataSource(FoglalkoztatasJellege.SzakmunkasTanulo, "Szakm. tan.");
            public static readonly ListBoxDataSource Kozfoglalkoztatott4 = new ListBoxDataSource(FoglalkoztatasJellege.Kozfoglalkoztatott, "Közfogl.");
            public static readonly ListBoxDataSource Egyeb5 = new ListBoxDataSource(FoglalkoztatasJellege.Egyeb, "Egyéb");
            public static readonly ListBoxDataSource EgyszerusitettFoglalkoztats6 = new ListBoxDataSource(FoglalkoztatasJellege.EgyszerusitettFoglalkoztats, "Egysz. fogl.");
            public static readonly ListBoxDataSource Bedolgozo7 = new ListBoxDataSource(FoglalkoztatasJellege.Bedolgozo, "Bedolgozó");
        }

        /// <summary>
        /// Only codes 1, 2, 3 and 5 have constants. Codes 4 and 6 to 9 are literals, and
        /// RoviditettFoglalkoztatasModja repeats them as literals too.
        /// </summary>
        public class FoglalkoztatasModja : ListBoxDataSourceSet
        {
            public const string FoFoglalkozas = "1";
            public const string MellekFoglalkozas = "2";
            public const string Nyugdijas = "3";
            public const string KulfoldiSZKoteles = "5";
            public static readonly ListBoxDataSource FoFoglalkozas1 = new ListBoxDataSource(FoFoglalkozas, "Főfoglalkozású");
            public static readonly ListBoxDataSource MellekFoglalkozas2 = new ListBoxDataSource(MellekFoglalkozas, "Mellékfoglalkozású");
            public static readonly ListBoxDataSource Nyugdijas3 = new ListBoxDataSource(Nyugdijas, "Nyugdíjas");
            public static readonly ListBoxDataSource KulfoldiSZMentes4 = new ListBoxDataSource("4", "Külföldi, szociális hozzájárulási adó alól mentes");
            public static readonly ListBoxDataSource KulfoldiSZKoteles5 = new ListBoxDataSource(KulfoldiSZKoteles, "Külföldi, szociális hozzájárulási adó köteles");
            public static readonly ListBoxDataSource Alkalmi6 = new ListBoxDataSource("6", "Alkalmi munka");
            public static readonly ListBoxDataSource MezogazdIdeny7 = new ListBoxDataSource("7", "Mezőgazdasági idénymunka");
            public static readonly ListBoxDataSource TurisztIdeny8 = new ListBoxDataSource("8", "Turisztikai idénymunka");
            public static readonly ListBoxDataSource FilmipariStatiszta9 = new ListBoxDataSource("9", "Filmipari statiszta");
        }

        /// <summary>
        /// Entries 4 and 6 to 9 are literal copies of FoglalkoztatasModja's codes, not references
        /// to them, so renumbering one list needs the same edit here. Entries 1, 2, 3 and 5 follow
        /// the constants automatically.
        /// </summary>
        public class RoviditettFoglalkoztatasModja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource FoFoglalkozas1 = new ListBoxDataSource(FoglalkoztatasModja.FoFoglalkozas, "Fő");
            public static readonly ListBoxDataSource MellekFoglalkozas2 = new ListBoxDataSource(FoglalkoztatasModja.MellekFoglalkozas, "Mellék");
            public static readonly ListBoxDataSource Nyugdijas3 = new ListBoxDataSource(FoglalkoztatasModja.Nyugdijas, "Nyugdíjas");
            public static readonly ListBoxDataSource KulfoldiSZMentes4 = new ListBoxDataSource("4", "Külf. mentes");
            public static readonly ListBoxDataSource KulfoldiSZKoteles5 = new ListBoxDataSource(FoglalkoztatasModja.KulfoldiSZKoteles, "Külf. köteles");
            public static readonly ListBoxDataSource Alkalmi6 = new ListBoxDataSource("6", "Alkalmi");
            public static readonly ListBoxDataSource MezogazdIdeny7 = new ListBoxDataSource("7", "Mg. idény");
            public static readonly ListBoxDataSource TurisztIdeny8 = new ListBoxDataSource("8", "Turiszt. idény");
            public static readonly ListBoxDataSource FilmipariStatiszta9 = new ListBoxDataSource("9", "Filmip. statiszta");
        }

        /// <summary>Az egyszerűsített foglalkoztatás kódja a nyomtatványokon.</summary>
        public class EgyszFoglKodja : ListBoxDataSourceSet
        {
            /// <summary>
            /// These codes differ from FoglalkoztatasModja for the same kind of work. Agricultural
            /// seasonal work is "7" there and "3" here, tourist seasonal work is "8" against "5",
            /// and film extras are "9" against "7". Only casual work is "6" in both, so a code must
            /// be translated between the lists, not copied.
            /// </summary>
            public static readonly ListBoxDataSource MezogazdIdeny3 = new ListBoxDataSource("3", "Mezőgazdasági idénymunka");
            public static readonly ListBoxDataSource TurisztIdeny5 = new ListBoxDataSource("5", "Turisztikai idénymunka");
            public static readonly ListBoxDataSource Alkalmi6 = new ListBoxDataSource("6", "Alkalmi munka");
            public static readonly ListBoxDataSource FilmipariStatiszta7 = new ListBoxDataSource("7", "Filmipari statiszta");
        }

        public class MunkaidoTipus : ListBoxDataSourceSet
        {
            /// <summary>
            /// Letter codes T and R.
            /// </summary>
            public static readonly ListBoxDataSource TeljesT = new ListBoxDataSource("T", "Teljes munkaidő");
            public static readonly ListBoxDataSource ReszR = new ListBoxDataSource("R", "Részmunkaidő");
        }

        public class BerezesiForma : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "1" to "3". The combined time-and-performance form sits between the two pure
            /// forms.
            /// </summary>
            public static readonly ListBoxDataSource Ido1 = new ListBoxDataSource("1", "Időbér");
            public static readonly ListBoxDataSource IdoesTelj2 = new ListBoxDataSource("2", "Idő- és teljesítménybér");
            public static readonly ListBoxDataSource Teljesitmeny3 = new ListBoxDataSource("3", "Teljesítménybér");
        }

        public class BerfizetesModja : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "1" for cash and "2" for transfer.
            /// </summary>
            public static readonly ListBoxDataSource Keszpenz1 = new ListBoxDataSource("1", "Készpénz");
            public static readonly ListBoxDataSource Atutalas2 = new ListBoxDataSource("2", "Átutalás");
        }

        public class SZJAFizetesModja : ListBoxDataSourceSet
        {
            public static readonly ListBoxDataSource IgenI = new ListBoxDataSource("I", "Igen, adóelőleget von");
            public static readonly ListBoxDataSource NemN = new ListBoxDataSource("N", "Nem von adóelőleget");
        }

        public class EgyeniSZJAFizetesModja : ListBoxDataSourceSet
        {
            /// <summary>
            /// EVA is "3" and KATA is "4" here, just as in AdofizetesModja. Nothing in the code
            /// ties the two lists together, however.
            /// </summary>
            public static readonly ListBoxDataSource VallalSZJA1 = new ListBoxDataSource("1", "Vállalkozói SZJA");
            public static readonly ListBoxDataSource Atalanyado2 = new ListBoxDataSource("2", "Átalányadó");
            public static readonly ListBoxDataSource EVA3 = new ListBoxDataSource("3", "EVA");
            public static readonly ListBoxDataSource KATA4 = new ListBoxDataSource("4", "KATA");
        }

        public class KilepesOk : ListBoxDataSourceSet
        {
            /// <summary>
            /// The display text equals the code for every entry except "11". A bound list therefore
            /// shows bare numbers for 1 to 10 and 12, and words only for 11.
            /// </summary>
            public static readonly ListBoxDataSource Kod1 = new ListBoxDataSource("1", "1");
            public static readonly ListBoxDataSource Kod2 = new ListBoxDataSource("2", "2");
            public static readonly ListBoxDataSource Kod3 = new ListBoxDataSource("3", "3");
            public static readonly ListBoxDataSource Kod4 = new ListBoxDataSource("4", "4");
            public static readonly ListBoxDataSource Kod5 = new ListBoxDataSource("5", "5");
            public static readonly ListBoxDataSource Kod6 = new ListBoxDataSource("6", "6");
            public static readonly ListBoxDataSource Kod7 = new ListBoxDataSource("7", "7");
            public static readonly ListBoxDataSource Kod8 = new ListBoxDataSource("8", "8");
            public static readonly ListBoxDataSource Kod9 = new ListBoxDataSource("9", "9");
            public static readonly ListBoxDataSource Kod10 = new ListBoxDataSource("10", "10");
            public static readonly ListBoxDataSource Elhunyt11 = new ListBoxDataSource("11", "Elhunyt");
            public static readonly ListBoxDataSource Kod12 = new ListBoxDataSource("12", "12");
        }

        public class SzakmunkasTanJarulekFiz : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "1" to "3". Only "3" means the apprentice is not insured.
            /// </summary>
            public static readonly ListBoxDataSource ElsoFelevtol1 = new ListBoxDataSource("1", "Első félévtől biztosított");
            public static readonly ListBoxDataSource MasodikFelevtol2 = new ListBoxDataSource("2", "Második félévtől biztosított");
            public static readonly ListBoxDataSource NemBiztositott3 = new ListBoxDataSource("3", "Nem biztosított");
        }

        /// <summary>A szakmunkás tanuló mentességének szorzója a képzési idő szerint.</summary>
        public class SzakmunkasTanKikepIdeje : ListBoxDataSourceSet
        {
            /// <summary>
            /// The multiplier falls by 0.1 per code: "1" is 1.3, "4" is 1.0 and "7" is 0.7. The
            /// field names carry it as digits without the decimal point, so Mentes_13_1 is 1.3 with
            /// code 1.
            /// </summary>
            public static readonly ListBoxDataSource Mentes_13_1 = new ListBoxDataSource("1", "1,3-szeres mentesség");
            public static readonly ListBoxDataSource Mentes_12_2 = new ListBoxDataSource("2", "1,2-szeres mentesség");
            public static readonly ListBoxDataSource Mentes_11_3 = new ListBoxDataSource("3", "1,1-szeres mentesség");
            public static readonly ListBoxDataSource Mentes_10_4 = new ListBoxDataSource("4", "1,0-szeres mentesség");
            public static readonly ListBoxDataSource Mentes_09_5 = new ListBoxDataSource("5", "0,9-szeres mentesség");
            public static readonly ListBoxDataSource Mentes_08_6 = new ListBoxDataSource("6", "0,8-szeres mentesség");
            public static readonly ListBoxDataSource Mentes_07_7 = new ListBoxDataSource("7", "0,7-szeres mentesség");
        }

        public class TavolletiDijSzamMod : ListBoxDataSourceSet
        {
            /// <summary>
            /// Letter codes T and A choose between the absence fee method and the base-wage method.
            /// </summary>
            public static readonly ListBoxDataSource TModszerT = new ListBoxDataSource("T", "Távolléti díj számítása");
            public static readonly ListBoxDataSource AModszerA = new ListBoxDataSource("A", "Alapbér szerinti számítás");
        }

        public class MinJarulekAlap : ListBoxDataSourceSet
        {
            /// <summary>
            /// Letter codes M and G. MinJarulekAlapTagSzocho and KotelezoenFizetendoBer reuse the
            /// same two letters.
            /// </summary>
            public static readonly ListBoxDataSource MinimalberM = new ListBoxDataSource("M", "Minimálbér");
            public static readonly ListBoxDataSource GarantaltMinimalberG = new ListBoxDataSource("G", "Garantált bérminimum");
        }

        public class MinJarulekAlapTagSzocho : ListBoxDataSourceSet
        {
            /// <summary>
            /// Same M and G codes as MinJarulekAlap plus "N" for none. Any value from
            /// MinJarulekAlap is therefore valid here, but "N" is not valid there.
            /// </summary>
            public static readonly ListBoxDataSource NincsN = new ListBoxDataSource("N", "Nincs");
            public static readonly ListBoxDataSource MinimalberM = new ListBoxDataSource("M", "Minimálbér");
            public static readonly ListBoxDataSource GarantaltMinimalberG = new ListBoxDataSource("G", "Garantált bérminimum");
        }

        public class KotelezoenFizetendoBer : ListBoxDataSourceSet
        {
            /// <summary>
            /// Same M and G codes as MinJarulekAlap, declared separately.
            /// </summary>
            public static readonly ListBoxDataSource MinimalberM = new ListBoxDataSource("M", "Minimálbér");
            public static readonly ListBoxDataSource GarantalberminimumG = new ListBoxDataSource("G", "Garantált bérminimum");
        }

        public class KoltsegelszamoloasiNyilatkozat : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "0" to "5". Only "0" means there is no statement, and "2", "4" and "5" are the
            /// variants without receipts.
            /// </summary>
            public static readonly ListBoxDataSource NincsNyil0 = new ListBoxDataSource("0", "Nincs nyilatkozat");
            public static readonly ListBoxDataSource Kolteseghanyad10_1 = new ListBoxDataSource("1", "10% költséghányad");
            public static readonly ListBoxDataSource BizonylatNelkul2 = new ListBoxDataSource("2", "Bizonylat nélkül (tételes költségelszámolás nélkül)");
            public static readonly ListBoxDataSource Teteles3 = new ListBoxDataSource("3", "Tételes költségelszámolás");
            public static readonly ListBoxDataSource BizNelkulA4 = new ListBoxDataSource("4", "Bizonylat nélkül, mezőgazdasági őstermelő (A)");
            public static readonly ListBoxDataSource BizNelkulB5 = new ListBoxDataSource("5", "Bizonylat nélkül (B)");
        }

        public class EltartottMegosztasMod : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "1" to "3": no split, split by amount, or split by number of children.
            /// </summary>
            public static readonly ListBoxDataSource Nincs1 = new ListBoxDataSource("1", "Nincs megosztás");
            public static readonly ListBoxDataSource Osszeg2 = new ListBoxDataSource("2", "Megosztás összeg szerint");
            public static readonly ListBoxDataSource GyerekekSzama3 = new ListBoxDataSource("3", "Megosztás gyermekek száma szerint");
        }

        /// <summary>A kilépő adatlapon: a családi kedvezményt egyedül vagy megosztva veszi igénybe.</summary>
        public class CsaladVHazasMegosztasAdatlap : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "1" and "2", alone or shared.
            /// </summary>
            public static readonly ListBoxDataSource Egyedul1 = new ListBoxDataSource("1", "Egyedül");
            public static readonly ListBoxDataSource Megosztva2 = new ListBoxDataSource("2", "Megosztva");
        }

        #endregion

        #region Személy adatai

        public class IskolaiVegzettseg : ListBoxDataSourceSet
        {
            /// <summary>
            /// Unlike the other entries, Ismeretlen has no code suffix in its name; its code is
            /// "0".
            /// </summary>
            public static readonly ListBoxDataSource Ismeretlen = new ListBoxDataSource("0", "Ismeretlen");
            public static readonly ListBoxDataSource Altalanos8Alatt1 = new ListBoxDataSource("1", "8 általánosnál kevesebb");
            public static readonly ListBoxDataSource Altalanos2 = new ListBoxDataSource("2", "Általános iskola");
            public static readonly ListBoxDataSource Szakiskola3 = new ListBoxDataSource("3", "Szakiskola, szakmunkásképző");
            public static readonly ListBoxDataSource Kozepiskola4 = new ListBoxDataSource("4", "Középiskola (érettségi)");
            public static readonly ListBoxDataSource Foiskola5 = new ListBoxDataSource("5", "Főiskola");
            public static readonly ListBoxDataSource Egyetem6 = new ListBoxDataSource("6", "Egyetem");
        }

        public class NyugdijKod08 : ListBoxDataSourceSet
        {
            /// <summary>
            /// The codes are sparse (0, 3, 7 and 8), so they cannot be treated as list positions.
            /// </summary>
            public static readonly ListBoxDataSource NemReszesul0 = new ListBoxDataSource("0", "Nem részesül nyugellátásban");
            public static readonly ListBoxDataSource Rehabilitacios2011_3 = new ListBoxDataSource("3", "Rehabilitációs járadék (2011)");
            public static readonly ListBoxDataSource NokKedvezmenyes7 = new ListBoxDataSource("7", "Nők kedvezményes öregségi nyugdíja");
            public static readonly ListBoxDataSource KorhatertBetoltott8 = new ListBoxDataSource("8", "Öregségi nyugdíjkorhatárt betöltött");
        }

        public class EltartottTipusKod : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "0" to "3" follow the field suffixes. "0" means the person does not count.
            /// </summary>
            public static readonly ListBoxDataSource Nemszamito_0 = new ListBoxDataSource("0", "Nem számít");
            public static readonly ListBoxDataSource Kedvezmenyezett_1 = new ListBoxDataSource("1", "Kedvezményezett eltartott");
            public static readonly ListBoxDataSource Eltartott_2 = new ListBoxDataSource("2", "Eltartott");
            public static readonly ListBoxDataSource Felvaltva_3 = new ListBoxDataSource("3", "Felváltva gondozott");
        }

        #endregion

        #region Törzsek (bérpótlék, egyéb juttatás, nem rendszeres, levonás, TB ellátás)

        public class BerpotlekJelleg : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "0" to "2". "0" is the catch-all for any other supplement.
            /// </summary>
            public static readonly ListBoxDataSource Egyeb0 = new ListBoxDataSource("0", "Egyéb pótlék");
            public static readonly ListBoxDataSource Tulora1 = new ListBoxDataSource("1", "Túlóra");
            public static readonly ListBoxDataSource Muszakpotlek2 = new ListBoxDataSource("2", "Műszakpótlék");
        }

        public class BerpotlekSzamitasModja : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "1" to "5" choose how the supplement amount is computed.
            /// </summary>
            public static readonly ListBoxDataSource FixOsszeg1 = new ListBoxDataSource("1", "Fix összeg");
            public static readonly ListBoxDataSource HaviOsszegNapArany2 = new ListBoxDataSource("2", "Havi összeg napokkal arányosítva");
            public static readonly ListBoxDataSource Szazalek3 = new ListBoxDataSource("3", "Százalék");
            public static readonly ListBoxDataSource OrazberSzorzo4 = new ListBoxDataSource("4", "Órabér szorzó");
            public static readonly ListBoxDataSource Napiosszeg5 = new ListBoxDataSource("5", "Napi összeg");
        }

        /// <summary>A bérpótlék melyik pótlékként számít a távolléti díjba (POTLEK.TAVDIJBA, szám).</summary>
        public class BerpotlekTavolletTipus : ListBoxDataSourceSet
        {
            /// <summary>
            /// Code "0" keeps the supplement out of the absence fee. Codes "1" to "4" name the kind
            /// it counts as.
            /// </summary>
            public static readonly ListBoxDataSource NemSzamit0 = new ListBoxDataSource("0", "Nem számít a távolléti díjba");
            public static readonly ListBoxDataSource MuszakEjszakai1 = new ListBoxDataSource("1", "Műszak- és éjszakai pótlék");
            public static readonly ListBoxDataSource UgyeletKeszenlet2 = new ListBoxDataSource("2", "Ügyelet, készenlét");
            public static readonly ListBoxDataSource EgyebPotlek3 = new ListBoxDataSource("3", "Egyéb pótlék");
            public static readonly ListBoxDataSource VasarnapiPotlek4 = new ListBoxDataSource("4", "Vasárnapi pótlék");
        }

        public class EgyebjutSzamitasiMod : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "1" to "6" choose how the benefit is taxed.
            /// </summary>
            public static readonly ListBoxDataSource Osszevon1 = new ListBoxDataSource("1", "Összevonandó jövedelem");
            public static readonly ListBoxDataSource NemOsszevon2 = new ListBoxDataSource("2", "Nem összevonandó (külön adózó) jövedelem");
            public static readonly ListBoxDataSource NemPenzbeni3 = new ListBoxDataSource("3", "Nem pénzbeli juttatás");
            public static readonly ListBoxDataSource FelszolgalasiDij4 = new ListBoxDataSource("4", "Felszolgálási díj");
            public static readonly ListBoxDataSource Ekho5 = new ListBoxDataSource("5", "EKHO");
            public static readonly ListBoxDataSource Adomentes6 = new ListBoxDataSource("6", "Adómentes juttatás");
        }

        /// <summary>Az egyéb juttatás sora a 08-as bevallás magánszemélyes lapján.</summary>
        public class Egyebjut08Sor : ListBoxDataSourceSet
        {
            /// <summary>
            /// Azon is the form row number itself as text, for example "456" for the 456. sor
            /// entry.
            /// </summary>
            public static readonly ListBoxDataSource Sor_454 = new ListBoxDataSource("454", "454. sor");
            public static readonly ListBoxDataSource Sor_456 = new ListBoxDataSource("456", "456. sor");
            public static readonly ListBoxDataSource Sor_458 = new ListBoxDataSource("458", "458. sor");
        }

        public class SzerzodesTipusaEgyebSzamf : ListBoxDataSourceSet
        {
            /// <summary>
            /// A one-entry list whose only code is "2".
            /// </summary>
            public static readonly ListBoxDataSource Felhasznalasi2 = new ListBoxDataSource("2", "Felhasználási szerződés");
        }

        public class NemRendszJelleg : ListBoxDataSourceSet
        {
            /// <summary>
            /// The codes skip 2 and 4: they are 0, 1, 3, 5, 6 and 7.
            /// </summary>
            public static readonly ListBoxDataSource Egyeb0 = new ListBoxDataSource("0", "Egyéb");
            public static readonly ListBoxDataSource Jutalom1 = new ListBoxDataSource("1", "Jutalom");
            public static readonly ListBoxDataSource Premium3 = new ListBoxDataSource("3", "Prémium");
            public static readonly ListBoxDataSource SzabadsagMegv5 = new ListBoxDataSource("5", "Szabadságmegváltás");
            public static readonly ListBoxDataSource Vegkielegites6 = new ListBoxDataSource("6", "Végkielégítés");
            public static readonly ListBoxDataSource TulvettSzabadsag7 = new ListBoxDataSource("7", "Túlvett szabadság");
        }

        /// <summary>A levonás alapja: bruttóból, nettóból vagy a kifizetendőből.</summary>
        public class LevonasBNK : ListBoxDataSourceSet
        {
            /// <summary>
            /// The letter codes B, N and K match the field name suffixes.
            /// </summary>
            public static readonly ListBoxDataSource BruttobolB = new ListBoxDataSource("B", "Bruttóból");
            public static readonly ListBoxDataSource NetoobolN = new ListBoxDataSource("N", "Nettóból");
            public static readonly ListBoxDataSource KifizetendobolK = new ListBoxDataSource("K", "Kifizetendőből");
        }

        public class TBellSZJAKoteles : ListBoxDataSourceSet
        {
            /// <summary>
            /// Text codes "0" and "1" rather than a bool.
            /// </summary>
            public static readonly ListBoxDataSource Nem0 = new ListBoxDataSource("0", "Nem SZJA köteles");
            public static readonly ListBoxDataSource Igen1 = new ListBoxDataSource("1", "SZJA köteles");
        }

        public class TBellTappenzJellege : ListBoxDataSourceSet
        {
            /// <summary>
            /// "2" means accident sick pay here, but in OEPIgazolasTipus "2" means child-care sick
            /// pay and accident sick pay is "4". Codes therefore do not carry over between these
            /// two lists.
            /// </summary>
            public static readonly ListBoxDataSource Tappenz1 = new ListBoxDataSource("1", "Táppénz");
            public static readonly ListBoxDataSource BalesetiTappenz2 = new ListBoxDataSource("2", "Baleseti táppénz");
            public static readonly ListBoxDataSource GyermekapolasiTappenz3 = new ListBoxDataSource("3", "Gyermekápolási táppénz");
        }

        public class OEPIgazolasTipus : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "1" to "5". Only "1", ordinary sick pay, has the same meaning in
            /// TBellTappenzJellege.
            /// </summary>
            public static readonly ListBoxDataSource Tappenz = new ListBoxDataSource("1", "Táppénz");
            public static readonly ListBoxDataSource Gyap = new ListBoxDataSource("2", "Gyermekápolási táppénz");
            public static readonly ListBoxDataSource GYED = new ListBoxDataSource("3", "Gyermekgondozási díj (GYED)");
            public static readonly ListBoxDataSource BTP = new ListBoxDataSource("4", "Baleseti táppénz");
            public static readonly ListBoxDataSource CSED = new ListBoxDataSource("5", "Csecsemőgondozási díj (CSED)");
        }

        #endregion

        #region Távollétek és naptár

        /// <summary>Távollét-kódok (TAVOK.TAVOKAZ).</summary>
        public enum Tavollet
        {
            /// <summary>
            /// The values equal TavollettTipusKod's: Szabadsag and Szabadsag_17 are both 17, so a
            /// cast to int compares directly with those constants.
            /// </summary>
            Betegszabadsag = 16,
            Szabadsag = 17,
            Felmentes20 = 20
        }

        /// <summary>Fizetett távollétek kódjai (TAVOK.TAVOKAZ).</summary>
        public static class TavollettTipusKod
        {
            /// <summary>
            /// Plain int constants can be compared with stored int columns and used as switch case
            /// labels without a cast. They cover the paid codes 16 to 23.
            /// </summary>
            public const int BetegSzabadsag_16 = 16;
            public const int Szabadsag_17 = 17;
            public const int Munkaszunetenap_18 = 18;
            public const int IgazolAllBeor_19 = 19;
            public const int FelmentesiIdoEgyebTavolletTobbOraval_20 = 20;
            public const int ApaMunkavallalonakKedv_21 = 21;
            public const int Allasido_22 = 22;
            public const int TavhetMunkaszuneti_23 = 23;
        }

        public class FoglalkoztatoiTavollet : ListBoxDataSourceSet
        {
            /// <summary>
            /// A one-entry list with code "11".
            /// </summary>
            public static readonly ListBoxDataSource Felmentes11 = new ListBoxDataSource("11", "Felmentés a munkavégzés alól");
        }

        /// <summary>
        /// Távollétek a TAVOK.TAVOKAZ kódjával. A 16–23 fizetett kódok a számfejtésből ismertek;
        /// a többi (nem fizetett, TB ellátás) sorszám 50-től, a TAVOK törzsben ugyanezekkel a kódokkal.
        /// </summary>
        public enum TavolletType
        {
            /// <summary>
            /// The paid members reuse TavollettTipusKod's numbers (BetegSzabi 16, FizSzabi 17,
            /// Unnepnap 18), so a stored int casts straight to this enum. The unpaid and social
            /// insurance members run from 50 to 68 without gaps.
            /// </summary>
            BetegSzabi = 16,
            FizSzabi = 17,
            Unnepnap = 18,
            FizIgazolt = 19,
            FizApakMunkKedv = 21,
            FizAllasido = 22,
            FizKereseptelen = 23,
            ttTBMagánvélegyedül = 50,
            ttTBGyvizsgálat = 51,
            ttTBOrvizsgálat = 52,
            ttTBGyvizsgálattal = 53,
            GyesKorlatozott = 54,
            GyesKorlatlan = 55,
            GyesinapRendes = 56,
            GyedNapRes = 57,
            ttEgyedulLev = 58,
            TB30naponbelulRend = 59,
            mbalesetTarsCstat = 60,
            TBIgDij = 61,
            TBIgDijHelyettes = 62,
            ttTBIgrol = 63,
            csecsemőápolás = 64,
            ttFizTavour = 65,
            ttOraSzabadnapFelhasznalasa = 66,
            ttITMunkaszegeny = 67,
            SzüloiMunkaideKedv = 68
        }

        /// <summary>
        /// Egy nap típusa az importált jelenléti adatokban. Ugyanabban a számtérben van, mint a
        /// TavolletType: az ünnepnap a fizetett ünnep távollét kódja, a nap-típusok negatívak, hogy ne
        /// ütközzenek távollét-kóddal; a "könyvelt" (üres) nap a távollétre fenntartott nappal azonos.
        /// </summary>
        public enum NaptariNapTipusa
        {
            /// <summary>
            /// Tavolletre and Konyvelt share 0, so a switch cannot list both as separate case
            /// labels, and ((NaptariNapTipusa)0).ToString() returns only one of the two names.
            /// Unnepnap is 18, so (NaptariNapTipusa)(int)TavolletType.Unnepnap gives Unnepnap. The
            /// negative day kinds can never equal an absence code, since those are all
            /// non-negative.
            /// </summary>
            Tavolletre = 0,
            Konyvelt = Tavolletre,
            Munkanap = -1,
            Pihenőnap = -2,
            Szabadnap = -3,
            Unnepnap = TavolletType.Unnepnap
        }

        /// <summary>A számfejtés NAPTAR szövegének nap-karakterei.</summary>
        public static class SzamfejtesNaptariTipus
        {
            /// <summary>
            /// Kept as one-letter strings, not chars. A single character taken from the NAPTAR text
            /// must be converted to a string before it can be compared with these.
            /// </summary>
            public const string Munkaido = "M";
            public const string Pihenőnap = "P";
            public const string Szabadnap = "S";
            public const string Unnepnap = "U";
        }

        #endregion

        #region SZJA adatszolgáltatás

        public class SZJAIgazolasTipus : ListBoxDataSourceSet
        {
            /// <summary>
            /// Letter codes M, K and E.
            /// </summary>
            public static readonly ListBoxDataSource Munkaltatoi_M = new ListBoxDataSource("M", "Munkáltatói igazolás");
            public static readonly ListBoxDataSource Kifizetoi_K = new ListBoxDataSource("K", "Kifizetői igazolás");
            public static readonly ListBoxDataSource Egyeb_E = new ListBoxDataSource("E", "Egyéb igazolás");
        }

        public class SZJASzolgaltatasJelleg : ListBoxDataSourceSet
        {
            /// <summary>
            /// Both codes are upper-case letters, "E" and "H".
            /// </summary>
            public static readonly ListBoxDataSource Eredeti_E = new ListBoxDataSource("E", "Eredeti");
            public static readonly ListBoxDataSource Helyesbites_h = new ListBoxDataSource("H", "Helyesbítés");
        }

        public class SZJAK71 : ListBoxDataSourceSet
        {
            /// <summary>
            /// Codes "1" and "2".
            /// </summary>
            public static readonly ListBoxDataSource Kod1 = new ListBoxDataSource("1", "részvényt, üzletrészt szerez");
            public static readonly ListBoxDataSource Kod2 = new ListBoxDataSource("2", "részesedésének névértéke nő");
        }

        public class SZJAK91Jogviszony : ListBoxDataSourceSet
        {
            /// <summary>
            /// A one-entry list whose only code is "1".
            /// </summary>
            public static readonly ListBoxDataSource SZJAK91_Szemelyes_1 = new ListBoxDataSource("1", "Személyes közreműködés");
        }

        public class SZJAM29LakasKedvezeny : ListBoxDataSourceSet
        {
            /// <summary>
            /// The code is the entry's position, not the percentage: "1" stands for 30% and "2" for
            /// 40%.
            /// </summary>
            public static readonly ListBoxDataSource Kedv30Szazalek_1 = new ListBoxDataSource("1", "30%");
            public static readonly ListBoxDataSource Kedv40Szazalek_2 = new ListBoxDataSource("2", "40%");
        }

        public class SZJAM30Adonyilatkozat : ListBoxDataSourceSet
        {
            /// <summary>
            /// Code "1" means not entitled and "2" means entitled.
            /// </summary>
            public static readonly ListBoxDataSource NemJogosult_1 = new ListBoxDataSource("1", "Nem jogosult");
            public static readonly ListBoxDataSource Jogosult_2 = new ListBoxDataSource("2", "Jogosult");
        }

        #endregion
    }
}
