/*
 * Builds and fills the grids of the SZJA data-sheet form: a list of the person's dependents, and a
 * fixed-layout data grid whose value cells are identified by tag strings such as "2-B" or
 * "IV_3-A". AdatokGridLetrehozasa lays out header rows and numbered rows through
 * SorHozzaadAdatlap, which puts each tag on its cell; AdatokGrifFeltoltese then reloads the stored
 * SZJAAdatlapAdat records and writes each record into the cell whose tag equals its Cimke. The
 * layout therefore has to be built before filling, and every tag must be unique for FindCellbyTag
 * to pick the right cell. Both fill methods read the form's szemely field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using System.Data.SqlClient;   // Szerszámokhoz szükséges használata
using System.IO;                    //StreamReader-val File beolvasáshoz
using TXTextControl;
using log4net;

namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        /// <summary>
        /// Rebuilds the dependents grid with one row per ELTARTOTT of szemely, sorted by VNEV; each
        /// row's Tag holds its ELTARTOTT object, so the row carries the entity along with the
        /// displayed text.
        /// </summary>
        private void EltartottListaFeltoltese()
        {
            // Clearing first keeps repeated calls from stacking duplicate rows.
            EltartottakGridView.Rows.Clear();
            foreach (ELTARTOTT el in from el in szemely.ELTARTOTT orderby el.VNEV select el)
            {
                // Rows.Add() returns the index of the new empty row, which every following cell
                // write uses.
                int ujsor = EltartottakGridView.Rows.Add();
                EltartottakGridView.Rows[ujsor].Tag = el;
                EltartottakGridView.Rows[ujsor].Cells[ELTARTOTT_KOD.Index  ].Value = el.ELTKOD;
                EltartottakGridView.Rows[ujsor].Cells[ELTARTOTT_NEV.Index].Value = Segedeszkoz.TeljesNevEltarott(el, Segedeszkoz.NevTipus.Mostani);
                // For each month a stored value wins; only when it is null is a value computed,
                // e.g. CsaladiKedv01 == null gives EltartottKodHonapra(1, ELTKOD) in the January
                // column, and months 2 to 12 follow the same pattern up to December.
                EltartottakGridView.Rows[ujsor].Cells[JAN.Index  ].Value = el.CsaladiKedv01==null? EltartottKodHonapra(1, el.ELTKOD): el.CsaladiKedv01;
                EltartottakGridView.Rows[ujsor].Cells[FEB.Index  ].Value = el.CsaladiKedv02==null? EltartottKodHonapra(2, el.ELTKOD): el.CsaladiKedv02;
                EltartottakGridView.Rows[ujsor].Cells[MARC.Index ].Value = el.CsaladiKedv03 == null ? EltartottKodHonapra(3, el.ELTKOD) : el.CsaladiKedv03;
                EltartottakGridView.Rows[ujsor].Cells[APR.Index  ].Value = el.CsaladiKedv04 == null ? EltartottKodHonapra(4, el.ELTKOD) : el.CsaladiKedv04;
                EltartottakGridView.Rows[ujsor].Cells[MAJ.Index  ].Value = el.CsaladiKedv05 == null ? EltartottKodHonapra(5, el.ELTKOD) : el.CsaladiKedv05;
                EltartottakGridView.Rows[ujsor].Cells[JUN.Index  ].Value = el.CsaladiKedv06 == null ? EltartottKodHonapra(6, el.ELTKOD) : el.CsaladiKedv06;
                EltartottakGridView.Rows[ujsor].Cells[JUL.Index  ].Value = el.CsaladiKedv07 == null ? EltartottKodHonapra(7, el.ELTKOD) : el.CsaladiKedv07;
                EltartottakGridView.Rows[ujsor].Cells[AUG.Index  ].Value = el.CsaladiKedv08 == null ? EltartottKodHonapra(8, el.ELTKOD) : el.CsaladiKedv08;
                EltartottakGridView.Rows[ujsor].Cells[SZEPT.Index].Value = el.CsaladiKedv09 == null ? EltartottKodHonapra(9, el.ELTKOD) : el.CsaladiKedv09;
                EltartottakGridView.Rows[ujsor].Cells[OKT.Index  ].Value = el.CsaladiKedv10 == null ? EltartottKodHonapra(10, el.ELTKOD) : el.CsaladiKedv10;
                EltartottakGridView.Rows[ujsor].Cells[NOV.Index  ].Value = el.CsaladiKedv11 == null ? EltartottKodHonapra(11, el.ELTKOD) : el.CsaladiKedv11;
                EltartottakGridView.Rows[ujsor].Cells[DEC.Index  ].Value = el.CsaladiKedv12 == null ? EltartottKodHonapra(12, el.ELTKOD) : el.CsaladiKedv12;
                EltartottakGridView.Rows[ujsor].Cells[ELTARTOTT_ADOAZON.Index].Value = el.ADOAZON;
                EltartottakGridView.Rows[ujsor].Cells[ELTARTOTT_SZULHELY.Index  ].Value = el.SZULHELY;
                // The birth date is shown as text through the toStringSpecHu extension rather than
                // as a raw date value.
                EltartottakGridView.Rows[ujsor].Cells[ELTARTOTT_SZULIDO.Index  ].Value = el.SZULIDO.toStringSpecHu();
                EltartottakGridView.Rows[ujsor].Cells[ELTARTOTT_ANYJANEVE.Index].Value = Segedeszkoz.TeljesNevEltarott(el, Segedeszkoz.NevTipus.Anyja);
                EltartottakGridView.Rows[ujsor].Cells[ELTARTOTT_LAKCIM.Index  ].Value = Segedeszkoz.TeljesCimEltartott(el);
            }
        }

        /// <summary>
        /// Lays out the data grid in five sections, each opened by a header row whose six texts act
        /// as column captions for that section. The Sorszam values are form row numbers, not
        /// positions, so they are not consecutive and may repeat; only the cell tags are used for
        /// lookup.
        /// </summary>
        private void AdatokGridLetrehozasa()
        {
            // The grid stays hidden while the rows are rebuilt and is shown again at the end of
            // the method.
            AdatokGridView.Visible = false;
            AdatokGridView.Rows.Clear();
            // BelsoFejlecSor marks the row returned by Rows.Add as an inner header; its values
            // fill the six columns in order, with the b)–d) captions of section I.
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add(new object[] { "", "I. ÖSSZEVONT ADÓALAPBA TARTOZÓ JÖVEDELMEK(BEVÉTELEK)", "", "Bevétel\nb)", "Költség\nc)", "Jövedelem\nd)" }));
            //1 sor
            SorHozzaadAdatlap(1, "Munkaviszonyból származó bérjövedelem érdekképviseleti tagdíj nélkül", null, null, null, "1-D");
            //2 sor
            SorHozzaadAdatlap(2, "Munkaviszonnyal kapcsolatos költségtérítés", null, "2-B", "2-C", "2-D");
            // Row 2's D cell is flagged through SzamitottMezo with false, as are the other D cells
            // of rows that also have B and C cells; the total row 18 passes true instead.
            AdatokGridView.FindCellbyTag("2-D").SzamitottMezo(false);
            //3 sor
            SorHozzaadAdatlap(3, "Külszolgálatért kapott összeg", null, "3-B", "3-C", "3-D");
            AdatokGridView.FindCellbyTag("3-D").SzamitottMezo(false);
            //4 sor
            SorHozzaadAdatlap(4, "Más bérjövedelem", null, null, null, "4-D");
            //5 sor
            SorHozzaadAdatlap(5, "Más nem önálló tevékenységből származó jövedelmek", null, null, null, "5-D");
            //6 sor
            SorHozzaadAdatlap(6, "Nem önálló tevékenységből származó jövedelmek", null, "6-B", "6-C", "6-D");
            AdatokGridView.FindCellbyTag("6-D").SzamitottMezo(false);
            //7 sor
            SorHozzaadAdatlap(7, "Önálló tevékenységből származó jövedelem", null, "7-B", "7-C", "7-D");
            AdatokGridView.FindCellbyTag("7-D").SzamitottMezo(false);
            //8 sor
            SorHozzaadAdatlap(8, "    A 7. sorból az ingatlan bérbeadásból származó jövedelem", null, "8-B", "8-C", "8-D");
            AdatokGridView.FindCellbyTag("8-D").SzamitottMezo(false);
            //14 sor
            SorHozzaadAdatlap(14, "Egyéb jogcímen kapott jövedelem", null, "14-B", "14-C", "14-D");
            AdatokGridView.FindCellbyTag("14-D").SzamitottMezo(false);
            //16 sor
            SorHozzaadAdatlap(16, "A kettős adóztatást kizáró egyezmény alapján külföldön adózott, de a külföldön megfizetett adó beszámításával belföldön is adóköteles jövedelem", null, "16-B", "16-C", "16-D");
            AdatokGridView.FindCellbyTag("16-D").SzamitottMezo(false);
            //17 sor
            SorHozzaadAdatlap(17, "A kettős adóztatást kizáró egyezmény hiányában külföldön is adózott jövedelem", null, "17-B", "17-C", "17-D");
            AdatokGridView.FindCellbyTag("17-D").SzamitottMezo(false);
            //18 sor
            SorHozzaadAdatlap(18, "Összevont adóalapba tartozó jövedelmek összege", null, null, null, "18-D");
            // Row 18 is the sum row of section I, flagged with true.
            AdatokGridView.FindCellbyTag("18-D").SzamitottMezo(true);
            //65 sor
            SorHozzaadAdatlap(65, "Levont adóelőleg összege", null, null, null, "65-D");
            //II. elkülönülten adózó bevételek
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add(new object[] { "", "II. ELKÜLÖNÜLTEN ADÓZÓ JÖVEDELMEK", "Kifizetés alapjául\nszolgáló\nbruttó összeg\nb)", "Az adó\nalapja\nc)", "Az adóalapot\nterhelő adó\nd)", "A levont adó\ne)" }));
            //165 sor
            SorHozzaadAdatlap(165, "Árfolyamnyereségből származó jövedelem és adója", "165-B", "165-C", "165-D", "165-E");
            AdatokGridView.FindCellbyTag("165-D").SzamitottMezo(false);
            //167 sor
            SorHozzaadAdatlap(167, "Osztalék címén megszerzett jövedelem és adója", "167-B", "167-C", "167-D", "167-E");
            //168 sor
            SorHozzaadAdatlap(168, "A privatizációs lízing jövedelme és adója", "168-B", "168-C", "168-D", "168-E");
            AdatokGridView.FindCellbyTag("168-D").SzamitottMezo(false);
            //173 sor
            SorHozzaadAdatlap(173, "Vállalkozásból kivont jövedelem és adója", "173-B", "173-C", "173-D", "173-E");
            //175 sor
            SorHozzaadAdatlap(175, "Egyéb forrásadós jövedelmek és ezek adója", "175-B", "175-C", "175-D", "175-E");
            // A second row numbered 175 carries only an A cell, tagged "175-A", for the name of
            // the income; its index is kept so the cell can be adjusted.
            int ujsor = SorHozzaadAdatlap(175, "A jövedelem megnevezése", "175-A", null, null, null);
            // The name is text, so it is left aligned and capped at 40 characters, unlike the
            // numeric cells.
            AdatokGridView.Rows[ujsor].Cells[AOSZLOP.Index].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ((DataGridViewTextBoxCell)AdatokGridView.Rows[ujsor].Cells[AOSZLOP.Index]).MaxInputLength = 40;
            //176 sor
            SorHozzaadAdatlap(176, "A külön adózó jövedelmek összege", "176-B", "176-C", "176-D", "176-E");
            // All four cells of the total row 176 are flagged with true.
            AdatokGridView.FindCellbyTag("176-B").SzamitottMezo(true);
            AdatokGridView.FindCellbyTag("176-C").SzamitottMezo(true);
            AdatokGridView.FindCellbyTag("176-D").SzamitottMezo(true);
            AdatokGridView.FindCellbyTag("176-E").SzamitottMezo(true);
            //67 sor
            SorHozzaadAdatlap(67, "Levont (forrás)adó összege", null, null, null, "67-E");
            // Row 67 has only an E-tagged cell, placed in the last column.
            AdatokGridView.FindCellbyTag("67-E").SzamitottMezo(false);
            ////III. egyéb adatok
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add(new object[] { "", "III. EGYÉB ADATOK", "a)", "", "", "b)" }));
            //20 sor
            SorHozzaadAdatlap(20, "Az adóelőleg megállapításánál figyelembe vett első házasok kedvezményének összege (érvényesítésének módja)", "20-A", null, null, "20-B");
            //49 sor
            SorHozzaadAdatlap(49, "Az adóelőleg megállapításánál figyelembe vett súlyos fogyatékosság miatti adókedvezmény összege", null, null, null, "49-B");
            //55 sor
            SorHozzaadAdatlap(55, "A bevételből levont érdekképviseleti tagdíj", null, null, null, "55-B");
            //56 sor
            SorHozzaadAdatlap(56, "A 2015-ben kifizetett osztalékelőleg\t\t(Az osztalékelőlegből levont adó)", "56-A", null, null, "56-B");
            //57 sor
            SorHozzaadAdatlap(57, "A kettős adóztatást kizáró egyezmény szerint belföldön az adó alól mentesített jövedelem", null, null, null, "57-B");
            ////IV. Családi járulékkedvezménnyel kapcsolatos tájékoztatás fejléc
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add(new object[] { "", "IV. CSALÁDI JÁRULÉKKEDVEZMÉNNYEL KAPCSOLATOS TÁJÉKOZTATÁS", "Járulékalapot képező\njövedelem\na)", "Megállapított\neg.biztosítási\nés ny.járulék\nösszege\nb)", "Év közben\nérvényesített\ncsaládi\njár.kedvezmény\nösszege\nc)", "Levont\neg.biztosítási\nés ny.járulék\nösszege\nd)" }));
            SorHozzaadAdatlap(1, "Január", "IV_1-A", "IV_1-B", "IV_1-C", "IV_1-D");
            SorHozzaadAdatlap(2, "Február", "IV_2-A", "IV_2-B", "IV_2-C", "IV_2-D");
            SorHozzaadAdatlap(3, "Március", "IV_3-A", "IV_3-B", "IV_3-C", "IV_3-D");
            SorHozzaadAdatlap(4, "Április", "IV_4-A", "IV_4-B", "IV_4-C", "IV_4-D");
            SorHozzaadAdatlap(5, "Május", "IV_5-A", "IV_5-B", "IV_5-C", "IV_5-D");
            SorHozzaadAdatlap(6, "Június", "IV_6-A", "IV_6-B", "IV_6-C", "IV_6-D");
            SorHozzaadAdatlap(7, "Július", "IV_7-A", "IV_7-B", "IV_7-C", "IV_7-D");
            SorHozzaadAdatlap(8, "Augusztus", "IV_8-A", "IV_8-B", "IV_8-C", "IV_8-D");
            SorHozzaadAdatlap(9, "Szeptember", "IV_9-A", "IV_9-B", "IV_9-C", "IV_9-D");
            SorHozzaadAdatlap(10, "Október", "IV_10-A", "IV_10-B", "IV_10-C", "IV_10-D");
            SorHozzaadAdatlap(11, "November", "IV_11-A", "IV_11-B", "IV_11-C", "IV_11-D");
            SorHozzaadAdatlap(12, "December", "IV_12-A", "IV_12-B", "IV_12-C", "IV_12-D");
            // Row 13 holds the yearly totals of the four month columns.
            SorHozzaadAdatlap(13, "Összesen", "IV_13-A", "IV_13-B", "IV_13-C", "IV_13-D");
            AdatokGridView.FindCellbyTag("IV_13-A").SzamitottMezo(false);
            AdatokGridView.FindCellbyTag("IV_13-B").SzamitottMezo(false);
            AdatokGridView.FindCellbyTag("IV_13-C").SzamitottMezo(false);
            AdatokGridView.FindCellbyTag("IV_13-D").SzamitottMezo(false);
            ////V. ADÓNYILATKOZATTAL KAPCSOLATOS TÁJÉKOZTATÁS
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add(new object[] { "", "V. ADÓNYILATKOZATTAL KAPCSOLATOS TÁJÉKOZTATÁS", "a", "b", "c", "d)" }));
            // In section V the value sits in DOSZLOP although its tag ends in "-B".
            SorHozzaadAdatlap(610, "Az adóelőleg megállapításánál figyelembe vett családi kedvezmény összege", null, null, null, "610-B");
            // The row text states the derivation: 650 = row 18 + row 176.
            SorHozzaadAdatlap(650, "A családi kedvezménnyel nem csökkentett összevont adóalap és valamennyi, bevallási kötelezettséggel járó külön adózó jövedelmek együttes összege [18. sor + 176. sor]", null, null, null, "650-B");
            AdatokGridView.FindCellbyTag("650-B").SzamitottMezo(true);
            // For example, with 650 = 1,000,000, 610 = 0, 20 = 0 and 49 = 10,000, the text's
            // formula gives 1,000,000 × 0.16 − 10,000 = 150,000.
            SorHozzaadAdatlap(651, "A jövedelmet terhelő személyi jövedelemadó kötelezettség összege [((650.sor - 610.sor - 20.sor) x 0,16) - 49. sor]", null, null, null, "651-B");
            AdatokGridView.FindCellbyTag("651-B").SzamitottMezo(true);
            SorHozzaadAdatlap(652, "A munkáltató / kifizető által levont személyi jövedelemadó és adóelőleg együttes összege [65. + 67. sorok összege]", null, null, null, "652-B");
            AdatokGridView.FindCellbyTag("652-B").SzamitottMezo(true);
            SorHozzaadAdatlap(653, "A munkáltatóként levont (megfizetett) adó, adóelőleg és a jövedelmet ténylegesen terhelő adó különbözete*", null, null, null, "653-B");
            AdatokGridView.FindCellbyTag("653-B").SzamitottMezo(true);
            SorHozzaadAdatlap(654, "A kifizetőként levont és a jövedelmet ténylegesen terhelő adó különbözete*", null, null, null, "654-B");
            AdatokGridView.FindCellbyTag("654-B").SzamitottMezo(true);
            // Row 655's index is kept because its D cell is replaced by a drop-down next.
            ujsor = SorHozzaadAdatlap(655, "Tájékoztatjuk, hogy az igazoláson feltüntetett jövedelmei alapján az adónyilatkozat (1553ADÓNYILATKOZAT) benyújtására jogosult", null, null, null, "655-B");
            JogosultComboCombo(ujsor);
            // utolsó sor
            AdatokGridView.BelsoFejlecSor(AdatokGridView.Rows.Add(new object[] { "", "", "", "", "", "" }));
            AdatokGridView.Visible = true;
        }

        /// <summary>
        /// Turns the DOSZLOP cell of the given row into a drop-down filled from
        /// Allando.SZJAM30Adonyilatkozat, keeping the cell's tag so FindCellbyTag still finds it.
        /// </summary>
        private void JogosultComboCombo(int ujSor)
        {
            // The tag is read before the cell is replaced, since the new combo cell starts without
            // it.
            object mycimke = AdatokGridView.Rows[ujSor].Cells["DOSZLOP"].Tag;
            DataGridViewComboBoxCell dataGridViewCombo = new DataGridViewComboBoxCell();
            AdatokGridView.Rows[ujSor].Cells["DOSZLOP"] = dataGridViewCombo;
            dataGridViewCombo.Items.Clear();
            dataGridViewCombo.DropDownWidth = 320;
            dataGridViewCombo.FlatStyle = FlatStyle.Flat;
            // Each item is an AzonSzoveg pair; the cell value is the Azon and the visible text is
            // the Szoveg, so a value written into this cell has to match an item's Azon for the
            // combo to show it.
            dataGridViewCombo.ValueMember = "Azon";
            dataGridViewCombo.DisplayMember = "Szoveg";
            foreach (ListBoxDataSource item in new Allando.SZJAM30Adonyilatkozat().ToList())
            {
                dataGridViewCombo.Items.Add(new AzonSzoveg<string, string>(item.Azon, item.Szoveg));
            }
            // The saved tag is put back on the new cell, keeping lookups such as "655-B" working.
            dataGridViewCombo.Tag = mycimke;

        }

        /// <summary>
        /// Egy sor hozzáadása az SZJA30 listázáshoz
        /// </summary>
        private int SorHozzaadAdatlap(int Sorszam, string Nev, string MezoA, string MezoB, string MezoC, string MezoD)
        {
                // Adds one row with the row number as text in the first column and the label in
                // the second, then handles the four value columns alike: a non-null argument
                // becomes that cell's tag, a null one flags the cell with VakMezo(true). Returns
                // the new row's index so callers can change its cells.
                int ujsor = AdatokGridView.Rows.Add( new object[] { Sorszam.ToString(), Nev });
                if (MezoA != null) AdatokGridView.Rows[ujsor].Cells["AOSZLOP"].Tag = MezoA;
                else AdatokGridView.Rows[ujsor].Cells["AOSZLOP"].VakMezo(true);
                if (MezoB != null) AdatokGridView.Rows[ujsor].Cells["BOSZLOP"].Tag = MezoB;
                else AdatokGridView.Rows[ujsor].Cells["BOSZLOP"].VakMezo(true);
                if (MezoC != null) AdatokGridView.Rows[ujsor].Cells["COSZLOP"].Tag = MezoC;
                else AdatokGridView.Rows[ujsor].Cells["COSZLOP"].VakMezo(true);
                if (MezoD != null) AdatokGridView.Rows[ujsor].Cells["DOSZLOP"].Tag = MezoD;
                else AdatokGridView.Rows[ujsor].Cells["DOSZLOP"].VakMezo(true);
            return ujsor;
        }

        /// <summary>
        /// A listázási tömb feltöltése
        /// </summary>
        private void AdatokGrifFeltoltese()
        {
            // With no person loaded nothing is filled and the grid keeps its empty layout.
            if (szemely == null) return;
            // The record collection is reloaded from the database before it is read, so the grid
            // shows the stored values rather than cached ones.
            Adatbazis.DB.Ujratolt(szemely.SZJAAdatlapAdat);
            foreach (SZJAAdatlapAdat lap in szemely.SZJAAdatlapAdat)
            {
                // Each record is matched to a cell by its Cimke, the same string SorHozzaadAdatlap
                // put on the cell's Tag.
                DataGridViewCell mycella = AdatokGridView.FindCellbyTag(lap.Cimke);
                if (mycella != null)
                {
                    // A text value takes precedence; only when StringErtek is null is the numeric
                    // SzamErtek shown, formatted by toStringHu(0, 0, false).
                    if (lap.StringErtek != null) mycella.Value = lap.StringErtek;
                    else mycella.Value = lap.SzamErtek.toStringHu(0, 0, false);
                }
                else 
                {
                    // A record with no matching cell is logged and skipped, so the other records
                    // are still filled.
                    log.ErrorFormat("hianyzo mezo az SZJA adatszolgáltatás adatlapnál: {0}", lap.Cimke);
                }
            }
            //Mivel a bázisban elméletileg nem esik ebbe bele és SZámítottMező tiltás miatt nem jön meg, ezért manuálisan
            CellaSummakSzamitasa(AdatokGridView.FindCellbyTag("2-B"));
        }
    }
    
}
