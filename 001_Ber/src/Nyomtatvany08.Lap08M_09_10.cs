/*
 * Fills the repeating 09 and 10 per-person blocks of the monthly return from one payroll record
 * (SZAMFEJT). Lap08M_09 and Lap08M_10 first decide whether the record qualifies, then split the
 * month into insured periods. The split comes either from merged working-time history (up to two
 * periods) or, when the last working day falls in the payroll month, from the notice period (up to
 * three: this month, rest of the year, next year). Lap08M_9_Ismetlodo writes each period's
 * contribution bases and amounts through AranytSzamol, where non-last periods get a ratio share
 * and the last gets the remainder, and adds family-allowance amounts to the company totals in
 * ceges. AranytSzamol reads the shared TobbMunkaidoHonapban field, so each split path sets it
 * before the first per-period call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber;
using ClassExtensions;


namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        //Ismétlődő adatok
        private void Lap08M_09(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Simplified-employment records and student contracts get no 09 block at all.
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;
            if (sz.HallgatoiMunkaszerzodes)
                return;

            // Egyeb5 records are skipped only when every contribution base is zero and the month
            // is not pure unpaid absence; a month with unpaid absence days and no worked days
            // still gets a block.
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Egyeb5)
            {
                bool NemFizetesiTavollet = false;
                if (sz.NemFizTavolletNapokSzama > 0 && sz.LedolgozottNapokSzama == 0)
                    NemFizetesiTavollet = true;

                if (sz.NyugdijJarulekAlap == 0 &&
                       sz.NugdijJarulekAlapFelszDij == 0 &&
                       (sz.EUSzolgaltatasiJarulekOsszeg ?? 0) == 0 &&
                       (sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0) == 0 &&
                       sz.TermEgeszsegBiztJarulekAlap == 0 &&
                       sz.PenzbeliEgeszsegBiztJarulekAlap == 0 &&
                       sz.MunkaeroPiaciJarulekAlap == 0 &&
                       !NemFizetesiTavollet)
                    return;
            }

            // When the last working day is in the payroll month, the notice days that fall outside
            // this month (FelmentesiIdoOsszesNapok minus FelmentesiIdoTargyhoNapok) drive the
            // split instead of the working-time history.
            if (sz.UtolsoMunkanap != null && sz.UtolsoMunkanap.Value.Month == sz.SzamfejtesKezdet.Month && sz.UtolsoMunkanap.Value.Year == sz.SzamfejtesKezdet.Year)
            {
                // AranytSzamol reads this field; the notice split is a single working-time period.
                TobbMunkaidoHonapban = false;
                SZTAVOL FelmentesiIdo = sz.SZTAVOL.FirstOrDefault(t => t.TAVOKAZ == (int)Allando.Tavollet.Felmentes20);
                decimal egynapnyiBer = 0;
                // The daily value is the Felmentes20 absence amount divided by the total notice
                // days, and it stays 0 without such an absence or days. Example: 150000 over 30
                // days gives 5000, and with 10 days in this month the remaining 20 are worth
                // 100000.
                if (FelmentesiIdo != null && sz.FelmentesiIdoOsszesNapok != 0)
                    egynapnyiBer = (FelmentesiIdo.OSSZEG ?? 0) / sz.FelmentesiIdoOsszesNapok;
                decimal FelmentesiIdoErteke = egynapnyiBer * (sz.FelmentesiIdoOsszesNapok - sz.FelmentesiIdoTargyhoNapok);

                // The largest of the four contribution bases serves as the reference for the
                // ratio.
                decimal BizJar = Math.Max(sz.NyugdijJarulekAlap, sz.TermEgeszsegBiztJarulekAlap);
                BizJar = Math.Max(BizJar, sz.PenzbeliEgeszsegBiztJarulekAlap);
                BizJar = Math.Max(BizJar, sz.MunkaeroPiaciJarulekAlap);

                // Tavollet is the share of that base not taken up by later notice days. For
                // example, base 300000 and notice value 100000 give (300000-100000)/300000 ≈
                // 0.667. A zero base gives 0 instead of dividing by zero.
                decimal Tavollet = (BizJar == 0) ? 0 : (BizJar - FelmentesiIdoErteke) / BizJar;
                // The current month counts as the last period when there is no exit date or the
                // exit is not after the period end.
                bool Teljesido = sz.Kilepes == null || !(sz.Kilepes > sz.SzamfejtesVeg);

                // Counts the periods written below. There is one for this month, one more for the
                // rest of the year unless the period ends in December, and one more when the exit
                // falls after the payroll year.
                int OsszesOsztottJogviszony = 1;
                if (sz.Kilepes != null && sz.Kilepes > sz.SzamfejtesVeg && sz.SzamfejtesVeg.Month != 12)
                    OsszesOsztottJogviszony++;
                if (sz.Kilepes != null && sz.Kilepes.Value.Year > Globalis.SzamfejtesiEvInt)
                    OsszesOsztottJogviszony++;

                Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, Tavollet, Teljesido, OsszesOsztottJogviszony);

                decimal Tartam = 0;
                // Second period: from the first day of the next month to 31 December, with
                // Segedeszkoz.Korabbi applied against the exit date. Month + 1 cannot reach 13
                // because December is excluded by the condition. Working days come from the
                // company calendar.
                if (sz.Kilepes != null && sz.Kilepes > sz.SzamfejtesVeg && sz.SzamfejtesVeg.Month != 12)
                {
                    jogviszonySzama++;
                    DateTime Kezdet = new DateTime(sz.SzamfejtesVeg.Year, sz.SzamfejtesVeg.Month + 1, 1);
                    DateTime Veg = new DateTime(sz.SzamfejtesVeg.Year, 12, 31);
                    Veg = Segedeszkoz.Korabbi(Veg, sz.Kilepes.Value);
                    decimal Munkanap = SzamfejtesAlkalmazott.MunkanapokSzamaCegesNaptarbol(Kezdet, Veg);
                    if (sz.FelmentesiIdoOsszesNapok - sz.FelmentesiIdoTargyhoNapok != 0)
                    {
                        // Tartam divides those working days by the remaining notice days weighted
                        // by 1 - Tavollet. It stays 0 when no notice days remain or the weighted
                        // count is zero.
                        decimal B = (sz.FelmentesiIdoOsszesNapok - sz.FelmentesiIdoTargyhoNapok) * (1 - Tavollet);
                        Tartam = (B == 0) ? 0 : Munkanap / B;
                    }

                    // If the exit lies within the payroll year, this period is last and takes the
                    // remainder against Tavollet. Otherwise a third period follows, and this one
                    // is a non-last share with ratio Tartam.
                    Teljesido = sz.Kilepes == null || sz.Kilepes.Value.Year <= Globalis.SzamfejtesiEvInt;
                    if (Teljesido)
                        Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, Kezdet, Veg, Tavollet, Teljesido, OsszesOsztottJogviszony);
                    else
                        Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, Kezdet, Veg, Tartam, Teljesido, OsszesOsztottJogviszony);
                }

                // Third period: the next calendar year up to the exit, always marked last, with
                // ratio Tavollet + Tartam.
                if (sz.Kilepes != null && sz.Kilepes.Value.Year > Globalis.SzamfejtesiEvInt)
                {
                    jogviszonySzama++;
                    DateTime Kezdet = new DateTime(sz.SzamfejtesVeg.Year + 1, 1, 1);
                    DateTime Veg = new DateTime(sz.SzamfejtesVeg.Year + 1, 12, 31);
                    Veg = Segedeszkoz.Korabbi(Veg, sz.Kilepes.Value);
                    Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, Kezdet, Veg, Tavollet + Tartam, true, OsszesOsztottJogviszony);
                }

                // The notice split replaces the history-based split below.
                return;
            }

            // Only the first two merged periods are written, and the second one (or a single one)
            // is marked last. With three periods the third gets no block. Every period uses the
            // same first-period ratio and takes the next sequence number.
            List<Segedeszkoz.OsszefuzottHistory> OsszefuzottAdatok = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg);
            int i = 0;
            TobbMunkaidoHonapban = OsszefuzottAdatok.Count > 1;
            foreach (Segedeszkoz.OsszefuzottHistory os in OsszefuzottAdatok)
            {
                bool Utolso = i == OsszefuzottAdatok.Count() - 1 || i == 1;

                Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, os.Kezdet, os.Veg, sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak, Utolso, OsszefuzottAdatok.Count());
                jogviszonySzama++;
                i++;
                if (i == 2)
                    break;
            }
        }

        /// <summary>
        /// Non-last periods get ertek*arany, or ertek when arany is 1. The last gets ertek minus
        /// the Kerekit-rounded share, so the parts add back to ertek: ertek 100000 with arany 0.4
        /// gives 40000, then 60000. With arany 1 the last period gets the full value only as
        /// sequence 1 or in a single-period month. Otherwise it gets 0, because an earlier period
        /// already took the whole amount.
        /// </summary>
        private decimal AranytSzamol(decimal ertek, decimal arany, bool utolso, int jogviszonySzama)
        {
            if (utolso)
            {
                if (arany == 1)
                {
                    if (jogviszonySzama != 1 && TobbMunkaidoHonapban)
                        return 0;
                    return ertek;
                }
                return ertek - (ertek * arany).Kerekit();
            }

            if (arany == 1)
                return ertek;
            return ertek * arany;
        }

        private void Lap08M_9_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany, bool utolso, int osszesOsztottJogviszony)
        {
            szem.JogviszonySorszam = jogviszonySzama;
            MLapFejlec("09", sz, szem);
            szem["biztositas_tol_fejlec9"].Value = datumforma(kezdet, false);
            szem["biztositas_ig_fejlec9"].Value = datumforma(veg, false);
            szem["nyugdijkod9"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito9"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec9"].Value = JogviszonyTolRovidFejelc(sz);
            // The sequence number is padded to three digits, e.g. 1 becomes "001".
            szem["jogviszony_sorszam9"].Value = jogviszonySzama.ToString("D3");

            // CSZJA is the unused family tax allowance plus the dependent allowance minus the
            // combined tax base. A positive value with CsaladiKedvJarulekokbol set marks the
            // allowance as used ("I").
            decimal CSZJA = sz.CsaladiKedvSZJAIgenybeNemVett + sz.EltartottKedvezmenyErteke - sz.OsszevontAdoAlap;
            if (sz.CsaladiKedvJarulekokbol && CSZJA > 0)
                szem["csalad_jarkedv_igenybevetele_09"].Value = "I";
            else
                szem["csalad_jarkedv_igenybevetele_09"].Value = "N";

            // For these pension codes the base goes to the nyugellatmanyban field, and the whole
            // pension contribution, family-allowance part included, is split by the ratio.
            if (sz.AlkMinNyugdijKod == "1" || sz.AlkMinNyugdijKod == "2" || sz.AlkMinNyugdijKod == "3" || sz.AlkMinNyugdijKod == "6" || sz.AlkMinNyugdijKod == "7" || sz.AlkMinNyugdijKod == "9" || sz.AlkMinNyugdijKod == "10")
            {
                szem["nyugellatmanyban_reszes_nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap, arany, utolso, jogviszonySzama);
                szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama);

                if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                    szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama);
            }
            else
            {
                // Otherwise the pension base excludes the pension-liable non-regular reward.
                szem["nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, arany, utolso, jogviszonySzama);

                // With ratio 1 and only one period, the reward and the contributions are written
                // whole without AranytSzamol.
                if (arany == 1 && osszesOsztottJogviszony == 1)
                {
                    szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;

                    szem["nyugdijjarulek_osszege_09"].ValueD = sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg;
                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = sz.CsaladiKedvNyugdijjarOsszeg;
                }
                else if (utolso)
                {
                    // On the last period the reward is shown whole. Its own pension contribution
                    // from Szamfejtes.Nyugdijjarulek is removed before splitting and added back
                    // whole, so only the rest is divided.
                    szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
                    
                    decimal OsszGPJar = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);
                    szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg - OsszGPJar + sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama) + OsszGPJar;
                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama);
                }
                else
                {
                    // Non-last periods get only their share of the contribution, without the
                    // reward's part.
                    decimal OsszGPJar = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);
                    szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg - OsszGPJar + sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama);
                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama);
                }
            }

            // The payable pension contribution is the total minus the family-allowance part.
            szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = szem["nyugdijjarulek_osszege_09"].ValueD - szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;

            szem["felsz_dij_nyugjar_alap"].ValueD_Ures = AranytSzamol(sz.NugdijJarulekAlapFelszDij, arany, utolso, jogviszonySzama);
            szem["felsz_dij_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(sz.NugdijJarulekOsszegFelszDij, arany, utolso, jogviszonySzama);

            // A record with an EU service contribution amount gets only the EU fields.
            // Family-allowance, health and labour-market fields are filled only when that amount
            // is null.
            if (sz.EUSzolgaltatasiJarulekOsszeg != null)
            {
                szem["eu_szolgaltatasi_jarulek"].ValueD = AranytSzamol(sz.EUSzolgaltatasiJarulekOsszeg ?? 0, arany, utolso, jogviszonySzama);
                szem["eu_szolgaltatasi_jarulek_kedv"].ValueD_Ures = AranytSzamol(sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0, arany, utolso, jogviszonySzama);
            }
            else
            {
                if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                {
                    szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvTermbenijarOsszeg, arany, utolso, jogviszonySzama);
                    szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvPenzbenijarOsszeg, arany, utolso, jogviszonySzama);
                    szem["csaladi_jarkedv_alapja_09"].ValueD = AranytSzamol(CSZJA, arany, utolso, jogviszonySzama);
                    // The allowance amount is 16% of CSZJA before splitting, e.g. CSZJA 50000
                    // gives 8000.
                    szem["csaladi_jarkedv_osszege _09"].ValueD = AranytSzamol(CSZJA * 0.16m, arany, utolso, jogviszonySzama);
                    
                    // For Tarsas1 firms with Ostermelo_Vallakozo1 records, the personal
                    // contribution fee is reported and the actual allowance is the sum of the
                    // three split allowance parts. Otherwise the actual allowance equals the 16%
                    // amount.
                    if (vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Tarsas1 && 
                        sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    {
                        szem["tarsas_vall_szemelyes_kozremuk_dija"].ValueD_Ures = AranytSzamol(sz.KeziAlapBer ?? sz.AlapBer, arany, utolso, jogviszonySzama);
                        szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD = szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD +
                                                                             szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD +
                                                                             szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;
                    }
                    else
                        szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD = szem["csaladi_jarkedv_osszege _09"].ValueD;
                }
                szem["term_egbizt_alap_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekAlap, arany, utolso, jogviszonySzama);
                szem["term_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekOsszeg, arany, utolso, jogviszonySzama);
                // Each health total is its allowance part plus its payable part, both already
                // split.
                szem["term_egbizt_osszeg_09"].ValueD = szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["term_egbizt_jar_befiz_osszeg_09"].ValueD;

                szem["penzbeli_egbizt_alap_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekAlap, arany, utolso, jogviszonySzama);

                szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekOsszeg, arany, utolso, jogviszonySzama);
                szem["penzbeli_egbizt_osszeg_09"].ValueD = szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD;

                szem["munkaerpiaci_jar_alap"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekAlap, arany, utolso, jogviszonySzama);
                szem["munkaerpiaci_jar_osszeg"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekOsszeg, arany, utolso, jogviszonySzama);
            }

            //Csoportdata
            ceges["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD_Ures += szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD;
            // These company totals grow with every call, so each period of each record adds its
            // own split allowance shares.
            ceges["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD_Ures += szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD;
            ceges["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD_Ures += szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;

            // Church persons and Egyeb5 records get reason code 2 for the missing labour-market
            // contribution.
            if (sz.EgyhaziSzemely || sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Egyeb5)
            {
                szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";
            }

            // Benefits in SZTBEL are summed by kind: pension-liable ones, and linked absence codes
            // 3, 4 and 13 for GYED, GYES and GYET. Sum over nullable values skips nulls and gives
            // 0 when nothing matches.
            decimal NyugdijJarKotelesEllatas = sz.SZTBEL.Where(tb => tb.NyugdijJarKoteles).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            decimal GYED = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "3").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            decimal GYES = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "4").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            decimal GYET = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "13").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            // Any nonzero benefit adds a 0901 block whose header repeats the 09 header data.
            if (NyugdijJarKotelesEllatas != 0 || GYED != 0 || GYES != 0 || GYET != 0)
            {
                MLapFejlec("0901", sz, szem);
                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet, false);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg, false);
                szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");
                CSZJA = sz.CsaladiKedvSZJAIgenybeNemVett + sz.EltartottKedvezmenyErteke - sz.OsszevontAdoAlap;

                szem["GYED_osszeg"].ValueD_Ures = AranytSzamol(GYED, arany, utolso, jogviszonySzama);
                szem["GYES_osszeg"].ValueD_Ures = AranytSzamol(GYES, arany, utolso, jogviszonySzama);
                szem["GYET_aplasidij_osszeg"].ValueD_Ures = AranytSzamol(GYET, arany, utolso, jogviszonySzama);
                // The pension contribution on pension-liable benefits is 10% of them, split like
                // the other amounts.
                szem["ellatas_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(NyugdijJarKotelesEllatas * 10 / 100, arany, utolso, jogviszonySzama);

                // This overwrites the 09 pension base so it also excludes those benefits. The next
                // step lowers the total pension contribution by the benefit contribution.
                szem["nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom - NyugdijJarKotelesEllatas, arany, utolso, jogviszonySzama);

                szem["nyugdijjarulek_osszege_09"].ValueD = szem["nyugdijjarulek_osszege_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;

                // A positive difference means the 09 payable contribution covers the benefit
                // contribution.
                decimal vanBefizetetnivalo = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;
                if (vanBefizetetnivalo > 0)
                {
                    // The payable is reduced by the benefit contribution, which becomes fully
                    // payable, and no family allowance applies to the benefit.
                    szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;

                    szem["ellatas_cskedv_osszes_alapja"].ValueD_Ures = 0;
                    szem["ellatas_cskedv_osszes_osszege"].ValueD_Ures = 0;
                    szem["ellatas_cskedv_nyugjar_osszeg"].ValueD_Ures = 0;

                    szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;

                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                }
                else
                {
                    // Otherwise the whole payable moves to the benefit and the 09 payable becomes
                    // 0, while the shortfall counts as family allowance on the benefit with base
                    // shortfall/0.16. Example: payable 5000 and benefit contribution 8000 give
                    // -3000, so the benefit payable is 5000, the allowance 3000 and the base
                    // 18750. With 09 flagged "I", the 09 allowance also drops by 3000.
                    szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD;
                    szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = 0;

                    szem["ellatas_cskedv_nyugjar_osszeg"].ValueD = (-1) * vanBefizetetnivalo;
                    szem["ellatas_cskedv_osszes_osszege"].ValueD = (-1) * vanBefizetetnivalo;
                    szem["ellatas_cskedv_osszes_alapja"].ValueD = (-1) * vanBefizetetnivalo / 0.16m;

                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD - szem["ellatas_cskedv_nyugjar_osszeg"].ValueD;
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "I";
                }

                // Only the AltalanosI payment place sets the 0901 payer field to "1".
                if (vallalat.TBKIFHELY == (string)Allando.TBKifizetoHely.AltalanosI)
                    szem["kifizetohely_0901"].Value = "1";
            }
        }
        
        /// <summary>
        /// Skips simplified employment, records whose last working day precedes the payroll period,
        /// and records for which VanEKHOSzerintAdozoResz is false. The rest are split into at most
        /// two merged working-time periods, exactly as in Lap08M_09, each written by
        /// Lap08M_10_Ismetlodo with the next sequence number.
        /// </summary>
        private void Lap08M_10(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;
            if (sz.UtolsoMunkanap != null && sz.UtolsoMunkanap < sz.SzamfejtesKezdet)
                return;

            if (!SzamfejtesAlkalmazott.VanEKHOSzerintAdozoResz(sz))
                return;

            List<Segedeszkoz.OsszefuzottHistory> OsszefuzottAdatok = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg);
            int i = 0;
            TobbMunkaidoHonapban = OsszefuzottAdatok.Count > 1;
            foreach (Segedeszkoz.OsszefuzottHistory os in OsszefuzottAdatok)
            {
                bool Utolso = i == OsszefuzottAdatok.Count() - 1 || i == 1;

                Lap08M_10_Ismetlodo(sz, szem, ceges, jogviszonySzama, os.Kezdet, os.Veg, sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak, Utolso);
                jogviszonySzama++;
                i++;
                if (i == 2)
                    break;
            }
        }
    }
}
