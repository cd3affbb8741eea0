using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ber
{
    /// <summary>
    /// A közös adatterületen (minden felhasználó által elérhető applikációs mappa) tárolt beállítások:
    /// lokális vagy szerveres adatbázis, annak elérése, az előző évi beállítás állomány és a céglogó.
    /// Egy "Kulcs=Érték" soros INI állományban tárolódnak.
    /// </summary>
    class KozoasApplikaciosAdatok
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private const string Szekcio = "[Beallitasok]";

        /// <summary> A beállítás állományt tartalmazó mappa. </summary>
        public string ApplicationFolderPath { get; private set; }

        /// <summary> A beállítás állomány neve (beallitasok.ini + a licensz sorszám utótagja). </summary>
        public string BeallitasokFileNev { get; private set; }

        public bool LokalisHasznalat { get; set; }
        public string SQLCEDBEleresiUt { get; set; }
        public string SQLServerConnectionString { get; set; }
        public string SQLServerDBNev { get; set; }
        public string SQLServerUserNev { get; set; }
        public string SQLServerJelszo { get; set; }
        public string ElozoEviINIFile { get; set; }
        public bool HasznalCegLogo { get; set; }
        public string CegLogoEleresiUt { get; set; }

        /// <summary> Az aktuális év programjának beállításai, a használt licensz sorszámához tartozó állománnyal. </summary>
        public KozoasApplikaciosAdatok()
            : this("ElviTo", "Ber" + Globalis.szamfejtesiEv, "beallitasok.ini" + Segedeszkoz.IndexeltPostfix(Globalis.LicenszSorszam), true)
        {
        }

        /// <summary> Egy megadott beállítás állomány (pl. az előző évi program INI állománya). </summary>
        public KozoasApplikaciosAdatok(string iniFile)
        {
            AlapErtekek();
            ApplicationFolderPath = Path.GetDirectoryName(iniFile);
            BeallitasokFileNev = Path.GetFileName(iniFile);
        }

        /// <summary>
        /// A gyártó és a program nevével képzett mappában lévő állomány. A közös adatterület a minden
        /// felhasználó számára közös applikációs mappa, különben a felhasználó saját applikációs mappája.
        /// </summary>
        public KozoasApplikaciosAdatok(string gyarto, string program, string fileNev, bool kozosAdatTerulet)
        {
            AlapErtekek();
            string alap = Environment.GetFolderPath(kozosAdatTerulet ? Environment.SpecialFolder.CommonApplicationData : Environment.SpecialFolder.ApplicationData);
            ApplicationFolderPath = Path.Combine(Path.Combine(alap, gyarto), program);
            BeallitasokFileNev = fileNev;
        }

        private void AlapErtekek()
        {
            LokalisHasznalat = true;
            SQLCEDBEleresiUt = Path.Combine(Allando.AdatKonyvtar, "GalnoDor.sdf");
            SQLServerConnectionString = "";
            SQLServerDBNev = "";
            SQLServerUserNev = "";
            SQLServerJelszo = "";
            ElozoEviINIFile = "";
            HasznalCegLogo = false;
            CegLogoEleresiUt = "";
        }

        private string TeljesFileNev
        {
            get { return Path.Combine(ApplicationFolderPath, BeallitasokFileNev); }
        }

        public bool Letezik()
        {
            return File.Exists(TeljesFileNev);
        }

        /// <summary> Létrehozza a mappát és az (üres) beállítás állományt. </summary>
        public bool FileesMappaLetrehozas()
        {
            try
            {
                Directory.CreateDirectory(ApplicationFolderPath);
                if (!File.Exists(TeljesFileNev))
                {
                    File.WriteAllText(TeljesFileNev, Szekcio + Environment.NewLine, Encoding.UTF8);
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Nem sikerült létrehozni a közös applikációs adatokat: " + TeljesFileNev, ex);
                return false;
            }
        }

        public bool AdatokBetoltese()
        {
            try
            {
                Dictionary<string, string> ertekek = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string sor in File.ReadAllLines(TeljesFileNev, Encoding.UTF8))
                {
                    int egyenlo = sor.IndexOf('=');
                    if (sor.StartsWith(";") || egyenlo <= 0) continue;
                    ertekek[sor.Substring(0, egyenlo).Trim()] = sor.Substring(egyenlo + 1).Trim();
                }
                string ertek;
                if (ertekek.TryGetValue("LokalisHasznalat", out ertek)) LokalisHasznalat = ertek == "1" || ertek.Equals("true", StringComparison.OrdinalIgnoreCase);
                if (ertekek.TryGetValue("SQLCEDBEleresiUt", out ertek) && ertek != "") SQLCEDBEleresiUt = ertek;
                if (ertekek.TryGetValue("SQLServerConnectionString", out ertek)) SQLServerConnectionString = ertek;
                if (ertekek.TryGetValue("SQLServerDBNev", out ertek)) SQLServerDBNev = ertek;
                if (ertekek.TryGetValue("SQLServerUserNev", out ertek)) SQLServerUserNev = ertek;
                if (ertekek.TryGetValue("SQLServerJelszo", out ertek)) SQLServerJelszo = ertek;
                if (ertekek.TryGetValue("ElozoEviINIFile", out ertek)) ElozoEviINIFile = ertek;
                if (ertekek.TryGetValue("HasznalCegLogo", out ertek)) HasznalCegLogo = ertek == "1" || ertek.Equals("true", StringComparison.OrdinalIgnoreCase);
                if (ertekek.TryGetValue("CegLogoEleresiUt", out ertek)) CegLogoEleresiUt = ertek;
                return true;
            }
            // A missing file is the caller's to report (the previous-year import names the setting to fix).
            catch (Exception ex) when (!(ex is FileNotFoundException || ex is DirectoryNotFoundException))
            {
                log.Error("Nem sikerült olvasni a közös applikációs adatokat: " + TeljesFileNev, ex);
                return false;
            }
        }

        public bool AdatokMentese()
        {
            try
            {
                Directory.CreateDirectory(ApplicationFolderPath);
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(Szekcio);
                sb.AppendLine("LokalisHasznalat=" + (LokalisHasznalat ? "1" : "0"));
                sb.AppendLine("SQLCEDBEleresiUt=" + SQLCEDBEleresiUt);
                sb.AppendLine("SQLServerConnectionString=" + SQLServerConnectionString);
                sb.AppendLine("SQLServerDBNev=" + SQLServerDBNev);
                sb.AppendLine("SQLServerUserNev=" + SQLServerUserNev);
                sb.AppendLine("SQLServerJelszo=" + SQLServerJelszo);
                sb.AppendLine("ElozoEviINIFile=" + ElozoEviINIFile);
                sb.AppendLine("HasznalCegLogo=" + (HasznalCegLogo ? "1" : "0"));
                sb.AppendLine("CegLogoEleresiUt=" + CegLogoEleresiUt);
                File.WriteAllText(TeljesFileNev, sb.ToString(), Encoding.UTF8);
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Nem sikerült menteni a közös applikációs adatokat: " + TeljesFileNev, ex);
                return false;
            }
        }

        /// <summary>
        /// A közös adatterület mappájának és állományainak ellenőrzése: a mappa létezzen, az állományai
        /// ne legyenek írásvédettek, hogy minden felhasználó menthesse a beállításokat.
        /// </summary>
        public void KozosAdatTeruletFileokEllenorzese()
        {
            try
            {
                if (!Directory.Exists(ApplicationFolderPath)) return;
                foreach (string file in Directory.GetFiles(ApplicationFolderPath))
                {
                    IrhatovaTesz(file);
                }
            }
            catch (Exception ex)
            {
                log.Error("Közös adatterület ellenőrzése sikertelen: " + ApplicationFolderPath, ex);
            }
        }

        /// <summary>
        /// A regisztrációs kód állomány (fs.dat + sorszám utótag) írása előtt: a mappa létezzen és a
        /// meglévő állomány ne legyen írásvédett.
        /// </summary>
        public void KozosAdatTeruletKodFile(int sorszam)
        {
            try
            {
                Directory.CreateDirectory(Allando.AdatKonyvtar);
                IrhatovaTesz(Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam)));
            }
            catch (Exception ex)
            {
                log.Error("A kód állomány helyének előkészítése sikertelen.", ex);
            }
        }

        private static void IrhatovaTesz(string file)
        {
            if (!File.Exists(file)) return;
            FileAttributes attr = File.GetAttributes(file);
            if ((attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                File.SetAttributes(file, attr & ~FileAttributes.ReadOnly);
            }
        }
    }
}
