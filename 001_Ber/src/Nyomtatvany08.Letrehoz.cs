/*
 * Builds and fills one monthly tax-return form object for the selected employees of a single
 * company, then saves it and returns the number of entries in the error list. Letrehoz first
 * checks that every person has the same VALLAL and that both period dates fall in the same month.
 * It then fills the company pages, the correction pages or the per-person pages depending on
 * Tipus, and runs the payroll calculations. An OsszesitoSzamitas instance then supplies the period
 * totals by key name for the 0101, 0102 and 0201–0203 summary fields. TJeloles and Tipus decide
 * how far filling goes before the form element dictionary is written into the form object and the
 * database is saved.
 */
using System;
using System.Linq;
using static Ber.Adatbazis;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        public override int Letrehoz()
        {
            #region ellenőrz
            // An empty person list skips the company check, so a run with no employees still goes
            // on to the month check and the company pages.
            if (Szemelyek.Count > 0)
            {
                // Collects the distinct VALLAL values of all selected persons. Anything other than
                // exactly one value means the set mixes companies, and the method stops before
                // anything is created.
                if (Szemelyek.Select(s => s.VALLAL).Distinct().Count() != 1)
                {
                    hibaLista.Add("A dolgozók halmaza több céghez tartozik!");
                    // The return value is the error count, so a caller sees a non-zero result
                    // whenever validation fails.
                    return hibaLista.Count();
                }
            }
            // Only the Month components are compared. A period from the 3rd to the 28th of one
            // month passes, while one that crosses a month boundary is rejected.
            if (KezdoDatum.Month != VegDatum.Month)
            {
                hibaLista.Add("Az időszak határainak egy hónapon belül kell lenniük!");
                return hibaLista.Count();
            }
            #endregion
            #region Kitöltés
            #region 0101
            // One progress step per person plus one for the summary calculation. With 4 persons
            // the maximum is 5: the person loop adds 4 and the step after Szamol adds the fifth.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            // The element dictionary holds every field value of the form by name. All later
            // page-filling calls write into it, and it is copied into the form object only by
            // NyomtatvanybaFeltolt.
            NyomtatvanyElemDictionary e = new NyomtatvanyElemDictionary("1508A",this);
            nyomtatvany nyomtatvanyKitoltott = new nyomtatvany();
            // The empty form object goes into nyomtatvanyLista before it is filled. Because
            // NyomtatvanybaFeltolt later takes it by ref, the listed object is the one that ends
            // up holding the data.
            nyomtatvanyLista.Add(nyomtatvanyKitoltott);

            LetrehozCeges(e, nyomtatvanyKitoltott);  //0101 lap: feltöltés cégadatokkal

            // A pure self-revision gets the 0201–0203 headers here and the 03 correction pages. A
            // correction combined with self-revision gets only the 03 pages and 0303. Any other
            // type adds no correction pages at this point.
            if (Tipus == BevallasTipus.onellenorzes) // csak önellenőrzés van
            {
                ALapFejlec("0201", e);
                ALapFejlec("0202", e);          
                ALapFejlec("0203", e);
                Lap08A_03_01(e);
                Lap08A_03_02(e);
                ALapFejlec("0303", e, true);
            }
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                Lap08A_03_01(e);
                Lap08A_03_02(e);
                ALapFejlec("0303", e, true);
            }


            // Per-person pages are built for every type except pure self-revision. A self-revision
            // form therefore carries no personal pages.
            if (Tipus != BevallasTipus.onellenorzes)    // 2015-ös mgőstermelő  hozott adatok
            {

                if (MgOstermelokAtvetele)
                {
                    MgOStermelokAtvetele m = new MgOStermelokAtvetele();
                    // Atvesz receives the error list by ref, so problems found during the takeover
                    // raise the count this method returns.
                    AtvettMgOstermelok = m.Atvesz(ref hibaLista, MgOstermelokAtvetelTipus);
                }

                foreach (SZEMELY item in Szemelyek)
                {
                    // aktualisSzemely is set before each LetrehozSzemelyes call so that code
                    // running during that call can use the current person.
                    aktualisSzemely = item;
                    LetrehozSzemelyes(item,e);
                    // Advances once per person. For pure self-revision this loop does not run, so
                    // the bar reaches its maximum only at the final assignment.
                    Program.foForm.progressBar.Value++;
                }

                // Runs only after the loop, so it follows the personal pages of every selected
                // person.
                if (MgOstermelokAtvetele) MgOstermelokEgyebJogviszonyainakAtvetele(e);
            }


            // Payroll calculations for the month run for every form type before the summary object
            // is created.
            Szamfejtesek(Szemelyek, Honap);

            #region Beállítás
            // The company's payment mode is compared as a string with the KIVA5 constant. When
            // they match, the kiva field is marked with "X".
            if (vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5)
            {
                e["kiva"].Value = "X";
            }

            OsszesitoSzamitas szum = new OsszesitoSzamitas();
            // Computes the totals that all later AdatLekerdez calls read. Index 0 is used below
            // for period totals, and 1 to Honap for the per-month values in the year-end branch.
            szum.Szamol(false, "");
            Program.foForm.progressBar.Value++;
            // When TJeloles is set, the form is uploaded and saved right here. None of the 0101,
            // 0102 or 0201–0203 summary fields below are filled.
            if (TJeloles)
            {
                NyomtatvanybaFeltolt(ref nyomtatvanyKitoltott, ref e);
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB();
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }

            ALapFejlec("0101", e);

            // Each 0101 amount is the period total for its key, passed through Kerekit and divided
            // by 1000 into a thousands field. For example, 2 500 000 becomes 2500.
            e["EHO_14Sz_osszesen"].ValueD_Ures = szum.AdatLekerdez("k_ideho10",0).Kerekit() / 1000;
            e["EHO_27Sz_osszesen"].ValueD_Ures = szum.AdatLekerdez("k_ideho27",0).Kerekit() / 1000;
            e["EHO_kulonbozet_ezer"].ValueD_Ures = szum.AdatLekerdez("EHO_kulonbozet_k",0).Kerekit() / 1000;
            e["EHO_6sz_alap_osszesen"].ValueD_Ures = szum.AdatLekerdez("k_EHO6sz_alap",0).Kerekit() / 1000;
            e["EHO_6sz_osszeg_osszesen"].ValueD_Ures = szum.AdatLekerdez("k_EHO6sz_osszeg",0).Kerekit() / 1000;
            // The health-contribution total adds four of the fields just set, each through
            // ValueDKerekit. EHO_6sz_alap_osszesen is a base and is left out of the sum.
            e["egeszsegugyi_hozzajarulas_osszesen"].ValueD_Ures = e["EHO_14Sz_osszesen"].ValueDKerekit +
                                                                    e["EHO_27Sz_osszesen"].ValueDKerekit +
                                                                    e["EHO_kulonbozet_ezer"].ValueDKerekit +
                                                                    e["EHO_6sz_osszeg_osszesen"].ValueDKerekit;
            e["mgszem_nkot_SZJA_ezer"].ValueD_Ures = szum.AdatLekerdez("k_szjanmg",0).Kerekit() / 1000;
            e["mgszem_nkot_SZJA_egyesmeghat_jut_ezer"].ValueD_Ures = szum.AdatLekerdez("k_szjaterm",0).Kerekit() / 1000;
            e["mgszem_nkot_SZJA_berenkivuli_ezer"].ValueD_Ures = szum.AdatLekerdez("k_term25",0).Kerekit() / 1000;
            e["mgszem_nkot_SZJA_repi_ezer"].ValueD_Ures = szum.AdatLekerdez("k_repi",0).Kerekit() / 1000;
            e["mgszem_nkot_SZJA_kifiz_terh_ezer"].ValueD_Ures = szum.AdatLekerdez("k_maskift",0).Kerekit() / 1000;
            e["mgszam_levont_SZJA_ossz_ezer"].ValueD_Ures = szum.AdatLekerdez("k_szjamlev",0).Kerekit() / 1000;
            e["mgszam_levont_SZJA_kulfo_osztalek_ossz_ezer"].ValueD_Ures = szum.AdatLekerdez("k_kulfoszt",0).Kerekit() / 1000;
            e["mgszam_levont_SZJA_femker_ossz_ezer"].ValueD_Ures = szum.AdatLekerdez("k_femker",0).Kerekit() / 1000;
            e["mgszam_levont_SZJA_kamatjovado_ossz_ezer"].ValueD_Ures = szum.AdatLekerdez("k_kamatjovado",0).Kerekit() / 1000;
            e["mgszam_levont_SZJA_tarsashaz_ossz_ezer"].ValueD_Ures = szum.AdatLekerdez("k_tarshaz",0).Kerekit() / 1000;
            // The two de minimis fields are stored as returned by Kerekit, without the division by
            // 1000.
            e["de_minin_tam_eur"].ValueD_Ures = szum.AdatLekerdez("g_deminieu",0).Kerekit();
            e["tarsasvallalkozas_csekelyosszegu_osszesen"].ValueD_Ures = szum.AdatLekerdez("g_deminift",0).Kerekit();
            // The eligibility flag is marked only when the total field is filled in, so an empty
            // total leaves the flag blank.
            if(e["tarsasvallalkozas_csekelyosszegu_osszesen"].KiVanToltve) e["de_minin_tam_jogosult"].Value = "X";

            #region 2014 óta OytF fizet minden adóteherelemet (2015.-ben új szabály: mgőstermelő is automata, de kilépésnél és belépésnél más)

            ALapFejlec("0102", e);

            // Vocational-training contribution fields are filled only when the company is not
            // EVA-taxed, is not of type Ostermelo3, and does not pay by KIVA5. In every other case
            // page 0102 keeps just its header.
            if (!Szamfejtes.EVAsVallalkozas(vallalat) && vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3)
            {
                if (vallalat.AdofizetesModja.ToString() != Allando.AdofizetesModja.KIVA5)
                {
                    // The annual mode "2" is chosen in December, or when the company's wind-up
                    // code equals Vege3 and its end date falls in the reported month. A null
                    // FELSZKOD counts as 0, and a null CEGVEGE always leads to the monthly mode.
                    if (Honap == 12 || (vallalat.FELVEG != "" && (vallalat.FELSZKOD ?? 0).ToString() == Allando.FelszamolasKod.Vege3 && vallalat.CEGVEGE != null && vallalat.CEGVEGE.Value.Month == Honap))
                    {
                        e["szakkepzesi_hozz_mi_miatt_bevallas"].Value = "2";
                        // Sums months 1 through Honap into the year totals. For Honap 12 this adds
                        // twelve monthly values per field. The fields are only ever added to, so
                        // each sum starts from whatever value the field holds at this point.
                        for (int i = 1; i <= Honap; i++)
                        {
                            e["szakkepzesi_hozz_alap_ezer_osszes"].ValueD = e["szakkepzesi_hozz_alap_ezer_osszes"].ValueD + (szum.AdatLekerdez("k_szakkal",i).Kerekit() / 1000);
                            e["szakkepzesi_hozz_kedv_ezer_osszes"].ValueD_Ures = e["szakkepzesi_hozz_kedv_ezer_osszes"].ValueD_Ures + (szum.AdatLekerdez("szakkap_hja_kedv_kerek",i).Kerekit() / 1000);
                            // The base reduced by the allowance is built per month: each month's
                            // base and allowance are divided by 1000, and their difference goes
                            // through Kerekit before it is added.
                            e["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD = e["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD + (((szum.AdatLekerdez("k_szakkal",i).Kerekit() / 1000) - ((szum.AdatLekerdez("szakkap_hja_kedv_kerek",i).Kerekit()) / 1000)).Kerekit());


                            // A missing monthly value stays null after division, and ?? 0 turns it
                            // into 0 so that the running sum continues.
                            e["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures = e["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures + (((szum.AdatLekerdez("szakkap_hj_csok_osszes_ker",i)) / 1000) ?? 0);
                            e["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD = e["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD + szum.AdatLekerdez("g_szakkepz",i).Kerekit();

                            e["szakkep_csokk_egyutmuk_ezer"].ValueD_Ures = e["szakkep_csokk_egyutmuk_ezer"].ValueD_Ures + szum.AdatLekerdez("g_szakkcs1",i).Kerekit() / 1000;
                            e["szakkep_csokk_egyutmuk_fo"].ValueD_Ures = e["szakkep_csokk_egyutmuk_fo"].ValueD_Ures + szum.AdatLekerdez("i_szakkfo1",i).Kerekit();

                            e["szakkep_csokk_tanuloszerz_ezer"].ValueD_Ures = e["szakkep_csokk_tanuloszerz_ezer"].ValueD_Ures + szum.AdatLekerdez("g_szakkcs2",i).Kerekit() / 1000;
                            e["szakkep_csokk_tanuloszerz_fo"].ValueD_Ures = e["szakkep_csokk_tanuloszerz_fo"].ValueD_Ures + szum.AdatLekerdez("i_szakkfo2",i).Kerekit();

                            e["szakkep_csokk_felsofok_szak_egyut_ezer"].ValueD_Ures = e["szakkep_csokk_felsofok_szak_egyut_ezer"].ValueD_Ures + szum.AdatLekerdez("g_szakkcs3",i).Kerekit() / 1000;
                            e["szakkep_csokk_felsofok_szak_egyut_fo"].ValueD_Ures = e["szakkep_csokk_felsofok_szak_egyut_fo"].ValueD_Ures + szum.AdatLekerdez("i_szakkfo3",i).Kerekit();

                            e["szakkep_csokk_hallg_szerz_ezer"].ValueD_Ures = e["szakkep_csokk_hallg_szerz_ezer"].ValueD_Ures + szum.AdatLekerdez("szakkap_hj_halgszerz_ker",i).Kerekit() / 1000;
                            e["szakkep_csokk_hallg_szerz_fo"].ValueD_Ures = e["szakkep_csokk_hallg_szerz_fo"].ValueD_Ures + szum.AdatLekerdez("szakkap_hj_halgszerz_fo",i).Kerekit();

                            e["szakkep_csokk_gyakig_alapk_ezer"].ValueD_Ures = e["szakkep_csokk_gyakig_alapk_ezer"].ValueD_Ures + szum.AdatLekerdez("szakkap_hj_gyakkepz_ker",i).Kerekit() / 1000;
                            e["szakkep_csokk_gyakig_alapk_fo"].ValueD_Ures = e["szakkep_csokk_gyakig_alapk_fo"].ValueD_Ures + szum.AdatLekerdez("szakkap_hj_gyakkepz_fo",i).Kerekit();

                            e["szakkep_csokk_sajat_munk_kep_ezer"].ValueD_Ures = e["szakkep_csokk_sajat_munk_kep_ezer"].ValueD_Ures + szum.AdatLekerdez("szakkap_hj_munkvkep_ker",i).Kerekit() / 1000;
                            e["szakkep_csokk_sajat_munk_kep_fo"].ValueD_Ures = e["szakkep_csokk_sajat_munk_kep_fo"].ValueD_Ures + szum.AdatLekerdez("szakkap_hj__fo",i).Kerekit();
                        }
                        // The contribution is 1.5 percent of the reduced base. For example, 2000
                        // thousand gives 30 thousand.
                        e["szakkepzesi_hozz_ezer_osszes"].ValueD = e["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD * 1.5M / 100;
                        e["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD = e["szakkepzesi_hozz_ezer_osszes"].ValueD - e["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures;
                        // In the annual mode the rounding-difference field is cleared rather than
                        // computed.
                        e["szakkepzesi_hozz_netto_ooszeg_osszes_ezer_kerekit"].Value = "";

                    }
                    else
                    {
                        // Monthly mode: every field takes the period total at index 0 directly,
                        // with no accumulation.
                        e["szakkepzesi_hozz_mi_miatt_bevallas"].Value = "1";

                        e["szakkepzesi_hozz_alap_ezer_osszes"].ValueD = (szum.AdatLekerdez("k_szakkal",0)).Kerekit() / 1000;
                        e["szakkepzesi_hozz_kedv_ezer_osszes"].ValueD_Ures = (szum.AdatLekerdez("szakkap_hja_kedv_kerek",0).Kerekit()) / 1000;
                        // Base minus allowance uses the rounded values of the two fields just set.
                        // For example, 1200 − 200 gives 1000, which then yields 15 at 1.5 percent.
                        e["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD = e["szakkepzesi_hozz_alap_ezer_osszes"].ValueDKerekit - e["szakkepzesi_hozz_kedv_ezer_osszes"].ValueDKerekit;

                        e["szakkepzesi_hozz_ezer_osszes"].ValueD = e["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD * 1.5M / 100;
                        e["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures = ((szum.AdatLekerdez("szakkap_hj_csok_osszes_ker",0)) / 1000) ?? 0;
                        e["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD = (szum.AdatLekerdez("k_szakkepz",0)) / 1000 ?? 0;
                        // The rounding difference compares the stored thousands net amount with
                        // the unrounded net amount in currency units, rebuilt from the
                        // contribution minus the reducing items, each multiplied back by 1000.
                        e["szakkepzesi_hozz_netto_ooszeg_osszes_ezer_kerekit"].Value = EzresKerekitesKulonbseg(
                            e["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD,
                            e["szakkepzesi_hozz_ezer_osszes"].ValueD * 1000 - e["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD * 1000
                            );

                        e["szakkep_csokk_egyutmuk_ezer"].ValueD_Ures = (szum.AdatLekerdez("g_szakkcs1",0)).Kerekit() / 1000;
                        e["szakkep_csokk_egyutmuk_fo"].ValueD_Ures = (szum.AdatLekerdez("i_szakkfo1",0)).Kerekit();

                        e["szakkep_csokk_tanuloszerz_ezer"].ValueD_Ures = (szum.AdatLekerdez("g_szakkcs2",0)).Kerekit() / 1000;
                        e["szakkep_csokk_tanuloszerz_fo"].ValueD_Ures = (szum.AdatLekerdez("i_szakkfo2",0)).Kerekit();

                        e["szakkep_csokk_felsofok_szak_egyut_ezer"].ValueD_Ures = (szum.AdatLekerdez("g_szakkcs3",0)).Kerekit() / 1000;
                        e["szakkep_csokk_felsofok_szak_egyut_fo"].ValueD_Ures = (szum.AdatLekerdez("i_szakkfo3",0)).Kerekit();

                        e["szakkep_csokk_hallg_szerz_ezer"].ValueD_Ures = (szum.AdatLekerdez("szakkap_hj_halgszerz_ker",0)).Kerekit() / 1000;
                        e["szakkep_csokk_hallg_szerz_fo"].ValueD_Ures = (szum.AdatLekerdez("szakkap_hj_halgszerz_fo",0)).Kerekit();

                        e["szakkep_csokk_gyakig_alapk_ezer"].ValueD_Ures = (szum.AdatLekerdez("szakkap_hj_gyakkepz_ker",0)).Kerekit() / 1000;
                        e["szakkep_csokk_gyakig_alapk_fo"].ValueD_Ures = (szum.AdatLekerdez("szakkap_hj_gyakkepz_fo",0)).Kerekit();

                        e["szakkep_csokk_sajat_munk_kep_ezer"].ValueD_Ures = (szum.AdatLekerdez("szakkap_hj_munkvkep_ker",0).Kerekit()) / 1000;
                        e["szakkep_csokk_sajat_munk_kep_fo"].ValueD_Ures = (szum.AdatLekerdez("szakkap_hj__fo",0).Kerekit());
                    }
                }
            }
            #endregion

            #endregion
            #endregion
            #region 0201 0202 0203

            // A pure self-revision ends here. Its 0201–0203 pages keep only the headers set at the
            // start, and the form is uploaded, saved and the error count returned.
            if (Tipus == BevallasTipus.onellenorzes) // csak önellenőrzés van
            {
                NyomtatvanybaFeltolt(ref nyomtatvanyKitoltott, ref e);
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB();
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }


            // For corrections the totals are recalculated with the selected persons passed in, so
            // pages 0201–0203 read figures limited to those persons.
            if(Tipus == BevallasTipus.helyesbites || Tipus == BevallasTipus.helyesbitesESOnellenorzes) szum.Szamol(false, "", Szemelyek);




            //Nyomtatványkitöltés
            ALapFejlec("0201", e);
            e["osszevont_levont_adoeloleg"].ValueD_Ures=szum.AdatLekerdez("g_szjavont",0).Kerekit();
            e["kulon_adozo_ado_osszesen"].ValueD_Ures=szum.AdatLekerdez("g_szjakula",0).Kerekit();
            e["osztalekeloleg_ado_osszesen"].ValueD_Ures=szum.AdatLekerdez("g_osztelo",0).Kerekit();
            e["elozo_evi_adomeg_kov_levont_osszeg"].ValueD_Ures=szum.AdatLekerdez("g_kovlev",0).Kerekit();
            e["elozo_evi_adomeg_kov_visszafiz_osszeg"].ValueD_Ures=szum.AdatLekerdez("g_visszado",0).Kerekit();
            // The total personal income tax liability adds the four withheld and carried items and
            // subtracts the refund. For example, 100 + 20 + 0 + 5 − 10 gives 115.
            e["osszes_SZJA_kotelezettseg"].ValueD_Ures = e["osszevont_levont_adoeloleg"].ValueD + e["kulon_adozo_ado_osszesen"].ValueD + e["osztalekeloleg_ado_osszesen"].ValueD +
                                                        e["elozo_evi_adomeg_kov_levont_osszeg"].ValueD - e["elozo_evi_adomeg_kov_visszafiz_osszeg"].ValueD;
            // The thousands field comes from its own k_ key rather than from the sum above. A
            // missing value counts as 0 before the division.
            e["osszes_SZJA_kotelezettseg_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_szjamag",0) ?? 0) / 1000;
            // The rounding difference is derived from the thousands value and the full-unit total.
            // The same three-step pattern follows on the other pages: a g_ key gives the full
            // amount, a k_ key divided by 1000 gives the thousands field, and
            // EzresKerekitesKulonbseg compares the two.
            e["osszes_SZJA_kotelezettseg_ezer_kerekit"].Value = EzresKerekitesKulonbseg(e["osszes_SZJA_kotelezettseg_ezer"].ValueD,
                                                                                        e["osszes_SZJA_kotelezettseg"].ValueD);
            e["egbizt_munkjar_osszeg_osszesen"].ValueD_Ures=szum.AdatLekerdez("g_egal293",0).Kerekit();
            e["egbizt_munkjar_osszeg_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_egal293",0) ?? 0) / 1000;
            e["egbizt_munkjar_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(e["egbizt_munkjar_osszeg_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_egal293",0) ?? 0);
            e["nyugdijjarulek_adonem_osszesen"].ValueD_Ures=szum.AdatLekerdez("g_nyualap",0).Kerekit();
            e["nyugdijjarulek_adonem_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_nyualap",0) ?? 0) / 1000;
            e["nyugdijjarulek_adonem_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(e["nyugdijjarulek_adonem_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_nyualap",0) ?? 0);
            e["nyugdijjarulek_osszes"].ValueD_Ures=szum.AdatLekerdez("g_nyujar",0).Kerekit();


            ALapFejlec("0202", e);
            // Page 0202 takes the social contribution tax total together with each allowance
            // category total, all at index 0.
            e["szocho_ado_osseg_osszesen"].ValueD_Ures = szum.AdatLekerdez("g_szocho",0).Kerekit();
            e["osszes_szocho_ado_nem_kedv"].ValueD_Ures=szum.AdatLekerdez("g_szochokn",0).Kerekit();
            e["SzochoKedvOsszeg_200Szaz_osszes"].ValueD_Ures=szum.AdatLekerdez("g_rszmkedv",0).Kerekit();
            e["SzochoKedvOsszeg_135Szaz_osszes"].ValueD_Ures=szum.AdatLekerdez("g_kckedv",0).Kerekit();
            e["SzochoKedvOsszeg_125Szaz_05_osszes"].ValueD_Ures = szum.AdatLekerdez("szoch_kedv_FEOR9",0).Kerekit();
            e["SzochoKedvOsszeg_125Szaz_07_osszes"].ValueD_Ures = szum.AdatLekerdez("szoch_kedv_25_alatt",0).Kerekit();
            e["SzochoKedvOsszeg_125Szaz_08_osszes"].ValueD_Ures = szum.AdatLekerdez("szoch_kedv_55_felett",0).Kerekit();
            e["SzochoKedvOsszeg_125Szaz_10_osszes"].ValueD_Ures = szum.AdatLekerdez("szoch_kedv_anyasagi",0).Kerekit();
            e["SzochoKedvOsszeg_125Szaz_11_osszes"].ValueD_Ures = szum.AdatLekerdez("szoch_kedv_szbad_v",0).Kerekit();
            e["SzochoKedvOsszeg_125Szaz_13_osszes"].ValueD_Ures = szum.AdatLekerdez("szoch_kedv_doktorjelolt",0).Kerekit();
            e["SzochoKedvOsszeg_125Szaz_09_osszes"].ValueD_Ures = szum.AdatLekerdez("szoch_kedv__tartos_allask",0).Kerekit();
            e["SzochoKedvOsszeg_125Szaz_15_osszes"].ValueD_Ures = szum.AdatLekerdez("szoch_kedv_MGMunk",0).Kerekit();
            e["szocho_ado_osseg_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_szocho",0) ?? 0) / 1000;
            e["szocho_ado_osseg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(e["szocho_ado_osseg_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_szocho",0) ?? 0);
            e["felszdij_nyujar_osszesen"].ValueD_Ures=szum.AdatLekerdez("g_felsznyj",0).Kerekit();
            e["felszdij_nyujar_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_felsznyj",0) ?? 0) / 1000;
            e["felszdij_nyujar_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(e["felszdij_nyujar_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_felsznyj",0) ?? 0);
            // The percentage-based health contribution is the sum of two separate totals, each
            // passed through Kerekit before they are added.
            e["Szazalekos_EHO_osszesen"].ValueD_Ures = szum.AdatLekerdez("g_euhsz27",0).Kerekit() + szum.AdatLekerdez("g_euhsz14",0).Kerekit();
            e["EBAlap_osszeg_osszesen"].ValueD_Ures=szum.AdatLekerdez("g_euh152",0).Kerekit();
            e["EBAlap_osszeg_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_euh152",0) ?? 0) / 1000;
            e["EBAlap_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(e["EBAlap_osszeg_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_euh152",0) ?? 0);
           
            e["term_egbizt_osszeg_osszes"].ValueD_Ures=szum.AdatLekerdez("g_egjarmt",0).Kerekit();
            e["penzbeli_egbizt_osszeg_osszes"].ValueD_Ures=szum.AdatLekerdez("g_egjarmp",0).Kerekit();
            e["munkaerpiaci_jar_osszeg_osszes"].ValueD_Ures=szum.AdatLekerdez("g_egjarmm",0).Kerekit();
            e["maganszem_nyugjar_munkanelkuli"].ValueD_Ures=szum.AdatLekerdez("g_nyujarm",0).Kerekit();
            e["maganszem_nyugjar_GYES_GYED_utan"].ValueD_Ures=szum.AdatLekerdez("g_nyujarg",0).Kerekit();


            // Page 0203 repeats the full-amount, thousands and rounding-difference triple for each
            // EKHO total and for the employer health contribution.
            ALapFejlec("0203", e);
            e["EKHO_EGT_osszeg_osszesen"].ValueD_Ures = szum.AdatLekerdez("g_ekhoegt",0).Kerekit();
            e["EKHO_EGT_osszeg_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_ekhoegt",0) ?? 0) / 1000;
            e["EKHO_EGT_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(e["EKHO_EGT_osszeg_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_ekhoegt",0) ?? 0);
            e["EKHO_munkaado_osszeg_osszesen"].ValueD_Ures = szum.AdatLekerdez("g_ekhofogl",0).Kerekit();
            e["EKHO_munkaado_osszeg_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_ekhofogl",0) ?? 0) / 1000;
            e["EKHO_munkaado_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(e["EKHO_munkaado_osszeg_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_ekhofogl",0) ?? 0);
            e["EKHO_nyugdijas_osszeg_osszesen"].ValueD_Ures = szum.AdatLekerdez("g_ekhonyug",0).Kerekit();
            e["EKHO_nyugdijas_osszeg_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_ekhonyug",0) ?? 0) / 1000;
            e["EKHO_nyugdijas_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(e["EKHO_nyugdijas_osszeg_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_ekhonyug",0) ?? 0);
            e["EKHO_maganszemely_osszeg_osszesen"].ValueD_Ures = szum.AdatLekerdez("g_ekhomag",0).Kerekit();
            e["EKHO_maganszemely_osszeg_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_ekhomag",0) ?? 0) / 1000;
            e["EKHO_maganszemely_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(e["EKHO_maganszemely_osszeg_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_ekhomag",0) ?? 0);
            
            e["EKHO_maganszemely_nyugjar_osszeg_ossz"].ValueD_Ures = szum.AdatLekerdez("g_ekhomagn",0).Kerekit();
            e["EKHO_maganszemely_termegbizt_ossszeg_osszesen"].ValueD_Ures = szum.AdatLekerdez("g_ekhomage",0).Kerekit();
            e["EHO_mukaado_osszeg_osszesen"].ValueD_Ures =szum.AdatLekerdez("g_euszj",0).Kerekit();
            e["EHO_mukaado_osszeg_osszesen_ezer"].ValueD_Ures = (szum.AdatLekerdez("k_euszj",0) ?? 0) / 1000;
            e["EHO_mukaado_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(e["EHO_mukaado_osszeg_osszesen_ezer"].ValueD,
                                                                                        szum.AdatLekerdez("g_euszj",0) ?? 0);
            e["egyszerusitett_kozteher_osszesen"].ValueD_Ures = szum.AdatLekerdez("g_efkh",0).Kerekit();
            // The family-allowance total adds the three component fields as they stand in the
            // dictionary at this point. This method does not set those components.
            e["csaladi_jarkedv_osszeg_osszesen"].ValueD_Ures = e["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD + e["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD + e["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD;
            // The thousands field is written only for a non-zero total, so a zero total leaves it
            // unchanged. For example, 12 345 becomes 12.345 before Kerekit.
            if(e["csaladi_jarkedv_osszeg_osszesen"].ValueD != 0) e["csaladi_jarkedv_osszeg_osszesen_ezer"].ValueD = (e["csaladi_jarkedv_osszeg_osszesen"].ValueD / 1000).Kerekit();




            // Standard completion path: the dictionary is written into the listed form object
            // before the database is saved, and the progress bar is hidden only after saving.
            NyomtatvanybaFeltolt(ref nyomtatvanyKitoltott, ref e);
            Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
            Adatbazis.DB.SaveDB();
            Program.foForm.progressBar.Visible = false;
            return hibaLista.Count();
            #endregion
            #endregion
        }
    }
}
