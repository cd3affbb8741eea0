/*
 * Computes the tax and contribution figures of one payroll settlement: the social contribution
 * tax, the pension and health contribution bases, flat-rate SZJA, EHO on non-cash benefits and the
 * service-charge contribution. It also holds the predicates that choose which rules apply. Most
 * methods read the shared szDB record and the settlement period. They start from OsszesBer() plus
 * sick-pay and correction fields, minus szDB.EKHOsJovedelem, then pass through if blocks that
 * overwrite the value. Because of that overwriting, the order of those blocks decides the result.
 * Minimum bases go through Osszeg_LegalabbMinJarAlapTavolletIdoaranyos, which prorates the floor
 * using absence days from KiesoNapokSzama and NemFizTavolletNapokSzama.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Ber.Allando;
using log4net;
using ClassExtensions;

namespace Ber
{
	public abstract partial class Szamfejtes
	{
        /// <summary>
        /// Returns 27% of the computed base. It returns early with every output at zero for KIVA
        /// taxation, the foreign exemption or a student contract. The result is not rounded here.
        /// </summary>
        protected virtual decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap,
			out decimal SzocHoKedvezmeny)
		{
			SzocHoBruttoAdoalap = 0;
			SzocHoAdoAlap = 0;
			SzocHoKedvezmeny = 0;
			decimal SzocHoAdo = 0;
			if (KIVASzerintAdozik())
			{
				return SzocHoAdo;
			}
			if (KulfoldiSZOCHOMentes())
			{
				return SzocHoAdo;
			}
            if (szDB.HallgatoiMunkaszerzodes)
            {
                return SzocHoAdo;
            }
			// A manual amount (KeziOsszeg or KeziAdoAlap) replaces the computed one item by item
			// whenever it is not null.
			decimal SzakkMentAlap = szDB.SZNEMREND.Where(n => n.SzocHoKoteles).Sum(n => n.KeziOsszeg ?? n.OSSZEG);
			decimal EgyeniEHORekreacioMentSzjaAlap = szDB.SZEJUT.Where(n => n.SzocialisHozAdoKoteles).Sum(n => n.KeziAdoAlap ?? n.AdoAlap);
			
			// For church persons the base is a fixed 105000, or zero when Nyugdijas(false) holds,
			// and the income sum is ignored. The minimum-base step below still runs for them if
			// FOGJEL matches.
			if (szDB.EgyhaziSzemely)
			{
				if (Nyugdijas(false))
				{
					SzocHoAdoAlap = 0;
				}
				else
				{
					SzocHoAdoAlap = 105000;
				}
			}
			else
			{
				SzocHoAdoAlap = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz +
				    SzakkMentAlap + EgyeniEHORekreacioMentSzjaAlap - szDB.EKHOsJovedelem;
			}
			
			// Only Alkalmazott2 with a G or M setting is raised to a prorated floor of 122000 (G)
			// or 105000 (M), times 1.125. Example: with M and no absence the floor is 118125, so a
			// 100000 base becomes 118125.
			if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2)
			{
				if (szDB.MinimumJarulekAlapTagSzocho == Allando.MinJarulekAlapTagSzocho.GarantaltMinimalberG
                    ||  szDB.MinimumJarulekAlapTagSzocho == Allando.MinJarulekAlapTagSzocho.MinimalberM)
				{
					var min = 122000M;
					if (szDB.MinimumJarulekAlapTagSzocho == Allando.MinJarulekAlapTagSzocho.MinimalberM)
					{
					    min = 105000;
					}
					SzocHoAdoAlap = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(SzocHoAdoAlap, min, 1.125M);
				}
			}

			// Decimal arithmetic keeps the fraction: 118125 * 27 / 100 = 31893.75.
			SzocHoAdo = SzocHoAdoAlap * 27 / 100;
			
			return SzocHoAdo;
		}

		/// <summary>
		/// Unlike the social-tax base, this adds NemRendszeresJovedelemDija and does not subtract
		/// EKHOsJovedelem.
		/// </summary>
		protected decimal OsszesEKHOsJovedelem()
		{
            return OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDija;
		}

		
		/// <summary>
		/// The combined tax base adds the other-benefit tax base and the TB benefit SZJA base. It
		/// subtracts the deductions' tax base and the EKHO income.
		/// </summary>
		protected virtual decimal OsszevontAdoalap()
		{
		    return OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz +
		           szDB.NemRendszeresJovedelemDija + szDB.EgyebJuttatasokDijaAdoAlap -
		           szDB.LevonasokDijaAdoAlap - szDB.EKHOsJovedelem + TBEllatasokSZJAAlap();
		}

		/// <summary>
		/// Splits AdoAlap into taxable and exempt parts when work abroad overlaps the settlement
		/// period. Without an overlap both outputs are null, which tells "not applicable" apart
		/// from zero.
		/// </summary>
		protected void KulfoldiMunkaSZJAKevezmeny(decimal AdoAlap, out  decimal? KulfoldonDolgozikAdokotelesOsszeg, out decimal? KulfoldonDolgozikAdomentesOsszeg)
		{
			if (szDB.KulfoldonDolgozik && Segedeszkoz.VanAtfedesazIdoszakokKozott(szamfejtesKezdet, SzamfejtesVeg, szDB.KulfoldonDolgozikKezdet, szDB.KulfoldonDolgozikVeg))
			{

				// A boundary inside the period keeps the stored taxable amount (null counts as 0)
				// taxable and the rest exempt, floored at 0. Example: AdoAlap 400000 with 150000
				// stored gives 150000 taxable and 250000 exempt. When neither boundary is inside
				// the period, everything is exempt.
				if (szDB.KulfoldonDolgozikKezdet.In(SzamfejtesKezdet, SzamfejtesVeg) ||
				    szDB.KulfoldonDolgozikVeg.In(SzamfejtesKezdet, SzamfejtesVeg))
				{
				    KulfoldonDolgozikAdomentesOsszeg = AdoAlap - (szDB.KulfoldonDolgozikAdokotelesOsszeg ?? 0);
				    if (KulfoldonDolgozikAdomentesOsszeg < 0 && KulfoldonDolgozikAdomentesOsszeg != null)
				    {
				        KulfoldonDolgozikAdomentesOsszeg = 0;
				    }
				    KulfoldonDolgozikAdokotelesOsszeg = szDB.KulfoldonDolgozikAdokotelesOsszeg ?? 0;
				}
				else
				{
				    KulfoldonDolgozikAdomentesOsszeg = AdoAlap;
				    KulfoldonDolgozikAdokotelesOsszeg = 0;
				}
			}
			else
			{
				KulfoldonDolgozikAdokotelesOsszeg=null;
				KulfoldonDolgozikAdomentesOsszeg = null;
			}
		}
        
        /// <summary>
        /// Flat 16% of the given base, unrounded.
        /// </summary>
        protected decimal SZJA(decimal Alap)
        {
            return Alap * 0.16M;
        }

        /// <summary>
        /// Builds the pension base, then lets each matching rule overwrite it. The church-person
        /// 105000 can still be reset to 0 by any later rule, so new zeroing rules must stay after
        /// it.
        /// </summary>
        protected virtual decimal NyugdijjarulekAlap()
        {
            decimal ret = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz +
                   szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem + TBEllatasokNyugdijJarulekAlap();
            
            if (szDB.IskolaszovetkezetiTag)
            {
                ret = 0;
            }
            if (szDB.HallgatoiMunkaszerzodes)
            {
                ret = 0;
            }
            if (szDB.EgyhaziSzemely)
            {
                if (Nyugdijas(false))
                {
                    ret = 0;
                }
                else
                {
                    ret = 105000;
                } 
            }
            if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                ret = 0;
            }
            if (TBJ56ASzerint())
            {
                ret = 0;
            }
            
            if (KulfoldiSZOCHOMentes())
            {
                ret = 0;
            }
            // The flag is nullable, and only true counts. It applies only to the
            // SzamfejtesAlkalmazott subclass.
            if (szDB.NincsSzochoEsEgyeniJarulek == true && this is SzamfejtesAlkalmazott)
            {
                ret = 0;
            }

            return ret;
        }

        /// <summary>
        /// For each non-cash item (NemPenzbeni3) the amount is grossed up by 1.19. The out-of-wage
        /// part gets 16% SZJA and 14% EHO; the tax-base part gets 16% SZJA and 27% EHO. Example:
        /// 10000 out-of-wage becomes 11900, giving 1904 SZJA and 1666 EHO.
        /// </summary>
        protected void NemPenzbeniJutJarulek(out decimal SZJAMunkaltatoBerenKivuli,
			out decimal EHO14MunkaltatoBerenKivuli, out decimal SZJAMunkaltatoNemBerenKivuli,
			out decimal EHO27MunkaltatoNemBerenKivuli)
		{
			SZJAMunkaltatoBerenKivuli = 0;
			EHO14MunkaltatoBerenKivuli = 0;
			SZJAMunkaltatoNemBerenKivuli = 0;
            EHO27MunkaltatoNemBerenKivuli = 0;

			var Gyujto = szDB.SZEJUT.Where(e => e.SzamitasiMod == EgyebjutSzamitasiMod.NemPenzbeni3);
			foreach (SZEJUT item in Gyujto)
			{
                //berenkivuli
                    var berkiv = item.KeziBerenKivuliOsszeg ?? item.BerenKivuliOsszeg;
                    SZJAMunkaltatoBerenKivuli = SZJAMunkaltatoBerenKivuli + berkiv * 119 / 100 * 16 / 100;
                    EHO14MunkaltatoBerenKivuli = EHO14MunkaltatoBerenKivuli + berkiv * 119 / 100 * 14 / 100;

                //berenkivulin kivuli
                var beradoalap = item.KeziAdoAlap ?? item.AdoAlap;
                SZJAMunkaltatoNemBerenKivuli = SZJAMunkaltatoNemBerenKivuli + beradoalap * 119 / 100 * 16 / 100;
                EHO27MunkaltatoNemBerenKivuli = EHO27MunkaltatoNemBerenKivuli + beradoalap * 119 / 100 * 27 / 100;

                // Because the flag is the same for every item, both EHO totals end at zero for
                // school-cooperative members.
                if (szDB.IskolaszovetkezetiTag)
                {
                    EHO14MunkaltatoBerenKivuli = 0;
                    EHO27MunkaltatoNemBerenKivuli = 0;
                }

			}
		}

		/// <summary>
		/// Returns extra EHO only when Kilepes falls inside the settlement period; otherwise it
		/// returns 0 with both outputs null. Zero outputs are turned into null, but the return
		/// value is still their sum.
		/// </summary>
		protected decimal BerenkKivuliEHOKulonbozet(out decimal? HatarBerenKivuliEHOKulonbozetOsszeg,
			out decimal? HatarRekreaciosEHOKulonbozetOsszeg)
		{
			decimal ret = 0;
			HatarBerenKivuliEHOKulonbozetOsszeg = null;
			HatarRekreaciosEHOKulonbozetOsszeg = null;
            
            
			if (!szDB.Kilepes.HasValue || !szDB.Kilepes.Value.In(SzamfejtesKezdet, SzamfejtesVeg))
			{
				return ret;
			}
			// Previous and current non-cash out-of-wage amounts are split into two pools by
			// Hatar200eBerenKivuliTartozik.
			decimal HatarBerenKivuliBerenKivulOsszeg = elozoEsEhaviEgyebJuttatasok
                                                          .Where(ej => ej.SzamitasiMod == EgyebjutSzamitasiMod.NemPenzbeni3
                                                                          && ej.Hatar200eBerenKivuliTartozik == true)
                                                          .Sum(ej =>
                                                               (decimal?)(ej.KeziBerenKivuliOsszeg ?? ej.BerenKivuliOsszeg)) ?? 0;
			decimal ekr =
				elozoEsEhaviEgyebJuttatasok
                 .Where(ej => ej.SzamitasiMod == EgyebjutSzamitasiMod.NemPenzbeni3
                              && ej.Hatar200eBerenKivuliTartozik == false)
                 .Sum(ej => (decimal?)(ej.KeziBerenKivuliOsszeg ?? ej.BerenKivuliOsszeg)) ??
				0;

			// Each pool's yearly limit (200000 or 450000) is scaled by NaptariNapAranyEv(Belepes,
			// Kilepes).
			var hatarSessianDK=
                Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, szDB.Kilepes)* 200000;

			var hatarrekreacioDK = Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, szDB.Kilepes) * 450000;

            // Charges 13% on 1.19 times the excess, floored at 0. Example: a ratio of 0.5 and a
            // pool of 150000 give a limit of 100000, an excess of 50000, and 59500 * 13 / 100 =
            // 7735.
            HatarBerenKivuliEHOKulonbozetOsszeg = ((HatarBerenKivuliBerenKivulOsszeg - hatarSessianDK) * 1.19M * 13 / 100).HaNegativLegyenNulla();
		    HatarRekreaciosEHOKulonbozetOsszeg = ((ekr - hatarrekreacioDK) * 1.19M * 13 / 100).HaNegativLegyenNulla();

			ret = (HatarBerenKivuliEHOKulonbozetOsszeg ?? 0) + (HatarRekreaciosEHOKulonbozetOsszeg ?? 0);
			if (HatarBerenKivuliEHOKulonbozetOsszeg == 0)
			{
				HatarBerenKivuliEHOKulonbozetOsszeg = null;
			}
			if (HatarRekreaciosEHOKulonbozetOsszeg == 0)
			{
				HatarRekreaciosEHOKulonbozetOsszeg = null;
			}
			return ret;

		}

		/// <summary>
		/// Sums the tax bases of service-charge items (FelszolgalasiDij4). With no items both
		/// outputs stay 0.
		/// </summary>
		protected void FelszolgalasiDijJarulek(out decimal NugdijJarulekAlapFelszDij, out decimal NugdijJarulekOsszegFelszDij)
		{
            NugdijJarulekAlapFelszDij = 0;
            NugdijJarulekOsszegFelszDij = 0;
		

			var Gyujto = szDB.SZEJUT.Where(e => e.SzamitasiMod == EgyebjutSzamitasiMod.FelszolgalasiDij4);
			foreach (SZEJUT item in Gyujto)
			{
				NugdijJarulekAlapFelszDij = NugdijJarulekAlapFelszDij+(item.KeziAdoAlap ?? item.AdoAlap);
				// Recomputed from the running total on each pass, so the final value is 15% of the
				// full sum. Example: 20000 + 30000 gives 7500.
				NugdijJarulekOsszegFelszDij = NugdijJarulekAlapFelszDij*15/100;
			}
		}

        /// <summary>
        /// Follows the NyugdijjarulekAlap pattern, but uses health-liable non-regular income and
        /// adds no TB benefit base.
        /// </summary>
        protected virtual decimal PenzEgeszsegBiztJarulekAlap()
        {
            decimal ret = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz +
                   szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem;
            if (szDB.IskolaszovetkezetiTag)
            {
                ret = 0;
            }
            if (szDB.HallgatoiMunkaszerzodes)
            {
                ret = 0;
            }
            if (szDB.EgyhaziSzemely)
            {
                if (Nyugdijas(false))
                {
                    ret = 0;
                }
                else
                {
                    ret = 105000;
                }
            }
            // This runs after the church-person branch, so Nyugdijas(true) zeroes even the fixed
            // 105000.
            if (Nyugdijas(true))
            {
                ret = 0;
            }
            if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                ret = 0;
            }
            if (TBJ56ASzerint())
            {
                ret = 0;
            }
            if (KulfoldiSZOCHOMentes())
            {
                ret = 0;
            }
            if (szDB.NincsSzochoEsEgyeniJarulek == true && this is SzamfejtesAlkalmazott)
            {
                ret = 0;
            }

            return ret;
        }


		/// <summary>
		/// 10% of the base, unrounded. Being static, it needs no settlement instance.
		/// </summary>
		public static decimal Nyugdijjarulek(decimal NyugdijJarulekAlap)
		{
			return NyugdijJarulekAlap * 10 / 100;
		}
       

		public void FelhalmozottEltartottKedvezmenyFelhasznalasa(bool felhasznaljuk)
		{
			szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi = felhasznaljuk;
		}

		/// <summary>
		/// True when either the earlier unused dependant allowance or the unused marriage allowance
		/// is positive.
		/// </summary>
		public bool VaneFelhalmozottEltartottKedvezmeny()
		{
			if (szDB.ElozolegIgenybeNemVettEltartottKedv > 0 || szDB.ElozolegIgenybeNemVettHazasKedv > 0)
			{
				return true;
			}
			return false;
		}
        
        /// <summary>
        /// A null type yields null rather than an empty list. A type that matches no branch yields
        /// an empty list.
        /// </summary>
        public static List<string> JellegekTipusbol(Tipus? tipus)
		{
            if (tipus == null)
            {
                return null;
            }
			List<string> ret = new List<string>();
            if (tipus == Tipus.Vallalkozo)
			{
				ret = VallakozoJellegek;
			}
			else if (tipus == Tipus.Alkalmazott)
			{
				ret = AlkalmazottJellegek;
			}
            else if (tipus == Tipus.Egyeb)
            {
				ret = EgyebJellegek;
			}
            else if (tipus == Tipus.Egyszerusitett)
            {
				ret = EgyszerusitettJellegek;
			}
			return ret;
		}

        /// <summary>
        /// The lists are checked in a fixed order, so a string found in several lists maps to the
        /// first match. An unknown string is logged and falls back to Egyszerusitett.
        /// </summary>
        public static Tipus TipusJellegbol(string jelleg)
        {
            if (AlkalmazottJellegek.Contains(jelleg))
            {
                return Tipus.Alkalmazott;
            }
            if (EgyebJellegek.Contains(jelleg))
            {
                return Tipus.Egyeb;
            }
            if (VallakozoJellegek.Contains(jelleg))
            {
                return Tipus.Vallalkozo;
            }
            if (EgyszerusitettJellegek.Contains(jelleg))
            {
                return Tipus.Egyszerusitett;
            }
            log.Error("Nem ertelmezheto jelleg (" + jelleg + ") a TipusJellegbol hivasban!");
			return Tipus.Egyszerusitett;
        }

		/// <summary>
		/// Counts the month's days outside the settlement period: month start to period start, plus
		/// period end to month end, each floored at 0. Example: a period from the 11th to month end
		/// gives 10 + 0 when the dates carry no time part.
		/// </summary>
		public decimal KiesoNapokSzama()
		{
			decimal KiesoNapokSzama;
			decimal KiesoNapokSzama2;
			KiesoNapokSzama = (decimal)((szamfejtesKezdet - Segedeszkoz.HonapEleje(honap)).TotalDays);
			
			if (KiesoNapokSzama < 0)
			{
				KiesoNapokSzama = 0;
			}
			KiesoNapokSzama2 = (decimal)((Segedeszkoz.HonapVege(honap) - szamfejtesVeg).TotalDays);
			if (KiesoNapokSzama2 < 0)
			{
				KiesoNapokSzama2 = 0;
			}
			return (KiesoNapokSzama + KiesoNapokSzama2);
		}

		/// <summary>
		/// An owner sole trader depends on its SZJA mode KATA4. Anyone else needs the KATA flag
		/// together with FOGJEL Ostermelo_Vallakozo1.
		/// </summary>
		public static bool KATASzerintAdozik(SZAMFEJT szDB)
		{
			bool ret = false;
			if (EgyeniVallalkozoSajatmaga(szDB))
			{
				ret = szDB.EgyeniVallalkozoSZJASzamitasiMod == EgyeniSZJAFizetesModja.KATA4;
			}
			else
			{
				ret = szDB.KATA && szDB.FOGJEL == FoglalkoztatasJellege.Ostermelo_Vallakozo1;
			}

			return ret;
		}

		public bool KATASzerintAdozik()
		{
			return KATASzerintAdozik(szDB);
		}

		/// <summary>
		/// Compares the enum's string form with AdofizetesModja.KIVA5.
		/// </summary>
		public static bool KIVASzerintAdozik(SZAMFEJT sz)
		{
			if (sz.VallalatAdofizetesModja.ToString() == AdofizetesModja.KIVA5)
			{
				return true;
			}
			return false;
		}

        public static bool KIVASzerintAdozik(VALLAL v)
        {
            if (v.AdofizetesModja.ToString() == AdofizetesModja.KIVA5)
            {
                return true;
            }
            return false;
        }

        public bool KIVASzerintAdozik()
		{
			return KIVASzerintAdozik(szDB);
		}

		public bool SzakmunkasTanulo()
		{
			if (szDB.FOGJEL == FoglalkoztatasJellege.SzakmunkasTanulo3)
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// True only for MgOstermelo when neither OSTMAGAS nor OSTNEMH is true; a null counts as
		/// not true.
		/// </summary>
		public bool MgOstermelo8millAlattNormalAlap()
		{
			if (!MgOstermelo())
			{
				return false;
			}
			if (szDB.JOGVISZONY.OSTMAGAS != true && szDB.JOGVISZONY.OSTNEMH != true)
			{
				return true;
			}
			return false;
		}

		public bool MgOstermeloMagasabbAlap()
		{
			return MgOstermeloMagasabbAlap(szDB);
		}

		public static bool MgOstermeloMagasabbAlap(SZAMFEJT sz)
		{
			if (!MgOstermelo(sz))
			{
				return false;
			}
			if (sz.JOGVISZONY.OSTMAGAS == true)
			{
				return true;
			}
			return false;
		}

		public static bool MgOstermeloMagasabbAlap(JOGVISZONY j)
		{
			if (!MgOstermelo(j))
			{
				return false;
			}
			if (j.OSTMAGAS == true)
			{
				return true;
			}
			return false;
		}

		public bool MgOstermelo8millFolott()
		{
			return MgOstermelo8millFolott(szDB);
		}

		public static bool MgOstermelo8millFolott(SZAMFEJT sz)
		{
			if (!MgOstermelo(sz))
			{
				return false;
			}
			if (sz.JOGVISZONY.OSTNEMH == true)
			{
				return true;
			}
			return false;
		}

		public static bool MgOstermelo8millFolott(JOGVISZONY j)
		{
			if (!MgOstermelo(j))
			{
				return false;
			}
			if (j.OSTNEMH == true)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Requires OSTNEMH without OSTMAGAS. This excludes the higher-base case that
		/// MgOstermelo8millFolott still accepts.
		/// </summary>
		public bool MgOstermelo8millFolottNormalAlap()
		{
			if (!MgOstermelo())
			{
				return false;
			}
			if (szDB.JOGVISZONY.OSTMAGAS != true && szDB.JOGVISZONY.OSTNEMH == true)
			{
				return true;
			}
			return false;
		}
		
		public bool MgOstermeloEsFoglalkoztattottai()
		{
			if (szDB.VallalatTipus == Allando.VallalkozasTipusa.Ostermelo3)
			{
				return true;
			}
			return false;

		}

        public bool Alapitvany()
        {
            if (szDB.VallalatTipus == Allando.VallalkozasTipusa.Tarsas1 && szDB.Alapitvany)
            {
                return true;
            }
            return false;
        }
		
		/// <summary>
		/// Needs SZEMELY and VALLAL to be reachable from the relation.
		/// </summary>
		public static bool MgOstermelo(JOGVISZONY j)
		{
			if (j.SZEMELY.VALLAL.VTIPUS == VallalkozasTipusa.Ostermelo3 && j.FoglalkozasJellege == FoglalkoztatasJellege.Ostermelo_Vallakozo1)
			{
				return true;
			}
			return false;
		}

		public static bool MgOstermelo(SZAMFEJT sz)
		{
			if (sz.VallalatTipus == VallalkozasTipusa.Ostermelo3 && sz.FOGJEL == FoglalkoztatasJellege.Ostermelo_Vallakozo1)
			{
				return true;
			}
			return false;
		}

		public bool MgOstermelo()
		{
			return MgOstermelo(szDB);
		}

		/// <summary>
		/// Both absence sources count together: unpaid absence days plus the days outside the
		/// period.
		/// </summary>
		protected bool NincsTavollet()
		{
			return szDB.NemFizTavolletNapokSzama + KiesoNapokSzama() == 0;
		}

		protected decimal OsszesTavolletNapokSzama()
		{
			return szDB.NemFizTavolletNapokSzama + KiesoNapokSzama();
		}

		/// <summary>
		/// Uses 105000 when MinimumJarulekAlap is M and 122000 for any other value.
		/// </summary>
		protected decimal Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(decimal alap, decimal MinimumSzorzo = 1)
		{
            decimal ret = 0M;
            decimal minAlap = 0M;
            if (szDB.MinimumJarulekAlap == Allando.MinJarulekAlap.MinimalberM)
            {
                minAlap = 105000;
            }
            else
            {
                minAlap = 122000;
            }
			ret = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(alap, minAlap, MinimumSzorzo);
            return ret;
		}

		/// <summary>
		/// Multiplies the floor first. When any absence exists, it prorates on a 30-day basis:
		/// floor / 30 * (days in month - absence days). The larger of alap and the floor wins.
		/// Example: 105000 in a 31-day month with 6 absent days gives 3500 * 25 = 87500.
		/// </summary>
		protected decimal Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(decimal alap, decimal minAlap, decimal MinimumSzorzo = 1)
		{
			decimal ret = 0M;
			minAlap = minAlap*MinimumSzorzo;
            if (!NincsTavollet())
            {
                minAlap = (minAlap / 30 * (Segedeszkoz.HonapVege(honap).Day - OsszesTavolletNapokSzama()));
            }
            ret = Math.Max(alap, minAlap);
			
			return ret;
		}

		/// <summary>
		/// True when a social-tax base exists and any allowance amount is set. A zero allowance
		/// still counts, since only null is tested.
		/// </summary>
		public static bool VaneIgenybevettSzochoKedv(SZAMFEJT sz)
		{
			 if (            sz.SzocHoAdoAlap != 0
			 && (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null
			 ||        sz.SzocHoAlatt25KedvOsszeg!=null
			 ||        sz.SzocHoFelett55KedvOsszeg != null
			 ||        sz.TartosAllaskeresoKedvOsszeg != null
			 ||        sz.GyedetKovetoKedvOsszeg != null
			 ||        sz.GyedetKoveto3GYKedvOsszeg != null
			 ||        sz.SzabadValZonaKedvOsszeg != null
			 ||        sz.KutatokUtaniKedvOsszeg != null
			 ||        sz.DoktorjeloltUtaniKedvOsszeg != null
			 ||        sz.ReszmunkaidosKedvOsszeg != null
			 ||        sz.RehabilitaciosKartyaKedvOsszeg != null
			 ||        sz.MegvaltozottMunkakepessegKedvOsszeg != null
			 ||        sz.Alatt25PalyakezdoKedvOsszeg != null
			 ||        sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null
			 ||			sz.MGazdasagbanFoglKedvOsszeg != null))
			{
				return true;
			}
			return false;
		}
	}
}
