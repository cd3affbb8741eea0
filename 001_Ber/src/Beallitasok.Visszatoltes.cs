/*
 * Restores companies (VALLAL rows) from a zipped backup database into the live database.
 * AllomanyOlvas unpacks the single .sdf entry next to the zip and opens it as BackupDB. It
 * upgrades a backup below schema version 21 and returns its companies. Visszatolt then takes the
 * chosen VAzon values and an AzonCsere remapping list, and copies the shared tables and each
 * company inside one transaction on the live connection. Master-record keys are translated through
 * TorzsAzonosito, and the static HozzaadTorzsBejegyzes adds backup master records to the live
 * database, moving a clashing key to the table maximum plus one. Takaritas, reached through
 * Dispose or the finalizer, closes BackupDB and deletes the extracted file.
 */
using System;
using System.IO;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Allando = Ber.Allando;
using ClassExtensions;
using log4net;
using Ionic.Zip;
using System.Threading;
using System.Data;
using System.Data.EntityClient;
using System.Data.Common;

namespace Ber
{
    /// <summary>
    /// State passes between calls through fields. AllomanyOlvas sets BackupDB and TeljesFileNev,
    /// and Visszatolt fills azonCsereLista and SZAMFDict. Visszatolt therefore needs a successful
    /// AllomanyOlvas on the same instance first.
    /// </summary>
    class Visszatoltes : IDisposable
    {
        /// <summary>
        /// Win32 error codes compared with the low 16 bits of an IOException's HRESULT in
        /// AllomanyOlvas to recognise a full disk.
        /// </summary>
        private const long ERROR_HANDLE_DISK_FULL = 39L;
        private const long ERROR_DISK_FULL = 112L;
        private const long ERROR_DISK_FULL2 = 5377L;

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Entity context over the extracted backup file. It is null until AllomanyOlvas builds it,
        /// and AllomanyOlvas rebuilds it after a schema upgrade.
        /// </summary>
        private DBGalnoDorEntities BackupDB;
        private string CelMappa;
        private string TeljesFileNev;
        private string FileNev;
        private string TeljesFileNevZip;
        /// <summary>
        /// Set at the start of Visszatolt and read by the instance TorzsAzonosito overload, so it
        /// is null before Visszatolt runs.
        /// </summary>
        List<AzonCsere> azonCsereLista;

        /// <summary>
        /// One key translation: the master record of type Tipus with backup key cserelendoAzonosito
        /// is written into the copied rows as ujAzonosito.
        /// </summary>
        public struct AzonCsere
        {
            public Allando.TorzsTipus Tipus;
            public int cserelendoAzonosito;
            /// <summary>
            /// When null, TorzsAzonosito turns the backup key into 0 instead of keeping it.
            /// </summary>
            public int? ujAzonosito;
        }

        /// <summary>
        /// Maps each copied pay run's backup SZAMFAZON to its new SZAMFEJT entity, whose SZAMFAZON
        /// holds the live key once SaveChanges has run. The field is never cleared, so it gathers
        /// entries across every company copied by this instance.
        /// </summary>
        Dictionary<int, SZAMFEJT> SZAMFDict = new Dictionary<int, SZAMFEJT>();

        /// <summary>
        /// Only stores the path; nothing is read or extracted until AllomanyOlvas.
        /// </summary>
        public Visszatoltes(string teljesFileNevZip)
        {
            TeljesFileNevZip = teljesFileNevZip;
        }

        /// <summary>
        /// Runs cleanup when the object is collected without Dispose. Dispose does not suppress
        /// finalization, so Takaritas may run a second time here, and its catch logs whatever that
        /// pass throws.
        /// </summary>
        ~Visszatoltes()
        {
            Dispose();
        }

        public void Dispose()
        {
            Takaritas();
        }

