/*
 * Computes one honap's totals from the SZAMFEJT rows in sz and the per-key values in bevittAdatok,
 * and writes every result into the instance store ossz under a string key. It also sets the
 * FeltetellelLatszik_mostLatszik flag on the ossz.Elements entries whose sections received data.
 * Rows are split by FOGJEL and FOGMOD, and child collections (SZNEMREND, SZTAVOL, SZBERPOT,
 * SZEJUT, SZTBEL, SZLEVON) are flattened with SelectMany and then summed or grouped by id. Many
 * keys are built from keys written above them, such as g_szjaossz, KIVA_alap, g_szochokn,
 * g_szjamag and the k_ sums, so the order of the assignments matters. The later tax totals read
 * szamfejtesek, which can leave out rows tied to the JOGVISZONY returned by
 * Segedeszkoz.EgyeniCegFoJogviszony, while the earlier totals read all of sz.
 */
using System;
using System.Linq;

namespace Ber {
	using ClassExtensions;

	internal partial class OsszesitoSzamitas {
		/// <summary>
		/// sz holds the SZAMFEJT rows to total, and bevittAdatok holds values read per key and
		/// honap through GetValueOrNull and GetValueOrZero. All results go into the ossz field
		/// rather than the return value, and no path returns false. The method also reads the
		/// instance field vallalat, so that field has to be set before the call.
		/// </summary>
		public bool SzamolHonap (short honap, System.Collections.Generic.List<SZAMFEJT> sz, System.Collections.Generic.Dictionary<string, decimal[]> bevittAdatok) {
			// alkalmazottak is a deferred query that is reassigned once per FOGMOD bucket. Each
			// query is consumed right away by the SelectMany and Sum calls after it, so
			// reassigning it never changes totals already written.
			System.Collections.Generic.IEnumerable<SZAMFEJT> alkalmazottak;
			var vegkielegites = default (decimal);
			System.Collections.Generic.IEnumerable<SZAMFEJT> apaSzamfejtesek = null;
			System.Collections.Generic.List<SZBERPOT> alkBerpotlekok = null;
			System.Collections.Generic.List<SZNEMREND> alkNemRendszeres = null;
			System.Collections.Generic.IEnumerable<SZAMFEJT> kozfApaSzamfejtesek = null;
			System.Collections.Generic.List<SZBERPOT> kozfBerpotlekok = null;
			System.Collections.Generic.List<SZNEMREND> kozfNemRendszeres = null;
			System.Collections.Generic.List<SZBERPOT> egyszBerpotlekok;
			var egyszTavollet = default (decimal?);
			System.Collections.Generic.List<SZEJUT> egyebJuttatasok = null;
			System.Collections.Generic.List<SZEJUT> alkvalJuttatasok = null;
			// Two candidate KIVA bases are kept apart because KIVA_alap takes the larger of them,
			// not their sum.
			var kivaAlapJovedelem = default (decimal);
			var kivaAlapKedvezmeny = default (decimal);
			var euroArfolyam = default (decimal?);
			System.Collections.Generic.List<SZTBEL> tbEllatasok = null;
			System.Collections.Generic.List<SZLEVON> levonasok = null;
			// kerekitesKulonbseg receives each rounding difference from Segedeszkoz.Kerekites5Ft
			// through out. kerekitesOsszesen collects those differences across every Keszpenz1
			// group, while kifizetendo is reset for each group.
			var kerekitesKulonbseg = default (decimal);
			var kifizetendo = default (decimal);
			var kerekitesOsszesen = default (decimal);
			System.Collections.Generic.IEnumerable<SZAMFEJT> keszpenzesek = null;
			// szamfejtesek starts as sz and may later be narrowed. Every tax total below the
			// narrowing reads szamfejtesek instead of sz.
			System.Collections.Generic.List<SZAMFEJT> szamfejtesek = null;
			System.Collections.Generic.IEnumerable<SZEMELY> szemelyek;
			szemelyek = default;
			var visszaadando = default (decimal?);
			// Each int? pair holds one allowance's part on the 000 base and its part on the 125
			// base. The two parts are added together into a single ossz key.
			var anyasagiAlap0 = default (int?);
			var anyasagiAlap125 = default (int?);
			var anyasagi3gyAlap0 = default (int?);
			var anyasagi3gyAlap125 = default (int?);
			var szabadValAlap0 = default (int?);
			var szabadValAlap125 = default (int?);
			var tartosAlap0 = default (int?);
			var tartosAlap125 = default (int?);
			// These hold the EKHO amounts found on SZEJUT rows, which are added on top of the
			// matching row-level EKHO sums further down.
			var ekhoEgtJuttatas = default (decimal);
			var ekhoFoglJuttatas = default (decimal);
			var ekhoNyugJuttatas = default (decimal);
			var ekhoMagsJuttatas = default (decimal);
			var ekhoMagnJuttatas = default (decimal);
			var ekhoMageJuttatas = default (decimal);
			{
				// The company type decides which f1 element gets its flag: f1_tag for Tarsas1,
				// f1_kivet for any other VTIPUS. Only one of the two is ever set here.
				if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1) {
					ossz.Elements["f1_tag"].FeltetellelLatszik_mostLatszik = true;
				} else {
					ossz.Elements["f1_kivet"].FeltetellelLatszik_mostLatszik = true;
				}
				// Ostermelo_Vallakozo1 rows are split into five FOGMOD buckets. Each bucket writes
				// its OsszesBer total to g_tagjovN and its KulfoldonDolgozikAdomentesOsszeg total
				// to g_tagjovN_adomentes. A row whose FOGMOD is none of the five constants lands
				// in no bucket.
				ossz["g_tagjov1"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.OsszesBer);
				ossz["g_tagjov1_adomentes"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				ossz["g_tagjov2"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.OsszesBer);
				ossz["g_tagjov2_adomentes"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				ossz["g_tagjov3"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.OsszesBer);
				ossz["g_tagjov3_adomentes"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				ossz["g_tagjov4"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.OsszesBer);
				ossz["g_tagjov4_adomentes"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				ossz["g_tagjov5"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.OsszesBer);
				ossz["g_tagjov5_adomentes"] = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5 && s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				// Alkalmazott2 and Bedolgozo7 rows are treated as one group per FOGMOD. For each
				// group, the Vegkielegites6 items are totalled first, preferring KeziOsszeg over
				// OSSZEG, and that total is then subtracted from the group's OsszesBer plus
				// NemRendszeresJovedelemDija. Example: OsszesBer 500000 and non-regular 200000, of
				// which 150000 is Vegkielegites6, gives g_alkber1 = 550000.
				alkalmazottak = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));
				// Casting to decimal? selects the nullable Sum. That overload skips null items and
				// returns 0 for an empty sequence, so the result is never null.
				vegkielegites = alkalmazottak.SelectMany (s => s.SZNEMREND).Where (s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum (s => (decimal?) (s.KeziOsszeg ?? s.OSSZEG)) ?? 0;
				// A row in which either addend is null adds nothing, because lifted addition
				// yields null and the nullable Sum ignores nulls.
				ossz["g_alkber1"] = alkalmazottak.Sum (s => (decimal?) (s.OsszesBer + s.NemRendszeresJovedelemDija)) ?? 0;
				ossz["g_alkber1"] = ossz["g_alkber1"] - vegkielegites;
				ossz["g_alkber1_adomentes"] = alkalmazottak.Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				alkalmazottak = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));
				vegkielegites = alkalmazottak.SelectMany (s => s.SZNEMREND).Where (s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum (s => (decimal?) (s.KeziOsszeg ?? s.OSSZEG)) ?? 0;
				ossz["g_alkber2"] = alkalmazottak.Sum (s => (decimal?) (s.OsszesBer + s.NemRendszeresJovedelemDija)) ?? 0;
				ossz["g_alkber2"] = ossz["g_alkber2"] - vegkielegites;
				ossz["g_alkber2_adomentes"] = alkalmazottak.Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				alkalmazottak = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));
				vegkielegites = alkalmazottak.SelectMany (s => s.SZNEMREND).Where (s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum (s => (decimal?) (s.KeziOsszeg ?? s.OSSZEG)) ?? 0;
				ossz["g_alkber3"] = alkalmazottak.Sum (s => (decimal?) (s.OsszesBer + s.NemRendszeresJovedelemDija)) ?? 0;
				ossz["g_alkber3"] = ossz["g_alkber3"] - vegkielegites;
				ossz["g_alkber3_adomentes"] = alkalmazottak.Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				alkalmazottak = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4 && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));
				vegkielegites = alkalmazottak.SelectMany (s => s.SZNEMREND).Where (s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum (s => (decimal?) (s.KeziOsszeg ?? s.OSSZEG)) ?? 0;
				ossz["g_alkber4"] = alkalmazottak.Sum (s => (decimal?) (s.OsszesBer + s.NemRendszeresJovedelemDija)) ?? 0;
				ossz["g_alkber4"] = ossz["g_alkber4"] - vegkielegites;
				ossz["g_alkber4_adomentes"] = alkalmazottak.Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				alkalmazottak = sz.Where (s => s.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5 && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7));
				vegkielegites = alkalmazottak.SelectMany (s => s.SZNEMREND).Where (s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum (s => (decimal?) (s.KeziOsszeg ?? s.OSSZEG)) ?? 0;
				ossz["g_alkber5"] = alkalmazottak.Sum (s => (decimal?) (s.OsszesBer + s.NemRendszeresJovedelemDija)) ?? 0;
				ossz["g_alkber5"] = ossz["g_alkber5"] - vegkielegites;
				ossz["g_alkber5_adomentes"] = alkalmazottak.Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				// g_betber covers Alkalmazott2 and Bedolgozo7 rows of every FOGMOD. It adds
				// BetegSzabEllatasDija and BetegszabadsagKorrekcioPenz.
				ossz["g_betber"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum (s => (decimal?) (s.BetegSzabEllatasDija + s.BetegszabadsagKorrekcioPenz)) ?? 0;
				// g_ber_bet adds pay, non-regular pay and both BetegSzab amounts for the same rows
				// of every FOGMOD. It then subtracts the Vegkielegites6 total of those rows,
				// recomputed here over all modes.
				alkalmazottak = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7);
				vegkielegites = alkalmazottak.SelectMany (s => s.SZNEMREND).Where (s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum (s => (decimal?) (s.KeziOsszeg ?? s.OSSZEG)) ?? 0;
				ossz["g_ber_bet"] = alkalmazottak.Sum (s => (decimal?) (s.BetegSzabEllatasDija + s.BetegszabadsagKorrekcioPenz + s.OsszesBer + s.NemRendszeresJovedelemDija));
				ossz["g_ber_bet"] = ossz["g_ber_bet"] - vegkielegites;
				// g_szakmber adds the same four parts for SzakmunkasTanulo3 rows, with nothing
				// subtracted.
				ossz["g_szakmber"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum (s => (decimal?) (s.BetegSzabEllatasDija + s.BetegszabadsagKorrekcioPenz + s.OsszesBer + s.NemRendszeresJovedelemDija));
				// The next five keys sum the SZTAVOL children of Alkalmazott2 and Bedolgozo7 rows,
				// one TAVOKAZ code per key, with the fifth key comparing against the literal 23. A
				// null total is stored as 0.
				ossz["g_fizszber"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.Szabadsag_17).Sum (s => s.OSSZEG) ?? 0;
				ossz["g_fizunber"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.Munkaszunetenap_18).Sum (s => s.OSSZEG) ?? 0;
				ossz["g_igazber"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.IgazolAllBeor_19).Sum (s => s.OSSZEG) ?? 0;
				ossz["g_felmber"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.FelmentesiIdoEgyebTavolletTobbOraval_20).Sum (s => s.OSSZEG) ?? 0;
				ossz["g_kerkeptelenber"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == 23).Sum (s => s.OSSZEG) ?? 0;
				// This collects the distinct SZAMFEJT rows that own at least one
				// ApaMunkavallalonakKedv_21 absence. The lambda below already sums all of a row's
				// matching absences, so without Distinct a row with two such absences would be
				// counted twice.
				apaSzamfejtesek = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.ApaMunkavallalonakKedv_21).Select (szt => szt.SZAMFEJT).Distinct ();
				ossz["g_apaber"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.ApaMunkavallalonakKedv_21).Sum (s => s.OSSZEG) ?? 0;
				// g_apakozt is only assigned when at least one such row exists; otherwise this
				// method does not write it.
				if (apaSzamfejtesek.Count () > 0) {
					// Each row with a non-zero SzocHoAdoAlap contributes its own SzocHoOsszeg /
					// SzocHoAdoAlap ratio times its absence total, plus 0.5 and truncated to int.
					// Example: 27000 / 100000 = 0.27, and 0.27 × 40002 = 10800.54, +0.5 =
					// 10801.04, which gives 10801. The non-zero filter is what keeps the division
					// from dividing by zero.
					ossz["g_apakozt"] = (decimal) apaSzamfejtesek.Where (sza => sza.SzocHoAdoAlap != 0).Sum (sza => {
						var szochoArany = sza.SzocHoOsszeg / sza.SzocHoAdoAlap;
						var b = sza.SZTAVOL.Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.ApaMunkavallalonakKedv_21).Sum (s => s.OSSZEG);
						var az = (szochoArany * b) + 0.5m;
						return (int) az;
					});
					ossz["g_apakozt"] = ossz["g_apakozt"].KerekitNull ();
				}
				// f3 is flagged when any of the five listed absence totals is non-zero.
				// g_kerkeptelenber and g_apakozt play no part in the test.
				if (ossz["g_fizszber"] != 0 || ossz["g_fizunber"] != 0 || ossz["g_igazber"] != 0 || ossz["g_felmber"] != 0 || ossz["g_apaber"] != 0) {
					ossz.Elements["f3"].FeltetellelLatszik_mostLatszik = true;
				}
				// SZBERPOT rows of Alkalmazott2, Bedolgozo7 and SzakmunkasTanulo3 parents are
				// summed per POTAZON in ascending order, with a null id reported as 0 and
				// KeziOsszeg preferred over Osszeg. For each non-zero group, the sum is written to
				// the single key alk_berpot first, and only then is DinamikusAzonositoBealit
				// called with that key and the group id. That order has to stay as it is. Zero
				// groups are skipped completely.
				alkBerpotlekok = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).SelectMany (s => s.SZBERPOT).ToList ();
				var alkBerpotlekOsszegek = (from ber in alkBerpotlekok group ber by new { ber.POTAZON } into g select new { Azonosito = g.Key.POTAZON ?? 0, Osszeg = g.Sum (ber => ber.KeziOsszeg ?? ber.Osszeg) ?? 0 }).OrderBy (b => b.Azonosito);
				foreach (var potlek in alkBerpotlekOsszegek) {
					if (potlek.Osszeg != 0) {
						ossz["alk_berpot"] = potlek.Osszeg;
						ossz.DinamikusAzonositoBealit ("alk_berpot", potlek.Azonosito);
					}
				}
				// Same grouping pattern for SZNEMREND by NEMRAZ. Vegkielegites6 items are excluded
				// here because they are reported under g_vegki instead.
				alkNemRendszeres = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).SelectMany (s => s.SZNEMREND).Where (s => s.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6).ToList ();
				var alkNemRendszeresOsszegek = (from nm in alkNemRendszeres group nm by new { nm.NEMRAZ } into g select new { Azonosito = g.Key.NEMRAZ, Osszeg = g.Sum (nm => nm.KeziOsszeg ?? nm.OSSZEG) }).OrderBy (b => b.Azonosito);
				foreach (var nemRendsz in alkNemRendszeresOsszegek) {
					if (nemRendsz.Osszeg != 0) {
						ossz["alk_nemrendsz"] = nemRendsz.Osszeg;
						ossz.DinamikusAzonositoBealit ("alk_nemrendsz", nemRendsz.Azonosito);
					}
				}
				// g_vegki also takes in SzakmunkasTanulo3 rows. It can therefore exceed the total
				// subtracted in the g_alkber keys, which cover only Alkalmazott2 and Bedolgozo7.
				ossz["g_vegki"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).SelectMany (s => s.SZNEMREND).Where (s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum (s => s.KeziOsszeg ?? s.OSSZEG);
				// Kozfoglalkoztatott4 rows get their own pay, exempt, BetegSzab and absence keys.
				// They are built like the Alkalmazott2/Bedolgozo7 ones but with no FOGMOD split
				// and no Vegkielegites6 subtraction.
				ossz["kozf_bere"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).Sum (s => (decimal?) (s.OsszesBer + s.NemRendszeresJovedelemDija)) ?? 0;
				ossz["kozf_bere_adomentes"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).Sum (s => s.KulfoldonDolgozikAdomentesOsszeg);
				ossz["kozf_betegsz"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).Sum (s => s.BetegSzabEllatasDija + s.BetegszabadsagKorrekcioPenz);
				ossz["g_fizszber_koz"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.Szabadsag_17).Sum (s => s.OSSZEG) ?? 0;
				ossz["g_fizunber_koz"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.Munkaszunetenap_18).Sum (s => s.OSSZEG) ?? 0;
				ossz["g_igazber_koz"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.IgazolAllBeor_19).Sum (s => s.OSSZEG) ?? 0;
				ossz["g_felmber_koz"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.FelmentesiIdoEgyebTavolletTobbOraval_20).Sum (s => s.OSSZEG) ?? 0;
				// Same per-row ratio computation as g_apakozt, limited to Kozfoglalkoztatott4
				// rows. Example: ratio 0.27 and 10000 of absence gives 2700.5, truncated to 2700.
				kozfApaSzamfejtesek = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.ApaMunkavallalonakKedv_21).Select (szt => szt.SZAMFEJT).Distinct ();
				ossz["g_apaber_koz"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany (s => s.SZTAVOL).Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.ApaMunkavallalonakKedv_21).Sum (s => s.OSSZEG) ?? 0;
				if (kozfApaSzamfejtesek.Count () > 0) {
					ossz["g_apakozt_koz"] = (decimal) kozfApaSzamfejtesek.Where (sza => sza.SzocHoAdoAlap != 0).Sum (sza => {
						var szochoArany = sza.SzocHoOsszeg / sza.SzocHoAdoAlap;
						var b = sza.SZTAVOL.Where (s => s.TAVOKAZ == Allando.TavollettTipusKod.ApaMunkavallalonakKedv_21).Sum (s => s.OSSZEG);
						var az = (szochoArany * b) + 0.5m;
						return (int) az;
					});
					ossz["g_apakozt_koz"] = ossz["g_apakozt_koz"].KerekitNull ();
				}
				// f21 is the Kozfoglalkoztatott4 counterpart of the f3 flag, tested on the same
				// five kinds of total.
				if (ossz["g_fizszber_koz"] != 0 || ossz["g_fizunber_koz"] != 0 || ossz["g_igazber_koz"] != 0 || ossz["g_felmber_koz"] != 0 || ossz["g_apaber_koz"] != 0) {
					ossz.Elements["f21"].FeltetellelLatszik_mostLatszik = true;
				}
				// Kozfoglalkoztatott4 SZBERPOT groups use the same pattern, except that f6 is also
				// flagged whenever at least one group is non-zero.
				kozfBerpotlekok = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany (s => s.SZBERPOT).ToList ();
				var kozfBerpotlekOsszegek = (from ber in kozfBerpotlekok group ber by new { ber.POTAZON } into g select new { Azonosito = g.Key.POTAZON ?? 0, Osszeg = g.Sum (ber => ber.KeziOsszeg ?? ber.Osszeg) ?? 0 }).OrderBy (b => b.Azonosito);
				foreach (var kozfPotlek in kozfBerpotlekOsszegek) {
					if (kozfPotlek.Osszeg != 0) {
						ossz["kozf_berpot"] = kozfPotlek.Osszeg;
						ossz.DinamikusAzonositoBealit ("kozf_berpot", kozfPotlek.Azonosito);
						ossz.Elements["f6"].FeltetellelLatszik_mostLatszik = true;
					}
				}
				// Here every NEMRJELL value is kept, Vegkielegites6 included, and f7 is flagged
				// for any non-zero group.
				kozfNemRendszeres = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4).SelectMany (s => s.SZNEMREND).ToList ();
				var kozfNemRendszeresOsszegek = (from nm in kozfNemRendszeres group nm by new { nm.NEMRAZ } into g select new { Azonosito = g.Key.NEMRAZ, Osszeg = g.Sum (nm => nm.KeziOsszeg ?? nm.OSSZEG) }).OrderBy (b => b.Azonosito);
				foreach (var kozfNemRendsz in kozfNemRendszeresOsszegek) {
					if (kozfNemRendsz.Osszeg != 0) {
						ossz["kozf_nemrendsz"] = kozfNemRendsz.Osszeg;
						ossz.DinamikusAzonositoBealit ("kozf_nemrendsz", kozfNemRendsz.Azonosito);
						ossz.Elements["f7"].FeltetellelLatszik_mostLatszik = true;
					}
				}
				// egyszBerpotlekOsszesen adds up only the non-zero group sums written in the loop.
				// It feeds egyszfogl_bere below, so the loop must run before that line.
				var egyszBerpotlekOsszesen = 0m;
				egyszBerpotlekok = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).SelectMany (s => s.SZBERPOT).ToList ();
				var egyszBerpotlekOsszegek = (from ber in egyszBerpotlekok group ber by new { ber.POTAZON } into g select new { Azonosito = g.Key.POTAZON ?? 0, Osszeg = g.Sum (ber => ber.KeziOsszeg ?? ber.Osszeg) ?? 0 }).OrderBy (b => b.Azonosito);
				foreach (var egyszPotlek in egyszBerpotlekOsszegek) {
					if (egyszPotlek.Osszeg != 0) {
						egyszBerpotlekOsszesen = egyszBerpotlekOsszesen + egyszPotlek.Osszeg;
						ossz["egysz_berpot"] = egyszPotlek.Osszeg;
						ossz.DinamikusAzonositoBealit ("egysz_berpot", egyszPotlek.Azonosito);
						ossz.Elements["f8"].FeltetellelLatszik_mostLatszik = true;
					}
				}
				egyszTavollet = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).SelectMany (s => s.SZTAVOL).Sum (s => s.OSSZEG);
				// For EgyszerusitettFoglalkoztats6 rows this adds KeziAlapBer (or AlapBer when it
				// is null) plus NemRendszeresJovedelemDija, then the SZBERPOT total, and on the
				// next line all of their SZTAVOL amounts. Example: base 10000, non-regular 0,
				// SZBERPOT 2000 and absence 3000 give 15000. A null absence total adds 0.
				ossz["egyszfogl_bere"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).Sum (s => (s.KeziAlapBer ?? s.AlapBer) + s.NemRendszeresJovedelemDija) + egyszBerpotlekOsszesen;
				ossz["egyszfogl_bere"] = ossz["egyszfogl_bere"] + (egyszTavollet ?? 0);
				// SZEJUT rows of Egyeb5 parents are grouped by EGYEBAZ into egyeb_egyebjut. They
				// follow the write-then-DinamikusAzonositoBealit order used above.
				egyebJuttatasok = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).SelectMany (s => s.SZEJUT).ToList ();
				var egyebJuttatasOsszegek = (from jut in egyebJuttatasok group jut by new { jut.EGYEBAZ } into g select new { Azonosito = g.Key.EGYEBAZ, Osszeg = g.Sum (j => j.KeziOsszeg ?? j.OSSZEG) }).OrderBy (b => b.Azonosito);
				foreach (var egyebJut in egyebJuttatasOsszegek) {
					if (egyebJut.Osszeg != 0) {
						ossz["egyeb_egyebjut"] = egyebJut.Osszeg;
						ossz.DinamikusAzonositoBealit ("egyeb_egyebjut", egyebJut.Azonosito);
					}
				}
				// The remaining six FOGJEL values, that is every listed value except Egyeb5, go
				// through the same grouping into alkval_egyebjut. A row with a FOGJEL outside
				// these lists is left out of both keys.
				alkvalJuttatasok = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 || s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 || s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).SelectMany (s => s.SZEJUT).ToList ();
				var alkvalJuttatasOsszegek = (from jut in alkvalJuttatasok group jut by new { jut.EGYEBAZ } into g select new { Azonosito = g.Key.EGYEBAZ, Osszeg = g.Sum (j => j.KeziOsszeg ?? j.OSSZEG) }).OrderBy (b => b.Azonosito);
				foreach (var alkvalJut in alkvalJuttatasOsszegek) {
					if (alkvalJut.Osszeg != 0) {
						ossz["alkval_egyebjut"] = alkvalJut.Osszeg;
						ossz.DinamikusAzonositoBealit ("alkval_egyebjut", alkvalJut.Azonosito);
					}
				}
				// g_tbktg walks back from each SZEJUT to its parent through s.SZAMFEJT to exclude
				// Egyeb5. It sums KeziAdoAlap, falling back to AdoAlap, but only where
				// SzocialisHozAdoKoteles is set.
				ossz["g_tbktg"] = sz.SelectMany (s => s.SZEJUT).Where (s => s.SZAMFEJT.FOGJEL != Allando.FoglalkoztatasJellege.Egyeb5 && s.SzocialisHozAdoKoteles).Sum (s => s.KeziAdoAlap ?? s.AdoAlap);
				ossz["g_szja1"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.SZJAMerteke);
				ossz["g_szja2"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum (s => s.SZJAMerteke);
				ossz["g_szja3"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum (s => s.SZJAMerteke);
				// g_szja4 takes NemOsszevonandoSZJA_ minus EgyebOsztalekElolegAdoja for Egyeb5
				// rows only.
				ossz["g_szja4"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).Sum (s => s.NemOsszevonandoSZJA_ - s.EgyebOsztalekElolegAdoja);
				// g_szja7 and g_szja5 are taken from every row regardless of FOGJEL.
				ossz["g_szja7"] = sz.Sum (s => s.SZJAMunkaltatoBerenKivuli);
				ossz["g_szja5"] = sz.Sum (s => s.SZJAMunkaltatoNemBerenKivuli);
				// The company-level vallalat.VTIPUS is tested here, so for a Tarsas1 company no
				// row qualifies and the sum is 0. The g_ev keys below test each row's
				// VallalatTipus instead.
				ossz["g_szja6"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS != Allando.VallalkozasTipusa.Tarsas1).Sum (s => s.VallalkozoiSZJAEloleg);
				// These keys are copied unchanged from bevittAdatok for this honap. Several of
				// them are reused by later totals.
				ossz["i_szja9"] = bevittAdatok.GetValueOrNull ("i_szja9", honap);
				ossz["i_szja12"] = bevittAdatok.GetValueOrNull ("i_szja12", honap);
				ossz["telszamla_osszeg"] = bevittAdatok.GetValueOrNull ("telszamla_osszeg", honap);
				ossz["cegtelefon_ado"] = bevittAdatok.GetValueOrNull ("cegtelefon_ado", honap);
				ossz["i_repi"] = bevittAdatok.GetValueOrNull ("i_repi", honap);
				ossz["i_szja10"] = bevittAdatok.GetValueOrNull ("i_szja10", honap);
				ossz["i_kulfoszt"] = bevittAdatok.GetValueOrNull ("i_kulfoszt", honap);
				ossz["i_femker"] = bevittAdatok.GetValueOrNull ("i_femker", honap);
				ossz["i_kamatjovado"] = bevittAdatok.GetValueOrNull ("i_kamatjovado", honap);
				ossz["i_tarshaz"] = bevittAdatok.GetValueOrNull ("i_tarshaz", honap);
				// Every term is coalesced to 0, so a key that was never entered simply adds
				// nothing to g_szjaossz.
				ossz["g_szjaossz"] = (ossz["g_szja1"] ?? 0) + (ossz["g_szja2"] ?? 0) + (ossz["g_szja3"] ?? 0) + (ossz["g_szja4"] ?? 0) + (ossz["g_szja5"] ?? 0) + (ossz["g_szja6"] ?? 0) + (ossz["g_szja7"] ?? 0) + (ossz["i_szja9"] ?? 0) + (ossz["i_szja12"] ?? 0) + (ossz["cegtelefon_ado"] ?? 0) + (ossz["i_repi"] ?? 0) + (ossz["i_szja10"] ?? 0) + (ossz["i_kulfoszt"] ?? 0) + (ossz["i_femker"] ?? 0) + (ossz["i_kamatjovado"] ?? 0) + (ossz["i_tarshaz"] ?? 0);
				// Only rows with a non-empty SZJALenemvonhatoKod count here. g_szjakula below
				// takes the complementary rows, those with a null or empty code.
				ossz["g_nemleszj"] = sz.Where (s => s.SZJALenemvonhatoKod != null && s.SZJALenemvonhatoKod != "").Sum (s => s.SZJALenemvonhatoOsszeg - s.EgyebOsztalekElolegAdoja);
				// The S totals cover every row, while the numbered keys cover only groups 1, 2, 3
				// and 5. Kozfoglalkoztatott4 and EgyszerusitettFoglalkoztats6 amounts therefore
				// appear only in the S totals.
				ossz["g_tbjarS"] = sz.Sum (s => s.SzocHoOsszeg);
				ossz["g_tbjar1"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.SzocHoOsszeg);
				ossz["g_tbjar2"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum (s => s.SzocHoOsszeg);
				ossz["g_tbjar3"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum (s => s.SzocHoOsszeg);
				ossz["g_tbjar5"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).Sum (s => s.SzocHoOsszeg);
				ossz["g_nybjarS"] = sz.Sum (s => s.NyugdijjJarulekOsszeg);
				ossz["g_nybjar1"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.NyugdijjJarulekOsszeg);
				ossz["g_nybjar2"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum (s => s.NyugdijjJarulekOsszeg);
				ossz["g_nybjar3"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum (s => s.NyugdijjJarulekOsszeg);
				ossz["g_nybjar5"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).Sum (s => s.NyugdijjJarulekOsszeg);
				ossz["g_eujarS"] = sz.Sum (s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
				ossz["g_eujar1"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
				ossz["g_eujar2"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7).Sum (s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
				ossz["g_eujar3"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum (s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
				ossz["g_eujar5"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).Sum (s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
				// These totals are summed straight from the rows over all FOGJEL values, with no
				// grouping.
				ossz["g_nyjalap"] = sz.Sum (s => s.NyugdijJarulekAlap);
				ossz["g_ebalap"] = sz.Sum (s => s.TermEgeszsegBiztJarulekAlap);
				ossz["g_tbkieg"] = sz.Sum (s => s.EUSzolgaltatasiJarulekOsszeg);
				ossz["KATA"] = sz.Sum (s => s.KATAOsszeg);
				// penz_real_valt and jarulekalap_jov are the two starting figures of the KIVA base
				// computed below.
				ossz["penz_real_valt"] = bevittAdatok.GetValueOrNull ("penz_real_valt", honap);
				ossz["jarulekalap_jov"] = sz.Sum (s => s.KIVAAlap);
				// Each KIVA allowance total is divided by 16 and multiplied by 100 before
				// KerekitNull is applied. For example, an allowance total of 1600 becomes 10000.
				// The ten results are then added into KIVA_kedv, with nulls counted as 0.
				ossz["KIVA_kedv_FEOR9"] = (sz.Sum (s => s.KIVASzakkepzNemIgenyloMunkKedvOsszeg_) / 16) * 100;
				ossz["KIVA_kedv_FEOR9"] = ossz["KIVA_kedv_FEOR9"].KerekitNull ();
				ossz["KIVA_kedv_25alatt"] = (sz.Sum (s => s.KIVAAlatt25PalyakezdoKedvOsszeg) / 16) * 100;
				ossz["KIVA_kedv_25alatt"] = ossz["KIVA_kedv_25alatt"].KerekitNull ();
				ossz["KIVA_kedv_25alat_np"] = (sz.Sum (s => s.KIVAAlatt25KedvOsszeg) / 16) * 100;
				ossz["KIVA_kedv_25alat_np"] = ossz["KIVA_kedv_25alat_np"].KerekitNull ();
				ossz["KIVA_kedv_55_felett"] = (sz.Sum (s => s.KIVAFelett55KedvOsszeg) / 16) * 100;
				ossz["KIVA_kedv_55_felett"] = ossz["KIVA_kedv_55_felett"].KerekitNull ();
				ossz["KIVA_kedv_tart_allak"] = (sz.Sum (s => s.KIVATartosAllaskereso1Ev2EvKedvOsszeg) / 16) * 100;
				ossz["KIVA_kedv_tart_allak"] = ossz["KIVA_kedv_tart_allak"].KerekitNull ();
				ossz["KIVA_kedv_tart_allak3"] = (sz.Sum (s => s.KIVATartosAllaskereso3EvKedvOsszeg) / 16) * 100;
				ossz["KIVA_kedv_tart_allak3"] = ossz["KIVA_kedv_tart_allak3"].KerekitNull ();
				ossz["KIVA_kedv_anyasagi"] = (sz.Sum (s => s.KIVAGyedetKoveto1Ev2EvKedvOsszeg) / 16) * 100;
				ossz["KIVA_kedv_anyasagi"] = ossz["KIVA_kedv_anyasagi"].KerekitNull ();
				ossz["KIVA_kedv_anyasagi3"] = (sz.Sum (s => s.KIVAGyedetKoveto3EvKedvOsszeg) / 16) * 100;
				ossz["KIVA_kedv_anyasagi3"] = ossz["KIVA_kedv_anyasagi3"].KerekitNull ();
				ossz["KIVA_kedv_anyasagi3GY"] = (sz.Sum (s => s.KIVAGyedetKoveto3GY2EvKedvOsszeg) / 16) * 100;
				ossz["KIVA_kedv_anyasagi3GY"] = ossz["KIVA_kedv_anyasagi3GY"].KerekitNull ();
				ossz["KIVA_kedv_anyasagi3GY3"] = (sz.Sum (s => s.KIVAGyedetKoveto3GY3EvKedvOsszeg) / 16) * 100;
				ossz["KIVA_kedv_anyasagi3GY3"] = ossz["KIVA_kedv_anyasagi3GY3"].KerekitNull ();
				ossz["KIVA_kedv"] = (ossz["KIVA_kedv_FEOR9"] ?? 0) + (ossz["KIVA_kedv_25alatt"] ?? 0) + (ossz["KIVA_kedv_25alat_np"] ?? 0) + (ossz["KIVA_kedv_55_felett"] ?? 0) + (ossz["KIVA_kedv_tart_allak"] ?? 0) + (ossz["KIVA_kedv_tart_allak3"] ?? 0) + (ossz["KIVA_kedv_anyasagi"] ?? 0) + (ossz["KIVA_kedv_anyasagi3"] ?? 0) + (ossz["KIVA_kedv_anyasagi3GY"] ?? 0) + (ossz["KIVA_kedv_anyasagi3GY3"] ?? 0);
				ossz["megfiz_ado_eloleg"] = bevittAdatok.GetValueOrNull ("megfiz_ado_eloleg", honap);
				ossz["kifiz_oszt_oszteloleg"] = bevittAdatok.GetValueOrNull ("kifiz_oszt_oszteloleg", honap);
				// Example: penz_real_valt 0, jarulekalap_jov 1000000, KIVA_kedv 10000 and both
				// entered items 0 give a first base of 990000 and a second of -10000. KIVA_alap is
				// the larger, 990000.
				kivaAlapJovedelem = (ossz["penz_real_valt"] ?? 0) + (ossz["jarulekalap_jov"] ?? 0) - (ossz["KIVA_kedv"] ?? 0) - (ossz["megfiz_ado_eloleg"] ?? 0) - (ossz["kifiz_oszt_oszteloleg"] ?? 0);
				kivaAlapKedvezmeny = (ossz["penz_real_valt"] ?? 0) - (ossz["KIVA_kedv"] ?? 0);
				ossz["KIVA_alap"] = Math.Max (kivaAlapJovedelem, kivaAlapKedvezmeny);
				// Continuing the example: 990000 × 16 / 100 = 158400. The result goes through
				// KerekitNull and is then passed to EzerreKerekit with the target key
				// KIVA_osszeg_k.
				ossz["KIVA_osszeg"] = (ossz["KIVA_alap"] ?? 0) * 16 / 100;
				ossz["KIVA_osszeg"] = ossz["KIVA_osszeg"].KerekitNull ();
				EzerreKerekit (ossz["KIVA_osszeg"], ref ossz, "KIVA_osszeg_k");
				// These keys cover Ostermelo_Vallakozo1 rows, tested against each row's own
				// VallalatTipus. Some exclude Tarsas1 and others require Egyeni2 or Ostermelo3.
				ossz["g_evszja1"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus != Allando.VallalkozasTipusa.Tarsas1).Sum (s => s.SZJAMerteke);
				ossz["g_evszocho"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus != Allando.VallalkozasTipusa.Tarsas1).Sum (s => s.SzocHoOsszeg);
				ossz["g_eveb188"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2).Sum (s => s.PenzbeliEgeszsegBiztJarulekOsszeg + s.TermEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
				// g_eveb124 has three parts. The first is the EUSzolgaltatasi amount of Egyeni2
				// rows with FOGMOD Nyugdijas3. The other two are the TermEgeszseg and
				// PenzbeliEgeszseg amounts of Ostermelo3 rows. Each part is added onto the
				// previous one with null treated as 0.
				ossz["g_eveb124"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2).Sum (s => s.EUSzolgaltatasiJarulekOsszeg) ?? 0;
				ossz["g_eveb124"] = (ossz["g_eveb124"] ?? 0) + sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Ostermelo3).Sum (s => s.TermEgeszsegBiztJarulekOsszeg);
				ossz["g_eveb124"] = (ossz["g_eveb124"] ?? 0) + sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Ostermelo3).Sum (s => s.PenzbeliEgeszsegBiztJarulekOsszeg);
				ossz["g_evnyual"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus != Allando.VallalkozasTipusa.Tarsas1).Sum (s => s.NyugdijjJarulekOsszeg);
				ossz["g_evaado"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2).Sum (s => s.EvaElolegOsszeg);
				ossz["g_evdemift"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2).Sum (s => s.MegvaltozottMunkakepessegKedvOsszeg);
				// The value for Globalis.AktualisSzamfejtesiDatum is fetched once and reused for
				// g_evdemieu and g_deminieu. A null or zero value makes both of them 0 instead of
				// dividing. Example: 31000 divided by 310 gives 100.
				euroArfolyam = Segedeszkoz.EuroArfolyamDatumon (Globalis.AktualisSzamfejtesiDatum);
				if (euroArfolyam != null && euroArfolyam != 0) {
					ossz["g_evdemieu"] = (ossz["g_evdemift"] ?? 0) / euroArfolyam;
				} else {
					ossz["g_evdemieu"] = 0;
				}
				ossz["g_evdemieu"] = ossz["g_evdemieu"].KerekitNull ();
				// SZTBEL rows of all parents are summed per ELLAZON into the key tb. f20 is
				// flagged for any non-zero group.
				tbEllatasok = sz.SelectMany (s => s.SZTBEL).ToList ();
				var tbEllatasOsszegek = (from ell in tbEllatasok group ell by new { ell.ELLAZON } into g select new { Azonosito = g.Key.ELLAZON, Osszeg = g.Sum (e => e.ELLATAS) }).OrderBy (b => b.Azonosito);
				foreach (var tbEllatas in tbEllatasOsszegek) {
					if (tbEllatas.Osszeg != 0) {
						ossz["tb"] = tbEllatas.Osszeg;
						ossz.DinamikusAzonositoBealit ("tb", tbEllatas.Azonosito);
						ossz.Elements["f20"].FeltetellelLatszik_mostLatszik = true;
					}
				}
				// Each report helper receives its own new list built from the SZTBEL rows.
				// g_tbellat is the plain ELLATAS total over the same rows.
				ossz["g_tb1ktg"] = TBKifizetohelyiElszamolasRiport.KifizetohelyiKtgTerites (sz.SelectMany (s => s.SZTBEL).ToList ());
				ossz["g_taphozj"] = TBKifizetohelyiElszamolasRiport.TappenzHozzajarules1per3 (sz.SelectMany (s => s.SZTBEL).ToList ());
				ossz["g_tbellat"] = sz.SelectMany (s => s.SZTBEL).Sum (s => s.ELLATAS);
				// SZLEVON rows are grouped by LEVAZON, and their TENYLEV totals go into the key
				// levon. A null total becomes 0 and is then skipped.
				levonasok = sz.SelectMany (s => s.SZLEVON).ToList ();
				var levonasOsszegek = (from lev in levonasok group lev by new { lev.LEVAZON } into g select new { Azonosito = g.Key.LEVAZON, Osszeg = g.Sum (l => l.TENYLEV) ?? 0 }).OrderBy (b => b.Azonosito);
				foreach (var levonas in levonasOsszegek) {
					if (levonas.Osszeg != 0) {
						ossz["levon"] = levonas.Osszeg;
						ossz.DinamikusAzonositoBealit ("levon", levonas.Azonosito);
					}
				}
				// kerekitesOsszesen is reset once for all five Keszpenz1 groups below, while
				// kifizetendo is reset before each group. The two must not be swapped.
				kerekitesOsszesen = 0;
				kifizetendo = 0;
				keszpenzesek = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1);
				foreach (var szamfejtes in keszpenzesek) {
					// Each Keszpenz1 row's KifizetedoOsszeg, with null taken as 0, goes through
					// Kerekites5Ft. The returned amount is added to kifizetendo and the out
					// difference to kerekitesOsszesen.
					kifizetendo = kifizetendo + Segedeszkoz.Kerekites5Ft (szamfejtes.KifizetedoOsszeg ?? 0, out kerekitesKulonbseg);
					kerekitesOsszesen += kerekitesKulonbseg;
				}
				// The groups map to g_kifiz1 for Ostermelo_Vallakozo1, g_kifiz2 for
				// Alkalmazott2/Bedolgozo7/SzakmunkasTanulo3, g_kifiz4 for Kozfoglalkoztatott4,
				// g_kifiz3 for Egyeb5 and g_kifiz5 for EgyszerusitettFoglalkoztats6.
				ossz["g_kifiz1"] = kifizetendo;
				keszpenzesek = sz.Where (s => (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1);
				kifizetendo = 0;
				foreach (var szamfejtes in keszpenzesek) {
					kifizetendo = kifizetendo + Segedeszkoz.Kerekites5Ft (szamfejtes.KifizetedoOsszeg ?? 0, out kerekitesKulonbseg);
					kerekitesOsszesen += kerekitesKulonbseg;
				}
				ossz["g_kifiz2"] = kifizetendo;
				keszpenzesek = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1);
				kifizetendo = 0;
				foreach (var szamfejtes in keszpenzesek) {
					kifizetendo = kifizetendo + Segedeszkoz.Kerekites5Ft (szamfejtes.KifizetedoOsszeg ?? 0, out kerekitesKulonbseg);
					kerekitesOsszesen += kerekitesKulonbseg;
				}
				ossz["g_kifiz4"] = kifizetendo;
				keszpenzesek = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1);
				kifizetendo = 0;
				foreach (var szamfejtes in keszpenzesek) {
					kifizetendo = kifizetendo + Segedeszkoz.Kerekites5Ft (szamfejtes.KifizetedoOsszeg ?? 0, out kerekitesKulonbseg);
					kerekitesOsszesen += kerekitesKulonbseg;
				}
				ossz["g_kifiz3"] = kifizetendo;
				keszpenzesek = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && s.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1);
				kifizetendo = 0;
				foreach (var szamfejtes in keszpenzesek) {
					kifizetendo = kifizetendo + Segedeszkoz.Kerekites5Ft (szamfejtes.KifizetedoOsszeg ?? 0, out kerekitesKulonbseg);
					kerekitesOsszesen += kerekitesKulonbseg;
				}
				ossz["g_kifiz5"] = kifizetendo;
				// g_kerekit holds the differences accumulated across all five Keszpenz1 groups.
				ossz["g_kerekit"] = kerekitesOsszesen;
				// Atutalas2 rows are summed as they are, without Kerekites5Ft.
				ossz["utalando_tag"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum (s => s.KifizetedoOsszeg);
				ossz["utalando_alk"] = sz.Where (s => (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum (s => s.KifizetedoOsszeg);
				ossz["utalando_kozf"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum (s => s.KifizetedoOsszeg);
				ossz["utalando_egyeb"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum (s => s.KifizetedoOsszeg);
				ossz["utalando_egysz"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && s.BERFIZMOD == Allando.BerfizetesModja.Atutalas2).Sum (s => s.KifizetedoOsszeg);
				// When Segedeszkoz.EgyeniCegFoJogviszony returns a JOGVISZONY, the type pattern
				// matches only a non-null result. In that case the Ostermelo_Vallakozo1 rows of
				// that person's SZEMELYAZ are dropped from szamfejtesek, while all other rows of
				// that person stay in.
				szamfejtesek = sz;
				if (Segedeszkoz.EgyeniCegFoJogviszony (vallalat, honap) is JOGVISZONY egyeniFoJogviszony) {
					szamfejtesek = sz.Where (s => s.JOGVISZONY.SZEMELYAZ != egyeniFoJogviszony.SZEMELYAZ || s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).ToList ();
				}
				ossz["g_szjavont"] = szamfejtesek.Sum (s => s.SZJAMerteke);
				// g_szjakula is stored net of g_osztelo. g_szjamag then adds g_osztelo back as a
				// separate term.
				ossz["g_szjakula"] = szamfejtesek.Where (s => s.SZJALenemvonhatoKod == null || s.SZJALenemvonhatoKod == "").Sum (s => s.NemOsszevonandoSZJA_ - s.EgyebOsztalekElolegAdoja);
				ossz["g_osztelo"] = szamfejtesek.Sum (s => s.NemOsszevonandoOsztalekElolegSZJA);
				ossz["g_szjakula"] = ossz["g_szjakula"] - ossz["g_osztelo"];
				// Only people with MunkaltatoiAdomegallapitasValasztott set are kept, and Distinct
				// collapses a person reached through several rows into one entry.
				szemelyek = szamfejtesek.Select (j => j.JOGVISZONY).Select (j => j.SZEMELY).Where (sze => sze.MunkaltatoiAdomegallapitasValasztott).Distinct ();
				// g_kovlev is written only for honap 2 to 8, each value reading that month's
				// ElozoEviSZJALevontHaviOsszeg field. For any other honap this method does not
				// assign it.
				if (honap == 2) {
					ossz["g_kovlev"] = szemelyek.Sum (m => m.ElozoEviSZJALevontHaviOsszeg02);
				} else if (honap == 3) {
					ossz["g_kovlev"] = szemelyek.Sum (m => m.ElozoEviSZJALevontHaviOsszeg03);
				} else if (honap == 4) {
					ossz["g_kovlev"] = szemelyek.Sum (m => m.ElozoEviSZJALevontHaviOsszeg04);
				} else if (honap == 5) {
					ossz["g_kovlev"] = szemelyek.Sum (m => m.ElozoEviSZJALevontHaviOsszeg05);
				} else if (honap == 6) {
					ossz["g_kovlev"] = szemelyek.Sum (m => m.ElozoEviSZJALevontHaviOsszeg06);
				} else if (honap == 7) {
					ossz["g_kovlev"] = szemelyek.Sum (m => m.ElozoEviSZJALevontHaviOsszeg07);
				} else if (honap == 8) {
					ossz["g_kovlev"] = szemelyek.Sum (m => m.ElozoEviSZJALevontHaviOsszeg08);
				}
				// Only people whose ElozoEviAdomegallapitasHonapja equals honap, and who have both
				// amounts set with the withheld one larger, add their excess. Example: 120000
				// withheld against 100000 due adds 20000. g_visszado is written only when the sum
				// is positive.
				visszaadando = szemelyek.Where (sze => sze.ElozoEviAdomegallapitasHonapja == honap && (sze.ElozoEviLevontSZJAOsszege ?? 0) > (sze.ElozoEviSZJAOsszege ?? 0) && (sze.ElozoEviLevontSZJAOsszege != null && (sze.ElozoEviSZJAOsszege != null))).Sum (m => (m.ElozoEviLevontSZJAOsszege ?? 0) - (m.ElozoEviSZJAOsszege ?? 0));
				if (visszaadando > 0 && visszaadando != null) {
					ossz["g_visszado"] = visszaadando;
				}
				// g_szjamag = g_szjavont + g_szjakula + g_osztelo + g_kovlev − g_visszado, with
				// the last two coalesced to 0.
				ossz["g_szjamag"] = ossz["g_szjavont"] + ossz["g_szjakula"] + ossz["g_osztelo"];
				ossz["g_szjamag"] = ossz["g_szjamag"] + (ossz["g_kovlev"] ?? 0) - (ossz["g_visszado"] ?? 0);
				EzerreKerekit (ossz["g_szjamag"], ref ossz, "k_szjamag");
				ossz["g_szocho"] = szamfejtesek.Sum (s => s.SzocHoOsszeg);
				EzerreKerekit (ossz["g_szocho"], ref ossz, "k_szocho");
				// Each allowance block selects rows whose matching allowance field is non-null.
				// For each such row it computes the base × 27 / 100 rounded half up, minus the
				// base × 7 / 100 rounded half up. Example: a 200 base of 100000 gives 27000 − 7000
				// = 20000.
				ossz["g_rszmkedv"] = szamfejtesek.Where (s => s.ReszmunkaidosKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv200SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv200SzazAlap ?? 0) * 7 / 100 + 0.5m)));
				});
				ossz["g_rszmkedv"] = ossz["g_rszmkedv"].KerekitNull ();
				// Example on the 135 base: 100000 × 27 / 100 = 27000, and 100000 × 135 / 1000 =
				// 13500, so the row contributes 13500.
				ossz["g_kckedv"] = szamfejtesek.Where (s => s.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv135SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv135SzazAlap ?? 0) * 135 / 1000 + 0.5m)));
				});
				ossz["g_kckedv"] = ossz["g_kckedv"].KerekitNull ();
				// On the 125 base each row contributes its 27/100 part minus its 145/1000 part.
				// Example: 100000 gives 27000 − 14500 = 12500. The blocks up to
				// szoch_kedv_55_felett repeat this with different selecting fields.
				ossz["szoch_kedv_MGMunk"] = szamfejtesek.Where (s => s.MGazdasagbanFoglKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv125SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv125SzazAlap ?? 0) * 145 / 1000 + 0.5m)));
				});
				ossz["szoch_kedv_MGMunk"] = ossz["szoch_kedv_MGMunk"].KerekitNull ();
				ossz["szoch_kedv_FEOR9"] = szamfejtesek.Where (s => s.SzakkepzNemIgenyloMunkKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv125SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv125SzazAlap ?? 0) * 145 / 1000 + 0.5m)));
				});
				ossz["szoch_kedv_FEOR9"] = ossz["szoch_kedv_FEOR9"].KerekitNull ();
				ossz["szoch_kedv_25_alatt"] = szamfejtesek.Where (s => s.SzocHoAlatt25KedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv125SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv125SzazAlap ?? 0) * 145 / 1000 + 0.5m)));
				});
				ossz["szoch_kedv_25_alatt"] = ossz["szoch_kedv_25_alatt"].KerekitNull ();
				ossz["szoch_kedv_55_felett"] = szamfejtesek.Where (s => s.SzocHoFelett55KedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv125SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv125SzazAlap ?? 0) * 145 / 1000 + 0.5m)));
				});
				ossz["szoch_kedv_55_felett"] = ossz["szoch_kedv_55_felett"].KerekitNull ();
				// With the 000 base the subtracted term is (int)0.5 = 0, so the row contributes
				// its whole 27/100 part. Example: 100000 on the 000 base plus 100000 on the 125
				// base gives 27000 + 12500 = 39500 for szoch_kedv_anyasagi.
				anyasagiAlap0 = szamfejtesek.Where (s => s.GyedetKovetoKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv000SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv000SzazAlap ?? 0) * 0 / 100 + 0.5m)));
				});
				anyasagiAlap125 = szamfejtesek.Where (s => s.GyedetKovetoKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv125SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv125SzazAlap ?? 0) * 145 / 1000 + 0.5m)));
				});
				ossz["szoch_kedv_anyasagi"] = (int) ((anyasagiAlap0 ?? 0) + (anyasagiAlap125 ?? 0));
				ossz["szoch_kedv_anyasagi"] = ossz["szoch_kedv_anyasagi"].KerekitNull ();
				anyasagi3gyAlap0 = szamfejtesek.Where (s => s.GyedetKoveto3GYKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv000SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv000SzazAlap ?? 0) * 0 / 100 + 0.5m)));
				});
				anyasagi3gyAlap125 = szamfejtesek.Where (s => s.GyedetKoveto3GYKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv125SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv125SzazAlap ?? 0) * 145 / 1000 + 0.5m)));
				});
				ossz["szoch_kedv_anyasagi3gy"] = (int) ((anyasagi3gyAlap0 ?? 0) + (anyasagi3gyAlap125 ?? 0));
				ossz["szoch_kedv_anyasagi3gy"] = ossz["szoch_kedv_anyasagi3gy"].KerekitNull ();
				// The szabad_v and tartos pairs are built like the anyasagi pair, from a 000-base
				// sum and a 125-base sum over rows selected by their own field.
				szabadValAlap0 = szamfejtesek.Where (s => s.SzabadValZonaKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv000SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv000SzazAlap ?? 0) * 0 / 100 + 0.5m)));
				});
				szabadValAlap125 = szamfejtesek.Where (s => s.SzabadValZonaKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv125SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv125SzazAlap ?? 0) * 145 / 1000 + 0.5m)));
				});
				ossz["szoch_kedv_szbad_v"] = (int) ((szabadValAlap0 ?? 0) + (szabadValAlap125 ?? 0));
				ossz["szoch_kedv_szbad_v"] = ossz["szoch_kedv_szbad_v"].KerekitNull ();
				tartosAlap0 = szamfejtesek.Where (s => s.TartosAllaskeresoKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv000SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv000SzazAlap ?? 0) * 0 / 100 + 0.5m)));
				});
				tartosAlap125 = szamfejtesek.Where (s => s.TartosAllaskeresoKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv125SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv125SzazAlap ?? 0) * 145 / 1000 + 0.5m)));
				});
				ossz["szoch_kedv__tartos_allask"] = (int) ((tartosAlap0 ?? 0) + (tartosAlap125 ?? 0));
				ossz["szoch_kedv__tartos_allask"] = ossz["szoch_kedv__tartos_allask"].KerekitNull ();
				// szoch_kedv_doktorjelolt uses only the 125 base, and szoch_kedv_kutatokutani only
				// the 000 base.
				ossz["szoch_kedv_doktorjelolt"] = szamfejtesek.Where (s => s.DoktorjeloltUtaniKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv125SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv125SzazAlap ?? 0) * 145 / 1000 + 0.5m)));
				});
				ossz["szoch_kedv_doktorjelolt"] = ossz["szoch_kedv_doktorjelolt"].KerekitNull ();
				ossz["szoch_kedv_kutatokutani"] = szamfejtesek.Where (s => s.KutatokUtaniKedvOsszeg != null).Sum (s => {
					var teljesKulcsu = (int) ((s.SzochoKedv000SzazAlap ?? 0) * 27 / 100 + 0.5m);
					return teljesKulcsu - (((int) ((s.SzochoKedv000SzazAlap ?? 0) * 0 / 100 + 0.5m)));
				});
				ossz["szoch_kedv_kutatokutani"] = ossz["szoch_kedv_kutatokutani"].KerekitNull ();
				// g_szochokn is g_szocho minus all twelve allowance keys, with any missing key
				// taken as 0. It must therefore stay after every allowance block.
				ossz["g_szochokn"] = (ossz["g_szocho"] ?? 0) - (ossz["g_rszmkedv"] ?? 0) - (ossz["g_kckedv"] ?? 0) - (ossz["szoch_kedv_FEOR9"] ?? 0) - (ossz["szoch_kedv_25_alatt"] ?? 0) - (ossz["szoch_kedv_55_felett"] ?? 0) - (ossz["szoch_kedv_anyasagi"] ?? 0) - (ossz["szoch_kedv_anyasagi3gy"] ?? 0) - (ossz["szoch_kedv_szbad_v"] ?? 0) - (ossz["szoch_kedv__tartos_allask"] ?? 0) - (ossz["szoch_kedv_doktorjelolt"] ?? 0) - (ossz["szoch_kedv_kutatokutani"] ?? 0) - (ossz["szoch_kedv_MGMunk"] ?? 0);
				// g_nyualap and g_nyujar receive the same sum, and only g_nyualap is passed to
				// EzerreKerekit.
				ossz["g_nyualap"] = szamfejtesek.Sum (s => s.NyugdijjJarulekOsszeg);
				EzerreKerekit (ossz["g_nyualap"], ref ossz, "k_nyualap");
				ossz["g_nyujar"] = szamfejtesek.Sum (s => s.NyugdijjJarulekOsszeg);
				ossz["g_felsznyj"] = szamfejtesek.Sum (s => s.NugdijJarulekOsszegFelszDij);
				EzerreKerekit (ossz["g_felsznyj"], ref ossz, "k_felsznyj");
				ossz["g_euszj"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && s.VallalatTipus == Allando.VallalkozasTipusa.Tarsas1).Sum (s => s.EUSzolgaltatasiJarulekOsszeg) ?? 0;
				ossz["g_euszj"] = szamfejtesek.Sum (s => s.EUSzolgaltatasiJarulekOsszeg);
				EzerreKerekit (ossz["g_euszj"], ref ossz, "k_euszj");
				ossz["g_euhsz14"] = szamfejtesek.Sum (s => s.EHOMunkavallaloOsszeg);
				EzerreKerekit (ossz["g_euhsz14"], ref ossz, "k_euhsz14");
				// The EHO27 total adds three row amounts, covering the Osszevonando,
				// SzakmunkasTanulo and HallgatoiSzerz fields.
				ossz["g_euhsz27"] = szamfejtesek.Sum (s => s.EHO27MunkaltatoOsszevonando + s.EHO27SzakmunkasTanuloOsszeg + s.EHO27HallgatoiSzerzOsszeg);
				EzerreKerekit (ossz["g_euhsz27"], ref ossz, "k_euhsz27");
				// g_euh152 is built from the two totals before EzerreKerekit is applied, not from
				// the k_ values.
				ossz["g_euh152"] = (ossz["g_euhsz14"] ?? 0) + (ossz["g_euhsz27"] ?? 0);
				EzerreKerekit (ossz["g_euh152"], ref ossz, "k_euh152");
				ossz["g_egal293"] = szamfejtesek.Sum (s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
				EzerreKerekit (ossz["g_egal293"], ref ossz, "k_egal293");
				ossz["g_egjarmt"] = szamfejtesek.Sum (s => s.TermEgeszsegBiztJarulekOsszeg);
				ossz["g_egjarmp"] = szamfejtesek.Sum (s => s.PenzbeliEgeszsegBiztJarulekOsszeg);
				ossz["g_egjarmm"] = szamfejtesek.Sum (s => s.MunkaeroPiaciJarulekOsszeg);
				// Each EKHO key adds the row-level amount over szamfejtesek to the same amount
				// summed over their SZEJUT children. The nullable Sum ?? 0 keeps an empty child
				// list at 0.
				ossz["g_ekhoegt"] = szamfejtesek.Sum (s => s.EKHOEGTOsszeg);
				ekhoEgtJuttatas = szamfejtesek.SelectMany (s => s.SZEJUT).Sum (j => (decimal?) j.EKHOEGTOsszeg) ?? 0;
				ossz["g_ekhoegt"] = ossz["g_ekhoegt"] + ekhoEgtJuttatas;
				EzerreKerekit (ossz["g_ekhoegt"], ref ossz, "k_ekhoegt");
				ossz["g_ekhofogl"] = szamfejtesek.Sum (s => s.EKHOMunkaadoOsszeg);
				ekhoFoglJuttatas = szamfejtesek.SelectMany (s => s.SZEJUT).Sum (j => (decimal?) j.EKHOMunkaadoOsszeg) ?? 0;
				ossz["g_ekhofogl"] = ossz["g_ekhofogl"] + ekhoFoglJuttatas;
				EzerreKerekit (ossz["g_ekhofogl"], ref ossz, "k_ekhofogl");
				ossz["g_ekhonyug"] = szamfejtesek.Sum (s => s.EKHONyugdijasOssszeg);
				ekhoNyugJuttatas = szamfejtesek.SelectMany (s => s.SZEJUT).Sum (j => (decimal?) j.EKHONyugdijasOssszeg) ?? 0;
				ossz["g_ekhonyug"] = ossz["g_ekhonyug"] + ekhoNyugJuttatas;
				EzerreKerekit (ossz["g_ekhonyug"], ref ossz, "k_ekhonyug");
				ossz["g_ekhomags"] = szamfejtesek.Sum (s => s.EKHOSZJAMaganszemelyOszeg);
				ekhoMagsJuttatas = szamfejtesek.SelectMany (s => s.SZEJUT).Sum (j => (decimal?) j.EKHOSZJAMaganszemelyOszeg) ?? 0;
				ossz["g_ekhomags"] = ossz["g_ekhomags"] + ekhoMagsJuttatas;
				ossz["g_ekhomagn"] = szamfejtesek.Sum (s => s.EKHONyugdijjarulekMaganszemelyOsszeg);
				ekhoMagnJuttatas = szamfejtesek.SelectMany (s => s.SZEJUT).Sum (j => (decimal?) j.EKHONyugdijjarulekMaganszemelyOsszeg) ?? 0;
				ossz["g_ekhomagn"] = ossz["g_ekhomagn"] + ekhoMagnJuttatas;
				ossz["g_ekhomage"] = szamfejtesek.Sum (s => s.EKHOTermEgbiztJarulekMaganszemelyOsszeg);
				ekhoMageJuttatas = szamfejtesek.SelectMany (s => s.SZEJUT).Sum (j => (decimal?) j.EKHOTermEgbiztJarulekMaganszemelyOsszeg) ?? 0;
				ossz["g_ekhomage"] = ossz["g_ekhomage"] + ekhoMageJuttatas;
				// g_ekhomag adds the three magánszemély totals above and is then passed on to
				// k_ekhomag.
				ossz["g_ekhomag"] = (ossz["g_ekhomags"] ?? 0) + (ossz["g_ekhomagn"] ?? 0) + (ossz["g_ekhomage"] ?? 0);
				EzerreKerekit (ossz["g_ekhomag"], ref ossz, "k_ekhomag");
				ossz["g_efkh"] = szamfejtesek.Sum (s => s.EgyszerusitettKozteher);
				// i_szja11 and cegtelefon_ado are read straight from bevittAdatok here, i_szja11
				// without being stored under its own key.
				ossz["g_szjaterm"] = (ossz["g_szja5"] ?? 0) + (ossz["i_szja9"] ?? 0) + (bevittAdatok.GetValueOrNull ("i_szja11", honap) ?? 0) + (bevittAdatok.GetValueOrNull ("cegtelefon_ado", honap) ?? 0);
				EzerreKerekit (ossz["g_szjaterm"], ref ossz, "k_szjaterm");
				ossz["g_term25"] = (ossz["g_szja7"] ?? 0) + (ossz["i_szja12"] ?? 0);
				EzerreKerekit (ossz["g_term25"], ref ossz, "k_term25");
				ossz["g_repi"] = bevittAdatok.GetValueOrNull ("i_repi", honap);
				EzerreKerekit (ossz["g_repi"], ref ossz, "k_repi");
				ossz["g_maskift"] = ossz["i_szja10"];
				EzerreKerekit (ossz["g_maskift"], ref ossz, "k_maskift");
				// g_szjanmg adds the unrounded totals, while k_szjanmg adds the four k_ values
				// written just above. The k_ line therefore depends on those EzerreKerekit calls
				// having run first.
				ossz["g_szjanmg"] = (ossz["g_szjaterm"] ?? 0) + (ossz["g_term25"] ?? 0) + (ossz["g_repi"] ?? 0) + (ossz["g_maskift"] ?? 0);
				ossz["k_szjanmg"] = (ossz["k_szjaterm"] ?? 0) + (ossz["k_term25"] ?? 0) + (ossz["k_repi"] ?? 0) + (ossz["k_maskift"] ?? 0);
				ossz["g_kulfoszt"] = bevittAdatok.GetValueOrNull ("i_kulfoszt", honap);
				EzerreKerekit (ossz["g_kulfoszt"], ref ossz, "k_kulfoszt");
				ossz["g_femker"] = ossz["i_femker"];
				EzerreKerekit (ossz["g_femker"], ref ossz, "k_femker");
				ossz["g_kamatjovado"] = ossz["i_kamatjovado"];
				EzerreKerekit (ossz["g_kamatjovado"], ref ossz, "k_kamatjovado");
				ossz["g_tarshaz"] = ossz["i_tarshaz"];
				EzerreKerekit (ossz["g_tarshaz"], ref ossz, "k_tarshaz");
				// g_szjamlev adds the four unrounded g_ values, coalesced to 0, and is then handed
				// to EzerreKerekit separately.
				ossz["g_szjamlev"] = (ossz["g_kulfoszt"] ?? 0) + (ossz["g_femker"] ?? 0) + (ossz["g_tarshaz"] ?? 0) + (ossz["g_kamatjovado"] ?? 0);
				EzerreKerekit (ossz["g_szjamlev"], ref ossz, "k_szjamlev");
				// g_ideho10 adds the row-level EHO14MunkaltatoBerenKivuli total to the entered
				// i_ideho10. g_ideho27 below adds three entered keys to the
				// EHO27MunkaltatoNemBerenKivuli total.
				ossz["g_euhsz10t"] = szamfejtesek.Sum (s => s.EHO14MunkaltatoBerenKivuli);
				ossz["i_ideho10"] = bevittAdatok.GetValueOrNull ("i_ideho10", honap);
				ossz["g_ideho10"] = (ossz["g_euhsz10t"] ?? 0) + (ossz["i_ideho10"] ?? 0);
				EzerreKerekit (ossz["g_ideho10"], ref ossz, "k_ideho10");
				ossz["i_ideho27"] = bevittAdatok.GetValueOrNull ("i_ideho27", honap);
				ossz["i_ehotfon"] = bevittAdatok.GetValueOrNull ("i_ehotfon", honap);
				ossz["i_repi27"] = bevittAdatok.GetValueOrNull ("i_repi27", honap);
				ossz["g_euhsz27t"] = szamfejtesek.Sum (s => s.EHO27MunkaltatoNemBerenKivuli);
				ossz["g_ideho27"] = (ossz["i_ideho27"] ?? 0) + (ossz["i_ehotfon"] ?? 0) + (ossz["i_repi27"] ?? 0) + (ossz["g_euhsz27t"] ?? 0);
				EzerreKerekit (ossz["g_ideho27"], ref ossz, "k_ideho27");
				ossz["EHO_kulonbozet"] = bevittAdatok.GetValueOrNull ("EHO_kulonbozet", honap);
				EzerreKerekit (ossz["EHO_kulonbozet"], ref ossz, "EHO_kulonbozet_k");
				ossz["i_EHO6sz_alap"] = bevittAdatok.GetValueOrNull ("i_EHO6sz_alap", honap);
				EzerreKerekit (ossz["i_EHO6sz_alap"], ref ossz, "k_EHO6sz_alap");
				// The conditional keeps a missing i_EHO6sz_alap as null instead of 0. Example:
				// 50000 × 6 / 100 = 3000.
				ossz["i_EHO6sz_osszeg"] = ((ossz["i_EHO6sz_alap"] != null) ? (ossz["i_EHO6sz_alap"] * 6) : ((decimal?) null)) / 100;
				EzerreKerekit (ossz["i_EHO6sz_osszeg"], ref ossz, "k_EHO6sz_osszeg");
				ossz["g_deminift"] = sz.Where (s => s.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum (s => s.MegvaltozottMunkakepessegKedvOsszeg);
				// The inner ?? 0 turns a null quotient into 0, so g_deminieu is 0 whenever the
				// divisor is null or zero.
				ossz["g_deminieu"] = (euroArfolyam != null && euroArfolyam != 0) ? ((ossz["g_deminift"] ?? 0) / euroArfolyam) ?? 0 : 0m;
				ossz["g_deminieu"] = ossz["g_deminieu"].KerekitNull ();
				// g_szakkal is assigned only if some row has a non-null SzakkepzesiJarulekAlap or
				// SzakkepzesiEVAsJarulekAlap. Otherwise this method leaves it unwritten and the
				// block below is skipped.
				if (sz.Where (s => (s.SzakkepzesiJarulekAlap ?? s.SzakkepzesiEVAsJarulekAlap) != null).Count () > 0) {
					ossz["g_szakkal"] = sz.Sum (s => s.SzakkepzesiJarulekAlap ?? s.SzakkepzesiEVAsJarulekAlap);
				}
				// When g_szakkal has a value, f15 is flagged if that value is non-zero, and
				// k_szakkal is written through EzerreKerekit either way.
				if (ossz["g_szakkal"] != null) {
					if (ossz["g_szakkal"] != 0 || ossz["g_szakkal"] == null) {
						ossz.Elements["f15"].FeltetellelLatszik_mostLatszik = true;
					}
					EzerreKerekit (ossz["g_szakkal"], ref ossz, "k_szakkal");
				}
				ossz["szakkap_hja_kedv"] = sz.Sum (s => s.SzakkepzesiJarulekKedvAlap) ?? 0;
				EzerreKerekit (ossz["szakkap_hja_kedv"], ref ossz, "szakkap_hja_kedv_kerek");
				ossz["g_szakkjar"] = sz.Sum (s => s.SzakkepzesiJarulekOsszeg);
				// For these entered items EzerreKerekit targets g_szakkcs1, g_szakkcs2 and
				// g_szakkcs3. The _ker total below reads those same keys.
				ossz["i_szakkcs1"] = bevittAdatok.GetValueOrNull ("i_szakkcs1", honap);
				EzerreKerekit (ossz["i_szakkcs1"], ref ossz, "g_szakkcs1");
				ossz["i_szakkfo1"] = bevittAdatok.GetValueOrNull ("i_szakkfo1", honap);
				ossz["i_szakkcs2"] = bevittAdatok.GetValueOrNull ("i_szakkcs2", honap);
				EzerreKerekit (ossz["i_szakkcs2"], ref ossz, "g_szakkcs2");
				ossz["i_szakkfo2"] = bevittAdatok.GetValueOrNull ("i_szakkfo2", honap);
				ossz["i_szakkcs3"] = bevittAdatok.GetValueOrNull ("i_szakkcs3", honap);
				EzerreKerekit (ossz["i_szakkcs3"], ref ossz, "g_szakkcs3");
				ossz["i_szakkfo3"] = bevittAdatok.GetValueOrNull ("i_szakkfo3", honap);
				ossz["szakkap_hj_halgszerz"] = bevittAdatok.GetValueOrNull ("szakkap_hj_halgszerz", honap);
				EzerreKerekit (ossz["szakkap_hj_halgszerz"], ref ossz, "szakkap_hj_halgszerz_ker");
				ossz["szakkap_hj_halgszerz_fo"] = bevittAdatok.GetValueOrNull ("szakkap_hj_halgszerz_fo", honap);
				ossz["szakkap_hj_gyakkepz"] = bevittAdatok.GetValueOrNull ("szakkap_hj_gyakkepz", honap);
				EzerreKerekit (ossz["szakkap_hj_gyakkepz"], ref ossz, "szakkap_hj_gyakkepz_ker");
				ossz["szakkap_hj_gyakkepz_fo"] = bevittAdatok.GetValueOrNull ("szakkap_hj_gyakkepz_fo", honap);
				ossz["szakkap_hj_munkvkep"] = bevittAdatok.GetValueOrNull ("szakkap_hj_munkvkep", honap);
				EzerreKerekit (ossz["szakkap_hj_munkvkep"], ref ossz, "szakkap_hj_munkvkep_ker");
				ossz["szakkap_hj__fo"] = bevittAdatok.GetValueOrNull ("szakkap_hj__fo", honap);
				// szakkap_hj_csok_osszes adds the six entered items, and the _ker line adds their
				// six EzerreKerekit targets. Both need every call above them to have run first.
				ossz["szakkap_hj_csok_osszes"] = (ossz["i_szakkcs1"] ?? 0) + (ossz["i_szakkcs2"] ?? 0) + (ossz["i_szakkcs3"] ?? 0) + (ossz["szakkap_hj_halgszerz"] ?? 0) + (ossz["szakkap_hj_gyakkepz"] ?? 0) + (ossz["szakkap_hj_munkvkep"] ?? 0);
				ossz["szakkap_hj_csok_osszes_ker"] = (ossz["g_szakkcs1"] ?? 0) + (ossz["g_szakkcs2"] ?? 0) + (ossz["g_szakkcs3"] ?? 0) + (ossz["szakkap_hj_halgszerz_ker"] ?? 0) + (ossz["szakkap_hj_gyakkepz_ker"] ?? 0) + (ossz["szakkap_hj_munkvkep_ker"] ?? 0);
				// g_szakkepz is the unrounded g_szakkjar minus the unrounded item total, and is
				// then passed to k_szakkepz.
				ossz["g_szakkepz"] = (ossz["g_szakkjar"] ?? 0) - (ossz["szakkap_hj_csok_osszes"] ?? 0);
				EzerreKerekit (ossz["g_szakkepz"], ref ossz, "k_szakkepz");
				ossz["i_rehab"] = bevittAdatok.GetValueOrNull ("i_rehab", honap);
				ossz["g_cegausz"] = bevittAdatok.GetValueOrNull ("g_cegausz", honap);
				ossz["g_cegaule"] = bevittAdatok.GetValueOrNull ("g_cegaule", honap);
				ossz["g_cegauku"] = (ossz["g_cegausz"] ?? 0) - (ossz["g_cegaule"] ?? 0);
				// g_cegauto defaults to 0. In honap 3, 6, 9 and 12 it becomes the three-month sum
				// of g_cegausz minus g_cegaule; for example, honap 6 uses months 4, 5 and 6. If
				// GetValueOrNull yields null for any of those months, lifted arithmetic makes the
				// whole quarter total null.
				ossz["g_cegauto"] = 0;
				if (honap == 3) {
					ossz["g_cegauto"] = (bevittAdatok.GetValueOrNull ("g_cegausz", 1) - bevittAdatok.GetValueOrZero ("g_cegaule", 1)) + (bevittAdatok.GetValueOrNull ("g_cegausz", 2) - bevittAdatok.GetValueOrZero ("g_cegaule", 2)) + (bevittAdatok.GetValueOrNull ("g_cegausz", 3) - bevittAdatok.GetValueOrZero ("g_cegaule", 3));
				} else if (honap == 6) {
					ossz["g_cegauto"] = (bevittAdatok.GetValueOrNull ("g_cegausz", 4) - bevittAdatok.GetValueOrZero ("g_cegaule", 4)) + (bevittAdatok.GetValueOrNull ("g_cegausz", 5) - bevittAdatok.GetValueOrZero ("g_cegaule", 5)) + (bevittAdatok.GetValueOrNull ("g_cegausz", 6) - bevittAdatok.GetValueOrZero ("g_cegaule", 6));
				} else if (honap == 9) {
					ossz["g_cegauto"] = (bevittAdatok.GetValueOrNull ("g_cegausz", 7) - bevittAdatok.GetValueOrZero ("g_cegaule", 7)) + (bevittAdatok.GetValueOrNull ("g_cegausz", 8) - bevittAdatok.GetValueOrZero ("g_cegaule", 8)) + (bevittAdatok.GetValueOrNull ("g_cegausz", 9) - bevittAdatok.GetValueOrZero ("g_cegaule", 9));
				} else if (honap == 12) {
					ossz["g_cegauto"] = (bevittAdatok.GetValueOrNull ("g_cegausz", 10) - bevittAdatok.GetValueOrZero ("g_cegaule", 10)) + (bevittAdatok.GetValueOrNull ("g_cegausz", 11) - bevittAdatok.GetValueOrZero ("g_cegaule", 11)) + (bevittAdatok.GetValueOrNull ("g_cegausz", 12) - bevittAdatok.GetValueOrZero ("g_cegaule", 12));
				}
			}
			// This block uses all of sz rather than szamfejtesek, and runs only when
			// Szamfejtes.TBJ56ASzerint returns true.
			if (Szamfejtes.TBJ56ASzerint ()) {
				ossz["TBJ56A_szochoado"] = sz.Sum (s => s.SzocHoOsszeg);
				EzerreKerekit (ossz["TBJ56A_szochoado"], ref ossz, "TBJ56A_szochoado_ker");
				ossz["TBJ56A_kulfbiztkotjar"] = sz.Sum (s => s.TBJA56BiztFoglJarulekOsszeg);
				EzerreKerekit (ossz["TBJ56A_kulfbiztkotjar"], ref ossz, "TBJ56A_kulfbiztkotjar_ker");
			}
			// These three values are copied for honap on every call, outside the block above.
			ossz["tarsasagi_ado"] = bevittAdatok.GetValueOrNull ("tarsasagi_ado", honap);
			ossz["altalanos_forgalmi_ado"] = bevittAdatok.GetValueOrNull ("altalanos_forgalmi_ado", honap);
			ossz["EVA"] = bevittAdatok.GetValueOrNull ("EVA", honap);
			return true;
		}
	}
}
