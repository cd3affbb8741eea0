using log4net;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using ClassExtensions;

namespace Ber
{
    class Tulajdonos
    {
        /// <summary>
        /// Cég nevének maximális hossza a regisztrációs kód készítésekor
        /// </summary>
        private const int CegNevHossz = 40;
        /// <summary>
        /// Adószám maximális hossza a regisztrációs kód készítésekor
        /// </summary>
        private const int AdoszamHossz = 15;
        /// <summary>
        /// Adószám előtag hossza a regisztrációs kód készítésekor
        /// </summary>
        private const int AdoszamElotagHossz = 8;
        /// <summary>
        /// 15 karakteres Hardver azonosító hossza
        /// </summary>
        private const int UniqueHWIDHossz = 15;
        /// <summary>
        /// Only this many characters of the processor id go into the hardware id.
        /// </summary>
        private const int CPUIDHossz = 7;
        /// <summary>
        /// Only this many characters of the baseboard serial go into the hardware id.
        /// </summary>
        private const int MBIDHossz = 8;
        private const string HelyettesCPUID = "NOCPUID";
        private const string HelyettesAlaplapID = "NOMBOAID";
        /// <summary>
        /// Padded to eight characters to match the length of the other placeholders.
        /// </summary>
        private const string HelyettesOSID = "NOOSID  ";
        private const string NemRegisztraltTulNev = "DEMO";
        /// <summary>
        /// A regisztrációs kódot generáló programban használt (bitekben átadás miatt) struktura.
        /// </summary>
        public struct RegisztraciosAdat
        {
            /// <summary>
            /// A cég nevének maximális hossza.
            /// Ez a regisztrációs (rcl) file-ban felhasznált adatstruktúra előállításánál kerül felhasználásra.
            /// Ez nem áll párhuzamban a TVT file-ban tárolatott maximális hosszal.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CegNevHossz + 1)]
            public string Cegnev;
            /// <summary>
            /// Az adószám maximális hossza.
            /// Ez a regisztrációs (rcl) file-ban felhasznált adatstruktúra előállításánál kerül felhasználásra.
            /// Ez nem áll párhuzamban a TVT file-ban tárolatott maximális hosszal.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AdoszamHossz + 1)]
            public string Adoszam;
            /// <summary>
            /// A számítógépre jellemző 15 karakteres azonosító hossza.
            /// Ez a regisztrációs (rcl) file-ban felhasznált adatstruktúra előállításánál kerül felhasználásra.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = UniqueHWIDHossz + 1)]
            public string UniqueHWID;
            /// <summary>
            /// Jelzi, hogy az adott kulccsal más gépre lett aktiválva a program
            /// </summary>
            public bool UjPCAktivalas;
            /// <summary>
            /// A program-id.
            /// Ez a regisztrációs (rcl) file-ban felhasznált adatstruktúra előállításánál kerül felhasználásra.
            /// 3-as érték tetszőlegesen adott. Nem állhat párhuzamban a kódolás más paramétereinek értékével.
            /// </summary>
            public int ProgramId;
            /// <summary>
            /// A program egyszerű vagy több cégest támogat.
            /// </summary>
            public bool Egyceges;
            /// <summary>
            /// A program lokális adatbázist vagy hálózati adatbázist használ.
            /// </summary>
            public bool LokalisAdatbazis;

            /// <summary>
            /// fenntartva valamire
            /// </summary>
            public bool Fenntartva1;
            /// <summary>
            /// fenntartva valamire
            /// </summary>
            public bool Fenntartva2;

            /// <summary>
            /// fenntartva valamire
            /// </summary>
            public int Fenntartva4;
            /// <summary>
            /// a modulok engedelyezése
            /// </summary>
            public RegisztraciosModulok Modulok;
            /// <summary>
            /// nem része a kódnak. A registrációs kód sorszáma.
            /// </summary>
            public int Sorszam;
        }

        /// <summary>
        /// Bit flags stored in the Modulok field; values must stay powers of two and keep their
        /// meaning, because licence files already issued carry these bits.
        /// </summary>
        [Flags]
        public enum RegisztraciosModulok : int
        {
            BankiModul = 1,
            EVZAR = 2,
        }

        public string Nev { get; private set; }
        public string Adoszam { get; private set; }

        public bool BankiModul { get; private set; }
        public bool EVZARModul { get; private set; }

        public string ProgramTipusa
        {
            get
            {
                return (Demo ? "DEMO " : "") + (Egyceges ? "egycéges " : "többcéges ") + (LokalisAdatbazis ? "lokális " : "hálózatos ") + "verzió";
            }
        }
        public bool Egyceges { get; private set; }
        public bool LokalisAdatbazis { get; private set; }
        public bool Demo { get; private set; }

