using System;
using System.Diagnostics;

namespace Ber
{
    /// <summary>
    /// A program globális állapota: licensz tulajdonos, belépett felhasználó, közös applikációs adatok,
    /// az aktuális ügyfél, a számfejtési év és hónap.
    /// </summary>
    static class Globalis
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static Tulajdonos Tulajdonos { get; set; }

        public static FelhasznaloKezelo Felhasznalo { get; set; }

        public static KozoasApplikaciosAdatok kozoasApplikaciosAdatok { get; set; }

        /// <summary> A használt licensz sorszáma (1: fs.dat, 2..9: fs.dat2..fs.dat9). </summary>
        private static int licenszSorszam = 1;
        public static int LicenszSorszam
        {
            get { return licenszSorszam; }
            set { licenszSorszam = value; }
        }

        /// <summary> Az aktuális ügyfél azonosítója, üres ha nincs kiválasztott ügyfél. </summary>
        public static string AktualisVAzon { get; set; } = "";

        /// <summary> Az aktuális hónap két jegyen ("01".."12"), üres ha nincs kiválasztva. </summary>
        public static string AktualisHonap { get; set; } = "";

        /// <summary> Az aktuális hónap száma, 0 ha nincs kiválasztva. </summary>
        public static int AktualisHonapInt { get; set; } = 0;

        /// <summary> A számfejtés (kifizetés) dátuma, DateTime.MinValue ha nincs megadva. </summary>
        public static DateTime AktualisSzamfejtesiDatum { get; set; } = DateTime.MinValue;

        /// <summary> A program számfejtési éve. </summary>
        public static readonly string szamfejtesiEv = "2015";

        public static int SzamfejtesiEvInt
        {
            get { return int.Parse(szamfejtesiEv); }
        }

        public static int ElozoSzamfejtesiEvInt
        {
            get { return SzamfejtesiEvInt - 1; }
        }

        /// <summary> Az ÁNYK program mappája, elválasztó jellel a végén. </summary>
        public static string ANYKHelye { get; set; } = "";

        /// <summary> Igaz esetén a főablak kérdések és ellenőrzések nélkül bezárható (kezeletlen hiba után). </summary>
        public static bool HibaMiattKozvetlenulKiLehetLepni { get; set; }

        #region Stopper
        private static readonly Stopwatch stopper = new Stopwatch();

        /// <summary> Újraindítja az időmérést (pl. egy ablak létrehozásakor). </summary>
        public static void StopperIndul()
        {
            stopper.Reset();
            stopper.Start();
        }

        /// <summary> Naplózza az indulás óta eltelt időt, a mérés folytatódik. </summary>
        public static void StopperReszido(string nev)
        {
            log.DebugFormat("{0} részidő: {1} ms", nev, stopper.ElapsedMilliseconds);
        }

        /// <summary> Naplózza az indulás óta eltelt időt és leállítja a mérést. </summary>
        public static void StopperVege(string nev)
        {
            stopper.Stop();
            log.DebugFormat("{0} megjelenítése: {1} ms", nev, stopper.ElapsedMilliseconds);
        }
        #endregion
    }
}