        /// <summary>
        /// Closes and disposes the backup context before deleting the file, so the connection to
        /// the extracted .sdf is released before File.Delete runs.
        /// </summary>
        public void Takaritas()
        {
            try
            {
                if (BackupDB != null)
                {
                    if (BackupDB.Connection.State == ConnectionState.Open)
                    {
                        BackupDB.Connection.Close();
                    }
                    BackupDB.Connection.Dispose();
                    BackupDB.Dispose();
                }
                // TeljesFileNev is set only after the archive entry has passed every check, so a
                // rejected or aborted restore deletes nothing. File.Delete on a path that does not
                // exist does not throw.
                if (TeljesFileNev != null)
                {
                    File.Delete(TeljesFileNev);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so Dispose and the finalizer never throw.
                log.Error(ex);
            }
        }

        /// <summary>
        /// A beolvasott köztesállomány alapján visszaadja, hogy melyik vállalat adatait lehet visszatölteni
        /// </summary>
        /// <returns>Ha van probléma, akkor a probléma szövege kerül visszaadásra, ha nem, akkor üres string</returns>
        public string AllomanyOlvas(out List<VALLAL> vallalatok)
        {
            // Assigned first so that every early return, errors included, hands back an empty list
            // rather than null.
            vallalatok = new List<VALLAL>();
            try
            {
                // The archive is unpacked into the folder that holds the zip itself.
                CelMappa = PathEx.GetDirectoryNameEx(TeljesFileNevZip);
                // The path is set just before extraction so that Takaritas can delete the temporary
                // .sdf even if a later step fails, while a rejected or aborted restore deletes nothing.
                FileNev = Path.GetFileNameWithoutExtension(TeljesFileNevZip) + ".sdf";

                // A missing zip is reported as returned text, not as an exception.
                if (!File.Exists(TeljesFileNevZip))
                {
                    return "A megadott állomáy " + TeljesFileNevZip + "nem található vagy nem olvasható!";
                }

                using (var zip = ZipFile.Read(TeljesFileNevZip))
                {
                    // A valid backup holds exactly one entry. An empty archive, or one with extra
                    // files, is rejected.
                    if (zip.Entries.Count() != 1)
                    {
                        return "Nem megfelelő mentésállamoány!";
                    }
                    var ze = zip.Entries.FirstOrDefault();
                    // The extension test is a case-sensitive string comparison, so only an entry
                    // ending in lowercase .sdf passes.
                    if (ze == null || Path.GetExtension(ze.FileName) != ".sdf")
                    {
                        return "Nem megfelelő mentésállamoány!";
                    }

                    // A file that already has the entry's name in the target folder is deleted
                    // only if the user answers Yes. Answering No returns before anything is
                    // extracted.
                    if (File.Exists(Path.Combine(CelMappa, ze.FileName)))
                    {
                        if (MsgBox.Show("A visszaállítási útvonalon már létezik egy " + ze.FileName + "(ideiglenes állomány), törölhető?",
                            "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.No)
                        {
                            return "A visszaállítás megszakítva!";
                        }
                        else
                        {
                            File.Delete(Path.Combine(CelMappa, ze.FileName));
                        }
                    }

                    // The database is opened under the name stored in the archive, not the name
                    // of the zip file. Takaritas deletes this file.
                    TeljesFileNev = Path.Combine(CelMappa, ze.FileName);
                    // Extracts the one entry into CelMappa, where it ends up at TeljesFileNev.
                    zip.ExtractAll(CelMappa);
                }
                // The context is passed by ref, and AdatbazisContextFelepiteseEF assigns BackupDB
                // over the extracted file.
                Adatbazis.AdatbazisContextFelepiteseEF(ref BackupDB, TeljesFileNev);

                // The version comes from the first VERZIO row. A backup without such a row cannot
                // be checked and is refused.
                VERZIO verzio = BackupDB.VERZIO.FirstOrDefault();
                if (verzio == null)
                {
                    return "Nem lehet megállapítani a mentett adatbázis verzióját, a visszatöltés sikertelen!";
                }
                // Version 21 is read as it is. For example, a backup at 22 is refused, and one at
                // 18 is upgraded first.
                if (verzio.Verzio1 > 21)
                {
                    return "A mentett adatbázis egy későbbi verziójú programmal készült, előbb frissítse a programmot!";
                }
                if (verzio.Verzio1 < 21)
                {
                    // The upgrade runs through BackupDB on the extracted copy, not on the live
                    // database. A false result stops the restore.
                    if (!Adatbazis.DB.AdatbazisFrissitese(verzio.Verzio1, ref BackupDB, false, false))
                    {
                        return "Nem sikerült a kívánt verzióra frissíteni a mentett adatbázist, a visszatöltés sikertelen!";
                    }
                    // After the upgrade the context is closed, disposed and rebuilt over the same
                    // file, so VALLAL is read through a fresh context against the upgraded schema.
                    if (BackupDB != null)
                    {
                        if (BackupDB.Connection.State == ConnectionState.Open)
                        {
                            BackupDB.Connection.Close();
                        }
                        BackupDB.Connection.Dispose();
                        BackupDB.Dispose();
                        BackupDB = null;
                    }
                    Adatbazis.AdatbazisContextFelepiteseEF(ref BackupDB, TeljesFileNev);
                }
                // ToList runs the query at once, so the caller gets a filled list rather than a
                // query over BackupDB.
                vallalatok = BackupDB.VALLAL.ToList();
            }
            catch (IOException ioe)
            {
                log.Error(ioe);
                // GetHRForException gives an HRESULT such as 0x80070070. Masking it with 0xFFFF
                // leaves 0x70, which is 112 and matches ERROR_DISK_FULL.
                long hr = Marshal.GetHRForException(ioe) & 0xFFFF;
                if (hr == ERROR_HANDLE_DISK_FULL || hr == ERROR_DISK_FULL)
                {
                    return "Nincs elég üres hely a lemezen az átmeneti állomény létrehozásához!";
                }
                // Any other IO failure gets the general error text; the details go only to the
                // log.
                return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
            }
            // An empty string means success, and the out list then holds the backup's companies.
            return "";
        }

        /// <summary>
        /// A beolvasott köztesállomány kiválasztott vállalatainak adatait átmásolja a jelenlegi adatbázisba.
        /// Ha nincs új azonosító, akkor a meglévő vállalat felülíródik,
        /// ha van, akkor a vállalat az új azonosítóval kerül a jelenlegi adatbázisba.
        /// </summary>
        /// <param name="Vallalatok">A beolvasott adatbázisból kiválasztott vállalat lista</param>
        /// <param name="AzonCsereLista">A törzsbejegyzések azonosítóinak cseréi</param>
        /// <returns>Hiba esetén a hiba szövege, egyébként üres string</returns>
        public string Visszatolt(List<string> Vallalatok, List<AzonCsere> AzonCsereLista, string ujVAzon = "")
        {
            // Every write of the restore shares this one transaction on the live connection.
            // SaveChanges runs many times inside it, yet an exception at any step rolls back the
            // shared tables and all companies together.
            using (DbTransaction transaction = Adatbazis.DB.DbGalnoDor.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                try
                {
                    // Kept in a field because VallaltMasolasa reaches the list through the
                    // instance TorzsAzonosito overload.
                    this.azonCsereLista = AzonCsereLista;
                    Program.foForm.progressBar.Value = 0;
                    Program.foForm.progressBar.Visible = true;
                    // Counts the backup JOGVISZONY rows of the selected companies to size the
                    // progress bar. VallaltMasolasa advances the bar by one for each JOGVISZONY it
                    // copies, so the bar reaches its maximum at the end.
                    IQueryable<JOGVISZONY> jogviszonyok = from v in BackupDB.VALLAL
                                                          where Vallalatok.Contains(v.VAzon)
                                                          from s in v.SZEMELY 
                                                          from j in s.JOGVISZONY
                                                          select j;
                    Program.foForm.progressBar.Maximum = jogviszonyok.Count();
                    string FVAzon = "";
                    // ujVAzon takes effect only when exactly one company is restored. With two or
                    // more, each company keeps its backup VAzon and FVAzon stays empty.
                    if (Vallalatok.Count == 1)
                    {
                        FVAzon = Vallalatok.First(); 
                    }
                    // The shared tables are copied once, before any company, inside the same
                    // transaction.
                    KozosEgeszbenAtvehetoTablakMasolasa(FVAzon, ujVAzon);

                    foreach (var fw in Vallalatok)
                    {
                        string vallalt = fw;
                        if (Vallalatok.Count == 1)
                        {
                            VallaltMasolasa(vallalt, ujVAzon);
                        }
                        else
                        {
                            VallaltMasolasa(vallalt);
                        }
                        // Saving here gives every copied SZAMFEJT its database-assigned SZAMFAZON,
                        // which the remapping below reads through SZAMFDict.
                        Adatbazis.DB.DbGalnoDor.SaveChanges();
                        // For example, restoring company A alone with ujVAzon B reads back B's
                        // persons. In every other case the backup VAzon is used.
                        string celVAzon = (Vallalatok.Count == 1 && ujVAzon != "") ? ujVAzon : vallalt;
                        IQueryable<SZEMELY> szemelyek = from sze in Adatbazis.DB.DbGalnoDor.SZEMELY where sze.VAzon == celVAzon select sze;
                        // Selects the live pay runs of the restored company whose ONELLSZAMF is
                        // set. Those values still hold backup SZAMFAZON keys.
                        var szamfejtek = from o in (
                                             from sze in szemelyek
                                             from jo in sze.JOGVISZONY
                                             select jo).SelectMany(jo => jo.SZAMFEJT)
                                        where o.ONELLSZAMF != null
                                        select o;
                        foreach (var f in szamfejtek)
                        {
                            // For example, backup pay run 120, copied and saved as 845, makes
                            // every ONELLSZAMF of 120 read 845. The query already excludes null
                            // values, so the 0 fallback in the key is not reached.
                            if (SZAMFDict.ContainsKey(f.ONELLSZAMF != null ? (int)f.ONELLSZAMF : 0))
                            {
                                f.ONELLSZAMF = SZAMFDict[f.ONELLSZAMF != null ? (int)f.ONELLSZAMF : 0].SZAMFAZON;
                            }
                            else
                            {
                                // A reference to a pay run that was not copied by this instance
                                // keeps its value and is only logged.
                                log.Error("Mentes - nem talalt onellenorzes azonosito:" + f.ONELLSZAMF);
                            }
                        }
                        Adatbazis.DB.DbGalnoDor.SaveChanges();
                    }
                    // Commits only after every selected company has been copied and its ONELLSZAMF
                    // references rewritten.
                    transaction.Commit();
                    // Processes pending window messages, then blocks the UI thread for one second
                    // before finally hides the progress bar.
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }
                catch (IOException ioe)
                {
                    // On failure the transaction is rolled back and the live context is reset,
                    // discarding the entities still tracked from the aborted copy. The error text
                    // is then returned.
                    transaction.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
                    log.Error(ioe);
                    return "Hiba a visszaálllítási folyamat alatt! A visszaállítás nem sikeres!";
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
                    log.Error(ex);
                    return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
                }
                finally
                {
                    // The bar is hidden after success and after every failure.
                    Program.foForm.progressBar.Visible = false;
                }
            }
            return "";
        }

        /// <summary>
        /// Copies the tables that are not tied to one company. Felhasznalo is replaced completely:
        /// every live row is deleted, then each backup row is cloned together with its
        /// FelhasznaloCege children. ParamRiport and EgyediListak are merged: a backup row is added
        /// only when no live row has the same Nev or FileNev, so existing live rows are kept as
        /// they are.
        /// </summary>
        private void KozosEgeszbenAtvehetoTablakMasolasa(string regiVAzon, string ujVAzon)
        {
            // ToList loads the live users into memory before any of them is marked for deletion.
            foreach (var v in Adatbazis.DB.DbGalnoDor.Felhasznalo.ToList())
            {
                Adatbazis.DB.DbGalnoDor.DeleteObject(v);
            }
            foreach (var v in BackupDB.Felhasznalo)
            {
                var nFelhasznalo = (Felhasznalo)v.Clone();
                Adatbazis.DB.DbGalnoDor.AddToFelhasznalo(nFelhasznalo);
                foreach (var fc in v.FelhasznaloCege)
                {
                    var nFc = (FelhasznaloCege)fc.Clone();
                    // When a single company is restored under a new VAzon, user links to its
                    // backup VAzon move to the new one; all other links keep their values.
                    if (nFc.VAzon == regiVAzon && ujVAzon != "")
                    {
                        nFc.VAzon = ujVAzon;
                    }
                    nFelhasznalo.FelhasznaloCege.Add(nFc);
                }
            }
            Adatbazis.DB.DbGalnoDor.SaveChanges();

            foreach (var v in BackupDB.ParamRiport)
            {
                // Matched by Nev only. A backup report whose name already exists is skipped
                // together with its ParamRiportMezo rows.
                var f = Adatbazis.DB.DbGalnoDor.ParamRiport.FirstOrDefault(r => r.Nev == v.Nev);
                if (f == null)
                {
                    var note = (ParamRiport)v.Clone();
                    Adatbazis.DB.DbGalnoDor.AddToParamRiport(note);
                    foreach (var fm in v.ParamRiportMezo)
                    {
                        note.ParamRiportMezo.Add((ParamRiportMezo)fm.Clone());
                    }
                }
            }
            Adatbazis.DB.DbGalnoDor.SaveChanges();

            foreach (var v in BackupDB.EgyediListak)
            {
                // Matched by FileNev only. An existing entry stays unchanged.
                var f = Adatbazis.DB.DbGalnoDor.EgyediListak.FirstOrDefault(r => r.FileNev == v.FileNev);
                if (f == null)
                {
                    var note = (EgyediListak)v.Clone();
                    Adatbazis.DB.DbGalnoDor.AddToEgyediListak(note);
                }
            }
            Adatbazis.DB.DbGalnoDor.SaveChanges();
        }

        /// <summary>
        /// Átmásolja a köztesAdatbázisból a jelenlegi adatbázisba a kiválasztott vállalatazonosítóhoz tartozó adatokat
        /// </summary>
        /// <param name="VAzon">a kiválasztott vállalatazonosító</param>
        /// <param name="ujVAzon">Ha nem üres, a vállalat ezzel az új azonosítóval kerül a jelenlegi adatbázisba</param>
        private void VallaltMasolasa(string VAzon, string ujVAzon = "")
        {
            // Copies one company's tree from the backup into the live database. If the same VAzon
            // exists live and is being overwritten (no new identifier, or the same one), the keys
            // of its master records are remembered and the company goes through CegTorleseAlap
            // first. Master-record keys in the clones are translated through TorzsAzonosito. At
            // the end, both the remembered records and the backup's own master records of this
            // company are assigned to the restored company.
            List<int> EGYEBJUT = new List<int>();
            List<int> Levonas = new List<int>();
            List<int> NemRend = new List<int>();
            List<int> POTLEK = new List<int>();
            // Ha a cég már létezik a jelenlegi adatbázisban, a hozzá tartozó törzsbejegyzések azonosítóinak megjegyzése
            var vallDb1 = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);
            // Keys are remembered only when the company is overwritten in place. With a different
            // new VAzon, the existing live company is left alone, these lists stay empty, and the
            // copy is added beside it.
            if (vallDb1 != null && (VAzon == ujVAzon || ujVAzon == ""))
            {
                EGYEBJUT = vallDb1.EGYEBJUT.Select(e => e.EGYEBAZ).ToList();
                Levonas = vallDb1.Levonas.Select(e => e.LEVAZON).ToList();
                NemRend = vallDb1.NemRend.Select(e => e.NEMRAZ).ToList();
                POTLEK = vallDb1.POTLEK.Select(e => e.POTAZON).ToList();
            }
            if (vallDb1 != null)
            {
                if (VAzon == ujVAzon || ujVAzon == "")
                {
                    // The old company is processed and saved before a clone with the same VAzon is
                    // added to the context.
                    Adatbazis.DB.CegTorleseAlap(vallDb1);
                    Adatbazis.DB.DbGalnoDor.SaveChanges();
                }
            }
            var vallBackupDb = BackupDB.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);
            var vallDb = (VALLAL)vallBackupDb.Clone();
            // VAzon is set before AddToVALLAL, so the children linked through vallDb's collections
            // belong to the company under ujVAzon.
            if (ujVAzon != "")
            {
                vallDb.VAzon = ujVAzon;
            }
            Adatbazis.DB.DbGalnoDor.AddToVALLAL(vallDb);

            // Each child is cloned and attached through the new company's navigation collection
            // rather than by key, so Entity Framework links it to vallDb when saving.
            foreach (var ktgh in vallBackupDb.KTGHELY)
            {
                vallDb.KTGHELY.Add((KTGHELY)ktgh.Clone());
            }
            foreach (var bs in vallBackupDb.BANKSZAM)
            {
                vallDb.BANKSZAM.Add((BANKSZAM)bs.Clone());
            }
            foreach (var bb in vallBackupDb.BerstatisztikaBellaitas)
            {
                vallDb.BerstatisztikaBellaitas.Add((BerstatisztikaBellaitas)bb.Clone());
            }
            foreach (var cg in vallBackupDb.CegAutoAdo)
            {
                vallDb.CegAutoAdo.Add((CegAutoAdo)cg.Clone());
            }
            foreach (var ne in vallBackupDb.NAPTAR)
            {
                vallDb.NAPTAR.Add((NAPTAR)ne.Clone());
            }
            foreach (var nk in vallBackupDb.NyomtatvanyKerekites)
            {
                vallDb.NyomtatvanyKerekites.Add((NyomtatvanyKerekites)nk.Clone());
            }
            foreach (OLMImportBeallitas oli in vallBackupDb.OLMImportBeallitas)
            {
                OLMImportBeallitas vOli = (OLMImportBeallitas)oli.Clone();
                // POTAZON is nullable here, and only a set value is translated.
                if (vOli.POTAZON != null)
                {
                    vOli.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, (int)vOli.POTAZON);
                }
                vallDb.OLMImportBeallitas.Add(vOli);
            }
            foreach (var ol in vallBackupDb.OnellenorzesAdatlapAdat)
            {
                vallDb.OnellenorzesAdatlapAdat.Add((OnellenorzesAdatlapAdat)ol.Clone());
            }


            foreach (var kt in vallBackupDb.KontirElemAdat)
            {
                var kt2 = (KontirElemAdat)kt.Clone();
                vallDb.KontirElemAdat.Add(kt2);
                foreach (var kte in kt.KontirElemAdatErtek)
                {
                    kt2.KontirElemAdatErtek.Add((KontirElemAdatErtek)kte.Clone());
                }
            }
            // Persons are copied with their dependent rows. Then each JOGVISZONY is copied with
            // its own dependents and pay runs.
            foreach (var s in vallBackupDb.SZEMELY)
            {
                var x = (SZEMELY)s.Clone();
                vallDb.SZEMELY.Add(x);
                foreach (var e in s.ELTARTOTT)
                {
                    x.ELTARTOTT.Add((ELTARTOTT)e.Clone());
                }
                foreach (var em in s.EMLEKEZ)
                {
                    x.EMLEKEZ.Add((EMLEKEZ)em.Clone());
                }
                foreach (var sz in s.SzemelySZJAAdat)
                {
                    x.SzemelySZJAAdat.Add((SzemelySZJAAdat)sz.Clone());
                }
                foreach (var sz in s.SZJAAdatlapAdat)
                {
                    x.SZJAAdatlapAdat.Add((SZJAAdatlapAdat)sz.Clone());
                }
                foreach (var j in s.JOGVISZONY)
                {
                    Program.foForm.progressBar.Value += 1;
                    // In local use, the JOGVISZONY identity seed is reset to one above the current
                    // maximum before each copy. For example, a highest JOGAZON of 57 gives
                    // IDENTITY (58, 1), and an empty table makes Max null, so the seed is 1. The
                    // ALTER TABLE goes straight to the store, outside the change tracker.
                    if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                    {
                        int jogot = (Adatbazis.DB.DbGalnoDor.JOGVISZONY.Max(jo => (int?)jo.JOGAZON) ?? 0) + 1;
                        Adatbazis.DB.DbGalnoDor.ExecuteStoreCommand(@"ALTER TABLE JOGVISZONY ALTER COLUMN JOGAZON IDENTITY (" + jogot + ", 1)");
                    }

                    var xj = (JOGVISZONY)j.Clone();
                    x.JOGVISZONY.Add(xj);
                    foreach (var csa in j.CSATOLMANY)
                    {
                        xj.CSATOLMANY.Add((CSATOLMANY)csa.Clone());
                    }
                    foreach (var sze in j.EGBiztJarulekElozoEv)
                    {
                        xj.EGBiztJarulekElozoEv.Add((EGBiztJarulekElozoEv)sze.Clone());
                    }
                    foreach (var ejut in j.ElozoEvNemRend)
                    {
                        xj.ElozoEvNemRend.Add((ElozoEvNemRend)ejut.Clone());
                    }
                    foreach (var eber in j.EHAVIBER)
                    {
                        xj.EHAVIBER.Add((EHAVIBER)eber.Clone());
                    }
                    foreach (var eido in j.EMUNKAIDO)
                    {
                        xj.EMUNKAIDO.Add((EMUNKAIDO)eido.Clone());
                    }
                    foreach (var ekor in j.EMUNKAKOR)
                    {
                        xj.EMUNKAKOR.Add((EMUNKAKOR)ekor.Clone());
                    }
                    foreach (var jut in j.JOGEJUT)
                    {
                        var xjut = (JOGEJUT)jut.Clone();
                        // Each master-record reference gets its live key from the remapping list.
                        // A key that is not in the list passes through unchanged.
                        xjut.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, (int)xjut.EGYEBAZ);
                        xj.JOGEJUT.Add(xjut);
                    }
                    foreach (var ilev in j.JOGLEVON)
                    {
                        var xilev = (JOGLEVON)ilev.Clone();
                        xilev.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, (int)xilev.LEVAZON);
                        xj.JOGLEVON.Add(xilev);
                    }
                    foreach (var jpot in j.JOGPOTLEK)
                    {
                        var xjpot = (JOGPOTLEK)jpot.Clone();
                        xjpot.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, (int)xjpot.POTAZON);
                        xj.JOGPOTLEK.Add(xjpot);
                    }
                    foreach (var jtbell in j.JOGTBELL)
                    {
                        var xtbell = (JOGTBELL)jtbell.Clone();
                        xtbell.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, (int)xtbell.ELLAZON);
                        xj.JOGTBELL.Add(xtbell);
                    }
                    foreach (var k in j.KilepoAdatlapAdat)
                    {
                        xj.KilepoAdatlapAdat.Add((KilepoAdatlapAdat)k.Clone());
                    }
                    foreach (var mpa in j.MunkPJarulekNegyedevek)
                    {
                        xj.MunkPJarulekNegyedevek.Add((MunkPJarulekNegyedevek)mpa.Clone());
                    }
                    foreach (var ta in j.TavolletAdatok)
                    {
                        xj.TavolletAdatok.Add((TavolletAdatok)ta.Clone());
                    }
                    foreach (var et in j.ElozoTavollet)
                    {
                        xj.ElozoTavollet.Add((ElozoTavollet)et.Clone());
                    }
                    foreach (var ht in j.HuzamosTavollet)
                    {
                        xj.HuzamosTavollet.Add((HuzamosTavollet)ht.Clone());
                    }
                    foreach (var sz in j.SZAMFEJT)
                    {
                        var x2 = (SZAMFEJT)sz.Clone();
                        // SZAMFAZON is zeroed so the database assigns the value, and the rows
                        // linked to the copy do not take the backup id of a live pay run.
                        x2.SZAMFAZON = 0;
                        xj.SZAMFEJT.Add(x2);
                        // Keyed by the backup SZAMFAZON because ONELLSZAMF in the copied rows
                        // still carries backup values, which Visszatolt resolves after saving.
                        // Dictionary.Add throws if the same backup key arrives twice.
                        SZAMFDict.Add(sz.SZAMFAZON, x2);
                        foreach (var m in sz.SzamfejtModositottAdat)
                        {
                            // Applies the same identity reset as for JOGVISZONY, here to
                            // SzamfejtModositottAdat.ID. The clone's ID is then zeroed so the
                            // store assigns it.
                            if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                            {
                                int szamfejt = (Adatbazis.DB.DbGalnoDor.SzamfejtModositottAdat.Max(sza => (int?)sza.ID) ?? 0) + 1;
                                Adatbazis.DB.DbGalnoDor.ExecuteStoreCommand(@"ALTER TABLE SzamfejtModositottAdat ALTER COLUMN ID IDENTITY (" + szamfejt + ", 1)");
                            }
                            var m2 = (SzamfejtModositottAdat)m.Clone();
                            m2.ID = 0;
                            x2.SzamfejtModositottAdat.Add(m2);
                        }
                        // A pay run has at most one NORA, and it is cloned only when present.
                        if (sz.NORA != null)
                        {
                            var no = (NORA)sz.NORA.Clone();
                            // NORA is attached through navigation to the new pay run, so it
                            // receives the pay run's new key on save.
                            no.SZAMFAZON = x2.SZAMFAZON;
                            x2.NORA = no;
                        }
                        foreach (var p in sz.SZBERPOT)
                        {
                            var p2 = (SZBERPOT)p.Clone();
                            // The supplement is remapped only when one is set; null stays null.
                            p2.POTAZON = p2.POTAZON != null ? (int?)TorzsAzonosito(Allando.TorzsTipus.Berpotlek, (int)p2.POTAZON) : null;
                            x2.SZBERPOT.Add(p2);
                        }
                        foreach (var e in sz.SZEJUT)
                        {
                            var e2 = (SZEJUT)e.Clone();
                            e2.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, (int)e2.EGYEBAZ);
                            // Biztosito is optional, and only a set value goes through the
                            // Biztosito remapping.
                            if (e2.Biztosito != null)
                            {
                                e2.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, (int)e2.Biztosito);
                            }
                            x2.SZEJUT.Add(e2);
                        }
                        foreach (var l in sz.SZLEVON)
                        {
                            var l2 = (SZLEVON)l.Clone();
                            l2.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, (int)l2.LEVAZON);
                            x2.SZLEVON.Add(l2);
                        }
                        foreach (var n in sz.SZNEMREND)
                        {
                            var n2 = (SZNEMREND)n.Clone();
                            n2.NEMRAZ = TorzsAzonosito(Allando.TorzsTipus.NemRendszeresJovedelem, (int)n2.NEMRAZ);
                            x2.SZNEMREND.Add(n2);
                        }
                        foreach (var t in sz.SZTBEL)
                        {
                            var t2 = (SZTBEL)t.Clone();
                            t2.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, (int)t2.ELLAZON);
                            x2.SZTBEL.Add(t2);
                        }
                        foreach (var ta in sz.SZTAVOL)
                        {
                            var ta2 = (SZTAVOL)ta.Clone();
                            x2.SZTAVOL.Add(ta2);
                        }
                        foreach (var ta in sz.SzamfejtFelosztas)
                        {
                            var ta2 = (SzamfejtFelosztas)ta.Clone();
                            x2.SzamfejtFelosztas.Add(ta2);
                        }
                        foreach (var ta in sz.TeljBerFelosztas)
                        {
                            var ta2 = (TeljBerFelosztas)ta.Clone();
                            x2.TeljBerFelosztas.Add(ta2);
                        }
                    }
                }
            }
            // A korábban a céghez tartozó törzsbejegyzések hozzárendelése a visszatöltött céghez
            foreach (var fa in EGYEBJUT)
            {
                // Each remembered live record of the overwritten company is assigned to
                // vallDb.VAzon. These lists fill only when the company is overwritten in place, so
                // this is the same VAzon it had before.
                int fb = fa;
                var nEGYEBJUT = Adatbazis.DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == fb);
                nEGYEBJUT.VAzon = vallDb.VAzon;
            }
            foreach (var fd in Levonas)
            {
                int fe = fd;
                var nLevonas = Adatbazis.DB.DbGalnoDor.Levonas.FirstOrDefault(e => e.LEVAZON == fe);
                nLevonas.VAzon = vallDb.VAzon;
            }
            foreach (var fg in NemRend)
            {
                int fh = fg;
                var nNemRend = Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(e => e.NEMRAZ == fh);
                nNemRend.VAzon = vallDb.VAzon;
            }
            foreach (var fj in POTLEK)
            {
                int fk = fj;
                var nPOTLEK = Adatbazis.DB.DbGalnoDor.POTLEK.FirstOrDefault(e => e.POTAZON == fk);
                nPOTLEK.VAzon = vallDb.VAzon;
            }
            // A mentésben a céghez tartozó törzsbejegyzések hozzárendelése a céghez
            foreach (var fm in BackupDB.EGYEBJUT.Where(v => v.VAzon == VAzon))
            {
                // Each backup master record of this company is looked up in the live database
                // under its translated key and assigned to the restored company. For example,
                // backup EGYEBAZ 9 remapped to 31 sets VAzon on live row 31.
                int fn = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, fm.EGYEBAZ, azonCsereLista);
                Adatbazis.DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == fn)
                    .VAzon = vallDb.VAzon;
            }
            foreach (var fo in BackupDB.Levonas.Where(v => v.VAzon == VAzon))
            {
                int fp = TorzsAzonosito(Allando.TorzsTipus.Levonas, fo.LEVAZON, azonCsereLista);
                Adatbazis.DB.DbGalnoDor.Levonas.FirstOrDefault(e => e.LEVAZON == fp)
                    .VAzon = vallDb.VAzon;
            }
            foreach (var fq in BackupDB.NemRend.Where(v => v.VAzon == VAzon))
            {
                int fr = TorzsAzonosito(Allando.TorzsTipus.NemRendszeresJovedelem, fq.NEMRAZ, azonCsereLista);
                Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(e => e.NEMRAZ == fr)
                    .VAzon = vallDb.VAzon;
            }
            foreach (var fs in BackupDB.POTLEK.Where(v => v.VAzon == VAzon))
            {
                int ft = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, fs.POTAZON, azonCsereLista);
                Adatbazis.DB.DbGalnoDor.POTLEK.FirstOrDefault(e => e.POTAZON == ft)
                    .VAzon = vallDb.VAzon;
            }
        }
        /// <summary>
        /// Copies a single row. Its children are loaded and the row is cloned. The clone's entity
        /// references are cleared so that it carries no links into BackupDB, and the source is
        /// detached from BackupDB. The clone is then added to the live context under the source's
        /// entity set name.
        /// </summary>
        private void SorMasolasa(EntityObject sor)
        {
            Clonehelper.LoadAllChild(sor);
            var nSor = sor.Clone();
            Clonehelper.ClearEntityReference(nSor, true);
            BackupDB.Detach(sor);
            Adatbazis.DB.DbGalnoDor.AddObject(sor.EntityKey.EntitySetName, nSor);
        }

        /// <summary>
        /// Returns the backup's master-record set for a type. These sets are queries over BackupDB,
        /// so they must be enumerated while it is open. A type that none of the branches handles
        /// yields an empty list.
        /// </summary>
        public IEnumerable<EntityObject> HasznaltTorzsBejegyzesek(Allando.TorzsTipus tipus)
        {
            if (tipus == Allando.TorzsTipus.Berpotlek)
            {
                return BackupDB.POTLEK;
            }
            if (tipus == Allando.TorzsTipus.EgyebJuttatas)
            {
                return BackupDB.EGYEBJUT;
            }
            if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem)
            {
                return BackupDB.NemRend;
            }
            if (tipus == Allando.TorzsTipus.Levonas)
            {
                return BackupDB.Levonas;
            }
            if (tipus == Allando.TorzsTipus.TBellatas)
            {
                return BackupDB.TBELLATAS;
            }
            if (tipus == Allando.TorzsTipus.Biztosito)
            {
                return BackupDB.Biztosito;
            }
            return new List<EntityObject>();
        }

        /// <summary>
        /// Adds one backup master record to the live database and returns the key it received. The
        /// clone keeps its backup key unless the live table already uses it, in which case it gets
        /// the table's maximum plus one. For example, if POTAZON 7 is taken and the highest POTAZON
        /// is 42, the record becomes 43. Each call saves, so the next call's maximum includes this
        /// row.
        /// </summary>
        public static int HozzaadTorzsBejegyzes(EntityObject elem, Allando.TorzsTipus tipus, List<AzonCsere> azonCsereLista)
        {
            int vissza = 0;
            if (tipus == Allando.TorzsTipus.Berpotlek)
            {
                var nPOT = (POTLEK)elem.Clone();
                vissza = nPOT.POTAZON;
                // This branch, and the NemRend, Levonas and EGYEBJUT branches, add the clone with
                // VAzon null. VallaltMasolasa later assigns the record to a company. The TBELLATAS
                // and Biztosito branches change only the key.
                nPOT.VAzon = null;
                if (Adatbazis.DB.DbGalnoDor.POTLEK.Any(e => e.POTAZON == nPOT.POTAZON))
                {
                    int uPOT = (int)Adatbazis.DB.DbGalnoDor.POTLEK.Max(e => e.POTAZON);
                    vissza = uPOT + 1;
                    nPOT.POTAZON = vissza;
                }
                Adatbazis.DB.DbGalnoDor.AddToPOTLEK(nPOT);
            }
            else if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem)
            {
                var nPOT = (NemRend)elem.Clone();
                vissza = nPOT.NEMRAZ;
                nPOT.VAzon = null;
                if (Adatbazis.DB.DbGalnoDor.NemRend.Any(e => e.NEMRAZ == nPOT.NEMRAZ))
                {
                    int uPOT = (int)Adatbazis.DB.DbGalnoDor.NemRend.Max(e => e.NEMRAZ);
                    vissza = uPOT + 1;
                    nPOT.NEMRAZ = vissza;
                }
                Adatbazis.DB.DbGalnoDor.AddToNemRend(nPOT);
            }
            else if (tipus == Allando.TorzsTipus.Levonas)
            {
                var nPOT = (Levonas)elem.Clone();
                vissza = nPOT.LEVAZON;
                nPOT.VAzon = null;
                if (Adatbazis.DB.DbGalnoDor.Levonas.Any(e => e.LEVAZON == nPOT.LEVAZON))
                {
                    int uPOT = (int)Adatbazis.DB.DbGalnoDor.Levonas.Max(e => e.LEVAZON);
                    vissza = uPOT + 1;
                    nPOT.LEVAZON = vissza;
                }
                Adatbazis.DB.DbGalnoDor.AddToLevonas(nPOT);
            }
            else if (tipus == Allando.TorzsTipus.TBellatas)
            {
                var nPOT = (TBELLATAS)elem.Clone();
                vissza = nPOT.ELLAZON;
                if (Adatbazis.DB.DbGalnoDor.TBELLATAS.Any(e => e.ELLAZON == nPOT.ELLAZON))
                {
                    int uPOT = (int)Adatbazis.DB.DbGalnoDor.TBELLATAS.Max(e => e.ELLAZON);
                    vissza = uPOT + 1;
                    nPOT.ELLAZON = vissza;
                }
                Adatbazis.DB.DbGalnoDor.AddToTBELLATAS(nPOT);
            }
            else if (tipus == Allando.TorzsTipus.Biztosito)
            {
                var nPOT = (Biztosito)elem.Clone();
                vissza = nPOT.Azon;
                if (Adatbazis.DB.DbGalnoDor.Biztosito.Any(e => e.Azon == nPOT.Azon))
                {
                    int uPOT = (int)Adatbazis.DB.DbGalnoDor.Biztosito.Max(e => e.Azon);
                    vissza = uPOT + 1;
                    nPOT.Azon = vissza;
                }
                Adatbazis.DB.DbGalnoDor.AddToBiztosito(nPOT);
            }
            else if (tipus == Allando.TorzsTipus.EgyebJuttatas)
            {
                var nPOT = (EGYEBJUT)elem.Clone();
                vissza = nPOT.EGYEBAZ;
                nPOT.VAzon = null;
                if (Adatbazis.DB.DbGalnoDor.EGYEBJUT.Any(e => e.EGYEBAZ == nPOT.EGYEBAZ))
                {
                    int uPOT = (int)Adatbazis.DB.DbGalnoDor.EGYEBJUT.Max(e => e.EGYEBAZ);
                    vissza = uPOT + 1;
                    nPOT.EGYEBAZ = vissza;
                }
                // Biztosito is translated only when both the value and the list are present. The
                // list is used as passed, so a Biztosito key that is not in it yet stays
                // unchanged.
                if (nPOT.Biztosito != null && azonCsereLista != null)
                {
                    // Ha a biztosító azonosítója módosult, az új azonosító beállítása
                    nPOT.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, (int)nPOT.Biztosito, azonCsereLista);
                }
                Adatbazis.DB.DbGalnoDor.AddToEGYEBJUT(nPOT);
            }
            // A type that none of the branches handles adds nothing, yet SaveDB still runs and 0
            // is returned.
            Adatbazis.DB.SaveDB(true, true);
            return vissza;
        }

        /// <summary>
        /// Instance shortcut that uses the list stored by Visszatolt.
        /// </summary>
        private int TorzsAzonosito(Allando.TorzsTipus tipus, int mostaniAzon)
        {
            return TorzsAzonosito(tipus, mostaniAzon, azonCsereLista);
        }

        private static int TorzsAzonosito(Allando.TorzsTipus tipus, int mostaniAzon, List<AzonCsere> lista)
        {
            // Returns the first matching entry's ujAzonosito, or 0 when that is null, or the key
            // itself when no entry of this type matches. For example, {Levonas, 5 → 12} maps
            // Levonas 5 to 12, {Levonas, 6 → null} maps 6 to 0, and Levonas 7 stays 7. A null list
            // makes Where throw ArgumentNullException.
            var szurt = lista.Where(l => l.Tipus == tipus && l.cserelendoAzonosito == mostaniAzon);
            if (szurt.Count() > 0)
            {
                int? jo = (szurt.First().ujAzonosito);
                if (jo != null)
                {
                    return (int)jo;
                }
                return 0;
            }
            return mostaniAzon;
        }
    }
}
