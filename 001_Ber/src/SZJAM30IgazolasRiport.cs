/*
 * Fills the named fields of the M30.rtf template for one SZEMELY from its SZJAAdatlapAdat values,
 * each looked up by its Cimke label. Letrehoz clears the shared field dictionary and sets the
 * header fields. It then builds five text sections, M30_I to M30_V, by calling SorHozzaad for each
 * row into a local string passed by ref, and stores each result under the section's key.
 * SorHozzaad lays out a numbered row and asks the private MezoHozzaad for fixed-width value cells.
 * Rows whose cells are all blank are dropped unless the row or the mindenSorLAtszik flag forces
 * them.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Net.Mime;
using ClassExtensions;

namespace Ber
{
    public class SZJAM30IgazolasRiport : RTFRiportAlap
    {
        /// <summary>
        /// When true, every row, the filled FEJLEC, the 175-A description line and the monthly
        /// section IV are printed even when they have no values.
        /// </summary>
        bool mindenSorLAtszik;

        /// <summary>
        /// Szemely is stored in the inherited szemely field that every lookup reads; RiportFileNev
        /// names the template.
        /// </summary>
        public SZJAM30IgazolasRiport(SZEMELY Szemely, bool MindenSorLAtszik)
        {
            szemely = Szemely;
            mindenSorLAtszik = MindenSorLAtszik;
            RiportFileNev = "M30.rtf";
        }

        public override void Letrehoz()
        {
            Adatbazis.DB.Ujratolt(szemely);
            Adatbazis.DB.Ujratolt(szemely.SzemelySZJAAdat);
            // First throws if the person has no SzemelySZJAAdat row, so at least one must exist
            // before Letrehoz runs.
            SzemelySZJAAdat SSzJA = szemely.SzemelySZJAAdat.First();
            // Cleared first so fields from an earlier run do not remain in the dictionary.
            MezoErtekek.dict.Clear();
            MezoHozzaad("HOZOTT_ADAT", SSzJA.VanHozottAdat ? "1 - igen" : "0 - nem");
            // With the flag off, FEJLEC is set to an empty string rather than left out, so the
            // field is always present.
            if (mindenSorLAtszik)
                MezoHozzaad("FEJLEC", "Munkáltató, kifizető adószáma:" + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM) + "                       Munkavállaló adóazonosító jele:" + szemely.ADOAZON);
            else
                MezoHozzaad("FEJLEC", "");
            string sorok = "";
            SorHozzaad(1, "Munkaviszonyból származó bérjövedelem érdekképviseleti \n    tagdíj nélkül                                            ", null, null, null, "1-D", ref sorok);
            SorHozzaad(2, "Munkaviszonnyal kapcsolatos költségtérítés               ", null, "2-B", "2-C", "2-D", ref sorok);
            SorHozzaad(3, "Külszolgálatért kapott összeg                            ", null, "3-B", "3-C", "3-D", ref sorok);
            SorHozzaad(4, "Más bérjövedelem                                         ", null, null, null, "4-D", ref sorok);
            SorHozzaad(5, "Más nem önálló tevékenységből származó jövedelmek        ", null, null, null, "5-D", ref sorok);
            SorHozzaad(6, "Nem önálló tevékenységből származó jövedelmek            ", null, "6-B", "6-C", "6-D", ref sorok);
            SorHozzaad(7, "Önálló tevékenységből származó jövedelem                 ", null, "7-B", "7-C", "7-D", ref sorok);
            SorHozzaad(8, "  A 7. sorból az ingatlan bérbeadásból származó jövedelem\n     (a 18.sor összegének számításakor nem figyelembe veendő)", null, "8-B", "8-C", "8-D", ref sorok);
            SorHozzaad(14, "Egyéb jogcímen kapott jövedelem                          ", null, "14-B", "14-C", "14-D", ref sorok);
            SorHozzaad(16, "Kettős adóztatást kizáró egyezmény alapján külföldön\n    adózott, de a külföldön megfizetett adó beszámításával     \n    belföldön is adóköteles jövedelem                        ", null, "16-B", "16-C", "16-D", ref sorok);
            SorHozzaad(17, "Kettős adóztatást kizáró egyezmény hiányában külföldön\n    is adózottjövedelem                                      ", null, "17-B", "17-C", "17-D", ref sorok);
            SorHozzaad(18, "Összevont adóalapba tartozó jövedelmek összege           ", null, null, null, "18-D", ref sorok, true);
            SorHozzaad(65, "Levont adóelőleg összege                                 ", null, null, null, "65-D", ref sorok, true);
            MezoHozzaad("M30_I", sorok);

            sorok = "";
            // Section II passes MezoALatszik true, so the A column is added and every row has four
            // cells.
            SorHozzaad(165, "Árfolyamnyereségből származó jövedelem és adója", "165-B", "165-C", "165-D", "165-E", ref sorok, false, true);
            SorHozzaad(167, "Osztalék címén megszerzett jövedelem és adója  ", "167-B", "167-C", "167-D", "167-E", ref sorok, false, true);
            SorHozzaad(168, "A privatizációs lízing jövedelme és adója      ", "168-B", "168-C", "168-D", "168-E", ref sorok, false, true);
            SorHozzaad(173, "Vállalkozásból kivont jövedelem és adója       ", "173-B", "173-C", "173-D", "173-E", ref sorok, false, true);
            SorHozzaad(175, "Egyéb forrásadós jövedelmek és ezek adója      ", "175-B", "175-C", "175-D", "175-E", ref sorok, false, true);

            string egyebSzoveg = "";
            SZJAAdatlapAdat leiras = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == "175-A");
            if (leiras != null)
                egyebSzoveg = leiras.StringErtek;
            // The free-text line is appended after row 175 and before row 176, but only when the
            // flag is set or the stored text is not blank.
            if (mindenSorLAtszik || egyebSzoveg.Trim() != "")
                sorok += "175.A jövedelem megnevezése:                   " + egyebSzoveg + "\n";

            SorHozzaad(176, "A külön adózó jövedelmek összege               ", "176-B", "176-C", "176-D", "176-E", ref sorok, true, true);
            SorHozzaad(67, "Levont (forrás)adó összege                     ", null, null, null, "67-E", ref sorok, true, true);
            MezoHozzaad("M30_II", sorok);

            sorok = "";
            // Rows 20 and 56 put their A-labelled value in the B position and their B-labelled
            // value in the D position, with null names in between.
            SorHozzaad(20, "Az adóelőleg megállapításánál figyelembe vett első \n    házasok kedvezményének összege                 \n                              érvényesítésének módja        ", null, "20-A", null, "20-B", ref sorok);
            SorHozzaad(49, "Az adóelőleg megállapításánál figyelembe vett súlyos\n    fogyatékosság miatti adókedvezmény összege              ", null, null, null, "49-B", ref sorok);
            SorHozzaad(55, "A bevételből levont érdekképviseleti tagdíj             ", null, null, null, "55-B", ref sorok);
            SorHozzaad(56, "A 2015-ben kifizetett osztalékelőleg                 \n            Az osztalékelőlegből levont adó                 ", null, "56-A", null, "56-B", ref sorok);
            SorHozzaad(57, "A kettős adóztatást kizáró egyezmény szerint belföldön\n    az adó alól mentesített jövedelem                       ", null, null, null, "57-B", ref sorok);
            MezoHozzaad("M30_III", sorok);

            sorok = "";
            SZJAAdatlapAdat IV_13C = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == "IV_13-C");
            // The twelve month rows and the total are printed only when the flag is set or the
            // IV_13-C value is positive; otherwise M30_IV is stored as an empty string.
            if (mindenSorLAtszik || (IV_13C != null && IV_13C.SzamErtek > 0))
            {
                SorHozzaad(1, "Január                                        ", "IV_1-A", "IV_1-B", "IV_1-C", "IV_1-D", ref sorok, true, true);
                SorHozzaad(2, "Február                                       ", "IV_2-A", "IV_2-B", "IV_2-C", "IV_2-D", ref sorok, true, true);
                SorHozzaad(3, "Március                                       ", "IV_3-A", "IV_3-B", "IV_3-C", "IV_3-D", ref sorok, true, true);
                SorHozzaad(4, "Április                                       ", "IV_4-A", "IV_4-B", "IV_4-C", "IV_4-D", ref sorok, true, true);
                SorHozzaad(5, "Május                                         ", "IV_5-A", "IV_5-B", "IV_5-C", "IV_5-D", ref sorok, true, true);
                SorHozzaad(6, "Június                                        ", "IV_6-A", "IV_6-B", "IV_6-C", "IV_6-D", ref sorok, true, true);
                SorHozzaad(7, "Július                                        ", "IV_7-A", "IV_7-B", "IV_7-C", "IV_7-D", ref sorok, true, true);
                SorHozzaad(8, "Augusztus                                     ", "IV_8-A", "IV_8-B", "IV_8-C", "IV_8-D", ref sorok, true, true);
                SorHozzaad(9, "Szeptember                                    ", "IV_9-A", "IV_9-B", "IV_9-C", "IV_9-D", ref sorok, true, true);
                SorHozzaad(10, "Október                                       ", "IV_10-A", "IV_10-B", "IV_10-C", "IV_10-D", ref sorok, true, true);
                SorHozzaad(11, "November                                      ", "IV_11-A", "IV_11-B", "IV_11-C", "IV_11-D", ref sorok, true, true);
                SorHozzaad(12, "December                                      ", "IV_12-A", "IV_12-B", "IV_12-C", "IV_12-D", ref sorok, true, true);
                SorHozzaad(13, "Összesen                                      ", "IV_13-A", "IV_13-B", "IV_13-C", "IV_13-D", ref sorok, true, true);
            }
            MezoHozzaad("M30_IV", sorok);

            sorok = "";
            // Every section V row passes true, so each one prints with at least a 0 value.
            SorHozzaad(610, "Az adóelőleg megállapításánál figyelembe vett családi\n    kedvezmény összege                                      ", null, null, null, "610-B", ref sorok, true);
            SorHozzaad(650, "A családi kedvezménnyel nem csökkentett összevont adóalap\n    és valamennyi, bevallási kötelezettséggel járó külön adózó\n    jövedelmek együttes összege [18. sor + 176. sor]        ", null, null, null, "650-B", ref sorok, true);
            SorHozzaad(651, "A jövedelmet terhelő személyi jövedelemadó kötelezettség\n   összege [((650.sor - 610.sor - 20.sor) x 0,16) - 49. sor]", null, null, null, "651-B", ref sorok, true);
            SorHozzaad(652, "A munkáltató / kifizető által levont személyi jövedelemadó\n    és adóelőleg együttes összege [65. + 67. sorok összege] ", null, null, null, "652-B", ref sorok, true);
            SorHozzaad(653, "A munkáltatóként levont (megfizetett) adó, adóelőleg és a\n    jövedelmet ténylegesen terhelő adó különbözete*         ", null, null, null, "653-B", ref sorok, true);
            SorHozzaad(654, "A kifizetőként levont és a jövedelmet ténylegesen terhelő\n    adó különbözete*                                        ", null, null, null, "654-B", ref sorok, true);
            MezoHozzaad("M30_V", sorok);

            MezoHozzaad("M30_JOGOS1", "655.Tájékoztatjuk, hogy az igazoláson feltüntetett jövedelmei alapján az adónyilatkozat \n    (1553ADÓNYILATKOZAT) benyújtására ");
            SZJAAdatlapAdat sz655 = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == "655-B");
            // The stored number is truncated to int and compared as text with the constant; a
            // missing 655-B row or null value is not treated as eligible. A null SzamErtek is
            // checked before .Value is read.
            if (sz655 != null && sz655.SzamErtek != null && ((int)sz655.SzamErtek.Value).ToString() == Allando.SZJAM30Adonyilatkozat.Jogosult_2)
                MezoHozzaad("M30_JOGOS2", "JOGOSULT");
            else
                MezoHozzaad("M30_JOGOS2", "NEM JOGOSULT");

            string megj = "";
            // The cast to decimal? makes Sum return null when no SZAMFEJT matches, which ?? turns
            // into 0. The sum covers every SZAMFEJT of each JOGVISZONY whose FoglalkozasJellege is
            // Egyeb5.
            decimal OE = (from j in szemely.JOGVISZONY
                          where j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5
                          from sz in j.SZAMFEJT
                          select (decimal?)sz.EgyebOsztalekElolegAdoja).Sum() ?? 0;
            if (OE != 0)
            {
                megj = "56. 2014. évben felvett osztalékelőlegből levont adó összege:  " + OE.toStringHu();
            }
            // M30_MEGJEGYZES is always set, and it is empty when the sum is zero.
            MezoHozzaad("M30_MEGJEGYZES", megj);
        }

        /// <summary>
        /// The number is padded to three characters and followed by a dot, e.g. 1 becomes "  1."
        /// and 165 becomes "165.", then come the label and the cells. The A cell is built only when
        /// MezoALatszik is true. The row is appended with a newline when any cell holds non-space
        /// text, when mindigLatszik is true, or when mindenSorLAtszik is set.
        /// </summary>
        void SorHozzaad(int Sorszam, string Nev, string MezoA, string MezoB, string MezoC, string MezoD, ref string nyomtatando, bool mindigLatszik = false, bool MezoALatszik = false)
        {
            string sor = "";
            sor += Segedeszkoz.Right("   " + Sorszam.ToString(), 3) + ".";
            sor += Nev;
            string s = "";
            if (MezoALatszik)
                s += MezoHozzaad(MezoA, mindigLatszik);
            s += MezoHozzaad(MezoB, mindigLatszik);
            s += MezoHozzaad(MezoC, mindigLatszik);
            s += MezoHozzaad(MezoD, mindigLatszik);
            if (s.Trim() != "" || mindigLatszik || mindenSorLAtszik)
            {
                nyomtatando += sor + s;
                nyomtatando += "\n";
            }
        }

        /// <summary>
        /// Returns one cell built from twelve spaces. It adds the toStringHu(11) value and a space
        /// when the label has a nonzero SzamErtek, or adds "0 " when mindigLatszik is true, and the
        /// result goes through Segedeszkoz.Right with width 12. A zero value is treated like a
        /// missing one, and a null name gives a blank cell.
        /// </summary>
        string MezoHozzaad(string mezoNev, bool mindigLatszik)
        {
            string SZ = "            ";
            if (mezoNev != null)
            {
                SZJAAdatlapAdat sz = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == mezoNev);
                if (sz != null && sz.SzamErtek != null && sz.SzamErtek != 0)
                    SZ += sz.SzamErtek.toStringHu(11) + " ";
                else if (mindigLatszik)
                    SZ += "0 ";
            }
            return Segedeszkoz.Right(SZ, 12);
        }
    }
}
