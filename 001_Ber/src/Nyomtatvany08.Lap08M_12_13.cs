/*
 * Fills the per-person M-sheets of the 08 return (sheets 10, 12 and 13) from one payroll record
 * (SZAMFEJT) into a field dictionary keyed by field name. Lap08M_12 splits the payroll period into
 * merged working-time periods and calls Lap08M_12_Ismetlodo for at most two of them. Lap08M_13
 * handles only simplified-employment records and packs them 16 rows to a sheet, using a ref
 * counter the caller carries between calls. Lap08M_12 returns at once for simplified employment,
 * and Lap08M_13 returns for everything else. MLapFejlec writes the shared person and company
 * header fields and reads the class fields vallalat and aktualisSzemely, so those must point at
 * the current company and person.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// 08-as jelentes
    /// </summary>
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        #region Privat metodusok

        /// <summary>
        /// M10M informacios lap adatainak a kitolteset vegzi
        /// </summary>
        /// <param name="szem">Szemelyhez tartozo informacios lap</param>
        private void Lap08M_10_Ismetlodo
            (SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges,
            int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany, bool utolso)
        {
            // The relationship number is stored on the dictionary before any field is written
            // below.
            szem.JogviszonySorszam = jogviszonySzama;

            MLapFejlec("10", sz, szem);
            szem["biztositas_tol_fejlec10"].Value = datumforma((DateTime?)kezdet);
            szem["biztositas_ig_fejlec10"].Value = datumforma((DateTime?)veg);

            // A missing pension code is written as "0".
            szem["nyugdijkod10"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito10"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec10"].Value = JogviszonyTolRovidFejelc(sz);
            // D3 pads to three digits, so relationship 1 becomes "001" and 12 becomes "012".
            szem["jogviszony_sorszam10"].Value = jogviszonySzama.ToString("D3");

            // A null upper limit defaults to 60000000, so it gets code "1". Any limit other than
            // 60000000 or 125000000 leaves ekho_ertekhatar_10 unset.
            decimal ekhoFelso = sz.EKHOFelsoHatara ?? 60000000;
            if (ekhoFelso == 60000000)
            {
                szem["ekho_ertekhatar_10"].Value = "1";
            }
            else if (ekhoFelso == 125000000)
            {
                szem["ekho_ertekhatar_10"].Value = "2";
            }

            // Each amount is the record's own value plus the matching values of every SZEJUT item,
            // then passed through AranytSzamol with the period ratio, the last-sheet flag and the
            // relationship number. The income figure computed here is reused as the base in each
            // block below.
            decimal ekhoJovedelem = AranytSzamol(sz.EKHOsJovedelem + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOsJovedelem) ?? 0),
                arany, utolso, jogviszonySzama);
            decimal ekhoEgtOsszeg = AranytSzamol(sz.EKHOEGTOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOEGTOsszeg) ?? 0),
                arany, utolso, jogviszonySzama);
            // Each block is written only when its contribution is non-zero, so a zero contribution
            // leaves both its income and its amount fields empty.
            if (ekhoEgtOsszeg != 0)
            {
                szem["EKHO_EGT_jovedelem"].ValueD = ekhoJovedelem;
                szem["EKHO_EGT_osszeg"].ValueD = ekhoEgtOsszeg;
            }

            decimal ekhoEho = AranytSzamol(sz.EKHOMunkaadoOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOMunkaadoOsszeg) ?? 0),
                arany, utolso, jogviszonySzama);
            if (ekhoEho != 0)
            {
                szem["EKHO_munkaado_jovedelem"].ValueD = ekhoJovedelem;
                szem["EKHO_munkaado_osszeg"].ValueD = ekhoEho;
            }

            decimal ekhoNyug = AranytSzamol(sz.EKHONyugdijasOssszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHONyugdijasOssszeg) ?? 0),
                arany, utolso, jogviszonySzama);
            if (ekhoNyug != 0)
            {
                szem["EKHO_nyugdijas_jovedelem"].ValueD = ekhoJovedelem;
                szem["EKHO_nyugdijas_osszeg"].ValueD = ekhoNyug;
            }

            decimal ekhoMaganSzja = AranytSzamol(sz.EKHOSZJAMaganszemelyOszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOSZJAMaganszemelyOszeg) ?? 0),
                arany, utolso, jogviszonySzama);
            decimal ekhoMaganNypJarulek = AranytSzamol(sz.EKHONyugdijjarulekMaganszemelyOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHONyugdijjarulekMaganszemelyOsszeg) ?? 0),
                arany, utolso, jogviszonySzama);
            decimal ekhoMaganTbjarulek = AranytSzamol(sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOTermEgbiztJarulekMaganszemelyOsszeg) ?? 0),
                arany, utolso, jogviszonySzama);
            // The private-person total is the sum of its three parts after each part has gone
            // through AranytSzamol.
            decimal ekhoMasganOsszeg = ekhoMaganSzja + ekhoMaganNypJarulek + ekhoMaganTbjarulek;
            if (ekhoMasganOsszeg != 0)
            {
                szem["EKHO_maganszemely_jovedelem"].ValueD = ekhoJovedelem;
                szem["EKHO_maganszemely_osszeg"].ValueD = ekhoMasganOsszeg;
                szem["EKHO_maganszemely_SZJA_osszeg"].ValueD = ekhoMaganSzja;
                szem["EKHO_maganszemely_nyugjar_osszeg"].ValueD = ekhoMaganNypJarulek;
                szem["EKHO_maganszemely_termegbizt_osszeg"].ValueD = ekhoMaganTbjarulek;
            }

            // Writes "X" when the flag is set and an empty string otherwise.
            szem["ekho_tv_3_jelolese"].Value = (sz.EKHOsKozteherTeljesites ? "X" : "");
        }


        /// <summary>
        /// M12es lap kitoltese
        /// </summary>
        private void Lap08M_12(
            SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Simplified-employment records are reported on sheet 13 by Lap08M_13 instead.
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                //Ez itt NEM hozzaadozottsagi adatsor!
                return;
            }

            // Skips the record when the last working day falls before the start of the payroll
            // period.
            if (sz.UtolsoMunkanap != null && sz.UtolsoMunkanap < sz.SzamfejtesKezdet)
            {
                //Nem az adott honapban is volt munkaviszonyban.
                return;
            }


            // Builds the merged working-time periods within the payroll period, and the loop below
            // writes one repeated sheet per period.
            List<Segedeszkoz.OsszefuzottHistory> kezdVegek
                = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg);

            int szamlalo = 0;
            // Shared class state: it is true only when the month contains more than one
            // working-time period.
            TobbMunkaidoHonapban = (kezdVegek.Count > 1);

            foreach (Segedeszkoz.OsszefuzottHistory kezdVeg in kezdVegek)
            {
                // Marks the sheet as last either at the final period or at the second iteration.
                // With 1 period the only sheet is last. With 2 or 3 periods the first is not last
                // and the second is, and the loop then stops.
                bool utolsolap = ((szamlalo == kezdVegek.Count() - 1) || szamlalo == 1);
                // Both periods use the first-period ratio
                // TeljesReszMunkValtasJarulekAranyElsoIdoszak.
                Lap08M_12_Ismetlodo(
                    sz, szem, jogviszonySzama, kezdVeg.Kezdet, kezdVeg.Veg, sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak, utolsolap);
                // jogviszonySzama is a value parameter, so this increment numbers the second sheet
                // but does not advance the caller's counter.
                jogviszonySzama++;
                szamlalo++;

                if (szamlalo == 2)
                {
                    //Max1 ismeteles van.
                    break;
                }
            }

        }

        /// <summary>
        /// Fills one sheet-12 instance for a single period. It derives the social-contribution base
        /// and writes the header, the allowance dates and the per-rate amounts. It then writes the
        /// residual amounts and a single allowance code.
        /// </summary>
        private void Lap08M_12_Ismetlodo(
            SZAMFEJT sz, NyomtatvanyElemDictionary szem,
            int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany, bool utolso)
        {
            // Set before the early return below, so it is updated even when no sheet is written.
            szem.JogviszonySorszam = jogviszonySzama;

            decimal szochoAlap = sz.SzocHoAdoAlap;
            if (sz.HonapbanLejaroRehabkartyaAranySzaz != null)
            {
                // When a rehabilitation card expires in the month, the base is scaled by that
                // percentage. For example, 200000 at 50 becomes 100000.
                szochoAlap = szochoAlap * sz.HonapbanLejaroRehabkartyaAranySzaz.Value / 100;
            }

            // Nothing is written unless Szamfejtes.VaneIgenybevettSzochoKedv reports an allowance
            // taken for this record.
            if (!Szamfejtes.VaneIgenybevettSzochoKedv(sz))
            {
                return;
            }

            MLapFejlec("12", sz, szem);
            szem["biztositas_tol_fejlec12"].Value = datumforma((DateTime?)kezdet);
            szem["biztositas_ig_fejlec12"].Value = datumforma((DateTime?)veg);
            szem["nyugdijkod12"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito12"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec12"].Value = JogviszonyTolRovidFejelc(sz);
            szem["jogviszony_sorszam12"].Value = jogviszonySzama.ToString("D3");

            // Clamps the allowance window to the period: the start is the later of the two starts
            // and the end is the earlier of the two ends. Both SzochoKedvDatumtol and
            // SzochoKedvDatumig must have values, because .Value on a null nullable throws.
            szem["szocho_kedvezmeny_kezdet"].Value =
                datumforma((sz.SzochoKedvDatumtol.Value > kezdet) ? sz.SzochoKedvDatumtol.Value : kezdet);
            szem["szocho_kedvezmeny_veg"].Value =
                datumforma((sz.SzochoKedvDatumig.Value < veg) ? sz.SzochoKedvDatumig.Value : veg);

            szem["szocho_adoalap_kedv"].ValueD = AranytSzamol(szochoAlap, arany, utolso, jogviszonySzama);
            // The contribution is 27% of the unrounded base, so a base of 200000 gives 54000
            // before AranytSzamol.
            szem["szocho_osszeg_kedv"].ValueD = AranytSzamol(szochoAlap * 27 / 100, arany, utolso, jogviszonySzama);

            // Each rate block is written only when its base is non-null. Inside this block the 27%
            // fields get base × 0.27, and the mandatory amount is set to 0.
            if (sz.SzochoKedv000SzazAlap != null)
            {
                szem["szocho_27szaz_kedv_alap"].ValueD =
                    AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                szem["szocho_27szaz_kedv_osszeg"].ValueD =
                    AranytSzamol((sz.SzochoKedv000SzazAlap ?? 0) * 0.27M, arany, utolso, jogviszonySzama);

                szem["szocho_000szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                szem["szocho_000szaz_kotelez_osszeg"].ValueD = 0;
            }

            if (sz.SzochoKedv125SzazAlap != null)
            {
                szem["szocho_145szaz_kedv_alap"].ValueD =
                    AranytSzamol(sz.SzochoKedv125SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                szem["szocho_145szaz_kedv_osszeg"].ValueD =
                    AranytSzamol((sz.SzochoKedv125SzazAlap ?? 0) * 0.145M, arany, utolso, jogviszonySzama);

                szem["szocho_125szaz_kotelez_alap"].ValueD =
                    AranytSzamol(sz.SzochoKedv125SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                // The mandatory remainder is the rounded 27% minus the rounded 14.5% of the base.
                // For example, 100000 gives 27000 − 14500 = 12500 before AranytSzamol.
                szem["szocho_125szaz_kotelez_osszeg"].ValueD =
                    AranytSzamol(ClassExtensions.MyExtensions.Kerekit((sz.SzochoKedv125SzazAlap ?? 0) * 27 / 100) - ClassExtensions.MyExtensions.Kerekit((sz.SzochoKedv125SzazAlap ?? 0) * 0.145M), arany, utolso, jogviszonySzama);

            }

            if (sz.SzochoKedv135SzazAlap != null)
            {
                szem["szocho_135szaz_kedv_alap"].ValueD =
                    AranytSzamol(sz.SzochoKedv135SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                szem["szocho_135szaz_kedv_osszeg"].ValueD =
                    AranytSzamol((sz.SzochoKedv135SzazAlap ?? 0) * 0.135M, arany, utolso, jogviszonySzama);

                szem["szocho_135szaz_kotelez_alap"].ValueD =
                    AranytSzamol(sz.SzochoKedv135SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                // Same remainder rule at 13.5%: 100000 gives 27000 − 13500 = 13500.
                szem["szocho_135szaz_kotelez_osszeg"].ValueD =
                    AranytSzamol(ClassExtensions.MyExtensions.Kerekit((sz.SzochoKedv135SzazAlap ?? 0) * 27 / 100) - ClassExtensions.MyExtensions.Kerekit((sz.SzochoKedv135SzazAlap ?? 0) * 0.135M), arany, utolso, jogviszonySzama);

            }

            if (sz.SzochoKedv200SzazAlap != null)
            {
                szem["szocho_007szaz_kedv_alap"].ValueD =
                    AranytSzamol(sz.SzochoKedv200SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                szem["szocho_007szaz_kedv_osszeg"].ValueD =
                    AranytSzamol((sz.SzochoKedv200SzazAlap ?? 0) * 0.07M, arany, utolso, jogviszonySzama);

                szem["szocho_200szaz_kotelez_alap"].ValueD =
                    AranytSzamol(sz.SzochoKedv200SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                // Same remainder rule at 7%: 100000 gives 27000 − 7000 = 20000.
                szem["szocho_200szaz_kotelez_osszeg"].ValueD =
                    AranytSzamol(ClassExtensions.MyExtensions.Kerekit((sz.SzochoKedv200SzazAlap ?? 0) * 27 / 100) - ClassExtensions.MyExtensions.Kerekit((sz.SzochoKedv200SzazAlap ?? 0) * 0.07M), arany, utolso, jogviszonySzama);
            }

            // The base without allowance is the rounded scaled total base minus each category's
            // rounded scaled base. A null base counts as 0, and SzochoKedv100SzazAlap is
            // subtracted here although no block above writes it.
            szem["szocho_figy_nem_vehet_alap"].ValueD =
                ClassExtensions.MyExtensions.Kerekit(AranytSzamol(szochoAlap, arany, utolso, jogviszonySzama))
                    - ClassExtensions.MyExtensions.Kerekit(AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany, utolso, jogviszonySzama))
                    - ClassExtensions.MyExtensions.Kerekit(AranytSzamol(sz.SzochoKedv100SzazAlap ?? 0, arany, utolso, jogviszonySzama))
                    - ClassExtensions.MyExtensions.Kerekit(AranytSzamol(sz.SzochoKedv125SzazAlap ?? 0, arany, utolso, jogviszonySzama))
                    - ClassExtensions.MyExtensions.Kerekit(AranytSzamol(sz.SzochoKedv135SzazAlap ?? 0, arany, utolso, jogviszonySzama))
                    - ClassExtensions.MyExtensions.Kerekit(AranytSzamol(sz.SzochoKedv200SzazAlap ?? 0, arany, utolso, jogviszonySzama));

            // Reads back the mandatory amounts already held in the dictionary. Categories whose
            // block was skipped contribute whatever the field currently holds. szocho_osszeg is
            // not written in this method, so its stored value is read as it stands.
            szem["szocho_figy_nem_vehet_osszeg"].ValueD =
                AranytSzamol(ClassExtensions.MyExtensions.Kerekit(sz.SzocHoOsszeg), arany, utolso, jogviszonySzama) -
                (ClassExtensions.MyExtensions.Kerekit(szem["szocho_000szaz_kotelez_osszeg"].ValueD)
                      + ClassExtensions.MyExtensions.Kerekit(szem["szocho_125szaz_kotelez_osszeg"].ValueD)
                      + ClassExtensions.MyExtensions.Kerekit(szem["szocho_135szaz_kotelez_osszeg"].ValueD)
                      + ClassExtensions.MyExtensions.Kerekit(szem["szocho_200szaz_kotelez_osszeg"].ValueD))
                 - ClassExtensions.MyExtensions.Kerekit(szem["szocho_osszeg"].ValueD);

            // Only the first non-null allowance in this chain sets the code, so the order decides
            // ties. "14" is tested before "13", and code "10" comes from either
            // GyedetKovetoKedvOsszeg or GyedetKoveto3GYKedvOsszeg. If every allowance is null, the
            // field is left unset.
            if (sz.ReszmunkaidosKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "01";
            }
            else if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "02";
            }
            else if (sz.RehabilitaciosKartyaKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "03";
            }
            else if (sz.MegvaltozottMunkakepessegKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "04";
            }
            else if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "05";
            }
            else if (sz.Alatt25PalyakezdoKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "06";
            }
            else if (sz.SzocHoAlatt25KedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "07";
            }
            else if (sz.SzocHoFelett55KedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "08";
            }
            else if (sz.TartosAllaskeresoKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "09";
            }
            else if (sz.GyedetKovetoKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "10";
            }
            else if (sz.SzabadValZonaKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "11";
            }
            else if (sz.KutatokUtaniKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "12";
            }
            else if (sz.AllaskeresesiKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "14";
            }
            else if (sz.DoktorjeloltUtaniKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "13";
            }
            else if (sz.GyedetKoveto3GYKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "10";
            }
            else if (sz.MGazdasagbanFoglKedvOsszeg != null)
            {
                szem["szocho_adokedvezmeny"].Value = "15";
            }
        }



        /// <summary>
        /// 13as lap megcsinalasa
        /// </summary>
        private void Lap08M_13(
            SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges,
            int jogviszonySzama, ref int egyszerusitettJogviszonySzam)
        {
            if (sz.FOGJEL != (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }

            // Rows are packed 16 per sheet. For example, a counter of 17 gives sheet 2, row 1 and
            // suffix "_01", and a counter of 0 gives sheet 1, row 0 and suffix "_00".
            int lapszam = (egyszerusitettJogviszonySzam / 16) + 1;
            int sorszam = egyszerusitettJogviszonySzam % 16;
            string kiegeszito = "_" + sorszam.ToString("D2");

            // The dictionary's relationship number is the sheet number here, not a relationship
            // number.
            szem.JogviszonySorszam = lapszam;
            // The sheet header, with its fixed codes "60", "000000" and "000", is written only on
            // the first row of each sheet.
            if (sorszam == 0)
            {
                MLapFejlec("13", sz, szem);
                szem["nyugdijkod13"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito13"].Value = "60";
                szem["jogviszony_tol_rovid_fejlec13"].Value = "000000";
                szem["jogviszony_sorszam13"].Value = "000";
                szem["cegyszfog_masik_allamban_biztositott"].Value =
                    sz.MasikTagallambanBiztositott == true ? "X" : "";
            }

            // Maps the employment mode to its row code. Any other mode leaves egyszfog_jellege
            // unset for this row.
            if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.Alkalmi6)
            {
                szem["egyszfog_jellege" + kiegeszito].Value = "06";
            }
            else if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.MezogazdIdeny7)
            {
                szem["egyszfog_jellege" + kiegeszito].Value = "03";
            }
            else if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.TurisztIdeny8)
            {
                szem["egyszfog_jellege" + kiegeszito].Value = "05";
            }
            else if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9)
            {
                szem["egyszfog_jellege" + kiegeszito].Value = "07";
            }

            szem["egyszfog_tol" + kiegeszito].Value = datumforma(sz.SzamfejtesKezdet, true);
            szem["egyszfog_ig" + kiegeszito].Value = datumforma(sz.SzamfejtesVeg, true);

            szem["egyszfog_napok" + kiegeszito].ValueD = ClassExtensions.MyExtensions.Kerekit(sz.LedolgozottNapokSzama);
            // The net amount is the rounded sum of base pay, the sick-leave correction, sick-leave
            // pay, other benefits and the non-regular income.
            szem["egyszfog_netto_osszeg" + kiegeszito].ValueD =
                ClassExtensions.MyExtensions.Kerekit(
                sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz + sz.BetegSzabEllatasDija +
                sz.EgyebJuttatasokDijaAdoAlap + sz.NemRendszeresJovedelemDija);
            szem["egyszfog_kozteher_osszeg" + kiegeszito].ValueD = ClassExtensions.MyExtensions.Kerekit(sz.EgyszerusitettKozteher);
            // Writes "I" when the mandatory wage is the guaranteed minimum and "N" otherwise.
            szem["egyszfog_kozteher_garmin" + kiegeszito].Value =
                (sz.EgyszKotelezoenFizBer == (string)Allando.KotelezoenFizetendoBer.GarantalberminimumG ? "I" : "N");

            // The totals are added to, not overwritten, so they build up over every call that
            // writes to the same sheet.
            szem["egyszfog_netto_osszeg_osszesen"].ValueD +=
                ClassExtensions.MyExtensions.Kerekit(
                sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz + sz.BetegSzabEllatasDija +
                sz.EgyebJuttatasokDijaAdoAlap + sz.NemRendszeresJovedelemDija);
            szem["egyszfog_kozteher_osszeg_osszesen"].ValueD += ClassExtensions.MyExtensions.Kerekit(sz.EgyszerusitettKozteher);
            // Advancing the ref counter moves the next simplified record to the next row, and to a
            // new sheet after row 15.
            egyszerusitettJogviszonySzam = egyszerusitettJogviszonySzam + 1;
        }





        /// <summary>
        /// Writes the company tax number, the company tax ID and the person's ID, title and names
        /// into fields suffixed with the sheet number. For example, "12" gives "adozo_adoszam_12".
        /// </summary>
        private void MLapFejlec(string lapSzam, SZAMFEJT sz, NyomtatvanyElemDictionary szem)
        {
            szem["adozo_adoszam_" + lapSzam].Value = vallalat.ADOSZAM;
            szem["adozo_adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            szem["adoazonosito_jel_" + lapSzam].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_" + lapSzam].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_" + lapSzam].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_" + lapSzam].Value = aktualisSzemely.UTONEV;
        }
        /// <summary>
        /// Writes the company header fields of a company sheet. The company name is added only when
        /// NEvIsKell is true.
        /// </summary>
        private void ALapFejlec(string lapSzam, NyomtatvanyElemDictionary ceges, bool NEvIsKell = false)
        {
            ceges["adoszam_" + lapSzam].Value = vallalat.ADOSZAM;
            ceges["adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            if (NEvIsKell)
            {
                ceges["nev_" + lapSzam].Value = vallalat.VNEV;
            }
        }




        #endregion
    }
}
