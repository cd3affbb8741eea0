/*
 * Carries a person's previous-year data from the older database into the current one: leave
 * balance, unpaid absences, tax settlement figures and six months of absence-pay inputs. Each
 * method reads old-year entities (Ber.ElozoEviDB types) and writes to the matching new SZEMELY or
 * JOGVISZONY through Adatbazis.DB. ElozoTavolletSzamol passes its unpaid absence rows to
 * ElozoEviTavolletekOsszefuzese, which joins pieces split at month ends before they are stored.
 * The methods that write data call SaveDB(false) themselves. OsszesKivettSzabadsag only computes a
 * number and returns it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
	public partial class AdatokAtveteleElozoEvForm : OsForm
	{
		/// <summary>
		/// Uses only the settlements of the given relationship. Days of absence rows with code 17
		/// are added, SzabadsagMegv5 days are added and TulvettSzabadsag7 days are subtracted. Null
		/// day counts add nothing.
		/// </summary>
		private decimal OsszesKivettSzabadsag(Ber.ElozoEviDB.JOGVISZONY jogviszony, List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek)
		{
			// Kept as a list because three separate sums read it.
			var kivettSzabadsag = szamfejtesek.Where(s => s.JOGVISZONY.JOGAZON == jogviszony.JOGAZON).ToList();
			var szabadsag = kivettSzabadsag.SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == 17).Sum(ek => (decimal?)ek.NapokSzama) ?? 0;
			var tulvPihi = kivettSzabadsag.SelectMany(s => s.SZNEMREND).Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(sz => sz.NAPOK) ?? 0;
			var szmPihi = kivettSzabadsag.SelectMany(s => s.SZNEMREND).Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5).Sum(sz => sz.NAPOK) ?? 0;
			return szabadsag + szmPihi - tulvPihi;
		}

		/// <summary>
		/// Rebuilds the relationship's previous-year absence list from scratch, so running it again
		/// replaces the old rows instead of adding duplicates.
		/// </summary>
		private void ElozoTavolletSzamol(Ber.ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek)
		{
			// ToList copies the collection first, because deleting while enumerating the live
			// collection would change it mid-loop.
			foreach (var tavollet in ujJogviszony.ElozoTavollet.ToList())
				Adatbazis.DB.DbGalnoDor.DeleteObject(tavollet);
			// FIZETETT == false leaves out paid rows and rows whose flag is null. The merge step
			// needs the order by month and then by start day.
			var tavolletek = szamfejtesek.SelectMany(j => j.SZTAVOL).Where(t => t.FIZETETT == false).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).ToList();
			var osszefuzottTavolletek = ElozoEviTavolletekOsszefuzese(tavolletek);
			foreach (var tavollet in osszefuzottTavolletek)
			{
				var tavolletKod = Adatbazis.DB.DbGalnoDor.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavollet.TAVOKAZ);
				// An absence code missing from the current-year TAVOK table cannot be stored. The
				// user is told which person and company it belongs to, and that span is skipped.
				if (tavolletKod == null)
				{
					Uzenet(jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV + " jogviszony egyik távollét kódja(" + tavollet.TAVOKAZ + ") nem szerepel az idei adatbázisban! ( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")");
					continue;
				}
				var elozoTavollet = new ElozoTavollet();
				elozoTavollet.TavolletOKAzonosito = tavollet.TAVOKAZ;
				elozoTavollet.DatumTol = tavollet.Kezdet;
				elozoTavollet.DatumIg = tavollet.Veg;
				ujJogviszony.ElozoTavollet.Add(elozoTavollet);
				Adatbazis.DB.SaveDB(false);
			}
		}

		/// <summary>
		/// Walks month-level absence rows in order and joins a row that ends on the last day of its
		/// month with the next row if that row has the same code and starts the very next day. Day
		/// and hour counts are added up and the later row's end date and paid flag are kept.
		/// Example: code A on month 1 days 20–31, then code A on month 2 days 1–10, become one span
		/// from month 1 day 20 to month 2 day 10, with 22 calendar days.
		/// </summary>
		private List<Segedeszkoz.OsszefuzottTavollet> ElozoEviTavolletekOsszefuzese(List<Ber.ElozoEviDB.SZTAVOL> tavolletek)
		{
			var tavolletEsszefuzes = new List<Segedeszkoz.OsszefuzottTavollet>();
			var rovidTavolletek = tavolletek.OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);
			var hozzaKellFuzni = false;
			var tavollet = new Segedeszkoz.OsszefuzottTavollet();
			foreach (var rovidTav in rovidTavolletek)
			{
				// hozzaKellFuzni means the span being built ended on a month's last day and may
				// still continue.
				if (hozzaKellFuzni)
				{
					if (tavollet.TAVOKAZ == rovidTav.TAVOKAZ && tavollet.Veg.AddDays(1) == new DateTime(Globalis.ElozoSzamfejtesiEvInt, (int)rovidTav.SZAMFEJT.IDOSZAK, rovidTav.TOL ?? 0))
					{
						tavollet = new Segedeszkoz.OsszefuzottTavollet()
						{
							Fizetett = rovidTav.FIZETETT ?? false,
							Veg = new DateTime(Globalis.ElozoSzamfejtesiEvInt, (int)rovidTav.SZAMFEJT.IDOSZAK, rovidTav.IG ?? 1),
							Kezdet = tavollet.Kezdet,
							MunkaNapokSzama = tavollet.MunkaNapokSzama + rovidTav.NapokSzama,
							MunkaOrakSzama = tavollet.MunkaOrakSzama + (rovidTav.OrakSzama ?? 0),
							TAVOKAZ = tavollet.TAVOKAZ
						};
						// If the joined span again ends on a month's last day, it stays open so
						// the following month can be joined as well.
						if (tavollet.Veg.Day == DateTime.DaysInMonth(Globalis.ElozoSzamfejtesiEvInt, (int)rovidTav.SZAMFEJT.IDOSZAK))
							continue;
						tavolletEsszefuzes.Add(tavollet);
						tavollet = new Segedeszkoz.OsszefuzottTavollet();
						hozzaKellFuzni = false;
						continue;
					}
					else
					{
						// The next row does not continue the open span, so the open span is closed
						// and the row is handled as a new start below.
						tavolletEsszefuzes.Add(tavollet);
						tavollet = new Segedeszkoz.OsszefuzottTavollet();
						hozzaKellFuzni = false;
					}
				}
				tavollet.Fizetett = rovidTav.FIZETETT ?? false;
				tavollet.Veg = new DateTime(Globalis.ElozoSzamfejtesiEvInt, (int)rovidTav.SZAMFEJT.IDOSZAK, rovidTav.IG ?? 1);
				tavollet.Kezdet = new DateTime(Globalis.ElozoSzamfejtesiEvInt, (int)rovidTav.SZAMFEJT.IDOSZAK, rovidTav.TOL ?? 1);
				tavollet.MunkaNapokSzama = rovidTav.NapokSzama;
				tavollet.MunkaOrakSzama = rovidTav.OrakSzama ?? 0;
				tavollet.TAVOKAZ = rovidTav.TAVOKAZ;
				// A row that ends on its month's last day is held back as a possible start of a
				// longer span. Any other row is stored at once.
				if (rovidTav.IG == DateTime.DaysInMonth(Globalis.ElozoSzamfejtesiEvInt, (int)rovidTav.SZAMFEJT.IDOSZAK))
					hozzaKellFuzni = true;
				else
				{
					tavolletEsszefuzes.Add(tavollet);
					tavollet = new Segedeszkoz.OsszefuzottTavollet();
					hozzaKellFuzni = false;
				}
			}
			// A span still open after the last row would otherwise be lost.
			if (hozzaKellFuzni)
				tavolletEsszefuzes.Add(tavollet);
			for (int i = 0; i < tavolletEsszefuzes.Count; i++)
			{
				var tav = tavolletEsszefuzes[i];
				// Calendar days include both ends, so a span from day 5 to day 5 counts 1. The
				// element is read, changed and written back into the list.
				tav.NaptariNapokSzama = (decimal)(tavolletEsszefuzes[i].Veg - tavolletEsszefuzes[i].Kezdet).TotalDays + 1;
				tavolletEsszefuzes[i] = tav;
			}
			return tavolletEsszefuzes;
		}

		/// <summary>
		/// Copies only the first SZJA record. A person without one is left unchanged and nothing is
		/// saved.
		/// </summary>
		private void SZJAAdatszolgaltatasAdatokSzamol(Ber.ElozoEviDB.SZEMELY szemely, SZEMELY ujSzemely)
		{
			var szjaAdat = szemely.SzemelySZJAAdat.FirstOrDefault();
			if (szjaAdat == null)
				return;
			ujSzemely.MunkaltatoiAdomegallapitasValasztott = szjaAdat.MunkaltatoiElszamolas;
			ujSzemely.ElozoEviAdomegallapitasHonapja = szjaAdat.AdomegallapitasHonapja;
			ujSzemely.ElozoEviSZJAOsszege = szjaAdat.N08EvesAdo;
			ujSzemely.ElozoEviLevontSZJAOsszege = szjaAdat.N08LevontAdoeloleg;
			ujSzemely.ElozoEviSZJALevontHaviOsszeg02 = szjaAdat.N08Levont02;
			ujSzemely.ElozoEviSZJAMeghajtandoHaviOsszeg02 = szjaAdat.N08Behajtando02;
			ujSzemely.ElozoEviSZJALevontHaviOsszeg03 = szjaAdat.N08Levont03;
			ujSzemely.ElozoEviSZJAMeghajtandoHaviOsszeg03 = szjaAdat.N08Behajtando03;
			ujSzemely.ElozoEviSZJALevontHaviOsszeg04 = szjaAdat.N08Levont04;
			ujSzemely.ElozoEviSZJAMeghajtandoHaviOsszeg04 = szjaAdat.N08Behajtando04;
			ujSzemely.ElozoEviSZJALevontHaviOsszeg05 = szjaAdat.N08Levont05;
			ujSzemely.ElozoEviSZJAMeghajtandoHaviOsszeg05 = szjaAdat.N08Behajtando05;
			ujSzemely.ElozoEviSZJALevontHaviOsszeg06 = szjaAdat.N08Levont06;
			ujSzemely.ElozoEviSZJAMeghajtandoHaviOsszeg06 = szjaAdat.N08Behajtando06;
			ujSzemely.ElozoEviSZJALevontHaviOsszeg07 = szjaAdat.N08Levont07;
			ujSzemely.ElozoEviSZJAMeghajtandoHaviOsszeg07 = szjaAdat.N08Behajtando07;
			ujSzemely.ElozoEviSZJALevontHaviOsszeg08 = szjaAdat.N08Levont08;
			ujSzemely.ElozoEviSZJAMeghajtandoHaviOsszeg08 = szjaAdat.N08Behajtando08;
			// The 15% figures are filled in only when the base is nonzero. Otherwise the earlier
			// values are kept.
			if (szjaAdat.M29_mgost_15EHOAlap != 0)
			{
				ujSzemely.ElozoEvi15szEHOOsszeg = szjaAdat.M29_mgost_15EHOAlap * 15 / 100;
				ujSzemely.ElozoEvi15szEHOBefizetett = szjaAdat.M29_mgost_15EHOBefiz;
				// Because of the clamping, at most one of the payable and refundable amounts is
				// positive. Example: base 100000 gives 15000; with 12000 paid, 3000 is payable and
				// 0 is refunded.
				ujSzemely.ElozoEvi15szEHOMegFizetendo = Math.Max((ujSzemely.ElozoEvi15szEHOOsszeg ?? 0) - (ujSzemely.ElozoEvi15szEHOBefizetett ?? 0), 0);
				ujSzemely.ElozoEvi15szEHOVisszajaro = Math.Max((ujSzemely.ElozoEvi15szEHOBefizetett ?? 0) - (ujSzemely.ElozoEvi15szEHOOsszeg ?? 0), 0);
			}
			Adatbazis.DB.SaveDB(false);
		}

		/// <summary>
		/// Fills one TavolletAdatok record for each of the six months before Allando.EvElsoNapja,
		/// and only for relationships of type Alkalmazott.
		/// </summary>
		private void TavolletAdatokSzamol(Ber.ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek)
		{
			if (Szamfejtes.TipusJellegbol(ujJogviszony.FoglalkozasJellege) != Szamfejtes.Tipus.Alkalmazott)
				return;
			var datum = Allando.EvElsoNapja;
			datum = datum.AddMonths(-6);
			for (int i = 0; i < 6; i++)
			{
				// The entry date is compared with the first day of the month, so a month in which
				// the person entered after day 1 is skipped.
				if (jogviszony.BELEPES > datum)
					datum = datum.AddMonths(1);
				else
				{
					// Records are matched by month number only. An existing record is updated,
					// otherwise a new one is added.
					var tavolletAdat = ujJogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak.Month == datum.Month);
					if (tavolletAdat == null)
					{
						tavolletAdat = new TavolletAdatok();
						tavolletAdat.Idoszak = datum;
						ujJogviszony.TavolletAdatok.Add(tavolletAdat);
					}
					// If no settlement exists for the month, the record is still created or kept,
					// but its values are not filled.
					var szamfejtes = szamfejtesek.FirstOrDefault(s => s.IDOSZAK == datum.Month);
					if (szamfejtes != null)
					{
						tavolletAdat.LedolgozottOra = szamfejtes.LedolgozottOrakSzama;
						// Scheduled hours are the working days outside holidays times weekly hours
						// divided by 5. Example: 22 days, 1 holiday and 40 weekly hours give 21 ×
						// 40 / 5 = 168.
						tavolletAdat.BeosztasSzerintiOra = (szamfejtes.MunkaEsUnnepnapokSzamaSzemelyes - szamfejtes.NaptariUnnepnapokSzamaSzemelyes) * szamfejtes.HETIMIDO / 5;
						var muszakiPotlek = szamfejtes.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.MuszakEjszakai1));
						if (muszakiPotlek != null)
						{
							tavolletAdat.MuszakiEjszakaiPotlekOra = muszakiPotlek.Sum(b => b.ORA ?? 0);
							// A manually entered amount takes precedence over the computed one.
							tavolletAdat.MuszakiEjszakaiPotlekOsszeg = muszakiPotlek.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
						}
						var ugyeletkeszenletPotlek = szamfejtes.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.UgyeletKeszenlet2));
						if (ugyeletkeszenletPotlek != null)
						{
							tavolletAdat.UgyeletiKeszenletiPotlekOra = ugyeletkeszenletPotlek.Sum(b => b.ORA ?? 0);
							tavolletAdat.UgyeletiKeszenletiPotlekOsszeg = ugyeletkeszenletPotlek.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
						}
						tavolletAdat.VasarnapPotlekNap = 0;
						// The loop stops at the shorter of the month length and the NAPTAR string,
						// so a short calendar string does not cause an index error.
						for (int nap = 1; nap <= DateTime.DaysInMonth(datum.Year, datum.Month) && nap <= szamfejtes.NAPTAR.Length; nap++)
						{
							if (Segedeszkoz.EzVasarnap(datum.Year, datum.Month, nap))
							{
								char kod = szamfejtes.NAPTAR[nap - 1];
								if (kod.ToString() == "M")
									tavolletAdat.VasarnapPotlekNap++;
							}
						}
						var vasarnapiPotlek = szamfejtes.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.VasarnapiPotlek4));
						if (vasarnapiPotlek != null)
						{
							// Supplement items of the Sunday type add their day counts on top of
							// the Sunday 'M' days counted from the calendar.
							tavolletAdat.VasarnapPotlekNap += vasarnapiPotlek.Sum(b => (decimal?)b.Nap) ?? 0;
							tavolletAdat.VasarnapPotlekOsszeg = vasarnapiPotlek.Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
						}
						var egyebPotlek = szamfejtes.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.EgyebPotlek3));
						if (egyebPotlek != null)
						{
							tavolletAdat.EgyebPotlekOsszeg = egyebPotlek.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
						}
						// Falls back to worked hours when there are no performance-pay hours.
						tavolletAdat.TeljesitmenyberesOra = szamfejtes.TeljesitemenyBeresOra != 0 ? szamfejtes.TeljesitemenyBeresOra : szamfejtes.LedolgozottOrakSzama;
						tavolletAdat.TeljesitmenyberOsszege = szamfejtes.TeljesitmenyBer;
						// Net pay is the payout plus both kinds of deductions.
						tavolletAdat.NettoBerOsszeg = (szamfejtes.KifizetedoOsszeg ?? 0) + szamfejtes.LevonasokDijaAdoAlap + szamfejtes.LevonasokDijaNemAdoAlap;
					}
					datum = datum.AddMonths(1);
				}
			}
			// Saves once, after all six months are processed.
			Adatbazis.DB.SaveDB(false);
		}
	}
}