        /// <summary>
        /// A nem regisztrált (demo) alapértelmezett értékekkel tölti ki a tulajdonost.
        /// </summary>
        public Tulajdonos()
        {
            Demo = true;
            Egyceges = true;
            LokalisAdatbazis = true;
            Nev = NemRegisztraltTulNev;
        }

        /// <summary>
        /// A kapott paraméterek alapján meghívja a RegisztraciosAdat struktúrát, amivel készíti
        /// a RegisztraciosKodot a visszatérési értékként a RegisztraciosKódot adja vissza.
        /// </summary>
        /// <param name="cegnev"></param>
        /// <param name="adoszam"></param>
        /// <returns></returns>
        public string RegisztraciosKod(string cegnev, string adoszam, bool egyceges, bool lokalis, bool ujpc, bool ersteElectra, ref string uniqHWID)
        {
            try
            {
                // The struct layout, including field order and every SizeConst, defines the byte
                // image that is encrypted. Changing it makes existing licence files decode into
                // wrong fields.
                RegisztraciosAdat adat = new RegisztraciosAdat();
                // Each string is cut to its limit, leaving room for the terminating character that
                // ByValTStr reserves in SizeConst + 1.
                adat.Cegnev = cegnev.Left(CegNevHossz);
                adat.Adoszam = adoszam.Left(AdoszamHossz);
                // The full hardware id is returned to the caller through the ref parameter, while
                // only its first 15 characters are placed in the code.
                uniqHWID = GetUniqueHwID();
                adat.UniqueHWID = uniqHWID.Left(UniqueHWIDHossz);

                // Authorizal accepts only codes carrying this same program id, so the two values
                // must be changed together.
                adat.ProgramId = 3;
                adat.Egyceges = egyceges;
                adat.LokalisAdatbazis = lokalis;
                adat.UjPCAktivalas = ujpc;
                adat.Modulok = 0;
                if (ersteElectra)
                    adat.Modulok |= RegisztraciosModulok.BankiModul;


                byte[] Buff = StructureToByteArray(adat);

                RSACodec rsacodec = new RSACodec();
                byte[] bytes = rsacodec.KodolKozpontnak(Buff);

                string regkod = Convert.ToBase64String(bytes);
                return regkod;
            }
            catch (Exception e)
            {
                log.Error("Regisztracios kod dekodolasi hiba", e);
            }
            // Any failure yields an empty string rather than an exception, and callers must treat
            // "" as no code.
            return "";
        }

        /// <summary>
        /// a registrációs kód írása a fájlba.
        /// </summary>
        /// <param name="tartalom"></param>
        /// <returns></returns>
        public bool RegisztraciosFileMentese(string tartalom, int sorszam)
        {
            try
            {
                string license = System.IO.Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam));

