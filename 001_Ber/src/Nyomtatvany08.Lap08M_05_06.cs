/*
 * Fills the "05" and "06" personal sections of a per-person M sheet from one payroll run
 * (SZAMFEJT). Both methods write into the per-person dictionary `szem`, and most fields are added
 * to rather than set, so several runs for the same person accumulate. Lap08M_05 sums run items by
 * their AdatlapSor code into four separately taxed categories and writes the grand totals on the
 * last run of an employment. Lap08M_06 fills the insurer, farmer, termination, foreign-work, EHO
 * and dividend-advance fields. It also removes matched records from the shared AtvettMgOstermelok
 * list, so repeated calls see a shrinking list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using static Ber.MgOStermelokAtvetele;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Called once per run. UtolsoSzamfejtesJogviszonyhoz marks the final run of an employment,
        /// when the accumulated category fields are turned into totals.
        /// </summary>
        private void Lap08M_05(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, bool UtolsoSzamfejtesJogviszonyhoz)
        {
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;
            // The row index is set to 1 before MLapFejlec writes the "05" header.
            szem.JogviszonySorszam = 1;
            MLapFejlec("05", sz, szem);
            // Without a used allowance, the full social contribution base and amount are added.
            // With an allowance and a card percentage, only the uncovered share counts. For
            // example, with 40 and a base of 100000, the base is 60 * 100000 / 100 = 60000 and the
            // amount is 60000 * 27 / 100 = 16200. With an allowance but no percentage, nothing is
            // added.
            if (!Szamfejtes.VaneIgenybevettSzochoKedv(sz))
            {
                szem["szocho_adoalap"].ValueD_Ures += (sz.SzocHoAdoAlap).Kerekit();
                szem["szocho_osszeg"].ValueD_Ures += (sz.SzocHoOsszeg).Kerekit();
            }
            else if (sz.HonapbanLejaroRehabkartyaAranySzaz.HasValue)
            {
                szem["szocho_adoalap"].ValueD_Ures += ((100 - sz.HonapbanLejaroRehabkartyaAranySzaz) * sz.SzocHoAdoAlap / 100).Kerekit();
                szem["szocho_osszeg"].ValueD_Ures += ((100 - sz.HonapbanLejaroRehabkartyaAranySzaz) * sz.SzocHoAdoAlap / 100 * 27 / 100).Kerekit();
            }
            // Groups the run's items by AdatlapSor. A manual KeziOsszeg or KeziAdoAlap overrides
            // the computed amount or base item by item. Groups with a null or empty code are
            // dropped.
            var csoportosit = (from e in sz.SZEJUT
                               group e by new { e.AdatlapSor } into g
                               select new
                               {
                                   AdatlapSor = g.Key.AdatlapSor,
                                   Osszeg = g.Sum(ej => ej.KeziOsszeg.HasValue ? ej.KeziOsszeg.GetValueOrDefault() : ej.OSSZEG),
                                   Adoalap = g.Sum(ej => ej.KeziAdoAlap.HasValue ? ej.KeziAdoAlap.GetValueOrDefault() : ej.AdoAlap),
                                   SZJATerhelt = g.Sum(ej => ej.SZJAMerteke)
                               }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();
            // Row 167 items go to the dividend block. The tax fields are added only when this run
            // has row 167 items, so a later run without them does not add its NemOsszevonandoSZJA_
            // to an already nonzero dividend total. The tax is the withheld NemOsszevonandoSZJA_
            // plus the non-withheld SZJALenemvonhatoOsszeg. The withheld figure drops
            // EgyebOsztalekElolegAdoja when there is no non-withholding code: for example, 15000 -
            // 3000 = 12000.
            szem["osztalek_brutto_osszeg"].ValueD_Ures += (csoportosit.Where(e => e.AdatlapSor == "167").Sum(e => e.Osszeg)).Kerekit();
            if (szem["osztalek_brutto_osszeg"].ValueD != 0 )
            {
                if (csoportosit.Where(e => e.AdatlapSor == "167").Count() != 0)
                {
                    szem["osztalek_SZJA"].ValueD += (sz.NemOsszevonandoSZJA_ +sz.SZJALenemvonhatoOsszeg).Kerekit();
                    szem["osztalek_elolegkent_levont_SZJA"].ValueD += (sz.NemOsszevonandoSZJA_.Kerekit()) - (sz.SZJALenemvonhatoKod.NullOrEmpty()? sz.EgyebOsztalekElolegAdoja.Kerekit():0);
                }
            }
            // Row 168 follows the same pattern and also records a tax base summed from the grouped
            // Adoalap values.
            szem["privatizacio_brutto_osszeg"].ValueD_Ures += (csoportosit.Where(e => e.AdatlapSor == "168").Sum(e => e.Osszeg)).Kerekit();
            if (szem["privatizacio_brutto_osszeg"].ValueD != 0 )
            {
                if (csoportosit.Where(e => e.AdatlapSor == "168").Count() != 0)
                {
                    szem["privatizacio_ado_alapja"].ValueD += (csoportosit.Where(e => e.AdatlapSor == "168").Sum(e => e.Adoalap)).Kerekit();
                    szem["privatizacio_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();
                    szem["privatizacio_levont_ado"].ValueD += (sz.NemOsszevonandoSZJA_).Kerekit();
                }
            }
            // Row 173 uses the same pattern but has no tax base field.
            szem["vallakozasbol_kivont_brutto_osszeg"].ValueD_Ures += (csoportosit.Where(e => e.AdatlapSor == "173").Sum(e => e.Osszeg)).Kerekit();
            if (szem["vallakozasbol_kivont_brutto_osszeg"].ValueD != 0)
            {
                if (csoportosit.Where(e => e.AdatlapSor == "173").Count() != 0)
                {
                    szem["vallakozasbol_kivont_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();
                    szem["vallakozasbol_kivont_levont_ado"].ValueD += (sz.NemOsszevonandoSZJA_).Kerekit();
                }
            }
            // Row 165 uses the same pattern as row 168, including a tax base.
            szem["arfolyam_nyer_brutto_osszeg"].ValueD_Ures += (csoportosit.Where(e => e.AdatlapSor == "165").Sum(e => e.Osszeg)).Kerekit();
            if (szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0 )
            {
                if (csoportosit.Where(e => e.AdatlapSor == "165").Count() != 0)
                {
                    szem["arfolyam_nyer_ado_alapja"].ValueD += (csoportosit.Where(e => e.AdatlapSor == "165").Sum(e => e.Adoalap)).Kerekit();
                    szem["arfolyam_nyer_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();
                    szem["arfolyam_nyer__levont_ado"].ValueD += (sz.NemOsszevonandoSZJA_).Kerekit();
                }
            }

            // The totals are assigned, not added, from the accumulated category fields, so they
            // reflect every run of the employment. For example, 100000 in dividends plus 50000 in
            // exchange gain gives 150000. Only rows 168 and 165 carry bases, so the base total is
            // written only when one of them is nonzero.
            if (UtolsoSzamfejtesJogviszonyhoz)
            {
                szem["kulon_adozo_osszeg_osszesen"].ValueD_Ures = szem["osztalek_brutto_osszeg"].ValueD + szem["privatizacio_brutto_osszeg"].ValueD + szem["vallakozasbol_kivont_brutto_osszeg"].ValueD + szem["arfolyam_nyer_brutto_osszeg"].ValueD;
                if (szem["kulon_adozo_osszeg_osszesen"].ValueD != 0)
                {
                    szem["kulon_adozo_ado_osszesen"].ValueD = szem["osztalek_SZJA"].ValueD + szem["privatizacio_ado"].ValueD + szem["vallakozasbol_kivont_ado"].ValueD + szem["arfolyam_nyer_ado"].ValueD;
                    if (szem["privatizacio_brutto_osszeg"].ValueD != 0 || szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0)
                    {
                        szem["kulon_adozo_alap_osszesen"].ValueD = szem["privatizacio_ado_alapja"].ValueD + szem["arfolyam_nyer_ado_alapja"].ValueD;
                    }
                    szem["kulon_adozo_levont_osszeg_osszesen"].ValueD = szem["osztalek_elolegkent_levont_SZJA"].ValueD + szem["privatizacio_levont_ado"].ValueD + szem["vallakozasbol_kivont_levont_ado"].ValueD + szem["arfolyam_nyer__levont_ado"].ValueD;
                }
            }
        }

        /// <summary>
        /// Like Lap08M_05, this returns early for EgyszerusitettFoglalkoztats6 and writes the "06"
        /// header before any field.
        /// </summary>
        private void Lap08M_06(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;
            szem.JogviszonySorszam = 1;
            MLapFejlec("06", sz, szem);
            // Only the first item with an insurer is used, and only if its Biztosito1 record is
            // present. The exempt amount is assigned, so a later run with an insurer overwrites an
            // earlier one.
            var Biztosito = sz.SZEJUT.FirstOrDefault(ej => ej.Biztosito.HasValue);
            if (Biztosito != null && Biztosito.Biztosito1 != null)
            {
                szem["biztosito_adomentes_osszeg"].ValueD = (Biztosito.KeziOsszeg.HasValue ? Biztosito.KeziOsszeg.GetValueOrDefault() : Biztosito.OSSZEG);
                szem["biztosito_nev"].Value = Biztosito.Biztosito1.Nev;
                szem["biztosito_irszam"].Value = Biztosito.Biztosito1.IRSZAM;
                szem["biztosito_helyseg"].Value = Biztosito.Biztosito1.HELYSEG;
                szem["biztosito_koztjelleg"].Value = Biztosito.Biztosito1.KOZTER;
                szem["biztosito_koztnev"].Value = Biztosito.Biztosito1.KOZTNEV;
                szem["biztosito_hazszam"].Value = Biztosito.Biztosito1.HAZSZAM;
                szem["biztosito_epulet"].Value = Biztosito.Biztosito1.EPULET;
                szem["biztosito_lepcsohaz"].Value = Biztosito.Biztosito1.LEPCSO;
                szem["biztosito_emelet"].Value = Biztosito.Biztosito1.EMELET;
                szem["biztosito_ajto"].Value = Biztosito.Biztosito1.AJTO;
            }

            // Farmer amounts come from Sor_454 items. Any nonzero total sets reason code "1".
            // Otherwise, an Egyeb5 employment with a non-withholding code stores that code as the
            // reason.
            szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures += (sz.SZEJUT.Where(ej => ej.N08Sor == Allando.Egyebjut08Sor.Sor_454).Sum(ej => ej.KeziOsszeg.HasValue ? ej.KeziOsszeg.GetValueOrDefault() : ej.OSSZEG));
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
            {
                szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = "1";
            }
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && sz.SZJALenemvonhatoKod.NotNullOrEmpty())
            {
                szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = sz.SZJALenemvonhatoKod;
            }

            // Taken-over farmer records are matched by tax ID. Removing the first match means a
            // later call for the same person uses the next matching record, if there is one,
            // instead of adding this one again.
            if (MgOstermelokAtvetele)
            {
                var MgEvetkeziFlag = AtvettMgOstermelok.Where(o => o.Adoazonosito == sz.Adoazonosito);
                if (MgEvetkeziFlag.Count() > 0)
                {
                    // ha van, akkor egy rekordot tölt ki
                    Ostermelo mgo = MgEvetkeziFlag.First();
                    szem["mg_adoszama"].Value = mgo.Adoszam;
                    szem["ostermelo_igszam"].Value = mgo.OstermeloIgazolvanySzam;
                    szem["csaladi_gazd_nyszam"].Value = mgo.CsaladiGazdNyilvSzama;
                    // Adds to the farmer amount accumulated above from the run's own items.
                    szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures += mgo.Osszeg;
                    if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
                    {
                        szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = "1";
                    }
                    AtvettMgOstermelok.Remove(MgEvetkeziFlag.First());
                }
            }


            // The termination date is written only when the exit falls within this run's period,
            // and never for SzakmunkasTanulo3.
            if (sz.Kilepes !=null && sz.Kilepes.In(sz.SzamfejtesKezdet,sz.SzamfejtesVeg) && sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                szem["munkaviszony_megszunese"].Value = datumforma(sz.Kilepes.Value, false);
            }

            // The foreign-work exempt amount is added only when the flag is set and an amount
            // exists.
            if (sz.KulfoldonDolgozik)
            {
                if (sz.KulfoldonDolgozikAdomentesOsszeg != null)
                {
                    szem["kulf_dolgozik_adomentes_osszeg"].ValueD += (sz.KulfoldonDolgozikAdomentesOsszeg).Kerekit();
                }
            }

            // The 14% EHO amount is added only together with a non-null base, so the pair stays
            // consistent.
            if (sz.EHOMunkavallalo14Alap != null)
            {
                szem["EHO14SzazalekAlap"].ValueD += (sz.EHOMunkavallalo14Alap).Kerekit();
                szem["EHO14SzazalekOsszeg"].ValueD += (sz.EHOMunkavallaloOsszeg).Kerekit();
            }
            // Three separate sources feed the same 27% base and amount fields: apprentice, student
            // contract and employer-combined.
            szem["EHO27SzazalekAlap"].ValueD_Ures += (sz.EHO27SzakmunkasTanuloAlap).Kerekit();
            szem["EHO27SzazalekOsszeg"].ValueD_Ures += (sz.EHO27SzakmunkasTanuloOsszeg).Kerekit();
            szem["EHO27SzazalekAlap"].ValueD_Ures += (sz.EHO27HallgatoiSzerzAlap).Kerekit();
            szem["EHO27SzazalekOsszeg"].ValueD_Ures += (sz.EHO27HallgatoiSzerzOsszeg).Kerekit();
            szem["EHO27SzazalekAlap"].ValueD_Ures += (sz.EHO27MunkaltatoOsszevonandoAlap).Kerekit();
            szem["EHO27SzazalekOsszeg"].ValueD_Ures += (sz.EHO27MunkaltatoOsszevonando).Kerekit();




            // Dividend-advance amounts and their withheld tax are added on every run.
            szem["osztalekeloleg_osszege"].ValueD_Ures += (sz.NemOsszevonandoOsztalekElolegOsszeg).Kerekit();
            szem["osztalekeloleg_levont_adoja"].ValueD_Ures += (sz.NemOsszevonandoOsztalekElolegSZJA).Kerekit();

            // A second grouping uses N08Sor instead of AdatlapSor, with the same manual-override
            // rule and the same dropping of empty codes. Rows 456 and 458 feed the two EU fields.
            var csoportosit = (from e in sz.SZEJUT
                               group e by new { e.N08Sor } into g
                               select new
                               {
                                   N08Sor = g.Key.N08Sor,
                                   Osszeg = g.Sum(ej => ej.KeziOsszeg.HasValue ? ej.KeziOsszeg.GetValueOrDefault() : ej.OSSZEG)
                               }).Where(g => g.N08Sor != "" && g.N08Sor != null).ToList();
            szem["EU_szemely_tiszteletdij"].ValueD_Ures += +(csoportosit.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_456).Sum(e => e.Osszeg));
            szem["EU_szemely_ingatlan"].ValueD_Ures += +(csoportosit.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_458).Sum(e => e.Osszeg));

        }


    }
}
