/*
 * Copies one SZAMFEJT record's amounts into the person-level fields of szem, after skipping one
 * employment type and writing the "04" header through MLapFejlec. The SZEJUT, SZLEVON and
 * SZNEMREND items are grouped by AdatlapSor, and each row code feeds fixed fields. Rows 2, 3, 6,
 * 7, 15 and 16 add the amounts of all three groupings to a B field and the SZEJUT bases to a D
 * field. Rows 4 and 5 feed only D, row 13 feeds the other-income fields and row 48 the deductions.
 * The part of OsszevontAdoAlap left over after these row bases goes to wage or other income,
 * chosen by the record's flags, and then the advance-tax fields are filled. Most writes add to
 * what szem already holds, and the closing region recomputes the C, total and base fields from
 * szem's current contents.
 */
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using Ber.Properties;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        private void Lap08M_04(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // For this employment type the method returns before the header or any field is
            // written, so such records leave szem untouched.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }

            // The relationship number is set to 1 before the header call, whatever jogviszonySzama
            // holds.
            szem.JogviszonySorszam = 1;

            MLapFejlec("04", sz, szem);

            // Per row code, a manual amount overrides the computed one item by item. For example,
            // items (KeziOsszeg null, OSSZEG 1000) and (KeziOsszeg 500, OSSZEG 800) give Osszeg
            // 1500. Groups with an empty or null row code are dropped after grouping, so
            // unassigned items reach no field. Only this grouping carries an Adoalap, which is
            // what the D fields receive.
            var reszek = sz.SZEJUT
                .GroupBy(g => new {g.AdatlapSor}, (key, group) => new
                {
                    Sor = key.AdatlapSor,
                    Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG),
                    Adoalap = group.Sum(g => g.KeziAdoAlap ?? g.AdoAlap)
                })
                .Where(g => g.Sor != "" && g.Sor != null)
                .ToList();

            // TENYLEV totals per row code are added like the other amounts to the B fields, but
            // reach the D fields only for rows 4, 5 and 13.
            var jov612 = sz.SZLEVON
                .GroupBy(g => new {g.AdatlapSor}, (key, group) => new
                {
                    Sor = key.AdatlapSor,
                    Osszeg = group.Sum(g => g.TENYLEV) ?? 0
                })
                .Where(g => g.Sor != "" && g.Sor != null)
                .ToList();

            // Same manual-over-computed rule for SZNEMREND, and it is used wherever jov612 is
            // used.
            var adoalap612 = sz.SZNEMREND
                .GroupBy(g => new {g.AdatlapSor}, (key, group) => new
                {
                    Sor = key.AdatlapSor,
                    Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG)
                })
                .Where(g => g.Sor != "" && g.Sor != null)
                .ToList();

            //a, pénzbeli juttatások alakjában adott munkaviszonnyal kapcsolatos költségtérítés 8.1/B: 2
            NyomtatvanyElem kiltel = szem["kilepo2_koltsegter_B"];

            // The current value is read first so this record's amounts are added to whatever
            // earlier processing left in the field.
            decimal kilTelElotte = kiltel.ValueD_Ures;

            // B for row 2 totals the amounts from all three groupings: 10000 + 2000 + 0 adds 12000
            // to the existing value.
            kiltel.ValueD_Ures = kilTelElotte +
                                 reszek.Where(e => e.Sor == "2")
                                     .Sum(e => e.Osszeg) +
                                 jov612.Where(e => e.Sor == "2")
                                     .Sum(e => e.Osszeg) +
                                 adoalap612.Where(e => e.Sor == "2")
                                     .Sum(e => e.Osszeg);

            // Only the SZEJUT base goes to row 2's D, and the same value is subtracted later from
            // the combined base.
            decimal adoalap2 = reszek.Where(e => e.Sor == "2")
                .Sum(e => e.Adoalap);

            //jogviszonytol fuggetlenul irja le melo 
            if (szem["kilepo2_koltsegter_B"].ValueD != 0 || szem["kilepo2_koltsegter_D"].ValueD != 0 || adoalap2 != 0)
            {
                //kivetelesen itt nyilatk.kod nem olvadhat ossze a kulsos ertekekkel.
                szem["kilepo2_koltsegter_A"].Value =
                    KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 4);
                // The test reads B after the addition above, so a row-2 amount from this record or
                // an earlier one sets the A code. A nonzero adoalap2 always enters the block, so D
                // grows by adoalap2 in every case.
                szem["kilepo2_koltsegter_D"].ValueD += adoalap2;
            }

            // b, jogviszony megszűnésének évében vagy azt követő 12 hónapon belül
            //külszolgálatról visszatérő külföldi vezető állású munkaviszonyban álló esetén (3) 8.1/B: 3
            NyomtatvanyElem kulszolg = szem["kilepo3_kulszolg_B"];

            decimal kulszolgElotte = kulszolg.ValueD_Ures;

            // Row 3 follows the row-2 pattern, passing 5 instead of 4 to
            // KoltsegelszNyilatkozatKod.
            kulszolg.ValueD_Ures = kulszolgElotte +
                                   reszek.Where(e => e.Sor == "3")
                                       .Sum(e => e.Osszeg) +
                                   jov612.Where(e => e.Sor == "3")
                                       .Sum(e => e.Osszeg) +
                                   adoalap612.Where(e => e.Sor == "3")
                                       .Sum(e => e.Osszeg);

            decimal adoalap3 = reszek.Where(e => e.Sor == "3")
                .Sum(e => e.Adoalap);

            //jogviszonytol fuggetlenul irja le melo 
            if (szem["kilepo3_kulszolg_B"].ValueD != 0 || szem["kilepo3_kulszolg_D"].ValueD != 0 || adoalap3 != 0)
            {
                //kivetelesen itt nyilatk.kod nem olvadhat ossze a kulsos ertekekkel.
                szem["kilepo3_kulszolg_A"].Value =
                    KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 5);
                szem["kilepo3_kulszolg_D"].ValueD += adoalap3;
            }

            // Row 4 has no B field: D takes the SZEJUT base plus the other two groupings' amounts,
            // and both parts are subtracted from the combined base later.
            var adoalap4 = reszek.Where(e => e.Sor == "4")
                .Sum(e => e.Adoalap);

            var adoalap4_2 = jov612.Where(e => e.Sor == "4")
                                       .Sum(e => e.Osszeg) +
                                   adoalap612.Where(e => e.Sor == "4")
                                       .Sum(e => e.Osszeg);

            szem["kilepo4_masberjov_D"].ValueD_Ures += adoalap4 + adoalap4_2;


            // Row 5 is built like row 4, from the SZEJUT base plus the other two groupings'
            // amounts.
            var kul = reszek.Where(e => e.Sor == "5")
                .Sum(e => e.Adoalap);

            var kul2 = jov612.Where(e => e.Sor == "5")
                                 .Sum(e => e.Osszeg) +
                             adoalap612.Where(e => e.Sor == "5")
                                 .Sum(e => e.Osszeg);

            decimal adoalap5 = kul + kul2;

            // For this employment type, when VTIPUS is Tarsas1, the whole OsszevontAdoAlap is
            // added to row 5. Because adoalap5 is subtracted later, the remainder routed below
            // shrinks by the same amount.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                adoalap5 += sz.OsszevontAdoAlap;
            }

            szem["kilepo5_nemonnallo_ber_D"].ValueD_Ures += adoalap5;

            // e, Nem önálló tevékenység keretében kifizetett egyéb költségtérítés 8.1/B: 6
            NyomtatvanyElem nemonKolts = szem["kilepo6_nemonnallo_kolts_B"];

            decimal nemonKoltsElotte = nemonKolts.ValueD_Ures;

            // Row 6 follows the row-2 pattern and passes 8 as the declaration argument.
            nemonKolts.ValueD_Ures = nemonKoltsElotte +
                                     reszek.Where(e => e.Sor == "6")
                                         .Sum(e => e.Osszeg) +
                                     jov612.Where(e => e.Sor == "6")
                                         .Sum(e => e.Osszeg) +
                                     adoalap612.Where(e => e.Sor == "6")
                                         .Sum(e => e.Osszeg);

            // Only row-6 bases count here; row-612 bases go to the real-estate field and into
            // adoalap7.
            decimal adoalap6 = reszek.Where(e => e.Sor == "6")
                .Sum(e => e.Adoalap);

            //jogviszonytol fuggetlenul irja le melo 
            if (szem["kilepo6_nemonnallo_kolts_B"].ValueD != 0 ||
                szem["kilepo6_nemonnallo_kolts_D"].ValueD != 0 ||
                adoalap6 != 0)
            {
                //kivetelesen itt nyilatk.kod nem olvadhat ossze a kulsos ertekekkel.
                szem["kilepo6_nemonnallo_kolts_A"].Value =
                    KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 8);
                szem["kilepo6_nemonnallo_kolts_D"].ValueD += adoalap6;
            }

            // Row-612 bases land here and also in row 7's D through adoalap7, so the same base
            // appears in two fields.
            NyomtatvanyElem ingadoalap6 = szem["ingatlan_berbeadas_jovedelem"];

            decimal ingadoalap6Elotte = ingadoalap6.ValueD_Ures;

            ingadoalap6.ValueD_Ures = ingadoalap6Elotte +
                                      reszek.Where(e => e.Sor == "612")
                                          .Sum(e => e.Adoalap);

            // f, Önálló tevékenységgel összefüggő évközi költségelőleg (és maradványai) 8.1/B: 7
            NyomtatvanyElem onTev = szem["kilepo7_onnallo_tev_B"];

            decimal onTevElotte = onTev.ValueD_Ures;

            // B for row 7 also takes row-612 amounts: 40000 on row 7 and 10000 on row 612 add
            // 50000.
            onTev.ValueD_Ures = onTevElotte +
                                reszek.Where(e => e.Sor == "7")
                                    .Sum(e => e.Osszeg) +
                                jov612.Where(e => e.Sor == "7")
                                    .Sum(e => e.Osszeg) +
                                adoalap612.Where(e => e.Sor == "7")
                                    .Sum(e => e.Osszeg) +
                                reszek.Where(e => e.Sor == "612")
                                    .Sum(e => e.Osszeg) +
                                jov612.Where(e => e.Sor == "612")
                                    .Sum(e => e.Osszeg) +
                                adoalap612.Where(e => e.Sor == "612")
                                    .Sum(e => e.Osszeg);

            decimal adoalap7 = reszek.Where(e => e.Sor == "7" || e.Sor == "612")
                .Sum(e => e.Adoalap);

            //jogviszonytol fuggetlenul irja le melo 
            if (szem["kilepo7_onnallo_tev_B"].ValueD != 0 || szem["kilepo7_onnallo_tev_D"].ValueD != 0 ||
                adoalap7 != 0)
            {
                //kivetelesen itt nyilatk.kod nem olvadhat ossze a kulsos ertekekkel.
                szem["kilepo7_onnallo_tev_A"].Value =
                    KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 9);
                szem["kilepo7_onnallo_tev_D"].ValueD += adoalap7;
            }

            // Rows 15 and 16 fill B and D but set no A code, and they add to D unconditionally.
            // Their bases are not part of the subtraction that derives the remaining combined
            // base, though their D fields enter the totals at the end.
            NyomtatvanyElem berpotlo = szem["kilepo15_kettosado_kizar_B"];

            decimal berpotloElotte = berpotlo.ValueD_Ures;

            berpotlo.ValueD_Ures = berpotloElotte +
                                   reszek.Where(e => e.Sor == "15")
                                       .Sum(e => e.Osszeg) +
                                   jov612.Where(e => e.Sor == "15")
                                       .Sum(e => e.Osszeg) +
                                   adoalap612.Where(e => e.Sor == "15")
                                       .Sum(e => e.Osszeg);

            decimal adoalap15 = reszek.Where(e => e.Sor == "15")
                .Sum(e => e.Adoalap);

            szem["kilepo15_kettosado_kizar_D"].ValueD_Ures += adoalap15;

            NyomtatvanyElem berpotlo2 = szem["kilepo16_kettosado_hiany_B"];

            decimal berpotlo2Elotte = berpotlo2.ValueD_Ures;

            berpotlo2.ValueD_Ures = berpotlo2Elotte +
                                    reszek.Where(e => e.Sor == "16")
                                        .Sum(e => e.Osszeg) +
                                    jov612.Where(e => e.Sor == "16")
                                        .Sum(e => e.Osszeg) +
                                    adoalap612.Where(e => e.Sor == "16")
                                        .Sum(e => e.Osszeg);

            decimal adoalap16 = reszek.Where(e => e.Sor == "16")
                .Sum(e => e.Adoalap);

            szem["kilepo16_kettosado_hiany_D"].ValueD_Ures += adoalap16;

            // Row 13 mixes the SZEJUT base with the other two groupings' amounts.
            var bevetelS13 = reszek.Where(e => e.Sor == "13")
                .Sum(e => e.Adoalap);

            var bevetel13 = jov612.Where(e => e.Sor == "13")
                                .Sum(e => e.Osszeg) +
                            adoalap612.Where(e => e.Sor == "13")
                                .Sum(e => e.Osszeg);

            decimal bevetel = bevetelS13 + bevetel13;

            // The other-income fields change only for a nonzero row-13 total, but bevetel is still
            // subtracted from the combined base below.
            if (bevetel != 0)
            {
                szem["egyeb_jovedlem_bevetel"].ValueD += bevetel;
                
                NyomtatvanyElem eb = szem["egyeb_jovedlem_koltseg"];
                eb.ValueD = eb.ValueD;
                
                szem["egyeb_jovedlem_figyelembevett"].ValueD += bevetel;
            }

            // Everything to the end of this block runs only when Kerekit of the combined base is
            // nonzero. A record without it leaves the wage, row-48, advance-tax and
            // szemelyi_kedvezemny fields untouched.
            if (ClassExtensions.MyExtensions.Kerekit(sz.OsszevontAdoAlap) != 0)
            {
                #region Adoalap szamitasa

                // This is the remainder of the combined base after the row bases taken above. If
                // Kerekit gives 500000, adoalap2 is 20000 and the rest are 0, adoalap is 480000.
                // Bases of rows 15 and 16 are not subtracted here.
                decimal adoalap = ClassExtensions.MyExtensions.Kerekit(sz.OsszevontAdoAlap) - (bevetel + adoalap2 + adoalap3 + adoalap4 + adoalap4_2 + adoalap5 + adoalap6 + adoalap7);

                #endregion

                #region Levont adoeloleg

                // The Kerekit test already holds inside this block, so OsztonDijas alone selects
                // this branch. The branches are tried in order, so an OsztonDijas record goes to
                // other income even if it is also a trainee or student case.
                if (sz.OsztonDijas && ClassExtensions.MyExtensions.Kerekit(sz.OsszevontAdoAlap) != 0)
                {
                    szem["egyeb_jovedlem_bevetel"].ValueD += adoalap;
                    
                    NyomtatvanyElem eb = szem["egyeb_jovedlem_koltseg"];
                    
                    eb.ValueD = eb.ValueD;
                    
                    szem["egyeb_jovedlem_figyelembevett"].ValueD += adoalap;
                }
                else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    // Only the part above the exempt amount counts: adoalap 300000 with 200000
                    // exempt adds 100000 to both other-income fields. A difference of 0 adds
                    // nothing, and a negative one is added as it is.
                    decimal megoszt = ClassExtensions.MyExtensions.Kerekit(adoalap - sz.SzakmunkasTanuloAdomentesOsszegSZJA);

                    if (megoszt != 0)
                    {
                        szem["egyeb_jovedlem_bevetel"].ValueD += megoszt;
                        
                        NyomtatvanyElem eb = szem["egyeb_jovedlem_koltseg"];
                        
                        eb.ValueD = eb.ValueD;
                        
                        szem["egyeb_jovedlem_figyelembevett"].ValueD += megoszt;
                    }
                }
                else if (sz.HallgatoiMunkaszerzodes)
                {
                    // Student contracts subtract their exempt amount and put the result into the
                    // wage field instead, with no zero check.
                    decimal megoszt = ClassExtensions.MyExtensions.Kerekit(adoalap - sz.HallgatoiMunkSzerzAdomentesOsszegSZJA);
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += megoszt;
                }
                else
                {
                    // All other records put the whole remainder into the wage field.
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(adoalap);
                }

                NyomtatvanyElem levonasok = szem["adoalapot_csokkento_levonasok"];

                decimal levonasokElotte = levonasok.ValueD_Ures;

                // Row-48 amounts from all three groupings are added only inside this block.
                levonasok.ValueD_Ures = levonasokElotte +
                                        reszek.Where(e => e.Sor == "48")
                                            .Sum(e => e.Osszeg) +
                                        jov612.Where(e => e.Sor == "48")
                                            .Sum(e => e.Osszeg) +
                                        adoalap612.Where(e => e.Sor == "48")
                                            .Sum(e => e.Osszeg);

                if (sz.HazasKedvezmenyErteke > 0)
                {
                    szem["elsohazas_kedvezmeny"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.HazasKedvezmenyErteke);
                    // The sharing flag is 1 only when HazasKedvMaxOsszeg equals 31250, and 2 for
                    // any other value, zero included.
                    szem["elsohazas_kedvezmeny_megosztas"].Value = sz.HazasKedvMaxOsszeg == 31250 ? "1" : "2";
                }

                // levont_adoeloleg receives the deducted and the not-deductible parts together,
                // while the next two fields each get one part. One call's addition here therefore
                // equals the sum of its additions to the other two.
                szem["levont_adoeloleg"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.SZJAMerteke)
                                                                    + ClassExtensions.MyExtensions.Kerekit(sz.SZJALenemvonhatoOsszeg);

                szem["tenyleges_levont_adoeloleg"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.SZJAMerteke);

                szem["le_nem_vont_SZJA"].ValueD_Ures += ClassExtensions.MyExtensions.Kerekit(sz.SZJALenemvonhatoOsszeg);

                // An X set by an earlier call is kept. Otherwise the flag follows this record: X
                // when SzemelyiKedvMerteke is positive, empty when it is not.
                if (szem["szemelyi_kedvezemny"].Value != "X")
                {
                    szem[@"szemelyi_kedvezemny"].Value = sz.SzemelyiKedvMerteke > 0 ? "X" : "";
                }

                #endregion
            }

            #region Családi kedezmeny

            // This region runs whether or not the combined base was nonzero.
            if (sz.EltartottKedvezmenyErteke > 0)
            {
                szem["csaladi_kedvezmeny"].ValueD +=
                    ClassExtensions.MyExtensions.Kerekit(sz.EltartottKedvezmenyErteke);

                // The result is 1 when the sharing mode's string form equals Nincs1, and 2
                // otherwise.
                szem["csaladi_kedvezemny_megosztas"].Value =
                    sz.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.Nincs1 ? "1" : "2";

                // When the advance-tax block did not run, the two advance fields are still set to
                // 0, so they are filled alongside csaladi_kedvezmeny.
                if (!szem["levont_adoeloleg"].KiVanToltve)
                {
                    szem["levont_adoeloleg"].ValueD = 0;
                }

                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
                {
                    szem["tenyleges_levont_adoeloleg"].ValueD = 0;
                }
            }

            #endregion

            #region Arazasok

            // Each C field is derived from the accumulated B and D, and only when B is nonzero: B
            // 50000 and D 30000 give C 20000. C is assigned rather than added, so it follows the
            // fields' current totals.
            if (szem["kilepo2_koltsegter_B"].ValueD!=0)
            {
                szem["kilepo2_koltsegter_C"].ValueD =
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo2_koltsegter_B"].ValueD) -
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo2_koltsegter_D"].ValueD);
            }
            
            if (szem["kilepo3_kulszolg_B"].ValueD!=0)
            {
                szem["kilepo3_kulszolg_C"].ValueD = 
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo3_kulszolg_B"].ValueD) - 
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo3_kulszolg_D"].ValueD);
            }
           
            if (szem["kilepo6_nemonnallo_kolts_B"].ValueD!=0)
            {
                szem["kilepo6_nemonnallo_kolts_C"].ValueD = 
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo6_nemonnallo_kolts_B"].ValueD) -
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo6_nemonnallo_kolts_D"].ValueD);
            }
           
            if (szem["kilepo7_onnallo_tev_B"].ValueD!=0)
            {
                szem["kilepo7_onnallo_tev_C"].ValueD = 
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo7_onnallo_tev_B"].ValueD) -
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo7_onnallo_tev_D"].ValueD);
            }
            
            if (szem["kilepo15_kettosado_kizar_B"].ValueD!=0)
            {
                szem["kilepo15_kettosado_kizar_C"].ValueD = 
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo15_kettosado_kizar_B"].ValueD) -
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo15_kettosado_kizar_D"].ValueD);
            }
            
            if (szem["kilepo16_kettosado_hiany_B"].ValueD!=0)
            {
                szem["kilepo16_kettosado_hiany_C"].ValueD =
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo16_kettosado_hiany_B"].ValueD) -
                    ClassExtensions.MyExtensions.Kerekit(szem["kilepo16_kettosado_hiany_D"].ValueD);
            }
            
            // Rebuilt from scratch on each call from the wage field, the counted other income and
            // every D field, rows 4 and 5 included.
            szem["osszevont_adoalap_osszes"].ValueD_Ures = 
                ClassExtensions.MyExtensions.Kerekit(szem["osszevont_adoalap_berjovedelem"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["egyeb_jovedlem_figyelembevett"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo2_koltsegter_D"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo3_kulszolg_D"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo4_masberjov_D"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo5_nemonnallo_ber_D"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo6_nemonnallo_kolts_D"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo7_onnallo_tev_D"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo15_kettosado_kizar_D"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo16_kettosado_hiany_D"].ValueD);

            // This narrower total takes only the wage field and the D fields of rows 2, 3 and 4.
            szem["bernek_minosulo_osszeg"].ValueD_Ures = 
                ClassExtensions.MyExtensions.Kerekit(szem["osszevont_adoalap_berjovedelem"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo2_koltsegter_D"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo3_kulszolg_D"].ValueD) +
                ClassExtensions.MyExtensions.Kerekit(szem["kilepo4_masberjov_D"].ValueD);

            // Calculated when there is a total or csaladi_kedvezmeny is filled: total 480000,
            // family 100000 and elsohazas 20000 give 360000. The elsohazas value is subtracted
            // without passing through Kerekit.
            if (szem["osszevont_adoalap_osszes"].ValueD != 0 || szem["csaladi_kedvezmeny"].KiVanToltve)
            {
                szem["adoeloleg_alapja"].ValueD = ClassExtensions.MyExtensions.Kerekit(szem["osszevont_adoalap_osszes"].ValueD) -
                                                  ClassExtensions.MyExtensions.Kerekit(szem["csaladi_kedvezmeny"].ValueD) -
                                                          szem["elsohazas_kedvezmeny"].ValueD;
            }

            #endregion
        }
    }
}
