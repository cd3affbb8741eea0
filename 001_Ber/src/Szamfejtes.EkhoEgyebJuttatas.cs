/*
 * Works out how much of a payroll calculation falls under EKHO and splits that amount into its
 * parts, computes the taxable and beyond-wage parts of each other-benefit (SZEJUT) row, and builds
 * the contribution bases and gross and net totals. EKHOSzamfejtes and EgyebjutEKHOHaterEllenorzes
 * both save the database first. They then add up the person's earlier EKHO income from
 * elozoSzamfejtesekSzemely and from this period's current, non-interim SZEJUT rows, and test the
 * total against an upper limit. EgyebJuttatasKiszamitas writes its results back onto the SZEJUT
 * row it is given. Every method reads the shared szDB record, and several also read honap and the
 * calculation period bounds.
 */
using System;
using System.Linq;
using ClassExtensions;

namespace Ber
{
	public abstract partial class Szamfejtes
	{
		/// <summary>
		/// All outputs are zeroed first, so an early return leaves every part at zero. With
		/// Jovedelemkent true, the record's own limit and its NemEKHOSzerintAdozoOsszeg apply. With
		/// it false, the amount is treated as an other benefit: nothing is excluded and the fixed
		/// 60000000 limit is used.
		/// </summary>
		protected void EKHOSzamfejtes(bool Jovedelemkent, decimal EKHOAlap, out decimal EKHOsJovedelem, out decimal EKHOEGTOsszeg, out decimal EKHONyugdijasOssszeg, out decimal EKHOSZJAMaganszemelyOszeg, out decimal EKHONyugdijjarulekMaganszemelyOsszeg, out decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg, out decimal EKHOMunkaadoOsszeg)
		{
			EKHOsJovedelem = 0;
			EKHOEGTOsszeg = 0;
			EKHONyugdijasOssszeg = 0;
			EKHOSZJAMaganszemelyOszeg = 0;
			EKHONyugdijjarulekMaganszemelyOsszeg = 0;
			EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
			EKHOMunkaadoOsszeg = 0;

			decimal EKHOFelsoHatara = szDB.EKHOFelsoHatara ?? 0;
			decimal? NemEKHOSzerintAdozoOsszeg = szDB.NemEKHOSzerintAdozoOsszeg;

			if (Jovedelemkent && !szDB.EKHOSzerintAdozik)
				return;

			if (!Jovedelemkent)
			{
				NemEKHOSzerintAdozoOsszeg = 0;
				EKHOFelsoHatara = 60000000;
			}

			Adatbazis.DB.SaveDB(true, true);

			// Earlier EKHO income adds up the person's previous calculations and every SZEJUT row
			// of this period under the same person. Null sums count as zero.
			decimal ElozoEKHOSMindenJovedelembol = elozoSzamfejtesekSzemely.Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0;
			//egyéb jutattások idöszakon belüli személyen belüli összegei 
			var SZEJUT = Adatbazis.DB.DbGalnoDor.SZAMFEJT
								  .Where(s => s.AKTUALIS == true
										&& s.HOKOZI == false
										&& s.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ
										&& s.IDOSZAK == honap)
								  .SelectMany(s => s.SZEJUT);
			ElozoEKHOSMindenJovedelembol += SZEJUT.Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0; //iden jövadelomhöz tartozó ekho-s jövedelem

			//Azért kell kivonni mert nem csak ekho-s jövedelmet vonnak ki
			EKHOsJovedelem = EKHOAlap - (NemEKHOSzerintAdozoOsszeg ?? 0);
			// The result is clamped at zero when the excluded amount is larger than the base.
			if (EKHOsJovedelem < 0)
				EKHOsJovedelem = 0;

			// The cap test includes brought-in EKHO income (HozottEKHO), and the trimmed amount
			// subtracts both the earlier amounts and the brought-in income, never going below zero.
			if (EKHOsJovedelem + ElozoEKHOSMindenJovedelembol + szDB.HozottEKHO > EKHOFelsoHatara)
				if (Jovedelemkent)
					EKHOsJovedelem = Math.Max(0, EKHOFelsoHatara - ElozoEKHOSMindenJovedelembol - Convert.ToDecimal(szDB.HozottEKHO));
				else
				{
					// For an other benefit, exceeding the limit only logs an error. EKHOsJovedelem
					// keeps its full value. A worked example for the trimming branch above: limit
					// 1,000,000, earlier 900,000, brought-in 50,000 and new 200,000 give
					// 1,150,000, which is over the limit, so the amount becomes 50,000.
					string hibauzenet = string.Format("Az EKHO szerint adózó egyéb juttatás átlépi a megengedett keretet! EKHO határ:{0},eddig számfejtett:{1}, maximum számfejthető:{2}",
																					EKHOFelsoHatara, ElozoEKHOSMindenJovedelembol, EKHOFelsoHatara - ElozoEKHOSMindenJovedelembol);
					log.Error(hibauzenet);
				}

			// Exactly one employee branch runs: EGT member, pensioner, or the three separate
			// parts. The employer part is always set. For 100,000 this gives 9,500, or 11,100, or
			// 9,500 + 3,900 + 1,600, plus 20,000 for the employer. No rounding is done here.
			if (szDB.EGTTag)
				EKHOEGTOsszeg = EKHOsJovedelem * 9.5m / 100;
			else
				if (Nyugdijas())
				EKHONyugdijasOssszeg = EKHOsJovedelem * 11.1m / 100;
			else
			{
				EKHOSZJAMaganszemelyOszeg = EKHOsJovedelem * 9.5m / 100;
				EKHONyugdijjarulekMaganszemelyOsszeg = EKHOsJovedelem * 3.9m / 100;
				EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOsJovedelem * 1.6m / 100;
			}
			EKHOMunkaadoOsszeg = EKHOsJovedelem * 20 / 100;
		}