                Globalis.kozoasApplikaciosAdatok.KozosAdatTeruletKodFile(sorszam);
                using (StreamWriter out1 = new StreamWriter(license, false))
                {
                    // The whole file is overwritten (append is false), so each serial number holds
                    // exactly one licence.
                    out1.Write(tartalom, 0, tartalom.Length);
                    out1.Close();
                    return true;
                }
            }
            catch (Exception exc)
            {
                log.Error("Nem sikerült a regisztrációs kód mentése!", exc);
                MsgBox.Show(string.Format("Nem sikerült a regisztrációs kód mentése!: {0}({1})", exc.Message, (exc.InnerException != null) ? exc.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// a registrációs kód betöltése a fájlból.
        /// </summary>
        /// <returns></returns>
        public string RegisztraciosFileBetoltese(int sorszam, bool kellHibaUzenet = true)
        {
            try
            {
                string license = System.IO.Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam));

                using (StreamReader out1 = new StreamReader(license, true))
                {
                    string fpath = out1.ReadToEnd();
                    out1.Close();
                    return fpath;
                }
            }
            catch (Exception exc)
            {
                // A missing licence file is an expected state and returns null silently; other I/O
                // errors are reported only when kellHibaUzenet is set.
                if (!(exc is FileNotFoundException))
                    if (kellHibaUzenet)
                    {
                        log.Error("Nem sikerült a regisztrációs kód betoltese!", exc);
                        MsgBox.Show(string.Format("Nem sikerült a regisztrációs kód betöltése!: {0}({1})", exc.Message, (exc.InnerException != null) ? exc.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                    }
            }

            return null;
        }

        /// <summary>
        /// Betölti a megadott sorszámú regisztrációs kódot és ellenőrzi.
        /// Ha nem megfelelő, akkor "A regisztrációs kód nem megfelelő!"
        /// Hibaüzenetet ír ki
        /// </summary>
        /// <param name="sorszam"></param>
        /// <returns></returns>
        public bool Authorizal(int sorszam)
        {
            string regisztracio = RegisztraciosFileBetoltese(sorszam);
            RegisztraciosAdat adat;
            return Authorizal(regisztracio, out adat);
        }

        /// <summary>
        /// With csakLekerdezes set, the method only decodes and checks the code: it shows no
        /// messages and leaves the owner's properties untouched. This lets it be used for listing
        /// licences.
        /// </summary>
        public bool Authorizal(string regisztracio, out RegisztraciosAdat adat, bool csakLekerdezes = false)
        {
            adat = new RegisztraciosAdat();

            try
            {
                // Null or empty input is rejected without a message and without resetting any
                // owner state.
                if (regisztracio == null || regisztracio == "")
                    return false;

                byte[] bytes = Convert.FromBase64String(regisztracio);

                RSACodec rsacodec = new RSACodec();
                byte[] Buff = rsacodec.DekodolKozponttol(bytes);

                ByteArrayToStructure(Buff, ref adat);
                // Compares the same 15-character prefix that RegisztraciosKod stored, so only the
                // CPU and baseboard parts decide whether the machine matches.
                string uhw = GetUniqueHwID().Left(UniqueHWIDHossz);

                // A valid code from another machine, or one issued for another program id, falls
                // to the demo reset below.
                if (adat.UniqueHWID == uhw && adat.ProgramId == 3)
                {
                    if (!csakLekerdezes)
                    {
                        Demo = false;
                        Egyceges = adat.Egyceges;
                        LokalisAdatbazis = adat.LokalisAdatbazis;
                        Nev = adat.Cegnev;
                        Adoszam = adat.Adoszam;
                        if ((adat.Modulok & RegisztraciosModulok.BankiModul) == RegisztraciosModulok.BankiModul)
                            BankiModul = true;
                        else
                            BankiModul = false;

                        if ((adat.Modulok & RegisztraciosModulok.EVZAR) == RegisztraciosModulok.EVZAR)
                            EVZARModul = true;
                        else
                            EVZARModul = false;
                    }
                }
                else
                {
                    if (!csakLekerdezes)
                    {
                        MsgBox.Show("A regisztrációs kód nem megfelelő!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                        Demo = true;
                        Egyceges = true;
                        LokalisAdatbazis = true;
                        Nev = NemRegisztraltTulNev;
                        BankiModul = false;
                        EVZARModul = false;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Malformed Base64 input, decryption failures and short buffers all end here.
                // Unless this is only a query, the owner is reset to the same demo defaults as for
                // a mismatching code.
                if (!csakLekerdezes)
                {
                    log.Error("regisztracios hiba", ex);
                    MsgBox.Show("Hiba történt a regisztráció ellenőrzése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                    Demo = true;
                    Egyceges = true;
                    LokalisAdatbazis = true;
                    Nev = NemRegisztraltTulNev;
                    BankiModul = false;
                    EVZARModul = false;
                }
                return false;
            }
        }

        /// <summary>
        /// A regisztrációs adat struktúráját bájttömbbé alakítja.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private byte[] StructureToByteArray(RegisztraciosAdat obj)
        {

            // The marshalled size is fixed by the MarshalAs attributes, so every generated code
            // encrypts a buffer of the same length.
            int len = Marshal.SizeOf(obj);
            byte[] arr = new byte[len];

            IntPtr ptr = Marshal.AllocHGlobal(len);
            Marshal.StructureToPtr(obj, ptr, true);
            Marshal.Copy(ptr, arr, 0, len);
            Marshal.FreeHGlobal(ptr);

            return arr;

        }

        /// <summary>
        /// A bájttömbből visszaállítja a regisztrációs adat struktúráját.
        /// </summary>
        /// <param name="bytearray"></param>
        /// <param name="obj"></param>
        private void ByteArrayToStructure(byte[] bytearray, ref RegisztraciosAdat obj)
        {
            int len = Marshal.SizeOf(obj);
            IntPtr i = Marshal.AllocHGlobal(len);

            // Copies exactly the struct size, so a decrypted buffer shorter than that throws and
            // reaches the caller's catch.
            Marshal.Copy(bytearray, 0, i, len);

            obj = (RegisztraciosAdat)Marshal.PtrToStructure(i, obj.GetType());
            // Unmanaged memory is freed only after PtrToStructure has copied the values into
            // managed fields.
            Marshal.FreeHGlobal(i);
        }
        /// <summary>
        /// A gép adatai alapján el kell készíteni egy azonosítót, amelyet a regisztrációs kód tartalmazni fog, 
        /// és a programot csak erről a gépről lehet elindítani!
        /// Ez a függvény elkészíti talán az elfogadható szintű egyedi azonosítót.
        /// </summary>
        /// <returns></returns>
        public static string GetUniqueHwID()
        {
            string CPUID = HelyettesCPUID;
            string AlaplapID = HelyettesAlaplapID;
            string OSID = HelyettesOSID;

            try
            {
                System.Management.ManagementClass mc = new System.Management.ManagementClass("win32_processor");
                System.Management.ManagementObjectCollection moc = mc.GetInstances();

                // When several processors are reported, the last one's id is kept.
                foreach (System.Management.ManagementObject item in moc)
                {
                    CPUID = item.Properties["processorID"].Value.ToString();
                }

                System.Management.ManagementClass board = new System.Management.ManagementClass("Win32_BaseBoard");
                System.Management.ManagementObjectCollection baseBoards = board.GetInstances();

                foreach (System.Management.ManagementObject item in baseBoards)
                {
                    AlaplapID = item.Properties["SerialNumber"].Value.ToString();
                }

                //a legtöbb computernel nincs OSID!
                try
                {
                    System.Management.ManagementClass osclass = new System.Management.ManagementClass("Win32_OperatingSystem");
                    System.Management.ManagementObjectCollection oscolRecord = osclass.GetInstances();

                    foreach (System.Management.ManagementObject item in oscolRecord)
                    {
                        // The OS part is hashed, and a missing value only lands in the inner
                        // catch, leaving the NOOSID placeholder in place.
                        OSID = item.Properties["SerialNumber"].Value.ToString().GetHashCode().ToString();
                    }
                }
                catch { log.Debug("nincs OSID!"); }
            }
            catch (Exception e)
            {
                // Any WMI failure resets all parts to placeholders, so such machines share the id
                // "NOCPUIDNOMBOAID".
                log.Error("Nincs HW id.", e);
                CPUID = HelyettesCPUID;
                AlaplapID = HelyettesAlaplapID;
                OSID = HelyettesOSID;
            }

            log.Debug("HWID:" + CPUID.Left(CPUIDHossz) + AlaplapID.Left(8) + OSID);

            // Layout: 7 processor characters, up to 8 board characters, 16 spaces, then the OS
            // part. Callers keep only the first 15 characters. For example, processor
            // "BFEBFBFF000306C3" with board "ABC12345" gives "BFEBFBFABC12345". A board serial
            // shorter than 8 lets spaces into the prefix.
            return CPUID.Left(CPUIDHossz) + AlaplapID.Left(8) + "                " + OSID;
        }

        public static string GetCpuId()
        {
            string CPUID = HelyettesCPUID;
            try
            {
                System.Management.ManagementClass mc = new System.Management.ManagementClass("win32_processor");
                System.Management.ManagementObjectCollection moc = mc.GetInstances();


                foreach (System.Management.ManagementObject item in moc)
                {
                    log.Debug("CID:" + item.Properties["processorID"].Value.ToString());
                    // Returns the first processor's full id, unlike GetUniqueHwID, which keeps the
                    // last one and truncates it.
                    return item.Properties["processorID"].Value.ToString();
                }
                return HelyettesCPUID;
            }
            catch (Exception e)
            {
                log.Error("Nincs HW id.", e);
                log.Debug("CID:" + HelyettesCPUID);
                return HelyettesCPUID;
            }
        }

        public int LicenszekSzama()
        {
            // Counts every file whose name starts with fs.dat, whether or not it holds a valid
            // licence.
            string[] fileok = System.IO.Directory.GetFiles(Allando.AdatKonyvtar, "fs.dat*");
            return fileok.GetLength(0);
        }
        public List<RegisztraciosAdat> Licenszek(bool authorizacioval)
        {
            List<RegisztraciosAdat> adatok = new List<RegisztraciosAdat>();
            string[] fileok = System.IO.Directory.GetFiles(Allando.AdatKonyvtar, "fs.dat*");
            foreach (string s in fileok)
            {
                int sorszam;
                // The serial number is taken from the last character of the path only. A name
                // without a numeric last character, such as plain fs.dat, maps to 1, and numbers
                // above 9 are not distinguished.
                if (!int.TryParse(Segedeszkoz.Right(s, 1), out sorszam))
                    sorszam = 1;
                string licenszString = RegisztraciosFileBetoltese(sorszam, false);
                RegisztraciosAdat adat = new RegisztraciosAdat();
                // Without authorisation every file is listed and the struct stays default; with
                // it, only codes valid for this machine are listed, and no owner state changes.
                if (!authorizacioval || Authorizal(licenszString, out adat, true))
                {
                    adat.Sorszam = sorszam;
                    adatok.Add(adat);
                }
            }
            return adatok;

        }

        public void LicenszTorles(int index)
        {
            try
            {
                // Errors, including a locked file, are only logged. Deleting a missing file does
                // not raise an exception.
                System.IO.File.Delete(System.IO.Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(index)));
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }

}
