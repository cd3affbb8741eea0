/*
 * Copies one person's previous-year records from the legacy tables ALKTB14 and TAGTB14 into a
 * JOGVISZONY's collections, and adds a few handlers and a leave helper to the form. Tables are
 * read through Segedeszkoz.BeolvasDFBTable on vallalatPath, keeping rows whose EZREGI is null and
 * whose SZEMSZAM matches after its apostrophes are removed. Cells are converted with KonvertalInt
 * and KonvertalDecimal, and a null result counts as zero. TP_AllaskerJarAdatokAtvetele clears and
 * rebuilds the monthly and quarterly contribution bases, KeresetiAdatokAtvetele builds net pay per
 * period, and OsszesKivettSzabadsag sums leave days.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.ServiceModel;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data;
using System.Data.SqlClient;
using PdfSharp.Pdf;
using Ionic.Zip;
using ClassExtensions;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2014Form : OsForm
    {
        /// <summary>
        /// Szemelyszam lekerdezesbe illesztheto alakja
        /// </summary>
        private static string SzemszamLekerdezeshez(string SZEMSZAM)
        {
            // Removes every apostrophe so the value cannot end the quoted literal it is pasted
            // into. A null number stays null, and concatenating it gives an empty literal, which
            // matches only rows with an empty SZEMSZAM.
            return SZEMSZAM == null ? null : SZEMSZAM.Replace("'", "");
        }

        /// <summary>
        /// Eddigi kivett szabadsag
        /// </summary>
        private decimal OsszesKivettSzabadsag(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                DataTable tabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select HONAP,SZABNAP FROM ALKTB14 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SzemszamLekerdezeshez(SZEMSZAM) + "'");
                decimal veg = 0;
                foreach (DataRow r in tabla.Rows)
                {
                    int? honap = KonvertalInt(r["HONAP"].ToString(), "TP adat");

                    // Example: SZABNAP values 2, blank and 3.5 give 5.5 if the blank cell converts
                    // to null.
                    veg += KonvertalDecimal(r["SZABNAP"].ToString(), "kivett szabadnap") ?? 0;
                }
                return veg;
            }
            catch (Exception e2)
            {
                // Any exception, including a missing table, is logged and reported as zero days,
                // so the caller cannot tell a failure from no leave taken.
                log.Error("Nincs meg a ALKTB14 tabla", e2);
                return 0;
            }
        }
        /// <summary>
        /// regi allaskerben levo adatok importalasa uj bertablaba
        /// </summary>
        private void TP_AllaskerJarAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                //ALKTB14
                //SZEMSZAM
                //HONAP
                //EBALAP
                //NEMREND1,2,3,4,5,6
                //EUJARP
                //EUJARM

                DataTable tabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,HONAP,EBALAP,NEMREND1,NEMREND2,NEMREND3,NEMREND4,NEMREND5,NEMREND6,EUJARP,EUJARM,TAVOL FROM ALKTB14 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SzemszamLekerdezeshez(SZEMSZAM) + "'");

                //elozo torlese
                foreach (MunkPJarulekNegyedevek m in jogviszony.MunkPJarulekNegyedevek.ToList())
                {
                    // Existing entries are deleted before rebuilding, so running the import again
                    // does not add the sums twice. The ToList copy keeps each loop valid while
                    // deletion changes the collection.
                    Adatbazis.DB.DbGalnoDor.DeleteObject(m);
                }
                foreach (EGBiztJarulekElozoEv m in jogviszony.EGBiztJarulekElozoEv.ToList())
                {
                    Adatbazis.DB.DbGalnoDor.DeleteObject(m);
                }

                //sorok beolvasasa
                foreach (DataRow r in tabla.Rows)
                {
                    int honap = KonvertalInt(r["HONAP"].ToString(), "TP adat") ?? 0;
                    decimal eb = KonvertalDecimal(r["EBALAP"].ToString(), "TP adat") ?? 0;

                    // Keeps EBALAP twice: eb feeds the monthly base only when EUJARP is nonzero,
                    // and alap feeds the quarterly base only when EUJARM is nonzero.
                    decimal alap = eb;

                    decimal euP = KonvertalDecimal(r["EUJARP"].ToString(), "TP adat") ?? 0;
                    if (euP == 0)
                    {
                        eb = 0;
                    }

                    decimal euM = KonvertalDecimal(r["EUJARM"].ToString(), "TP adat") ?? 0;
                    if (euM == 0)
                    {
                        alap = 0;
                    }

                    decimal tav = KonvertalDecimal(r["TAVOL"].ToString(), "TP adat") ?? 0;

                    decimal nemRendszerese = 0;
                    for (int i = 1; i <= 6; i++)
                    {
                        // Adds up the six NEMREND columns. A blank or unparseable cell adds
                        // nothing.
                        nemRendszerese += KonvertalDecimal(r["NEMREND" + i.ToString()].ToString(), "TP adat") ?? 0;
                    }

                    // Runs after all conversions. A month outside 1..12 is reported and the row is
                    // skipped, which also keeps the DateTime constructor below from throwing.
                    if (honap < 1 || honap > 12)
                    {
                        Hibauzenet("Érvénytelen hónap a ALKTB táblában!");
                        continue;
                    }
                    EGBiztJarulekElozoEv eg = jogviszony.EGBiztJarulekElozoEv.FirstOrDefault(f => f.Ho == honap);
                    if (eg == null)
                    {
                        eg = new EGBiztJarulekElozoEv();
                        eg.Ho = honap;
                        jogviszony.EGBiztJarulekElozoEv.Add(eg);
                    }

                    // Splits eb so the two parts sum to eb. Example: eb 300000 with 50000
                    // non-regular gives 50000 and 250000, and 400000 non-regular gives 300000 and
                    // 0.
                    eg.NemRendszeresJarulekAlap += Math.Min(nemRendszerese, eb);
                    eg.RendszeresJarulekAlap += eb - Math.Min(nemRendszerese, eb);


                    //negyedevek
                    Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt - 1, honap, 1), false);

                    // Finds or creates the entry for the previous year and for the quarter
                    // computed from the row's month, so the months of one quarter add up in one
                    // entry.
                    MunkPJarulekNegyedevek m2 = jogviszony.MunkPJarulekNegyedevek.FirstOrDefault(f => f.Ev == Globalis.SzamfejtesiEvInt - 1 && f.Negyed == negyedev.Negyed);
                    if (m2 == null)
                    {
                        m2 = new MunkPJarulekNegyedevek();
                        m2.Ev = Globalis.SzamfejtesiEvInt - 1;
                        m2.Negyed = negyedev.Negyed;
                        jogviszony.MunkPJarulekNegyedevek.Add(m2);
                    }
                    m2.JarulekAlap += alap;

                    //honapok szama negyedevenkent
                    decimal szorzo = 1 - tav / Segedeszkoz.NaptariNapokSzama(Globalis.SzamfejtesiEvInt - 1, honap);
                    // Example: if NaptariNapokSzama returns 30 and TAVOL is 10, two thirds of a
                    // month is counted. Months whose alap was zeroed add no months.
                    if (alap != 0)
                    {
                        m2.HonapokSzama += szorzo;
                    }

                }
            }
            catch (Exception e)
            {
                // The return also skips the TAGTB14 import. Entries deleted or changed before the
                // failure stay that way in the context.
                log.Error("Nincs meg a ALKTB14 tabla", e);
                return;
            }

            //TAGTB14
            //SZEMSZAM
            //HONAP
            //EBALAP
            //EUJARP
            //KATA

            try
            {
                // Adds to the same monthly entries the ALKTB14 pass filled, without clearing them
                // again.
                DataTable tabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,HONAP,EBALAP,EUJARP,KATA FROM TAGTB14 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SzemszamLekerdezeshez(SZEMSZAM) + "'");
                foreach (DataRow r in tabla.Rows)
                {
                    int honap = KonvertalInt(r["HONAP"].ToString(), "TP adat") ?? 0;
                    decimal nyugdij = KonvertalDecimal(r["EBALAP"].ToString(), "TP adat") ?? 0;
                    decimal nyugdij_euJarulekP = KonvertalDecimal(r["EUJARP"].ToString(), "TP adat") ?? 0;
                    if (nyugdij_euJarulekP == 0)
                    {
                        nyugdij = 0;
                    }
                    decimal kat = KonvertalDecimal(r["KATA"].ToString(), "TP adat") ?? 0;
                    if (honap < 1 || honap > 12)
                    {
                        Hibauzenet("Érvénytelen hónap a ALKTB táblában!");
                        continue;
                    }
                    EGBiztJarulekElozoEv eg = jogviszony.EGBiztJarulekElozoEv.FirstOrDefault(f => f.Ho == honap);
                    if (eg == null)
                    {
                        eg = new EGBiztJarulekElozoEv();
                        eg.Ho = honap;
                        jogviszony.EGBiztJarulekElozoEv.Add(eg);
                    }
                    eg.RendszeresJarulekAlap += nyugdij;
                    // Only the exact KATA values 50000 and 75000 add a fixed amount; any other
                    // value adds nothing.
                    if (kat == 50000)
                    {
                        eg.RendszeresJarulekAlap += 81300;
                    }
                    else if (kat == 75000)
                    {
                        eg.RendszeresJarulekAlap += 136250;
                    }
                }
            }
            catch (Exception e2)
            {
                // Only logged, so the ALKTB14 results already written are kept.
                log.Error("Nincs meg a TAGTB14 tabla", e2);
            }
        }
        /// <summary>
        /// regi allaskerben levo adatok importalasa uj bertablaba
        /// </summary>
        private void KeresetiAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                //ALKTB14
                //SZEMSZAM
                //HONAP
                //LEVONAS
                //KIFIZ
                DataTable tabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,HONAP,LEVONAS,KIFIZ FROM ALKTB14 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SzemszamLekerdezeshez(SZEMSZAM) + "'");
                // Holds the entries written during this call, so a stored NettoBerOsszeg from
                // earlier is replaced once rather than added to.
                HashSet<TavolletAdatok> feltoltott = new HashSet<TavolletAdatok>();

                foreach (DataRow r in tabla.Rows)
                {
                    HonapTavolletFeltetel l = new HonapTavolletFeltetel();
                    int honap = KonvertalInt(r["HONAP"].ToString(), "TP adat") ?? 0;
                    // A month outside 1..12 makes this constructor throw, and the catch below logs
                    // it and ends the import. Rows handled before that stay applied.
                    l.datum = new DateTime(Globalis.SzamfejtesiEvInt - 1, honap, 1);
                    decimal levonas = KonvertalDecimal(r["LEVONAS"].ToString(), "TP adat") ?? 0;
                    decimal kifiz = KonvertalDecimal(r["KIFIZ"].ToString(), "TP adat") ?? 0;

                    //lehetseges honapmod alapjan atcsoportositas
                    TavolletAdatok t = jogviszony.TavolletAdatok.FirstOrDefault(l.Feltetel);
                    // When no existing period matches, a new entry is dated to the first day of
                    // the row's month.
                    if (t == null)
                    {
                        t = new TavolletAdatok();
                        jogviszony.TavolletAdatok.Add(t);
                        t.Idoszak = l.datum;
                    }
                    // The first row read for a period replaces its amount; further rows that map
                    // to the same period are added to it.
                    if (feltoltott.Add(t))
                    {
                        // Example: rows (KIFIZ 100, LEVONAS 20) and (50, 0) for one period give
                        // 120 and then 170.
                        t.NettoBerOsszeg = kifiz + levonas;
                    }
                    else
                    {
                        t.NettoBerOsszeg += kifiz + levonas;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Nincs meg a ALKTB14 tabla", e);
                return;
            }
        }

        private void AtutalLevonasKodTextBox_Enter(object sender, EventArgs e)
        {
            // Shows the hint just below the box, at its left edge, each time the box gets focus.
            toolTip.Show("Ha kitölti, akkor az ilyen kódú levonás esetén a jogviszonyoknál átutalásos bérfizetést jelöl és beírja a bankszámlaszámot.", AtutalLevonasKodTextBox, 0, AtutalLevonasKodTextBox.Height);
        }

        private void TesztUjVAzonTextBox_Validated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A zero value marks the box, and any other value clears the mark by setting an empty
            // message.
            if (TesztUjVAzonTextBox.ValueDecimal == 0)
            {
                this.errorProviderAll.SetError(TesztUjVAzonTextBox, "Nem lehet nulla!");
            }
            else
            {
                this.errorProviderAll.SetError(TesztUjVAzonTextBox, "");
            }
        }

        /// <summary>
        /// Idoarányos szabadsag, ALAP - evi ennyit kapott ha egesz evben volt foglalkoztatva
        /// </summary>
        private short IdoaranyosSzabadsagIdeiglenes(short? Alap, DateTime? Belepes)
        {
            // Works on the year before SzamfejtesiEvInt.
            DateTime ev_elso = new DateTime(Globalis.SzamfejtesiEvInt - 1, 1, 1);
            DateTime ev_utolso = new DateTime(Globalis.SzamfejtesiEvInt - 1, 12, 31);

            // An entry date outside that year counts as the whole year. A null date fails both
            // lifted comparisons, stays null, and falls back to the first day below.
            if (Belepes < ev_elso || Belepes > ev_utolso)
            {
                Belepes = ev_elso;
            }

            DateTime elozo_ev_utolso = ev_utolso;

            // Counts the days from entry to 31 December inclusive. Example: entry 1 July gives 184
            // days, and 184 / 365 * 20 is about 10.08, so the result is 10.
            decimal ev_napok_szama = (decimal)(ev_utolso - (Belepes ?? ev_elso)).TotalDays + 1;
            //Különben jogosulatlan eredményt kaphatunk.
            ev_napok_szama = ev_napok_szama.HaNegativLegyenNulla();
            // The divisor is fixed at 365, so a full leap year gives 366/365 of Alap.
            decimal napokkal = ((decimal)ev_napok_szama / 365) * (Alap ?? 0);
            napokkal = napokkal.HaNegativLegyenNulla();
            // Rounds halves away from zero, so 10.5 becomes 11 rather than 10.
            return (short)Math.Round(napokkal, MidpointRounding.AwayFromZero);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