		/// <summary>
		/// Returns the error text, or an empty string when the limit holds. The row with
		/// AktualisSZEJUTID is left out of the sum, so a row that is being recalculated does not
		/// count its own earlier amount against the fixed limit.
		/// </summary>
		public string EgyebjutEKHOHaterEllenorzes(decimal EKHOAlap, int? AktualisSZEJUTID)
		{
			decimal EKHOFelsoHatara = 60000000;
			Adatbazis.DB.SaveDB(true, true);

			decimal ElozoEKHOSMindenJovedelembol = elozoSzamfejtesekSzemely.Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0;

			//egyéb jutattások idöszakon belüli személyen belüli összegei
			var SZEJUT = Adatbazis.DB.DbGalnoDor.SZAMFEJT
													 .Where(s => s.AKTUALIS == true
																			  && s.HOKOZI == false
																			  && s.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ
																			  && s.IDOSZAK == honap)
													 .SelectMany(s => s.SZEJUT)
													 .Where(s => s.ID != AktualisSZEJUTID);

			ElozoEKHOSMindenJovedelembol += SZEJUT.Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0; //iden jövadelomhöz tartozó ekho-s jövedelem


			if (EKHOAlap + ElozoEKHOSMindenJovedelembol + szDB.HozottEKHO > EKHOFelsoHatara)
			{
				string hibauzenet = string.Format("Az EKHO szerint adózó egyéb juttatás átlépi a megengedett keretet! EKHO határ:{0},Számfejtett:{1}, Számfejthető:{2}",
					EKHOFelsoHatara,
					ElozoEKHOSMindenJovedelembol,
					EKHOFelsoHatara - ElozoEKHOSMindenJovedelembol);
				return hibauzenet;
			}
			return "";
		}

