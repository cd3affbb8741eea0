using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Ber
{
    /// <summary>
    /// A program felhasználóinak beléptetése és jogosultságai a Felhasznalo / FelhasznaloCege táblák alapján.
    /// Ha a Felhasznalo tábla üres, nincs beléptetés: a program felhasználója minden jogosultsággal és
    /// minden céghez hozzáfér.
    /// </summary>
    class FelhasznaloKezelo
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary> JogosultsagCsoport értéke a rendszergazda felhasználóknál. </summary>
        public const string AdminCsoport = "Admin";
        /// <summary> JogosultsagCsoport értéke a csak lekérdező (riportkészítő) felhasználóknál. </summary>
        public const string RiportkeszitoCsoport = "Riportkeszito";

        private Felhasznalo belepettFelhasznalo;

        /// <summary> A belépett felhasználó neve; beléptetés nélkül a rendszer felhasználójának neve. </summary>
        public string Nev
        {
            get { return belepettFelhasznalo != null ? belepettFelhasznalo.FelhasznaloNev : Environment.UserName; }
        }

        /// <summary> Igaz, ha van felvitt felhasználó, vagyis a programba be kell lépni. </summary>
        public bool KellBeleptetes()
        {
            try
            {
                return Adatbazis.DB.DbGalnoDor.Felhasznalo.Any();
            }
            catch (Exception ex)
            {
                log.Error("A felhasználók nem olvashatók.", ex);
                return false;
            }
        }

        public bool Belepes(string felhasznaloNev, string jelszo)
        {
            belepettFelhasznalo = null;
            if (string.IsNullOrEmpty(felhasznaloNev)) return false;
            byte[] hash = JelszoKodolas(jelszo ?? "");
            Felhasznalo felhasznalo = Adatbazis.DB.DbGalnoDor.Felhasznalo.Where(f => f.FelhasznaloNev == felhasznaloNev).ToList()
                .FirstOrDefault(f => f.Jelszo != null && f.Jelszo.SequenceEqual(hash));
            if (felhasznalo == null) return false;
            belepettFelhasznalo = felhasznalo;
            log.InfoFormat("Belépett: {0}", felhasznalo.FelhasznaloNev);
            return true;
        }

        /// <summary> Beléptetés nélkül, vagy ha a belépett felhasználó a rendszergazda csoportba tartozik. </summary>
        public bool Admin()
        {
            return belepettFelhasznalo == null || string.Equals(belepettFelhasznalo.JogosultsagCsoport, AdminCsoport, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary> Igaz, ha a belépett felhasználó csak lekérdezhet (nem menthet). </summary>
        public bool Riportkeszito()
        {
            return belepettFelhasznalo != null && string.Equals(belepettFelhasznalo.JogosultsagCsoport, RiportkeszitoCsoport, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary> A felhasználó által kezelhető cégek (Adatbazis.Vallalatok: a törölt cégek és a mintacég nélkül): rendszergazdának (és beléptetés nélkül) mindegyik. </summary>
        public List<VALLAL> EngedelyezettVallalatok()
        {
            if (Admin())
            {
                return Adatbazis.DB.Vallalatok().ToList();
            }
            if (!belepettFelhasznalo.FelhasznaloCege.IsLoaded) belepettFelhasznalo.FelhasznaloCege.Load();
            List<string> azonositok = belepettFelhasznalo.FelhasznaloCege.Select(c => c.VAzon).ToList();
            return Adatbazis.DB.Vallalatok().ToList().Where(v => azonositok.Contains(v.VAzon)).ToList();
        }

        /// <summary> A Felhasznalo.Jelszo mezőben tárolt alak: a jelszó UTF-8 bájtjainak SHA-256 kivonata. </summary>
        public static byte[] JelszoKodolas(string jelszo)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(jelszo));
            }
        }
    }
}
