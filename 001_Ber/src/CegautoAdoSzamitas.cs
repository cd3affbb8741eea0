using System;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Cégautóadó számítása (2015): a havi adó a hajtómotor teljesítményétől (kW) és a
    /// környezetvédelmi osztálytól függ, a tulajdoni hányad arányában.
    /// </summary>
    public static class CegautoAdoSzamitas
    {
        /// <summary>
        /// Havi adótételek: sorok a teljesítménysávok (0-50, 51-90, 91-120, 120 kW felett),
        /// oszlopok a környezetvédelmi osztályok ("0"-"4", "5", "6"-"10", "14", "15").
        /// </summary>
        private static readonly decimal[,] AdoTabla = new decimal[,]
        {
            { 16500m,  8800m,  7700m },
            { 22000m, 11000m,  8800m },
            { 33000m, 22000m, 11000m },
            { 44000m, 33000m, 22000m }
        };

        private static int TeljesitmenySav(int kw)
        {
            if (kw <= 50) return 0;
            if (kw <= 90) return 1;
            if (kw <= 120) return 2;
            return 3;
        }

        private static int OsztalyOszlop(int osztaly)
        {
            if (osztaly == 5) return 1;
            if ((osztaly >= 6 && osztaly <= 10) || osztaly == 14 || osztaly == 15) return 2;
            return 0;
        }

        /// <summary>
        /// Egy gépkocsi havi adója, a tulajdoni hányaddal arányosan, forintra kerekítve.
        /// </summary>
        public static decimal Szamitas(CegAutoAdo auto)
        {
            decimal tetel = AdoTabla[TeljesitmenySav(auto.KW), OsztalyOszlop(auto.KornyVedelmiOsztaly)];
            return Math.Round(tetel * auto.TulajdoniHanyad / 100m, 0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Hány hónapra kell az adót megfizetni a számfejtési évben (a kezdő és a záró hónap is
        /// beleszámít).
        /// </summary>
        public static int HonapokSzama(CegAutoAdo auto)
        {
            int db = 0;
            for (int honap = 1; honap <= 12; honap++)
            {
                if (HonapraEsik(auto, honap)) db++;
            }
            return db;
        }

        private static bool HonapraEsik(CegAutoAdo auto, int honap)
        {
            return auto.Tol <= Segedeszkoz.HonapVege(honap) && auto.Ig >= Segedeszkoz.HonapEleje(honap);
        }

        /// <summary>
        /// A gépkocsi egész évi adója a számfejtési évben.
        /// </summary>
        public static decimal? OsszesAdo(CegAutoAdo auto)
        {
            return auto.HaviAdoOsszege * HonapokSzama(auto);
        }

        /// <summary>
        /// Az aktuális cég összes gépkocsijának adója a megadott hónapra; null, ha a cégnek
        /// nincs gépkocsija.
        /// </summary>
        public static decimal? CegautoAdoOsszesenHonapra(int honap)
        {
            var autok = Adatbazis.DB.vallalat.CegAutoAdo.ToList();
            if (autok.Count == 0) return null;
            return autok.Where(a => HonapraEsik(a, honap)).Sum(a => a.HaviAdoOsszege);
        }
    }
}
