/*
 * Carries the previous year's payroll settlements of one employment record over into the matching
 * current-year record (ujJogviszony), and sets up the form that starts that transfer.
 * MunkPJarulekNegyedevSzamol builds quarterly base and month-count rows,
 * EGBiztJarulekElozoEvSzamol splits each month's base into regular and non-regular parts, and
 * NemRendszeresElozoEvSzamol rebuilds the itemised non-regular list. Only the quarterly method
 * calls SaveDB; the other two only change the entity collections. IdeiJogviszonyMeghatrozasa finds
 * the current-year record that matches a previous-year one. The form handlers let only admins
 * start the transfer and toggle selection for the whole grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Windows.Forms;
using Ber.ElozoEviDB;
using ClassExtensions;
using System.Data.Objects;


namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        #region Hónaponként

        private void MunkPJarulekNegyedevekSzamol(Ber.ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<Ber.ElozoEviDB.SZAMFEJT> osszSzamfejtesek)
        {

                List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek;

                MunkPJarulekNegyedevek munkPJarulekNegyedev;

			    // Four quarters are handled, offsets -3 through 0, each computed by
			    // NegyedEvKiszamol relative to the date one year before Allando.EvUtolsoNapja.
			    for (int negyedEvSzam = -3; negyedEvSzam <= 0; negyedEvSzam++)
                {
                    Segedeszkoz.NegyedEv negyedEv = Segedeszkoz.NegyedEvKiszamol(negyedEvSzam, Allando.EvUtolsoNapja.AddYears(-1));

                    int elsoHonap = negyedEv.Kezdet.Month;
                    int utolsoHonap = negyedEv.Veg.Month;

                    // IDOSZAK is matched against month numbers only; the year of the quarter is
                    // not compared here.
                    szamfejtesek = osszSzamfejtesek.Where(s => s.IDOSZAK >= elsoHonap && s.IDOSZAK <= utolsoHonap).ToList();
                     
                    
                    // An existing row for the same year and quarter is reused and overwritten, so
                    // running the transfer again does not add duplicate quarter rows.
                    munkPJarulekNegyedev = ujJogviszony.MunkPJarulekNegyedevek.FirstOrDefault(r => r.Ev == negyedEv.Ev && r.Negyed == negyedEv.Negyed);
                    if (munkPJarulekNegyedev == null)
                    {
                        munkPJarulekNegyedev = new MunkPJarulekNegyedevek();
                        munkPJarulekNegyedev.Ev = negyedEv.Ev;
                        munkPJarulekNegyedev.Negyed = negyedEv.Negyed;
                        ujJogviszony.MunkPJarulekNegyedevek.Add(munkPJarulekNegyedev);
                    }

                    munkPJarulekNegyedev.JarulekAlap = szamfejtesek.Sum(s => s.MunkaeroPiaciJarulekAlap);
                    // HonapokSzama is reset before summing so a rerun starts from zero instead of
                    // adding to the earlier value.
                    munkPJarulekNegyedev.HonapokSzama = 0;
                   
                    foreach (Ber.ElozoEviDB.SZAMFEJT sz in szamfejtesek)
                    {
                        decimal honapNapokSzam, szamfejNapokSzam, tavolletNapokSzam;

                        // Both day counts are inclusive, hence the +1; a settlement from the 1st
                        // to the 30th counts as 30 days.
                        honapNapokSzam = (decimal)(Segedeszkoz.HonapVege(sz.IDOSZAK) - Segedeszkoz.HonapEleje(sz.IDOSZAK)).TotalDays + 1;
                        szamfejNapokSzam = (decimal)(sz.SzamfejtesVeg - sz.SzamfejtesKezdet).TotalDays + 1;
                        tavolletNapokSzam = sz.NemFizTavolletNapokSzama;

                        // szamfejNapokSzam is zero only when the end date is one day before the
                        // start date.
                        if (szamfejNapokSzam !=0)
                        {

                            // Each settlement with a positive base adds the share of its month it
                            // covered, less unpaid absence. Example: a 30-day month settled in
                            // full with 5 absence days adds (30 - 5) / 30 = 0.8333.
                            if (sz.MunkaeroPiaciJarulekAlap > 0)
                                munkPJarulekNegyedev.HonapokSzama += (szamfejNapokSzam - tavolletNapokSzam) / honapNapokSzam;
                        }


                    }

                }
                // Saves once, after all four quarters are filled.
                Adatbazis.DB.SaveDB(false, false);
            
        }

		private void EGBiztJarulekElozoEvSzamol(Ber.ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            decimal bertukorNemHonapra, napokSzama, forditottNapokSzama;

            bertukorNemHonapra = 0;
            // napokSzama is set outside the month loop, so a month with only
            // FelmentesiIdoTargyhoNapok reuses the daily amount from the latest earlier month that
            // had FelmentesiIdoOsszesNapok; if no such month came before, it is zero.
            napokSzama = 0;

            EGBiztJarulekElozoEv egBiztJarulekElozoEv;

            
			for (int ho = 1; ho <= 12; ho++)
            {
                // One row per month 1 to 12 is fetched or created, so every month gets a row even
                // without settlements.
                egBiztJarulekElozoEv = ujJogviszony.EGBiztJarulekElozoEv.FirstOrDefault(e => e.Ho == ho);

                if (egBiztJarulekElozoEv == null)
                {
                    egBiztJarulekElozoEv = new EGBiztJarulekElozoEv();
                    egBiztJarulekElozoEv.Ho = (short)ho;
                    ujJogviszony.EGBiztJarulekElozoEv.Add(egBiztJarulekElozoEv);
                }

                List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek2 = szamfejtesek.Where(s => s.IDOSZAK == ho).ToList();

                Ber.ElozoEviDB.SZAMFEJT szamfejtesAlkalmazotthoz = szamfejtesek2.FirstOrDefault(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2);

                // Overtime supplements (Tulora1) count at KeziOsszeg when given, else Osszeg; this
                // sum is taken out of the regular base here and added to the non-regular base at
                // the end of the month.
                decimal berlekTulora = szamfejtesek2.SelectMany(s => s.SZBERPOT).Where(n => n.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).
                    Sum(n => n.KeziOsszeg ?? n.Osszeg) ?? 0;

                // Regular base is the health insurance base minus both non-regular components, the
                // same two that are summed into NemRendszeresJarulekAlap below.
                egBiztJarulekElozoEv.RendszeresJarulekAlap = szamfejtesek2.Sum(s => s.PenzbeliEgeszsegBiztJarulekAlap - s.NemRendszeresJovedelemDijaEgBiztJarKoteles -
                    s.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres);

                egBiztJarulekElozoEv.RendszeresJarulekAlap -= berlekTulora;

                foreach (Ber.ElozoEviDB.SZAMFEJT sz in szamfejtesek2)
                {
                    // Only the first settlement of the month that passes KATASzerintAdozik adds to
                    // the base, because of the break. KATAOsszeg 50000 adds 81300, 75000 adds
                    // 136250, and any other value adds nothing.
                    if (KATASzerintAdozik(sz))
                    {
						if (sz.KATAOsszeg==50000) {
							egBiztJarulekElozoEv.RendszeresJarulekAlap += 81300;
						} else if (sz.KATAOsszeg==75000) {
							egBiztJarulekElozoEv.RendszeresJarulekAlap += 136250;
						}
                        break;
                    }
                }

                // Only the first settlement of the month whose FOGJEL is Alkalmazott2 is checked
                // here.
                if (szamfejtesAlkalmazotthoz != null)
                {
                    if ((szamfejtesAlkalmazotthoz.FelmentesiIdoOsszesNapok != 0) || (szamfejtesAlkalmazotthoz.FelmentesiIdoTargyhoNapok != 0))
                    {
                        if (szamfejtesAlkalmazotthoz.FelmentesiIdoOsszesNapok != 0)
                        {
                            // Daily amount is the TAVOKAZ 20 absence amounts minus EKHOsJovedelem,
                            // divided by all relevant days. Example: 300000 over 30 days gives
                            // 10000 a day; with 10 days in this month, 20 × 10000 = 200000 is
                            // taken out of this month's regular base.
                            bertukorNemHonapra = szamfejtesAlkalmazotthoz.SZTAVOL.Where(szt => szt.TAVOKAZ == 20).Sum(szt => szt.OSSZEG) ?? 0;
                            bertukorNemHonapra -= szamfejtesAlkalmazotthoz.EKHOsJovedelem;
                            bertukorNemHonapra = bertukorNemHonapra.HaNegativLegyenNulla();
                            napokSzama = bertukorNemHonapra / szamfejtesAlkalmazotthoz.FelmentesiIdoOsszesNapok;
                            forditottNapokSzama = (decimal)(szamfejtesAlkalmazotthoz.FelmentesiIdoOsszesNapok - szamfejtesAlkalmazotthoz.FelmentesiIdoTargyhoNapok) * napokSzama;
                            egBiztJarulekElozoEv.RendszeresJarulekAlap -= forditottNapokSzama;                                                                                    
                        }
                        else
                        {
                            // Months that have only FelmentesiIdoTargyhoNapok add those days back
                            // at the daily amount kept from an earlier month.
                            decimal honapraJut = szamfejtesAlkalmazotthoz.FelmentesiIdoTargyhoNapok * napokSzama;
                            egBiztJarulekElozoEv.RendszeresJarulekAlap += honapraJut;
                        }
                    }
                }


                egBiztJarulekElozoEv.NemRendszeresJarulekAlap = szamfejtesek2.Sum(s => s.NemRendszeresJovedelemDijaEgBiztJarKoteles + 
                    s.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres) + berlekTulora;
                
			}
            
        }

        /// <summary>
        /// Más:  "ElozoEvNemRend" információ! 
        /// </summary>
		private void NemRendszeresElozoEvSzamol(Ber.ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek)
        {



            // The list is copied with ToList before deleting, so the loop does not run over the
            // collection that DeleteObject changes. Every earlier row of this record is removed
            // first, so the rows below replace them instead of being added to them.
            foreach (ElozoEvNemRend e in ujJogviszony.ElozoEvNemRend.ToList())
            {
                Adatbazis.DB.DbGalnoDor.DeleteObject(e);
            }

            ElozoEvNemRend elozoEvNemRend;
			//összegek nem-rendszeresbe
			foreach(Ber.ElozoEviDB.SZNEMREND szNemRend in	(from	sz	in	szamfejtesek
				from	szNemres in sz.SZNEMREND
				where  szNemres.EgBiztJarulekKoteles
				orderby  szNemres.SZAMFEJT.IDOSZAK
				select szNemres).ToList()){

                    // One row per SZNEMREND item with EgBiztJarulekKoteles set, in IDOSZAK order.
                    elozoEvNemRend = new ElozoEvNemRend();
                    elozoEvNemRend.Ev = Globalis.ElozoSzamfejtesiEvInt;
                    elozoEvNemRend.Honap = szNemRend.SZAMFEJT.IDOSZAK;

                    // For SzabadsagMegv5 the period runs from the later of 1 January of the
                    // previous year and the entry date, up to the exit date or, if that is empty,
                    // the settlement end.
                    if (szNemRend.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                    {
                        // Évközi belépésnél a belépés napjából kiindulva! A kilépési nap a számfejtés végdátuma!
                        if (szNemRend.SZAMFEJT.Belepes.Year< Globalis.ElozoSzamfejtesiEvInt)
                            elozoEvNemRend.IdoszakKezdete = new DateTime(Globalis.ElozoSzamfejtesiEvInt, 1, 1);
                        else
                            elozoEvNemRend.IdoszakKezdete = szNemRend.SZAMFEJT.Belepes  ;
                        elozoEvNemRend.IdoszakVege = szNemRend.SZAMFEJT.Kilepes ?? szNemRend.SZAMFEJT.SzamfejtesVeg;



                    }
                    else
                    {

                        elozoEvNemRend.IdoszakKezdete = szNemRend.SZAMFEJT.SzamfejtesKezdet;
                        elozoEvNemRend.IdoszakVege = szNemRend.SZAMFEJT.SzamfejtesVeg;
                    }
                    // With no KIFNAP, the payment date falls back to the period end chosen above.
                    elozoEvNemRend.KifizetesNapja = szNemRend.SZAMFEJT.KIFNAP ?? elozoEvNemRend.IdoszakVege;
                    elozoEvNemRend.Osszeg = szNemRend.KeziOsszeg ?? szNemRend.OSSZEG;
                    elozoEvNemRend.JogCim = szNemRend.NEMRAZ;
					elozoEvNemRend.MODDATE =  DateTime.Now;
					elozoEvNemRend.MODNEV =  Globalis.Felhasznalo.Nev;
					ujJogviszony.ElozoEvNemRend.Add(elozoEvNemRend);
				}

			
			//túlóra az is!
			foreach(Ber.ElozoEviDB.SZBERPOT szBerPot in (from	sz	in	szamfejtesek
				from	szpot in sz.SZBERPOT
				where  szpot.POTLEK.POTLJELL==Allando.BerpotlekJelleg.Tulora1
				orderby  szpot.SZAMFEJT.IDOSZAK
				select szpot).ToList()){
                // Overtime lines with a zero or missing amount get no row.
                decimal tuloraOsszeg = szBerPot.KeziOsszeg??szBerPot.Osszeg??0;

				if (tuloraOsszeg != 0){
					elozoEvNemRend = new ElozoEvNemRend();
                    elozoEvNemRend.Ev = Globalis.ElozoSzamfejtesiEvInt;
					elozoEvNemRend.Honap = szBerPot.SZAMFEJT.IDOSZAK;
					elozoEvNemRend.KifizetesNapja = szBerPot.SZAMFEJT.KIFNAP ?? szBerPot.SZAMFEJT.SzamfejtesVeg;
					elozoEvNemRend.IdoszakKezdete = szBerPot.SZAMFEJT.SzamfejtesKezdet;
					elozoEvNemRend.IdoszakVege = szBerPot.SZAMFEJT.SzamfejtesVeg;
					elozoEvNemRend.Osszeg = tuloraOsszeg;
					// Overtime rows get the fixed JogCim -4 rather than a NEMRAZ code, as they
					// have no SZNEMREND item.
					elozoEvNemRend.JogCim = -4;

					elozoEvNemRend.MODDATE =  DateTime.Now;
					elozoEvNemRend.MODNEV =  Globalis.Felhasznalo.Nev;
					
					ujJogviszony.ElozoEvNemRend.Add(elozoEvNemRend);


					
				}
			}
		}

        private bool KATASzerintAdozik(Ber.ElozoEviDB.SZAMFEJT sz)
        {
            bool vissza = false;

            // Sole-trader companies with FOGJEL Ostermelo_Vallakozo1 decide by
            // EgyeniVallalkozoSZJASzamitasiMod; all others need both the KATA flag and the same
            // FOGJEL.
            if (sz.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                vissza = sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.KATA4;
            }
            else
            {
                vissza = sz.KATA && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;

            }
            return vissza;
        }


        /// <summary>
        /// Idei jogviszony meghatározása. A jogviszonyok összetartozását a következők vizsgálatával lehet eldönteni: a vállalat, a személy adóazonosítója, a foglalkoztatás módja és jellege,
        /// a belépés dátuma és a kilépés dátuma. Ha van olyan jogviszony, amelyik megfelel a kritériumoknak, akkor azt adja vissza, ha nincs ilyen akkor null-t.
        /// </summary>
        private JOGVISZONY IdeiJogviszonyMeghatrozasa(Ber.ElozoEviDB.JOGVISZONY elozo, VALLAL ujVallalat)
        {
            // Takes the first record that matches company VAzon, tax ID, FOGMOD,
            // FoglalkozasJellege, entry date and exit date, or null if none does.
            JOGVISZONY vissza = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j =>
                    j.SZEMELY.VALLAL.VAzon == ujVallalat.VAzon
                    && j.SZEMELY.ADOAZON == elozo.SZEMELY.ADOAZON
                    && j.FOGMOD == elozo.FOGMOD
                    && j.FoglalkozasJellege == elozo.FoglalkozasJellege
                    && j.BELEPES == elozo.BELEPES
                    && (j.KILEPES == elozo.KILEPES || j.KILEPES == null && elozo.KILEPES == null)
                    );
            return vissza;
        }



        #endregion


        private void AdatokAtveteleElozoEvForm_MegjelentEvent()
        {
            // Non-admin users get a disabled OK button and no database connection is opened.
            if (!Globalis.Felhasznalo.Admin())
            {
                OKButton.Enabled = false;
                return;
            }

            if (AdatbaziskapcsolatFelepetese())
            {
                // The transfer is only allowed when the previous-year database reports version 35;
                // any other value disables OK and the grid is not loaded.
                if (elozoEviDB.VERZIO.First().Verzio1 != 35)
                {
                    MsgBox.Hiba(@"Az előző évi program verziója nem az aktuális legfrissebb verzió. Csak az legfrissebb verzióból lehetséges átvenni adatokat, frissítse az előző évi programot!", @"Hiba!");
                    OKButton.Enabled = false;
                    return;
                }

                GridBetoltese();
            }
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell aktualisCellak = GridView.CurrentCell;
            // Clearing CurrentCell first ends any edit in progress, so the toggle below reads
            // committed values; the cell is restored at the end.
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                // Each editable row's checkbox is flipped on its own, so a mixed selection stays
                // mixed but inverted, and read-only rows keep their value.
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    //Csak az rogzítetlen jogviszonyok "Mindenkijelölésére van kihatással"
                    if (!row.Cells[@"KIVALASZT"].ReadOnly)
                        row.Cells[@"KIVALASZT"].Value =
                            !(bool) row.Cells[@"KIVALASZT"].FormattedValue;
                }
            }

            GridView.CurrentCell = aktualisCellak;
        }
    }
}
