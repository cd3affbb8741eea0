/*
 * Thin extension-method wrappers that pass each call unchanged to the static helpers of
 * Segedeszkoz, Szamfejtes and PathEx, so callers can write the value first, as in
 * szoveg.toDecimal(). Apart from GetValueOrZero, they add no logic of their own.
 */
using System;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A Segedeszkoz, a Szamfejtes és a PathEx segédfüggvényei bővítő metódusként, ahogy a hívók
    /// használják (pl. szoveg.toDecimal(), vazon.VAzonMegjelenitFormara()).
    /// </summary>
    static class SegedeszkozKiterjesztesek
    {
        public static decimal toDecimal(this string ertek)
        {
            return Segedeszkoz.toDecimal(ertek);
        }

        public static bool tryToDecimal(this string ertek)
        {
            return Segedeszkoz.tryToDecimal(ertek);
        }

        public static bool tryToDecimal(this string ertek, out decimal szam)
        {
            return Segedeszkoz.tryToDecimal(ertek, out szam);
        }

        public static int MegkezdettEvKulonbseg(this DateTime kezdet, DateTime datum)
        {
            return Segedeszkoz.MegkezdettEvKulonbseg(kezdet, datum);
        }

        /// <summary>
        /// LehetUres defaults to true here, while CegTorzsForm calls the static version directly
        /// with false.
        /// </summary>
        public static bool DatumEllenorzes(this string datum, bool LehetUres = true)
        {
            return Segedeszkoz.DatumEllenorzes(datum, LehetUres);
        }

        public static DateTime? DatumStringbol(this string szDatum)
        {
            return Segedeszkoz.DatumStringbol(szDatum);
        }

        public static string TAJFormazas(this string TAJ)
        {
            return Segedeszkoz.TAJFormazas(TAJ);
        }

        public static string VAzonMegjelenitFormara(this string VAzon)
        {
            return Segedeszkoz.VAzonMegjelenitFormara(VAzon);
        }

        public static Szamfejtes.Tipus TipusJellegbol(this string jelleg)
        {
            return Szamfejtes.TipusJellegbol(jelleg);
        }

        public static string GetDirectoryNameEx(this string path)
        {
            return PathEx.GetDirectoryNameEx(path);
        }

        /// <summary> Az érték, vagy 0 ha nincs megadva. </summary>
        public static short GetValueOrZero(this short? ertek)
        {
            // A null value becomes 0 and any other value is returned as it is; for example, 7
            // stays 7.
            return ertek ?? 0;
        }
    }
}
