/*
 * Loads or creates a SZAMFEJT record for the simplified-employment payroll screen and wraps it in
 * a SzamfejtesEgyszerusitett calculation for the current month. It then reloads the related
 * entities from the database. On opening, an existing record is saved again unless the screen is
 * in self-check mode, while a new record is only added to the context. The static Figyelmeztetesek
 * method turns a calculation's state into warning lines for the caller to list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Egyszerűsített foglalkoztatás számfejtése: az alkalmazotti számfejtő képernyő
    /// SzamfejtesEgyszerusitett számfejtéssel.
    /// </summary>
    public class SzamfejtesEgyszerusitettForm : SzamfejtesAlkalmazottForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Only the title label differs from the base screen; the fixed false is passed to the base
        /// together with the other flags.
        /// </summary>
        public SzamfejtesEgyszerusitettForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes = false)
            : base(JogAzon, SzamfejtesAzon, csakMegtekintes, Onellelorzes, false)
        {
            labelFH90.Text = "Egyszerűsített foglalkoztatás számfejtése";
        }

        protected override void SzamfejtesInitializalasa(int? JogAzon, int? SzamfejtesAzon, bool Onellelorzes)
        {
            SZAMFEJT szAdatlap;
            if (SzamfejtesAzon != null)
            {
                this.UjSzamfejtes = false;
                szAdatlap = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == (SzamfejtesAzon ?? 0));
                // In self-check mode the record returned by SzamfejtesMasolasa is used in place of
                // the loaded one.
                if (Onellelorzes)
                    szAdatlap = this.SzamfejtesMasolasa(szAdatlap);
            }
            else
            {
                this.UjSzamfejtes = true;
                if (JogAzon == null)
                {
                    log.Error("Szamfejtes jogazonosito nelkul!");
                    // Without a legal-relationship id no record can be created, so the method
                    // returns before szamfejtes is assigned.
                    return;
                }
                szAdatlap = new SZAMFEJT { JOGAZON = (int)JogAzon };
                // The new record is only attached to the context here; nothing is written to the
                // database at this point.
                Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(szAdatlap);
            }
            this.szamfejtes = new SzamfejtesEgyszerusitett(szAdatlap, (short)Globalis.AktualisHonapInt);

            // Reloads the record, its relationship, the person, and the benefit, deduction and
            // absence sets, so the screen works on current database values rather than cached
            // ones.
            Adatbazis.DB.Ujratolt(this.szamfejtes.szDB);
            Adatbazis.DB.Ujratolt(this.szamfejtes.szDB.JOGVISZONY);
            Adatbazis.DB.Ujratolt(this.szamfejtes.szDB.JOGVISZONY.SZEMELY);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZEJUT);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZLEVON);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZTAVOL);
            // Only an existing record in normal mode is saved on opening; new records and
            // self-check copies are not.
            if (!Onellelorzes && !this.UjSzamfejtes)
                this.SzamfejtesMent();
        }

        /// <summary>
        /// Az egyszerűsített számfejtés figyelmeztetései szövegként (a táblázatos rögzítés listába
        /// írja őket). Megtekintéskor üres a lista.
        /// </summary>
        public static List<string> Figyelmeztetesek(bool CsakMegtekintes, SzamfejtesEgyszerusitett szamfejtes)
        {
            List<string> ret = new List<string>();
            if (CsakMegtekintes)
                return ret;
            // Every warning line starts with the text from Alany followed by a colon.
            string alany = Alany(szamfejtes) + ": ";

            // At most one pension-period warning is produced: the start is checked first, and the
            // end only when the start falls outside the period.
            if (szamfejtes.szDB.NyugdijasIdoszakKezdet.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg))
                ret.Add(alany + "A személy a számfejtési időszakában esik a nyugdíjas időszakának kezdete!");
            else if (szamfejtes.szDB.NyugdijasIdoszakVeg.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg))
                ret.Add(alany + "A személy a számfejtési időszakában esik a nyugdíjas időszakának vége!");

            decimal szabHivany = szamfejtes.FelhasznalhatoSzabadsag();
            // In the last working period any nonzero remainder is reported together with the total
            // and the amount used, e.g. a total of 20 and a remainder of 3 report 17 days used. In
            // other periods only an overdraw is reported, shown as a positive number, so −2 gives
            // 2 days.
            if (szamfejtes.MostUtolsoMunkakap())
            {
                if (szabHivany != 0)
                    ret.Add(alany + "Az összes kivehető szabadság " + szamfejtes.szDB.OsszesLehetsegesSzabadsag.ToString() +
                        " nap, eddig kivett vagy kifizetett szabadság " +
                        (szamfejtes.szDB.OsszesLehetsegesSzabadsag - szabHivany).toStringHu(0, 2, false) + " nap.");
            }
            else if (szabHivany < 0)
                ret.Add(alany + "A személy " + (-1 * szabHivany).toStringHu(0, 2, false) + " nappal több szabadságot vett ki!");

            return ret;
        }
    }
}