		/// <summary>
		/// Only the Nyugdijas3 employment mode counts as pensioner. When asked to, a flagged pause
		/// whose start or end date falls inside the calculation period makes the result false. The
		/// calls in this file use the default, so they ignore pauses.
		/// </summary>
		public bool Nyugdijas(bool SzuneteltetestFigyelemebeVesz = false)
		{
			if (szDB.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
				return false;

			if (SzuneteltetestFigyelemebeVesz && szDB.NyugdijasIdoszakSzuneteltetes)
			{
				if (szDB.NyugdijasIdoszakSzunetKezdet.In(szamfejtesKezdet, szamfejtesVeg) ||
						szDB.NyugdijasIdoszakSzunetVeg.In(szamfejtesKezdet, szamfejtesVeg))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Manual values (the Kezi fields) take precedence over the stored ones. The calculation
		/// mode then decides the tax base and the beyond-wage part. The row gets all three values
		/// written back, and the method returns the gross amount. A null row is logged and gives 0.
		/// </summary>
		public decimal EgyebJuttatasKiszamitas(SZEJUT szejut)
		{
			decimal AltalanosNemAdozoEves = 450000m;
			decimal AltalanosNemAdozoFolotti = 200000m;

			if (szejut == null)
			{
				log.Debug("EgyebJuttatasKiszamitas hivas null EGYEBJUT-al");
				return 0;
			}

			decimal OSSZEG = szejut.KeziOsszeg ?? szejut.OSSZEG;
			decimal AdoAlap = szejut.KeziAdoAlap ?? szejut.AdoAlap;
			decimal BerenKivuliOsszeg = szejut.KeziBerenKivuliOsszeg ?? szejut.BerenKivuliOsszeg;

			if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeni3)
			{
				//ha nem havi berenkövüli, akkor ellenörizni kell, hogy az idöszakban kifizetettkel együtt nem haladja meg a max 450000-200000 
				decimal HaviSzejutOsszesBerenKivulJovedelem = 0;
				// For non-monthly rows, the earlier beyond-wage total is cached on the row. It is
				// computed only while still null, from rows with the same EGYEBAZ that have a
				// lower ID or an earlier period, each counted as OSSZEG minus AdoAlap.
				if (szejut.HaviBerenkivuli == false)
				{
					if (szejut.GongyolitettBerenKivuliOsszeg == null)

						szejut.GongyolitettBerenKivuliOsszeg = elozoEsEhaviEgyebJuttatasok.Where(e => e.EGYEBAZ == szejut.EGYEBAZ &&
																						(e.ID < szejut.ID || e.SZAMFEJT.IDOSZAK < honap))
																						.Sum(e => (decimal?)e.OSSZEG - (decimal?)e.AdoAlap) ?? 0;

					HaviSzejutOsszesBerenKivulJovedelem = szejut.GongyolitettBerenKivuliOsszeg ?? 0;
				}
				else
					HaviSzejutOsszesBerenKivulJovedelem = szDB.SZEJUT.Where(s => s.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeni3 && s.SZAMFEJT.JOGAZON == szejut.SZAMFEJT.JOGAZON).Sum(s => (decimal?)(s.OSSZEG - s.AdoAlap)) ?? 0;

				// There are two remaining limits: the forint limit minus what is already used, and
				// a percentage of 105000 minus what is already used. Example: a percentage of 50
				// gives 52,500, and with 20,000 used 32,500 remains. A forint limit of 30,000
				// leaves 10,000, so with both set the result is 10,000.
				decimal MaxErtek = (szejut.BerenKivuliErthatFT ?? 0) - HaviSzejutOsszesBerenKivulJovedelem;
				if (MaxErtek < 0)
					MaxErtek = 0;

				var ErtekesziKedvezmenyesenBiztosittatottNemOsszevonolagAdozottEgyebOsszeg = 105000m * (szejut.BerenKivuliErthatSzaz ?? 0) / 100 - HaviSzejutOsszesBerenKivulJovedelem;

				if (ErtekesziKedvezmenyesenBiztosittatottNemOsszevonolagAdozottEgyebOsszeg < 0)
					ErtekesziKedvezmenyesenBiztosittatottNemOsszevonolagAdozottEgyebOsszeg = 0;

				// A limit that is not set (zero) is read as "no limit of this kind", so the other
				// limit applies on its own; a set but exhausted limit leaves nothing.
				if ((szejut.BerenKivuliErthatFT ?? 0) == 0)
					BerenKivuliOsszeg = ErtekesziKedvezmenyesenBiztosittatottNemOsszevonolagAdozottEgyebOsszeg;
				else
					if ((szejut.BerenKivuliErthatSzaz ?? 0) == 0)
					BerenKivuliOsszeg = MaxErtek;
				else
					BerenKivuliOsszeg = Math.Min((decimal)MaxErtek, ErtekesziKedvezmenyesenBiztosittatottNemOsszevonolagAdozottEgyebOsszeg);

				// The beyond-wage part can never exceed the gross amount.
				if (BerenKivuliOsszeg > OSSZEG)
					BerenKivuliOsszeg = OSSZEG;

				decimal AltalaosNemAdozoRelativHatar = AltalanosNemAdozoEves;
				decimal AltalaosNemAdozoRelativMegfelelojeFolotte = AltalanosNemAdozoFolotti;

				//nap/360, illetve ev, hó, nap alapján vagy a napok alapján homályos
				//http://www.naptar.net/360napos_datumkulonbseg.htm
				if (szDB.Kilepes == null || szDB.JOGVISZONY.KILEPOK.ToString() != Allando.KilepesOk.Elhunyt11)
				{
					decimal NaptariNapArany = Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, szDB.Kilepes);
					AltalaosNemAdozoRelativHatar *= NaptariNapArany;
					AltalaosNemAdozoRelativMegfelelojeFolotte *= NaptariNapArany;
				}

				// Earlier non-cash rows of any EGYEBAZ use up the yearly limit. The remaining
				// amount never goes below zero.
				var ElozoNemPenzbeliEgyebJuttatasok = elozoEsEhaviEgyebJuttatasok
					.Where(sze => sze.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeni3
					&& (sze.ID < szejut.ID || sze.SZAMFEJT.IDOSZAK < honap));
				decimal ElozoEgyebJuttatasokBerenkivuliOsszesen = ElozoNemPenzbeliEgyebJuttatasok
					.Sum(sze => (decimal?)sze.OSSZEG - (decimal?)sze.AdoAlap) ?? 0;

				if (AltalaosNemAdozoRelativHatar - ElozoEgyebJuttatasokBerenkivuliOsszesen < BerenKivuliOsszeg)
				{
					BerenKivuliOsszeg = AltalaosNemAdozoRelativHatar - ElozoEgyebJuttatasokBerenkivuliOsszesen;
					BerenKivuliOsszeg = BerenKivuliOsszeg.HaNegativLegyenNulla();
				}

				// Flagged rows also face the second limit, but only earlier flagged rows count
				// against it.
				if (szejut.Hatar200eBerenKivuliTartozik)
				{
					var Altalanos200eNemAdozoFolotti = ElozoNemPenzbeliEgyebJuttatasok.Where(sze => sze.Hatar200eBerenKivuliTartozik == true);

					var Altalanos200eNemAdozoFolottiOsszesen = Altalanos200eNemAdozoFolotti.Sum(sze => (decimal?)sze.OSSZEG - (decimal?)sze.AdoAlap) ?? 0;

					if (AltalaosNemAdozoRelativMegfelelojeFolotte - Altalanos200eNemAdozoFolottiOsszesen < BerenKivuliOsszeg)
					{
						BerenKivuliOsszeg = AltalaosNemAdozoRelativMegfelelojeFolotte - Altalanos200eNemAdozoFolottiOsszesen;
						BerenKivuliOsszeg = BerenKivuliOsszeg.HaNegativLegyenNulla();
					}
				}

				// Whatever is not beyond-wage becomes the tax base.
				AdoAlap = OSSZEG - BerenKivuliOsszeg;
				if (AdoAlap < 0)
					AdoAlap = 0;
			}
			else
				if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2
					|| szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4
					|| szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
				AdoAlap = OSSZEG;
			else
				if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6)
				AdoAlap = 0;
			else
				if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
			{
				// The deduction sources are tried in order: euro per day, then forint, then
				// percentage alone, then the cost share of a SzamfejtesEgyeb calculation, else
				// none. When a fixed deduction and a percentage are both set, the larger base is
				// kept. Example: rate 400 × 1,000 euro gives 400,000. Five days × 40 euro brings
				// that down to 320,000, while 10 percent gives 360,000, so the base is 360,000.
				decimal a;

				if (szejut.LevonhatoEUR.HasValue && szejut.LevonhatoEUR > 0)
				{
					OSSZEG = (szejut.ARFOLYAM ?? 0) * (szejut.EURO ?? 0);
					AdoAlap = OSSZEG - (szejut.NAP ?? 0) * (szejut.ARFOLYAM ?? 0) * (szejut.LevonhatoEUR ?? 0);
					a = OSSZEG - OSSZEG * (szejut.LevonhatoSzazalek ?? 0) / 100;

					if ((szejut.LevonhatoSzazalek ?? 0) != 0)
						AdoAlap = Math.Max(AdoAlap, a);
				}
				else 
					if (szejut.LevonhatoFT!=null && szejut.LevonhatoFT > 0)
					{
						AdoAlap = OSSZEG - (szejut.LevonhatoFT ?? 0);
						a = OSSZEG - OSSZEG * (szejut.LevonhatoSzazalek ?? 0) / 100;

						if ((szejut.LevonhatoSzazalek ?? 0) != 0)
							AdoAlap = Math.Max(AdoAlap, a);
					}
					else
						if (szejut.LevonhatoSzazalek > 0)
					{
						AdoAlap = OSSZEG - OSSZEG * (szejut.LevonhatoSzazalek ?? 0) / 100;
					}
				else
					if (this is SzamfejtesEgyeb)
				{
					AdoAlap = OSSZEG - OSSZEG * szejut.SZAMFEJT.OnalloTevKoltseghanyad / 100;
				}
				else
					AdoAlap = OSSZEG;

				if (AdoAlap < 0)
					AdoAlap = 0;

				// Combined-tax benefits have no beyond-wage part.
				BerenKivuliOsszeg = 0;
			}
			else
				log.DebugFormat("Nem ertelmezheto egyeb juttatas szamitasi mod:{0}", szejut.SzamitasiMod);

			szejut.OSSZEG = OSSZEG;
			szejut.AdoAlap = AdoAlap;
			szejut.BerenKivuliOsszeg = BerenKivuliOsszeg;

			return OSSZEG;
		}

