/*
 * Carries the simplified-employment workers of one previous-year company into the current-year
 * payroll database. The transfer method first finds the matching current-year company and maps its
 * cost centres. For each person with a simplified employment, it then reuses or creates the
 * current-year person and copies each employment not yet transferred, along with its child rows.
 * Carried-over leave and each deduction's remaining cap are recomputed from the previous year's
 * payroll rows. All writes run in one transaction on the current-year connection, committed only
 * after the last save; any exception rolls it back and resets the context. A separate helper
 * blanks the previous-year tax settlement fields of every person in a company.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using Ber.ElozoEviDB;
using ClassExtensions;
using Ionic.Zip;
using Microsoft.Win32;
using System.Data.Objects;
using System.Data.SqlClient;
using TXTextControl;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Resets, for every person of the given company, the employer tax-assessment choice to
        /// false and sets all previous-year tax figures to null: the settlement month, the assessed
        /// and withheld totals, the monthly withheld and still-to-withhold amounts for months 02 to
        /// 08, and the four ElozoEvi15szEHO amounts. No figure of an earlier settlement is left on
        /// a person.
        /// </summary>
        private static void SZJAAdatszolgAdatokTorlese(VALLAL ujVallalat)
        {
            foreach (SZEMELY sz in ujVallalat.SZEMELY)
            {
                sz.MunkaltatoiAdomegallapitasValasztott = false;
                sz.ElozoEviAdomegallapitasHonapja = null;
                sz.ElozoEviSZJAOsszege = null;
                sz.ElozoEviLevontSZJAOsszege = null;
                sz.ElozoEviSZJALevontHaviOsszeg02 = null;
                sz.ElozoEviSZJAMeghajtandoHaviOsszeg02 = null;
                sz.ElozoEviSZJALevontHaviOsszeg03 = null;
                sz.ElozoEviSZJAMeghajtandoHaviOsszeg03 = null;
                sz.ElozoEviSZJALevontHaviOsszeg04 = null;
                sz.ElozoEviSZJAMeghajtandoHaviOsszeg04 = null;
                sz.ElozoEviSZJALevontHaviOsszeg05 = null;
                sz.ElozoEviSZJAMeghajtandoHaviOsszeg05 = null;
                sz.ElozoEviSZJALevontHaviOsszeg06 = null;
                sz.ElozoEviSZJAMeghajtandoHaviOsszeg06 = null;
                sz.ElozoEviSZJALevontHaviOsszeg07 = null;
                sz.ElozoEviSZJAMeghajtandoHaviOsszeg07 = null;
                sz.ElozoEviSZJALevontHaviOsszeg08 = null;
                sz.ElozoEviSZJAMeghajtandoHaviOsszeg08 = null;
                sz.ElozoEvi15szEHOOsszeg = null;
                sz.ElozoEvi15szEHOBefizetett = null;
                sz.ElozoEvi15szEHOMegFizetendo = null;
                sz.ElozoEvi15szEHOVisszajaro = null;
            }
        }

        /// <summary>
        /// Jogviszonyból átemeli a JOGVISZONYt, KÖLTSÉGHELY1,TAVOLLET, CSATOLMANY, EHAVIBER, EMUNKAIDO, EMUNKAKOR, JOGEJUT, JOGLEVON, JOGPOTLEK, JOGTBELL
        /// </summary>
        private void JogviszonyCsakEgyszerusitettt(ElozoEviDB.VALLAL vallalat)
        {
            // The transaction spans the whole transfer, and every save below runs before it is
            // committed. On the early return nothing is committed, and on an exception the catch
            // block rolls it back explicitly.
            using (DbTransaction t = Adatbazis.DB.DbGalnoDor.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                try
                {
                    Dictionary<int, KTGHELY> varosok = new Dictionary<int, KTGHELY>();
                    string AdatokAtvetele = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég átvétele";
                    Program.foForm.InfoSav = AdatokAtvetele + "...";
                    VALLAL ujVallalat = null;
                    ujVallalat = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == vallalat.VAzon);
                    // The company must already exist in the current-year database under the same
                    // VAzon; otherwise the user is told and nothing is transferred.
                    if (ujVallalat == null)
                    {
                        Uzenet("A(z) " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég adatainak átvétele nem lehetséges," +
                               "mert nem szerepel az idei adatbázisban!");
                        return;
                    }
                    // Maps each previous-year cost centre key to the current-year cost centre with
                    // the same name, code and company, so employments can be relinked through
                    // KTGHELY1 below. First throws when one has no match, which lands in the catch
                    // and aborts the whole transfer.
                    foreach (ElozoEviDB.KTGHELY koltsegHely in vallalat.KTGHELY)
                    {
                        KTGHELY kh =
                            Adatbazis.DB.DbGalnoDor.KTGHELY.First(
                                k => k.KTGNEV == koltsegHely.KTGNEV && k.Kod == koltsegHely.Kod && k.VAzon == koltsegHely.VAzon);
                        varosok[koltsegHely.KTGHELYAZON] = kh;
                    }
                    // Only payroll rows with AKTUALIS true and HOKOZI false for this company's
                    // people are loaded; they are the source both for leave taken and for
                    // deductions already made.
                    List<ElozoEviDB.SZAMFEJT> elozoEviSzamfejtesek = elozoEviDB.SZAMFEJT.Include("JOGVISZONY").Where(l => l.JOGVISZONY.SZEMELY.VAzon == vallalat.VAzon && l.AKTUALIS == true && l.HOKOZI == false).ToList();
                    List<ElozoEviDB.SZLEVON> elozoEviLevonasok = elozoEviSzamfejtesek.SelectMany(l => l.SZLEVON).ToList();

                    IEnumerable<ElozoEviDB.JOGVISZONY> elozoEviEgyszerusitettFoglTipusuJogviszonyok =
                        vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).Where(
                            j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                    // Distinct keeps a person with several simplified employments from being
                    // processed more than once; people without such an employment are not touched
                    // here.
                    var szemelyek = elozoEviEgyszerusitettFoglTipusuJogviszonyok.Select(j => j.SZEMELY).Distinct();

                    foreach (ElozoEviDB.SZEMELY szemely in szemelyek)
                    {
                        Program.foForm.InfoSav = AdatokAtvetele + " - " + szemely.VEZNEV + " " + szemely.UTONEV + "...";
                        // An existing current-year person (same name, tax ID, sex, birth date and
                        // mother's name) is reused, and only new people get their dependants and
                        // reminders copied, so these are never duplicated on a repeated run.
                        SZEMELY ujSzemely = ujVallalat.SZEMELY.FirstOrDefault(sz => sz.VEZNEV == szemely.VEZNEV && sz.UTONEV == szemely.UTONEV
                                                                   && sz.ADOAZON == szemely.ADOAZON && sz.NEME == szemely.NEME
                                                                   && sz.SZULIDO == szemely.SZULIDO && sz.AVEZNEV == szemely.AVEZNEV && sz.AUTONEV == szemely.AUTONEV);
                        if (ujSzemely == null)
                        {
                            ujSzemely = new SZEMELY();
                            ujSzemely.CopyDifferentType(szemely);
                            ujVallalat.SZEMELY.Add(ujSzemely);
                            foreach (ElozoEviDB.ELTARTOTT eltartott in szemely.ELTARTOTT)
                            {
                                ujSzemely.ELTARTOTT.Add((ELTARTOTT)SorMasolasa(eltartott, System.Type.GetType("Ber.ELTARTOTT"), false));
                            }
                            foreach (ElozoEviDB.EMLEKEZ emlekezo in szemely.EMLEKEZ.Where(em => em.AKTIV && (em.EMLEKD != null && em.EMLEKD.Value.Year >= Globalis.SzamfejtesiEvInt)))
                            {
                                ujSzemely.EMLEKEZ.Add((EMLEKEZ)SorMasolasa(emlekezo, System.Type.GetType("Ber.EMLEKEZ"), false));
                            }
                        }

                        // An employment that already has its current-year match is skipped, so
                        // running this twice for the same company adds no employment again.
                        JOGVISZONY ujJogviszony;
                        foreach (ElozoEviDB.JOGVISZONY jogviszony in elozoEviEgyszerusitettFoglTipusuJogviszonyok.Where(j => j.SZEMELY.SZEMELYAZ == szemely.SZEMELYAZ))
                        {
                            if (IdeiJogviszonyMeghatrozasa(jogviszony, ujVallalat) != null)
                                continue;
                            ujJogviszony = null;
                            ujJogviszony = new JOGVISZONY();
                            ujJogviszony.CopyDifferentType(jogviszony);
                            // Every new employment starts with the minimum-wage mandatory pay
                            // setting and the flag "N", whatever the previous year held.
                            ujJogviszony.EgyszKotelezoenFizBer = Allando.KotelezoenFizetendoBer.MinimalberM;
                            ujJogviszony.MinimumJarulekAlapTagSzocho = "N";
                            // The base leave is recomputed from the person's birth date and the
                            // employment type instead of being copied.
                            ujJogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(ujSzemely.SZULIDO, ujJogviszony.FoglalkozasJellege);
                            // Carried-over leave is last year's actual leave (SZABTENYL, null
                            // counted as 0) minus all leave taken in the loaded payroll rows,
                            // floored at zero. For example, 20 days with 15 taken gives 5, while
                            // 25 taken gives -5, which becomes 0. The decimal total is cast to
                            // short, which truncates 2.5 days to 2.
                            ujJogviszony.SZABELEV = (short?)(jogviszony.SZABTENYL ?? 0);
                            decimal kivetel = OsszesKivettSzabadsag(jogviszony, elozoEviSzamfejtesek);
                            ujJogviszony.SZABELEV = (short?)((ujJogviszony.SZABELEV ?? 0) - (short?)kivetel);
                            if (ujJogviszony.SZABELEV < 0 && ujJogviszony.SZABELEV.HasValue)
                            {
                                ujJogviszony.SZABELEV = 0;
                            }
                            // Current-year actual leave is derived from the new base, the other
                            // leave components, the carried-over days and the entry and exit
                            // dates, so it must come after SZABELEV is final.
                            ujJogviszony.SZABTENYL = (short?)Segedeszkoz.IdoaranyosSzabadsag(ujSzemely, ujJogviszony.ALAPSZAB, ujJogviszony.SZABGYER, ujJogviszony.SzabadsagEgyebAranyositando, ujJogviszony.SZABELEV, ujJogviszony.SZABEGY, ujJogviszony.BELEPES, ujJogviszony.KILEPES);
                            ujSzemely.JOGVISZONY.Add(ujJogviszony);
                            if (jogviszony.KTGHELY1 != null)
                            {
                                // Relinks to the current-year cost centre through the map built
                                // above; a key missing from the map throws and aborts the
                                // transfer.
                                ujJogviszony.KTGHELY1 = varosok[jogviszony.KTGHELY1.KTGHELYAZON];
                            }
                            if (jogviszony.TAVOK != null)
                            {
                                // An absence stored on the previous-year employment becomes a
                                // HuzamosTavollet row. A missing start date falls back to
                                // Segedeszkoz.HonapEleje(), the end date is copied as is, and the
                                // row is stamped with the current time and user.
                                HuzamosTavollet tavollet = new HuzamosTavollet();
                                tavollet.TAVOKAZ = (int)jogviszony.TAVOK;
                                tavollet.DATUMTOL = jogviszony.TAVTOL != null ? (DateTime)jogviszony.TAVTOL : Segedeszkoz.HonapEleje();
                                tavollet.DATUMIG = jogviszony.TAVIG;
                                tavollet.MODDATE = DateTime.Now;
                                tavollet.MODNEV = Globalis.Felhasznalo.Nev;
                                ujJogviszony.HuzamosTavollet.Add(tavollet);
                            }
                            // Attachments, monthly wage, working time and job rows are copied into
                            // the current-year types by SorMasolasa, without translating any
                            // reference.
                            foreach (ElozoEviDB.CSATOLMANY csatolmany in jogviszony.CSATOLMANY)
                            {
                                ujJogviszony.CSATOLMANY.Add((CSATOLMANY)SorMasolasa(csatolmany, System.Type.GetType("Ber.CSATOLMANY"), false));
                            }
                            foreach (ElozoEviDB.EHAVIBER ehaviber in jogviszony.EHAVIBER)
                            {
                                ujJogviszony.EHAVIBER.Add((EHAVIBER)SorMasolasa(ehaviber, System.Type.GetType("Ber.EHAVIBER"), false));
                            }
                            foreach (ElozoEviDB.EMUNKAIDO emunkaido in jogviszony.EMUNKAIDO)
                            {
                                ujJogviszony.EMUNKAIDO.Add((EMUNKAIDO)SorMasolasa(emunkaido, System.Type.GetType("Ber.EMUNKAIDO"), false));
                            }
                            foreach (ElozoEviDB.EMUNKAKOR emunkakor in jogviszony.EMUNKAKOR)
                            {
                                ujJogviszony.EMUNKAKOR.Add((EMUNKAKOR)SorMasolasa(emunkakor, System.Type.GetType("Ber.EMUNKAKOR"), false));
                            }
                            // Benefit, deduction, allowance and JOGTBELL rows carry a master-data
                            // reference, which TorzsAzonosito translates for the matching master
                            // type before the row is added.
                            foreach (ElozoEviDB.JOGEJUT jogEjut in jogviszony.JOGEJUT)
                            {
                                JOGEJUT ujJogejut = new JOGEJUT();
                                ujJogejut.CopyDifferentType(jogEjut);
                                ujJogejut.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, ujJogejut.EGYEBAZ);
                                ujJogviszony.JOGEJUT.Add(ujJogejut);
                            }
                            foreach (ElozoEviDB.JOGLEVON jogLevon in jogviszony.JOGLEVON)
                            {
                                // A deduction with a positive cap is reduced by what the
                                // previous-year payroll already deducted, and is dropped once the
                                // cap is used up. For example, a cap of 100000 with 60000 deducted
                                // is copied with a cap of 40000, while 100000 or more deducted
                                // means it is not copied at all.
                                if (jogLevon.LEVMAX != null)
                                {
                                    if (jogLevon.LEVMAX > 0 && jogLevon.LEVMAX != null)
                                    {
                                        decimal OszesLevonando = KiszamitElozoEviOszesLevonando(jogLevon, elozoEviLevonasok);
                                        if (jogLevon.LEVMAX - OszesLevonando > 0 && jogLevon.LEVMAX != null)
                                        {
                                            JOGLEVON ujJOGLEVON = new JOGLEVON();
                                            ujJOGLEVON.CopyDifferentType(jogLevon);
                                            ujJOGLEVON.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, ujJOGLEVON.LEVAZON);
                                            ujJOGLEVON.LEVMAX = ujJOGLEVON.LEVMAX - OszesLevonando;
                                            ujJogviszony.JOGLEVON.Add(ujJOGLEVON);
                                            continue;
                                        }
                                        continue;
                                    }
                                }
                                // Deductions with no cap, or with a cap of zero or less, are
                                // copied with their cap unchanged.
                                JOGLEVON ujJOGLEVON2 = new JOGLEVON();
                                ujJOGLEVON2.CopyDifferentType(jogLevon);
                                ujJOGLEVON2.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, ujJOGLEVON2.LEVAZON);
                                ujJogviszony.JOGLEVON.Add(ujJOGLEVON2);
                            }
                            foreach (ElozoEviDB.JOGPOTLEK jPotlek in jogviszony.JOGPOTLEK)
                            {
                                JOGPOTLEK ujPotlek = new JOGPOTLEK();
                                ujPotlek.CopyDifferentType(jPotlek);
                                ujPotlek.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, ujPotlek.POTAZON);
                                ujJogviszony.JOGPOTLEK.Add(ujPotlek);
                            }
                            foreach (ElozoEviDB.JOGTBELL jTBell in jogviszony.JOGTBELL)
                            {
                                JOGTBELL ujTBell = new JOGTBELL();
                                ujTBell.CopyDifferentType(jTBell);
                                ujTBell.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, ujTBell.ELLAZON);
                                ujJogviszony.JOGTBELL.Add(ujTBell);
                            }
                            // Each employment is saved as soon as it is built, still before the
                            // commit, so a later failure in another employment also undoes it.
                            Adatbazis.DB.SaveDB();
                        }

                    }
                    Program.foForm.InfoSav = "";
                    // The final save is followed by the commit, the only point where the transfer
                    // becomes permanent.
                    Adatbazis.DB.SaveDB(false, true);
                    t.Commit();
                }
                catch (System.Exception ex)
                {
                    // After the rollback, the context is reset so the entities added in memory are
                    // dropped and do not get saved by a later call. The error is then logged and
                    // the user is told that the company's transfer failed.
                    t.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
                    log.Error(ex);
                    Uzenet("Hiba a(z) " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég átvétele közben, az átvétel nem sikeres!");
                }
                finally
                {
                    // Clears the status bar on every exit path, including the early return and the
                    // error path.
                    Program.foForm.InfoSav = "";
                }
            }
        }

        /// <summary>
        /// Sums the actually deducted amounts (TENYLEV, null counted as 0) over the payroll
        /// deduction rows that share the employment, deduction code and court decision of the given
        /// deduction. An empty match gives 0; for example, rows of 20000, null and 15000 give
        /// 35000.
        /// </summary>
        private decimal KiszamitElozoEviOszesLevonando(ElozoEviDB.JOGLEVON levonas, List<ElozoEviDB.SZLEVON> levonasok)
        {
            decimal result = 0;
            var osszLevonas = levonasok.Where(szl => szl.SZAMFEJT.JOGAZON == levonas.JOGAZON && szl.LEVAZON == levonas.LEVAZON && szl.BirosagiHatarozat == levonas.LEVHAT);
            foreach (ElozoEviDB.SZLEVON szlevon in osszLevonas)
            {
                result += szlevon.TENYLEV ?? 0;
            }
            return result;
        }
    }
}
