/*
 * Fills two per-person pages of the Nyomtatvany08 form from one payroll record (SZAMFEJT). Page 07
 * carries the prior-year personal income tax settlement when the employer made the assessment.
 * Page 08 carries insurance-period blocks. Both write into the person's element dictionary szem,
 * set szem.JogviszonySorszam and call MLapFejlec for the page header. Lap08M_08 picks a case from
 * the employment type and mode, then emits one or more numbered blocks through Lap08M08_Ismetlodo.
 * Both the apprentice path and each block list unpaid absences through
 * Lap08M_08_NemfizetettTavollet, whose bool result says whether any absence slot was filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Type-6 simplified employment is skipped entirely, with no header. For everyone else the
        /// page is bound to sequence 1 and gets the 07 header at the end, while the tax fields are
        /// only filled when the person has the employer-assessment flag set.
        /// </summary>
        private void Lap08M_07(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }

            szem.JogviszonySorszam = 1;

            SZEMELY szemely = sz.JOGVISZONY.SZEMELY;
            if (szemely.MunkaltatoiAdomegallapitasValasztott)
            {
                //Ha tavalyi adómegállapítás volt, akkor rajta lesz az ado osszeg mezőkben a tavalyi érték
                decimal adó = (szemely.ElozoEviSZJAOsszege ?? 0).Kerekit() - (szemely.ElozoEviLevontSZJAOsszege ?? 0).Kerekit();
                // adó is the balance of the Kerekit-rounded assessed tax minus the rounded
                // withheld tax: positive means still owed, negative a refund. The amount fields
                // are only filled in the month the assessment was made, and only from month 3 on.
                // For example, 120000 assessed and 150000 withheld give adó -30000, so the refund
                // field gets 30000 and the payable field is left alone. A zero balance fills
                // neither.
                if (szemely.ElozoEviAdomegallapitasHonapja == Honap && szemely.ElozoEviAdomegallapitasHonapja > 2)
                {
                    szem["2013_ado_osszeg"].ValueD = szemely.ElozoEviSZJAOsszege ?? 0;
                    szem["2013_levnt_ado_osszeg"].ValueD = szemely.ElozoEviLevontSZJAOsszege ?? 0;
                    if (adó > 0)
                    {
                        szem["2013_fizetendo_ado_osszeg"].ValueD = adó;
                    }
                    if (adó < 0)
                    {
                        szem["2013_visszajaro_ado_osszeg"].ValueD = -adó;
                    }
                }

                // An outstanding balance is tracked across the monthly withholdings of months 2 to
                // 8. Month N's branch applies only if that month has a withheld or enforcement
                // amount above zero; a null amount compares as false. The remaining payable is adó
                // minus what was withheld in months 2 to N-1. The paid field takes month N's
                // withholding and the arrears field takes month N's enforcement amount. Example:
                // adó 30000 with 10000 withheld in each of months 2, 3 and 4 gives, in month 4, a
                // remaining 10000 and a paid 10000.
                if (adó > 0)
                {
                    if (Honap == 2 && (szemely.ElozoEviSZJALevontHaviOsszeg02 > 0 || szemely.ElozoEviSZJAMeghajtandoHaviOsszeg02 > 0))
                    {
                        szem["2013_meg_fizetendo_SZJA"].ValueD = adó;
                        szem["2013_befizetett_SZJA"].ValueD = szemely.ElozoEviSZJALevontHaviOsszeg02 ?? 0;
                        szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = szemely.ElozoEviSZJAMeghajtandoHaviOsszeg02 ?? 0;
                    }
                    else 
                        if (Honap == 3 && (szemely.ElozoEviSZJALevontHaviOsszeg03 > 0 || szemely.ElozoEviSZJAMeghajtandoHaviOsszeg03 > 0))
                    {
                        szem["2013_meg_fizetendo_SZJA"].ValueD = adó - (szemely.ElozoEviSZJALevontHaviOsszeg02 ?? 0);
                        szem["2013_befizetett_SZJA"].ValueD = szemely.ElozoEviSZJALevontHaviOsszeg03 ?? 0;
                        szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = szemely.ElozoEviSZJAMeghajtandoHaviOsszeg03 ?? 0;
                    }
                    else
                        if (Honap == 4 && (szemely.ElozoEviSZJALevontHaviOsszeg04 > 0 || szemely.ElozoEviSZJAMeghajtandoHaviOsszeg04 > 0))
                    {
                        szem["2013_meg_fizetendo_SZJA"].ValueD = adó - (szemely.ElozoEviSZJALevontHaviOsszeg02 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg03 ?? 0);
                        szem["2013_befizetett_SZJA"].ValueD = szemely.ElozoEviSZJALevontHaviOsszeg04 ?? 0;
                        szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = szemely.ElozoEviSZJAMeghajtandoHaviOsszeg04 ?? 0;
                    }
                    else
                        if (Honap == 5 && (szemely.ElozoEviSZJALevontHaviOsszeg05 > 0 || szemely.ElozoEviSZJAMeghajtandoHaviOsszeg05 > 0))
                    {
                        szem["2013_meg_fizetendo_SZJA"].ValueD = adó - (szemely.ElozoEviSZJALevontHaviOsszeg02 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg03 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg04 ?? 0);
                        szem["2013_befizetett_SZJA"].ValueD = szemely.ElozoEviSZJALevontHaviOsszeg05 ?? 0;
                        szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = szemely.ElozoEviSZJAMeghajtandoHaviOsszeg05 ?? 0;
                    }
                    else
                        if (Honap == 6 && (szemely.ElozoEviSZJALevontHaviOsszeg06 > 0 || szemely.ElozoEviSZJAMeghajtandoHaviOsszeg06 > 0))
                    {
                        szem["2013_meg_fizetendo_SZJA"].ValueD = adó - (szemely.ElozoEviSZJALevontHaviOsszeg02 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg03 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg04 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg05 ?? 0);
                        szem["2013_befizetett_SZJA"].ValueD = szemely.ElozoEviSZJALevontHaviOsszeg06 ?? 0;
                        szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = szemely.ElozoEviSZJAMeghajtandoHaviOsszeg06 ?? 0;
                    }
                    else
                        if (Honap == 7 && (szemely.ElozoEviSZJALevontHaviOsszeg07 > 0 || szemely.ElozoEviSZJAMeghajtandoHaviOsszeg07 > 0))
                    {
                        szem["2013_meg_fizetendo_SZJA"].ValueD = adó - (szemely.ElozoEviSZJALevontHaviOsszeg02 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg03 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg04 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg05 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg06 ?? 0);
                        szem["2013_befizetett_SZJA"].ValueD = szemely.ElozoEviSZJALevontHaviOsszeg07 ?? 0;
                        szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = szemely.ElozoEviSZJAMeghajtandoHaviOsszeg07 ?? 0;
                    }
                    else
                        if (Honap == 8 && (szemely.ElozoEviSZJALevontHaviOsszeg08 > 0 || szemely.ElozoEviSZJAMeghajtandoHaviOsszeg08 > 0))
                    {
                        szem["2013_meg_fizetendo_SZJA"].ValueD = adó - (szemely.ElozoEviSZJALevontHaviOsszeg02 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg03 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg04 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg05 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg06 ?? 0) - (szemely.ElozoEviSZJALevontHaviOsszeg07 ?? 0);
                        szem["2013_befizetett_SZJA"].ValueD = szemely.ElozoEviSZJALevontHaviOsszeg08 ?? 0;
                        szem["2013_T29_adohatralek_osszeg"].ValueD_Ures = szemely.ElozoEviSZJAMeghajtandoHaviOsszeg08 ?? 0;
                    }
                }

            }
            

            // Reached for every person not skipped at the top, whether or not any tax field was
            // filled.
            MLapFejlec("07", sz, szem);
        }
        /// <summary>
        /// Decides how many page-08 blocks a payroll record yields. jogviszonySzama is the first
        /// sequence number to use; it is a value parameter, so the increments here are not seen by
        /// the caller.
        /// </summary>
        private void Lap08M_08(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {

            // Apprentices get at most one block, covering the whole period, and only if they left
            // within the period or have an unpaid absence other than code 41. Otherwise nothing is
            // written, not even the header. The return below keeps them out of all later cases.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                szem.JogviszonySorszam = jogviszonySzama;

                bool hatarozozott = false;

                if (sz.Kilepes != null && MyExtensions.In(sz.Kilepes, sz.SzamfejtesKezdet, sz.SzamfejtesVeg))
                {
                    hatarozozott = true;
                    szem["mukaviszony_megszunes_datum"].Value = datumforma(sz.Kilepes, false);
                }
                // Called with szakmunkas true, so code-41 absences are left out and do not count
                // towards the result.
                if (Lap08M_08_NemfizetettTavollet(sz, szem, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, true))
                {
                    hatarozozott = true;
                }

                if (hatarozozott)
                {
                    MLapFejlec("08", sz, szem);
                    szem["biztositas_tol_fejlec8"].Value = datumforma(sz.SzamfejtesKezdet, false);
                    szem["biztositas_ig_fejlec8"].Value = datumforma(sz.SzamfejtesVeg, false);
                    szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod ?? "0";
                    szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
                    szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
                    szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");
                }

                return;
            }
            // These employment kinds and modes get no page-08 block at all.
            if (sz.HallgatoiMunkaszerzodes)
            {
                return;
            }
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                return;
            }
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }
            if (sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
            {
                return;
            }
            // A pensioner in employment type 1 is skipped when the company is not of type 3 and no
            // FEOR history falls in the period. Every other combination continues.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                if (sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
                {
                    if (vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3)
                    {
                        List<Segedeszkoz.OsszefuzottHistory> hist = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg);
                        if (hist.Count == 0)
                        {
                            return;
                        }
                    }
                }
            }

            // When the last working day falls in the period's month and year, the blocks come from
            // the exit rather than the history. There is one block for the period, then one for
            // the rest of the year after a later exit, and one for the next calendar year if the
            // exit is later than the payroll year.
            if (sz.UtolsoMunkanap != null && sz.UtolsoMunkanap.Value.Month == sz.SzamfejtesKezdet.Month && sz.UtolsoMunkanap.Value.Year == sz.SzamfejtesKezdet.Year)
            {
                Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, sz.JOGVISZONY.MUNKATR, sz.HETIMIDO);
                if (sz.Kilepes != null && sz.Kilepes > sz.SzamfejtesVeg && sz.SzamfejtesVeg.Month != 12)
                {
                    jogviszonySzama++;
                    // The rest-of-year block runs from the first day of the following month to 31
                    // December, with its end passed through Segedeszkoz.Korabbi together with the
                    // exit date. The month check above keeps Month + 1 from reaching 13, so a
                    // December period gets no such block.
                    DateTime kezdet = new DateTime(sz.SzamfejtesVeg.Year, sz.SzamfejtesVeg.Month + 1, 1);
                    DateTime veg = new DateTime(sz.SzamfejtesVeg.Year, 12, 31);
                    veg = Segedeszkoz.Korabbi(veg, sz.Kilepes.Value);
                    Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, kezdet, veg, sz.JOGVISZONY.MUNKATR, sz.HETIMIDO);
                }
                // Checked independently of the previous branch. With a first number of 1 and an
                // exit in the following year from a June period, the blocks are numbered 1, 2 and
                // 3, while a December period gives only 1 and 2.
                if (sz.Kilepes != null && sz.Kilepes.Value.Year > Globalis.SzamfejtesiEvInt)
                {
                    jogviszonySzama++;
                    DateTime kezdet = new DateTime(sz.SzamfejtesVeg.Year + 1, 1, 1);
                    DateTime veg = new DateTime(sz.SzamfejtesVeg.Year + 1, 12, 31);
                    veg = Segedeszkoz.Korabbi(veg, sz.Kilepes.Value);
                    Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, kezdet, veg, sz.JOGVISZONY.MUNKATR, sz.HETIMIDO);
                }
                return;
            }

            // Otherwise each working-time history segment in the period gets one block, carrying
            // the segment's Kod as the full/part-time marker and its Ertek as weekly hours. The
            // counter stops after the second segment, so at most two consecutively numbered blocks
            // are written.
            List<Segedeszkoz.OsszefuzottHistory> Hist = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, false);
            int i = 0;
            foreach (Segedeszkoz.OsszefuzottHistory item in Hist)
            {
                Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, item.Kezdet, item.Veg, item.Kod, item.Ertek);
                jogviszonySzama++;
                i++;
                if (i == 2)
                {
                    break;
                }
            }



        }
        /// <summary>
        /// Writes one page-08 block for the window kezdet..veg. Nothing is written when the record
        /// has an EU service contribution relief, although the callers still advance their sequence
        /// number.
        /// </summary>
        void Lap08M08_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, int jogviszonySzama, DateTime kezdet, DateTime veg, string TeljesResz, decimal HetiMunkaido)
        {
            if (sz.EUSzolgaltatasiJarulekKedvezmeny != null)
            {
                return;
            }

            // The sequence number is set before the header and all field writes, and is also
            // printed three digits wide as jogviszony_sorszam8, so 1 becomes 001.
            szem.JogviszonySorszam = jogviszonySzama;

            MLapFejlec("08", sz, szem);
            szem["biztositas_tol_fejlec8"].Value = datumforma(kezdet, false);
            szem["biztositas_ig_fejlec8"].Value = datumforma(veg, false);
            szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
            szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");

            // Up to three FEOR segments overlapping the window fill the three FEOR slots in list
            // order; any further segments are not written.
            List<Segedeszkoz.OsszefuzottHistory> Hist = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, kezdet, veg);
            if (Hist.Count > 0)
            {
                szem["FEOR1kod"].Value = Hist[0].Kod;
                szem["FEOR1tol"].Value = datumforma(Hist[0].Kezdet, false);
                szem["FEOR1ig"].Value = datumforma(Hist[0].Veg, false);
            }
            if (Hist.Count > 1)
            {
                szem["FEOR2kod"].Value = Hist[1].Kod;
                szem["FEOR2tol"].Value = datumforma(Hist[1].Kezdet, false);
                szem["FEOR2ig"].Value = datumforma(Hist[1].Veg, false);
            }
            if (Hist.Count > 2)
            {
                szem["FEOR3kod"].Value = Hist[2].Kod;
                szem["FEOR3tol"].Value = datumforma(Hist[2].Kezdet, false);
                szem["FEOR3ig"].Value = datumforma(Hist[2].Veg, false);
            }

            // Weekly hours are only given for the employee and simplified employment types. The
            // TeljesResz code picks the full-time or the part-time fields, each dated with the
            // whole window.
            if (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott).Contains(sz.FOGJEL) || Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyszerusitett).Contains(sz.FOGJEL))
            {
                if (TeljesResz == Allando.MunkaidoTipus.TeljesT)
                {
                    szem["heti_munkaido_teljes"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_teljes_tol"].Value = datumforma(kezdet, false);
                    szem["heti_munkaido_teljes_ig"].Value = datumforma(veg, false);

                }
                else
                {
                    szem["heti_munkaido_resz"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_resz_tol"].Value = datumforma(kezdet, false);
                    szem["heti_munkaido_resz_ig"].Value = datumforma(veg, false);
                }
            }

            // Called with szakmunkas false, so every unpaid absence inside the window is listed;
            // the result is not used here.
            Lap08M_08_NemfizetettTavollet(sz, szem, kezdet, veg, false);

            //Ha részmunkaidős és nem haladja meg a 105 ezret akkor ki kell tölteni az aranyos szolgálati időt is

            if (TeljesResz != Allando.MunkaidoTipus.TeljesT && sz.NyugdijJarulekAlap < 105000)
            {
                // Only reached for part-time blocks whose pension contribution base is under
                // 105000. A null from AranyosSzolgalatiIdo leaves the field untouched.
                decimal? AranyosIdo = Szamfejtes.AranyosSzolgalatiIdo(sz, kezdet, veg);

                if (AranyosIdo != null)
                {
                    szem["aranyos_szolgalati_ido"].ValueD_Ures = AranyosIdo ?? 0;

                }
            }


            // The termination date is written only in a block whose window contains the exit date.
            if (sz.Kilepes != null && MyExtensions.In(sz.Kilepes, kezdet, veg))
            {
                szem["mukaviszony_megszunes_datum"].Value = datumforma(sz.Kilepes.Value, false); 
            }


            if(sz.JOGVISZONY.GYEDMelletiMunkavegzes)
            {
                // Overlap test in which a missing start or end counts as open, so for a March
                // window a GYED period from 15 March with no end matches. The printed range
                // combines the window bounds with the period bounds through Kesobbi and Korabbi, a
                // missing bound being replaced by the year's first or last day.
                if ((sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol ?? kezdet) <= veg && (sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
                {
                    szem["GYED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja), false);
                    szem["GYED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja), false);
                }
            }

            if (sz.JOGVISZONY.GYESMelletiMunkavegzes)
            {
                // Same overlap test and range for the GYES period, written to its own fields.
                if ((sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol ?? kezdet) <= veg && (sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
                {
                    szem["GYES_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja), false);
                    szem["GYES_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja), false);
                }
            }


        }

        

        /// <summary>
        /// Lists the record's unpaid absences in numbered slots 1, 2, … and returns true when at
        /// least one slot was filled.
        /// </summary>
        bool Lap08M_08_NemfizetettTavollet(SZAMFEJT sz, NyomtatvanyElemDictionary szem, DateTime kezdet, DateTime veg, bool szakmunkas)
        {
            // Only unpaid absences lying wholly inside the window are listed; TOL and IG are day
            // numbers of the period's month, so a window starting in another month lists none,
            // and they are compared against kezdet.Day and veg.Day. Ordering by TOL numbers the
            // slots from the earliest absence.
            IOrderedEnumerable<SZTAVOL> Tavollet = sz.SZTAVOL.Where(t => (t.FIZETETT == false) && (kezdet.Year == Globalis.SzamfejtesiEvInt) && (kezdet.Month == sz.IDOSZAK) && (t.TOL >= kezdet.Day) && (t.IG <= veg.Day)).OrderBy(t => t.TOL);
            // TOL and IG cannot be null after the filter, since a lifted comparison with null is
            // false, so the ?? 0 below never yields day 0. The slot counter only advances for
            // absences actually written, so skipped code-41 absences leave no gaps.
            int i = 1;
            foreach (SZTAVOL tavollet in Tavollet)
            {
                if (!(szakmunkas && tavollet.TAVOKAZ == 41))
                {
                    szem["nem_fizetett_kod_" + i.ToString()].Value = tavollet.TAVOK.JOGSZABALY;
                    szem["nem_fizetett_tol_" + i.ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, tavollet.TOL ?? 0), false);
                    szem["nem_fizetett_ig_" + i.ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, tavollet.IG ?? 0), false);
                    i++;
                }
            }
            // With no absence written the counter is still 1, so the result is false; an
            // apprentice with only code-41 absences also gets false.
            return i > 1;
        }
    }
}