		/// <summary>
		/// Sums the actual deductions (TENYLEV) separately, depending on whether they reduce the
		/// tax base. An empty or null sum gives zero.
		/// </summary>
		protected void LevonasokDija(out decimal AdoAlapDij, out decimal NemAdoAlapDij)
		{
			AdoAlapDij = szDB.SZLEVON.Where(l => l.AdoalapotCsokkenti).Sum(l => l.TENYLEV) ?? 0;
			NemAdoAlapDij = szDB.SZLEVON.Where(l => !l.AdoalapotCsokkenti).Sum(l => l.TENYLEV) ?? 0;
		}

		/// <summary>
		/// Four percent of the base with no rounding. Subclasses may override it.
		/// </summary>
		protected virtual decimal TermEgeszsegBiztositasiJarulek(decimal TermEgeszsegBiztositasiJarulekAlap)
		{
			return TermEgeszsegBiztositasiJarulekAlap * 4 / 100;
		}

		/// <summary>
		/// Three percent of the base with no rounding. Subclasses may override it.
		/// </summary>
		protected virtual decimal PenzbeliEgeszsegBiztositasiJarulek(decimal PenzbeliEgeszsegBiztositasiJarulekAlap)
		{
			return PenzbeliEgeszsegBiztositasiJarulekAlap * 3 / 100;
		}

