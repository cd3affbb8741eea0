/*
 * Copies the values on the SZJA data sheet form back into the person's records and saves them, and
 * handles the form's buttons, grid validation and tab switching. AdatokMentese reads every control
 * into `adat`, turns the tagged grid cells into SZJAAdatlapAdat items on `szemely`, and updates
 * each dependant from its grid row. It then calls SaveDB once at the end. The OK button and
 * switching to the tax settlement tab both call it: OK saves before closing, and the tab switch
 * saves before building an M29 form from the saved data. The delete button regenerates the sheet
 * data and then rebuilds the grid in three ordered steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        /// <summary>
        /// Writes every field of `adat` from its control, syncs the label-keyed sheet items with
        /// the grid, then saves once with SaveDB. Controls that are not filled in are stored as
        /// empty strings or zeros rather than skipped.
        /// </summary>
        private void AdatokMentese()
        {
            adat.IgazolasTipus = TipusListaControl.KivalasztottAzon;
            adat.Jelleg = JellegListaControl.KivalasztottAzon;
            // The checkbox-like controls use different markers: some count as checked only for
            // "X", others only for "I". Any other text, including the other marker, reads as
            // false.
            adat.VanHozottAdat = HozottAdatChBox.Text == "X";
            adat.MunkaltatoiElszamolas = MunkaltatoiElszamolasChBox.Text == "I";
            adat.NAVAdomegallapitas = HatosagiElszamolasChBox.Text == "I";
            
            // Reused for each tagged grid cell; it holds either the existing item with that label
            // or a newly added one.
            SZJAAdatlapAdat adatlapitem;
            decimal ertek;

            // Nyomtatvány oszlopának adatai
            try
            {
                foreach (DataGridViewCell cell in AdatokGridView.AllCells())
                {
                    // Only cells whose Tag holds a sheet label are stored; untagged cells are
                    // layout or headings.
                    if (cell.Tag != null)
                    {
                        string mezoCimke = cell.Tag.ToString();
                        // Items are matched by label. If several share a label, only the first is
                        // updated.
                        adatlapitem = szemely.SZJAAdatlapAdat.FirstOrDefault(k => k.Cimke == mezoCimke);
                        if (adatlapitem == null)
                        {
                            // An empty cell with no stored item creates nothing, so blank fields
                            // do not add rows. An existing item with a now empty cell is kept and
                            // cleared below.
                            if (cell.FormattedValue.ToString() == "")
                                continue;
                            adatlapitem = new SZJAAdatlapAdat();
                            adatlapitem.Cimke = mezoCimke;
                            szemely.SZJAAdatlapAdat.Add(adatlapitem);
                        }

                        // Numeric content goes to SzamErtek and anything else to StringErtek, so
                        // at most one of the two is set. An empty cell leaves both null, which
                        // marks the item for deletion below.
                        if (Decimal.TryParse(cell.Value.ToString(), out ertek))
                        {
                            adatlapitem.SzamErtek = ertek;
                            adatlapitem.StringErtek = null;
                        }
                        else
                        {
                            adatlapitem.SzamErtek = null;
                            if (cell.FormattedValue.ToString().Length > 0)
                                adatlapitem.StringErtek = cell.FormattedValue.ToString();
                            else
                                adatlapitem.StringErtek = null;
                        }
                    }
                }
                // Törli a kitöltetleneket
                var torlendok = szemely.SZJAAdatlapAdat.Where(k => k.StringErtek == null && k.SzamErtek == null);
                // ToList takes a snapshot of the lazy query first, so deleting objects does not
                // change the sequence while it is being enumerated.
                foreach (var item in torlendok.ToList())
                    Adatbazis.DB.DbGalnoDor.DeleteObject(item);
            }
            catch (Exception ex)
            {
                // Any failure while syncing the grid items is logged and the method carries on.
                // The remaining form fields are still copied and saved.
                log.ErrorFormat("szja adatlap mentesi hiba",ex);          
            }

            // The explicit decimal-to-int conversion truncates toward zero, so a fractional
            // spinner value loses its fraction.
            adat.RendelkezoNyilatkozatokSzama = (int)RendNyilSzamaUpDown.Value;
            // Várandós kedvezmény igénybevétele             
            adat.Varandos1TolDatum = DatumDBFormara(Varando1TolTextBox.Text);
            adat.Varandos1IgDatum = DatumDBFormara(Varando1IgTextBox.Text);
            adat.Varandos2TolDatum = DatumDBFormara(Varando2TolTextBox.Text);
            adat.Varandos2IgDatum = DatumDBFormara(Varando2IgTextBox.Text);
            adat.Varoandos1MagazatSzam = (int)Magzat1UpDown.Value;
            adat.Varoandos2MagazatSzam = (int)Magzat2UpDown.Value;
            //tb. igénybevételének módja    
            adat.CsKedvMegoszt1Adoazon = CsKedvMegosztAdoazon1TextBox.Text;
            adat.CsKedvMegoszt1Nev = CsKedvMegosztNev1TextBox.Text;
            adat.CsKedvMegoszt1Koz = CsKedvMegoszt1KozChBox.Text == "X";
            adat.CsKedvMegoszt1Megoszt = CsKedvMegoszt1MegosztChBox.Text == "X";
            adat.CsKedvMegoszt2Adoazon = CsKedvMegosztAdoazon2TextBox.Text;
            adat.CsKedvMegoszt2Nev = CsKedvMegosztNev2TextBox.Text;
            adat.CsKedvMegoszt2Koz = CsKedvMegoszt2KozChBox.Text == "X";
            adat.CsKedvMegoszt2Megoszt = CsKedvMegoszt2MegosztChBox.Text == "X";
            // Hitelkamat és tandíj kedvezmény igénybevételének sorrendje
            adat.SorrendLakasHitel = (int)SorrendLakasHitelCalcBox.ValueDecimal;
            adat.SorrendFogyatekos = (int)SorrendFogyatekosCalcBox.ValueDecimal;
            adat.SorrendTandij = (int)SorrendTandijCalcBox.ValueDecimal;
            adat.LakasKedvAlap = LakasKedvAlapCalcBox.ValueDecimal;
            adat.LakasKedvMerteke = LakasKedvMertekListaControl.KivalasztottAzon;
            adat.LakasKedvOsszeg = LakasKedvOsszegCalcBox.ValueDecimal;
            adat.LakasKedvNyilatkozat = LakasKedvNyilatkozatChBox.Text == "I";
            adat.LakasKedvTelepules = LakasKedvTelepulesListaControl.KivalasztottElem;
            adat.LakasKedvHelyrajz = LakasKedvHelyrajzTextBox.Text;
            // Házastársak adatai
            adat.AdosTarst1Adoazon = AdosTarst1AdoazonTextBox.Text;
            adat.AdosTarst2Adoazon = AdosTarst2AdoazonTextBox.Text;
            adat.AdosTarst1Nev = AdosTarst1NevTextBox.Text;
            adat.AdosTarst2Nev = AdosTarst2NevTextBox.Text;

            adat.JoszErvCsJarKedv = JoszErvCsJarKedv20CalcBox.ValueDecimal;
            adat.ErvKivantCsJarKedvOsszeg = ErvKivantCsJarKedvOsszeg23CalcBox.ValueDecimal;
            adat.TandijKedv = TandijKedvCalcBox.ValueDecimal;
            // Önkéntes egészségüztosítás és nyugdíjszerződés, munkáltatóinál
            adat.M29_onk_befiz_20 = M29_onk_befiz_20_CalcBox.ValueDecimal;
            adat.M29_onk_egbizt_befiz_20 = M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal;
            adat.M29_onk_egbizt_lekot_10 = M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal;
            adat.M29_onk_egbizt_prev_10 = M29_onk_egbizt_prev_10_CalcBox.ValueDecimal;
            adat.M29_onk_osszevont_adoalap_osszeg = M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal_Auto;
            adat.M29_onk_penzterNeve = M29_onk_penzterNeve_TextBox.Text;
            adat.M29_onk_penztarAdoszam = M29_onk_penztarAdoszam_TextBox.Text;
            adat.M29_onk_penztarSzmalaszam = M29_onk_penztarSzmalaszam_TextBox.Text;
            adat.M29_onk_nemTagja   = M29_onk_nemTagja_ChBox.Text == "X";
            adat.M29_nyugmegsz_PenzterNeve = M29_nyugmegsz_PenzterNeve_TextBox.Text;
            adat.M29_nyugmegsz_PenztarAdoszam = M29_nyugmegsz_PenztarAdoszam_TextBox.Text;
            adat.M29_nyugmegsz_PenztarSzmalaszam = M29_nyugmegsz_PenztarSzmalaszam_TextBox.Text;
            adat.M29_nyugmegsz_nemTagja = M29_nyugmegsz_nemTagja_ChBox.Text == "X";
            adat.M29_nyugmegsz_kifizeztes = M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal;
            adat.M29_nyugmegsz_osszevont_adoalap_osszeg = M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal_Auto;
            adat.M29_SzemelyiKedv = M29_SzemelyiKedvCalcBox.ValueDecimal;
            adat.M29_nyugszerz_befiz20 = M29_nyugszerz_befiz20_CalcBox.ValueDecimal;
            adat.M29_nyugszerz_osszevont_adoalap = M29_nyugszerz_osszevont_adoalap_CalcBox.ValueDecimal;
            adat.M29_nyugszerz_penzterNeve = M29_nyugszerz_penzterNeve_TextBox.Text;
            adat.M29_nyugszerz_penztarAdoszam = M29_nyugszerz_penztarAdoszam_TextBox.Text;
            adat.M29_nyugszerz_penztarSzmalaszam = M29_nyugszerz_penztarSzmalaszam_TextBox.Text;
            adat.M29_nyugszerz_SzerzSzam = M29_nyugszerz_SzerzSzamTextBox.Text;
            adat.M29_nyugszerz_adozoSzmalaszam = M29_nyugszerz_adozoSzmalaszam_TextBox.Text;
            adat.M29_nyugszerz_adozoBanknev = M29_nyugszerz_adozoBanknev_TextBox.Text;
            // A magánszemély mezőgazdasági őstermelő tevékenységéből származó jövedelmét egyszerűsített módon számítja
            adat.M29_mgost_Bevetel = M29_mgost_BevetelCalcBox.ValueDecimal;
            adat.M29_mgost_koltseg = M29_mgost_koltsegCalcBox.ValueDecimal;
            adat.M29_mgost_tamogatasTerulet = M29_mgost_tamogatasTeruletCalcBox.ValueDecimal;
            adat.M29_mgost_tamogatasEgyeb = M29_mgost_tamogatasEgyebCalcBox.ValueDecimal;
            adat.M29_mgost_jarulekalap = M29_mgost_jarulekalapCalcBox.ValueDecimal;
            adat.M29_mgost_atalanyadozas = M29_mgost_atalanyadozasChBox.Text == "X";
            adat.M29_mgost_15EHOAlap = M29_mgost_15EHOAlapCalcBox.ValueDecimal;
            adat.M29_mgost_15EHOBefiz = M29_mgost_15EHOBefizCalcBox.ValueDecimal;
            adat.M29_mgost_Igsz = M29_mgost_IgszTextBox.Text;
            adat.M29_mgost_CsalGazdSzam = M29_mgost_CsalGazdSzamTextBox.Text;
            // Nyugdíj-előtakarékosság keretében fizetett biztosítási díjak összege együtt
            adat.M29_VanNyugmegsz = VanMegszuntNyugdijpChBox.Text == "X";
            adat.M29_VanOnk = VanOnkentesPenztarChBox.Text == "X";
            adat.M29_VanNyugbiztSzerz = VanNyugbiztSzerzChBox.Text == "X";
            // Mezőgazdasági őstermelő tevékenységet folytat
            adat.M29_MgOstermelo = MgOstermeloChBox.Text == "X";

            // Filled for each row of the dependants grid from the row's Tag. Every row must carry
            // an ELTARTOTT object, otherwise the cast throws.
            ELTARTOTT eltartott;
            // Családi kedvezményre jogosult, együttélő adatai
            foreach (DataGridViewRow r in EltartottakGridView.Rows)
            {
                eltartott = (ELTARTOTT)r.Tag;
                // The month columns are read by their column Index, not by position. Each
                // formatted cell text is converted to decimal and truncated to int, so one flag or
                // count per month is stored for each of the twelve months.
                eltartott.CsaladiKedv01 = (int)r.Cells[JAN.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv02 = (int)r.Cells[FEB.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv03 = (int)r.Cells[MARC.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv04 = (int)r.Cells[APR.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv05 = (int)r.Cells[MAJ.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv06 = (int)r.Cells[JUN.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv07 = (int)r.Cells[JUL.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv08 = (int)r.Cells[AUG.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv09 = (int)r.Cells[SZEPT.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv10 = (int)r.Cells[OKT.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv11 = (int)r.Cells[NOV.Index].FormattedValue.ToString().toDecimal();
                eltartott.CsaladiKedv12 = (int)r.Cells[DEC.Index].FormattedValue.ToString().toDecimal();

            }
            adat.HazasTarsAdozaon = HTAdoazonTextBox.Text;
            adat.HazasTarsNev = HTNevTextBox.Text;
            // Builds a per-month string for the first sharing partner by appending the FixHossz(1)
            // form of each month box in order ho1 to ho12. Each character's position in
            // CSKedvMegosztasHo1 therefore follows that box order.
            string cs = "";
            cs += (ho1ChBox1.Text).FixHossz(1);
            cs += (ho2ChBox1.Text).FixHossz(1);
            cs += (ho3ChBox1.Text).FixHossz(1);
            cs += (ho4ChBox1.Text).FixHossz(1);
            cs += (ho5ChBox1.Text).FixHossz(1);
            cs += (ho6ChBox1.Text).FixHossz(1);
            cs += (ho7ChBox1.Text).FixHossz(1);
            cs += (ho8ChBox1.Text).FixHossz(1);
            cs += (ho9ChBox1.Text).FixHossz(1);
            cs += (ho10ChBox1.Text).FixHossz(1);
            cs += (ho11ChBox1.Text).FixHossz(1);
            cs += (ho12ChBox1.Text).FixHossz(1);

            adat.CSKedvMegosztasHo1 = cs;
            // Reset before building the second partner's string from the ...ChBox2 controls in the
            // same month order.
            cs = "";
            cs += (ho1ChBox2.Text).FixHossz(1);
            cs += (ho2ChBox2.Text).FixHossz(1);
            cs += (ho3ChBox2.Text).FixHossz(1);
            cs += (ho4ChBox2.Text).FixHossz(1);
            cs += (ho5ChBox2.Text).FixHossz(1);
            cs += (ho6ChBox2.Text).FixHossz(1);
            cs += (ho7ChBox2.Text).FixHossz(1);
            cs += (ho8ChBox2.Text).FixHossz(1);
            cs += (ho9ChBox2.Text).FixHossz(1);
            cs += (ho10ChBox2.Text).FixHossz(1);
            cs += (ho11ChBox2.Text).FixHossz(1);
            cs += (ho12ChBox2.Text).FixHossz(1);

            adat.CSKedvMegosztasHo2 = cs;

            // Önadózás - saját kiszámítású adó - 08 nyomtatvány
            // Amikor létrejön a lap akkor kell a indulásnál nem jön létre csak ha munkáltatóis
            
            if (adat.MunkaltatoiElszamolas && AdoelszamolasPage.Parent != null)            
            {
                adat.AdomegallapitasHonapja = (int)AdomegallapitasHonapjaUpDown.Value;
                adat.N08EvesAdo = N08_491CalcBox.ValueDecimal;
                adat.N08LevontAdoeloleg = N08_492CalcBox.ValueDecimal;
            }
            else
            {
                adat.AdomegallapitasHonapja = 4; // csak igy lehet
            }

            // GridView08 must have at least seven rows. Rows 0 to 6 map to the fields numbered 02
            // to 08, so inserting or reordering rows shifts every stored value.
            adat.N08Levont02 = GridView08.Rows[0].Cells[LEVONT_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Levont03 = GridView08.Rows[1].Cells[LEVONT_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Levont04 = GridView08.Rows[2].Cells[LEVONT_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Levont05 = GridView08.Rows[3].Cells[LEVONT_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Levont06 = GridView08.Rows[4].Cells[LEVONT_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Levont07 = GridView08.Rows[5].Cells[LEVONT_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Levont08 = GridView08.Rows[6].Cells[LEVONT_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Behajtando02 = GridView08.Rows[0].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Behajtando03 = GridView08.Rows[1].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Behajtando04 = GridView08.Rows[2].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Behajtando05 = GridView08.Rows[3].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Behajtando06 = GridView08.Rows[4].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Behajtando07 = GridView08.Rows[5].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString().toDecimal();
            adat.N08Behajtando08 = GridView08.Rows[6].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString().toDecimal();
            
            // K37
            adat.K37Helyesbit = (K37HelyesbitChBox.Text == "I" ? 1 : 0) == 1;
            adat.K37Osszeg = K37OsszegCalcBox.ValueDecimal;

            // K71
            adat.K71Helyesbit = (K71HelyesbitChBox.Text == "I" ? 1 : 0) == 1;
            adat.K91Helyesbit = (K91HelyesbitChBox.Text == "I" ? 1 : 0) == 1;
            // K71GridView needs at least three rows. Row 0, 1 and 2 feed the fields ending in 1, 2
            // and 3.
            adat.K71Kod1 = K71GridView.Rows[0].Cells[K71_KOD.Index].FormattedValue.ToString();
            adat.K71Kod2 = K71GridView.Rows[1].Cells[K71_KOD.Index].FormattedValue.ToString();
            adat.K71Kod3 = K71GridView.Rows[2].Cells[K71_KOD.Index].FormattedValue.ToString();
            adat.K71Nev1 = K71GridView.Rows[0].Cells[K71_NEV.Index].FormattedValue.ToString();
            adat.K71Nev2 = K71GridView.Rows[1].Cells[K71_NEV.Index].FormattedValue.ToString();
            adat.K71Nev3 = K71GridView.Rows[2].Cells[K71_NEV.Index].FormattedValue.ToString();
            adat.K71Nevertek1 = K71GridView.Rows[0].Cells[K71_NEVERTEK.Index].FormattedValue.ToString().toDecimal();
            adat.K71Nevertek2 = K71GridView.Rows[1].Cells[K71_NEVERTEK.Index].FormattedValue.ToString().toDecimal();
            adat.K71Nevertek3 = K71GridView.Rows[2].Cells[K71_NEVERTEK.Index].FormattedValue.ToString().toDecimal();
            // These cells are read through Value with direct casts rather than FormattedValue. A
            // null Value gives a null string here.
            adat.K71Kovetoen1 = (string)K71GridView.Rows[0].Cells[K71_KOVETOEN.Index].Value;
            adat.K71Kovetoen2 = (string)K71GridView.Rows[1].Cells[K71_KOVETOEN.Index].Value;
            adat.K71Kovetoen3 = (string)K71GridView.Rows[2].Cells[K71_KOVETOEN.Index].Value;
            // Unboxing to bool requires each of these three cells to hold a bool. A null or
            // differently typed Value throws.
            adat.K71Atalakit1 = (bool)K71GridView.Rows[0].Cells[K71_ATALAKIT.Index].Value;
            adat.K71Atalakit2 = (bool)K71GridView.Rows[1].Cells[K71_ATALAKIT.Index].Value;
            adat.K71Atalakit3 = (bool)K71GridView.Rows[2].Cells[K71_ATALAKIT.Index].Value;

            // K91
            adat.K91Hatar60N1 = K91GridView.Rows[0].Cells[K91_60MFT.Index].FormattedValue.ToString().toDecimal();
            adat.K91Hatar60N2 = K91GridView.Rows[1].Cells[K91_60MFT.Index].FormattedValue.ToString().toDecimal();
            adat.K91Hatar60N3 = K91GridView.Rows[2].Cells[K91_60MFT.Index].FormattedValue.ToString().toDecimal();
            adat.K91Hatar60N4 = K91GridView.Rows[3].Cells[K91_60MFT.Index].FormattedValue.ToString().toDecimal();
            adat.K91Hatar125N1 = K91GridView.Rows[0].Cells[K91_125MFT.Index].FormattedValue.ToString().toDecimal();
            adat.K91Hatar125N2 = K91GridView.Rows[1].Cells[K91_125MFT.Index].FormattedValue.ToString().toDecimal();
            adat.K91Hatar125N3 = K91GridView.Rows[2].Cells[K91_125MFT.Index].FormattedValue.ToString().toDecimal();
            adat.K91Hatar125N4 = K91GridView.Rows[3].Cells[K91_125MFT.Index].FormattedValue.ToString().toDecimal();
            adat.K91Jogviszony = K91JogviszonyListaControl.KivalasztottAzon;

            // The single save point of the method: it persists the copied fields, the new and
            // updated sheet items, and the objects deleted above.
            Adatbazis.DB.SaveDB(true, true);
        }
        /// <summary>
        /// Before saving, checks whether the stored calculated value under "655-B-SZAMOLT" equals
        /// the NemJogosult_1 constant and the user has typed a different value into the grid cell
        /// tagged "655-B". In that case the user is asked whether to change it, and answering yes
        /// returns without saving so they can edit it.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {

            SZJAAdatlapAdat adatlapitem = szemely.SZJAAdatlapAdat.FirstOrDefault(a => a.Cimke == "655-B-SZAMOLT");
            // The condition is only evaluated when a stored calculated item exists. FindCellbyTag
            // must then find the "655-B" cell, because its Value is read directly.
            if (adatlapitem != null && Segedeszkoz.toDecimal(AdatokGridView.FindCellbyTag("655-B").Value.ToString()) != adatlapitem.SzamErtek &&  
                adatlapitem.SzamErtek  == Segedeszkoz.toDecimal(Allando.SZJAM30Adonyilatkozat.NemJogosult_1))
            {
                if (MsgBox.Kerdes("A magánszemély nem jogosult adónyilatkozat benyújtására. Módosítja az adónyilatkozatra vonatkozó tájékoztatást?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                    return;
            }

            // ValidateChildren runs the validators first so that errorProviderAll holds the
            // current errors before VaneHiba checks them.
            ValidateChildren();
            Control c;
            // When VaneHiba returns false, `c` is the control it reported. That control goes to
            // HibasKontrolKezeles and nothing is saved.
            if (!VaneHiba(this, errorProviderAll, out c))
            {
                HibasKontrolKezeles(c);
                return;
            }
            // DoEvents lets the wait cursor appear before the save, which may take a while.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            AdatokMentese();
            Cursor = Cursors.Default;
            // Subscribers to BezarEvent are notified before the form closes, and only after the
            // data has been saved.
            BezarEvent?.Invoke();
            Close();

        }

        /// <summary>
        /// Leaves the form without calling AdatokMentese. The default button of the confirmation is
        /// No, so pressing Enter keeps the form open.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Biztosan kilép mentés nélkül?", "Bezárás", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;

            BezarEvent?.Invoke();
            Close();
        }

        /// <summary>
        /// Normalises a tagged, editable grid cell after it is validated: empty text clears the
        /// value and the error, numeric text is rewritten with toStringHu(0, 0), and anything else
        /// gets an error text. Read-only and untagged cells, and the "175-A" cell, are left
        /// unchanged.
        /// </summary>
        private void AdatokGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell=AdatokGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell.ReadOnly || cell.Tag == null)
                return;
            if (cell.Tag.ToString() == "175-A")
                return;
            decimal ertek=0;
            // Combo box cells hold picked items, so the number parsing and rewriting below applies
            // only to the other cell types.
            if (!(cell is DataGridViewComboBoxCell))
            {
                if (cell.FormattedValue.ToString() == "")
                {
                    cell.Value = "";
                    cell.ErrorText = "";
                }

                else if (decimal.TryParse(cell.FormattedValue.ToString(), out ertek))
                {
                    // The "20-A" cell accepts only 1 or 2. For example, typing 3 leaves the typed
                    // value in place and sets the error text.
                    if (cell.Tag.ToString() == "20-A")
                    {
                        if (ertek == 1 || ertek == 2)
                        {
                            cell.Value = ertek.toStringHu(0, 0);
                            cell.ErrorText = "";
                        } else
                            cell.ErrorText = "Az érték csak 1 - Egyedül vagy 2 - Megosztással lehet!";               
                    }
                    else
                    {
                        cell.Value = ertek.toStringHu(0,0);
                        cell.ErrorText = "";
                    }
                }
                else
                    cell.ErrorText = "Hibás érték!";
            }
            AdatokGridView.CurrentCell = cell;
        }

        /// <summary>
        /// Runs the settlement calculation when the user switches to the enabled settlement tab.
        /// The form is saved first so that the M29 form built next reads the current entries from
        /// the database objects.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Application.DoEvents();
            if ((tabControl.SelectedTab == AdoelszamolasPage) && AdoelszamolasPage.Enabled)
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                AdatokMentese();
                Cursor =Cursors.Default;
                // The M29 form is built for this person alone. The two named fields it computes
                // seed boxes 491 and 492, and a missing value becomes 0.
                NyomtatvanyM29 m29 = new NyomtatvanyM29(new List<SZEMELY> {szemely},false);
                m29.Letrehoz();
                N08_491CalcBox.ValueDecimal = m29.MezoLekerdezSzemelyD("VI_eves_jov_ado") ?? 0;
                N08_492CalcBox.ValueDecimal = m29.MezoLekerdezSzemelyD("VI_levont_adoeloleg_csjkedv") ?? 0;
                // Boxes 493 and 494 split the difference between 491 and 492: at most one of them
                // is non-zero. For example, 491 = 100000 and 492 = 80000 give 493 = 20000 and 494
                // = 0. Equal values give 0 in both.
                if (N08_491CalcBox.ValueDecimal > N08_492CalcBox.ValueDecimal)
                    N08_493CalcBox.ValueDecimal = N08_491CalcBox.ValueDecimal - N08_492CalcBox.ValueDecimal;
                else
                    N08_493CalcBox.ValueDecimal = 0;
                if (N08_491CalcBox.ValueDecimal <= N08_492CalcBox.ValueDecimal)
                    N08_494CalcBox.ValueDecimal = N08_492CalcBox.ValueDecimal - N08_491CalcBox.ValueDecimal;
                else
                    N08_494CalcBox.ValueDecimal = 0;
                // Runs after 491 to 494 are set, so the totals are calculated from the new values.
                N08OsszegekKiszamol();
            }
        }

        /// <summary>
        /// Regenerates the sheet data for the person from scratch after two yes/no questions, each
        /// defaulting to No. The two answers are passed to SZJAAdatok.Letrehoz as flags.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            var eleje = false;
            var migm29B1 = false;
            // Alapesetben csak a második munkahelyről származó adatok vétele ha nem akarjuk törölni a megszűnt jogviszonyokat
            if (MsgBox.Kerdes("Megszűnt jogviszonyok adatainak átvétele?", "Kérdés", MessageBoxDefaultButton.Button2) ==
                MsgBoxDialogResult.Yes)
                eleje = true;
            if (MsgBox.Kerdes("Egyszerűsített foglalkoztatásból származó adóköteles jövedelem átvétele M30-ra?",
                "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                migm29B1 = true;
  
            // The HourGlass instance is scoped to the using block, so it is disposed once the
            // rebuild finishes or throws.
            using (var hourGlass = new HourGlass())
            {
                // The order matters: the regenerated data is saved, then the grid structure is
                // rebuilt, then the cells are filled, then the remaining fields are loaded into
                // the controls.
                var szjaAdatok = new SZJAAdatok();
                szjaAdatok.Letrehoz(szemely, true, migm29B1, eleje);
                Adatbazis.DB.SaveDB(true, true);
                AdatokGridLetrehozasa();
                AdatokGrifFeltoltese();
                AdatokBetoltese();
            }
        }

        /// <summary>
        /// After each edit the sums that depend on the edited cell are recalculated by
        /// CellaSummakSzamitasa.
        /// </summary>
        private void AdatokGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CellaSummakSzamitasa(AdatokGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]);
        }

    }
}
