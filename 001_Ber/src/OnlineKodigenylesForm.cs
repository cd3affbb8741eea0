using System;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Az aktiváló kód online újrakérése (a frissítéskor jelzett licencváltozás után).
    /// </summary>
    public partial class OnlineKodigenylesForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Elkészíti a tulajdonos adataiból a regisztrációs kérőkódot, és az aktiváló kódot kéri.
        /// kommErtekelo jelzi, hogy a visszaadott szöveg kód (true) vagy hibaüzenet (false).
        /// </summary>
        public static string KodUjrakeres(out bool kommErtekelo)
        {
            kommErtekelo = false;
            try
            {
                string hwid = "";
                string keroKod = Globalis.Tulajdonos.RegisztraciosKod(Globalis.Tulajdonos.Nev, Globalis.Tulajdonos.Adoszam ?? "",
                    Globalis.Tulajdonos.Egyceges, Globalis.Tulajdonos.LokalisAdatbazis, false, Globalis.Tulajdonos.BankiModul, ref hwid);
                if (keroKod == "")
                    return "Nem sikerült a regisztrációs kód előállítása!";
                // A licencszolgáltatás (WCFServiceFS) kódlekérő műveletet nem kínál; a kódot a
                // Regisztráció menüpontban kell kérni a kérőkóddal.
                return "Az aktiváló kód online lekérése nem érhető el. Kérje az új kódot a Regisztráció menüpontban!";
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "Hiba történt az aktiváló kód lekérése közben!";
            }
        }
    }
}