		protected virtual decimal TermEgeszsegBiztJarulekAlap()
		{

			// EKHO income is subtracted because that part carries its own EKHO contributions.
			decimal TermEgeszsegBiztJarulekAlap = OsszesBer()
				+ szDB.BetegSzabEllatasDija
				+ szDB.BetegszabadsagKorrekcioPenz
				+ szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles
				+ szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
				- szDB.EKHOsJovedelem;

			if (szDB.IskolaszovetkezetiTag)
				TermEgeszsegBiztJarulekAlap = 0;

			if (szDB.HallgatoiMunkaszerzodes)
				TermEgeszsegBiztJarulekAlap = 0;

			// Church persons get the fixed base of 105000 unless they are pensioners. The checks
			// below still run after this one, so any of them can reset the base to zero.
			if (szDB.EgyhaziSzemely)
			{
				if (Nyugdijas())
					TermEgeszsegBiztJarulekAlap = 0;
				else
					TermEgeszsegBiztJarulekAlap = 105000;
			}

			if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
				TermEgeszsegBiztJarulekAlap = 0;

			if (TBJ56ASzerint())
				TermEgeszsegBiztJarulekAlap = 0;

			if (KulfoldiSZOCHOMentes())
				TermEgeszsegBiztJarulekAlap = 0;

			if ((szDB.NincsSzochoEsEgyeniJarulek ?? false) && this is SzamfejtesAlkalmazott)
				TermEgeszsegBiztJarulekAlap = 0;

			return TermEgeszsegBiztJarulekAlap;
		}

		public virtual decimal OsszesBruttoBer()
		{
			// Gross adds wages, sick pay with its correction, the irregular income and the payable
			// other benefits.
			return OsszesBer()
						 + szDB.BetegSzabEllatasDija
						 + szDB.BetegszabadsagKorrekcioPenz
						 + szDB.NemRendszeresJovedelemDija
						 + szDB.EgyebJuttatasokDijaKifizetendobenMegj;
		}

		public virtual decimal OsszesNettoBer()
		{
			// Net takes the personal contributions and the employee EHO amount off the gross
			// total.
			return OsszesBruttoBer()
						 - MaganszemelytTerheloJarulekok()
						 - szDB.EHOMunkavallaloOsszeg;
		}

		protected virtual decimal? TBJ56ABiztKotJogvJarulek(decimal? AdoAlap)
		{
			// Null, rather than zero, means the rule does not apply. Otherwise the result is 18.5
			// percent of the base, rounded with Kerekit, so 200,000 gives 37,000.
			decimal? Jarulek = null;

			if (TBJ56ASzerint())
				Jarulek = ((AdoAlap ?? 0) * 18.5M / 100).Kerekit();

			return Jarulek;
		}
	}
}
