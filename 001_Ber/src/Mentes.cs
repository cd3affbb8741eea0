/*
 * Writes a zipped copy of the application's .sdf database into a target folder and returns the
 * outcome as a string: empty on success, a user message otherwise. GyorsMentes shuts down the
 * shared live context, copies the database file as a whole, zips it and then rebuilds the context.
 * Ment leaves the live context open. It copies a template .sdf, opens it as a second Entity
 * Framework context and fills it by cloning rows: seventeen tables in full, further tables in full
 * or filtered by VALLAL, and for each selected VAzon its VALLAL row with its SZEMELY, JOGVISZONY
 * and SZAMFEJT trees. Ment then remaps ONELLSZAMF to the saved SZAMFAZON values and zips and
 * deletes the .sdf. Both methods name the archive to the minute, refuse to overwrite an existing
 * archive, and map disk-full IO errors to their own message.
 */
namespace Ber
{
    using ClassExtensions;
    using Ionic.Zip;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Data.Objects.DataClasses;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    internal class Mentes
    {
        /// <summary>
        /// Context opened on the copied template during Ment; every cloned row is added here. It is
        /// disposed and set to null before zipping, so the finally block does not dispose it a
        /// second time.
        /// </summary>
        private DBGalnoDorEntities BackupDB;
        private string CelMappa;
        private const long ERROR_DISK_FULL = 0x70L;
        private const long ERROR_DISK_FULL2 = 0x1501L;
        private const long ERROR_HANDLE_DISK_FULL = 0x27L;
        /// <summary>
        /// Base name without extension, shared by the .sdf copy and the .zip so that both sit side
        /// by side in CelMappa.
        /// </summary>
        private string FileNev;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Maps each original SZAMFAZON to its clone. VallaltMasolasa fills it and Ment reads it to
        /// remap ONELLSZAMF after saving. Dictionary.Add throws on a repeated key, so a VAzon
        /// listed twice in Vallalatok makes the second pass fail.
        /// </summary>
        private Dictionary<int, SZAMFEJT> SZAMFDict = new Dictionary<int, SZAMFEJT>();
        /// <summary>
        /// Path of the temporary .sdf copy; Ment's finally block deletes it when an error leaves it
        /// behind.
        /// </summary>
        private string TeljesFileNev;
        private string TeljesFileNevZip;
        /// <summary>
        /// VAzon values selected for Ment; GyorsMentes does not read this list.
        /// </summary>
        private List<string> Vallalatok;

        /// <summary>
        /// Only stores the arguments; no file or database work happens until GyorsMentes or Ment is
        /// called.
        /// </summary>
        public Mentes(string celMappa, List<string> vallalatok)
        {
            this.CelMappa = celMappa;
            this.Vallalatok = vallalatok;
            this.SZAMFDict.Clear();
        }

        /// <summary>
        /// Copies the live database file itself rather than its rows, so every table is included
        /// regardless of Vallalatok. The flag lezarva records that the live context has been taken
        /// down and still needs rebuilding.
        /// </summary>
        public string GyorsMentes()
        {
            bool lezarva = false;
            try
            {
                ZipFile file;
                // The yyyyMMdd_HHmm pattern has minute resolution, so a second run within the same
                // minute finds the earlier .zip at the check below and stops.
                this.FileNev = "GalnoDor2015_Mentes_" + DateTime.Now.ToString("yyyyMMdd_HHmm");
                this.TeljesFileNev = Path.Combine(this.CelMappa, this.FileNev) + ".sdf";
                this.TeljesFileNevZip = Path.Combine(this.CelMappa, this.FileNev) + ".zip";
                if (!File.Exists(this.CelMappa))
                {
                    Directory.CreateDirectory(this.CelMappa);
                }
                if (File.Exists(this.TeljesFileNevZip))
                {
                    // Returned before lezarva is set, so the live context is left untouched on
                    // this path.
                    return ("A mentési útvonalon már létezik egy " + this.TeljesFileNevZip + " !");
                }
                // The live context is closed and disposed so the database file is not held open
                // while it is copied. It is rebuilt after the archive is written, or after an error.
                lezarva = true;
                if ((Adatbazis.DB.DbGalnoDor != null) && (Adatbazis.DB.DbGalnoDor.Connection.State == System.Data.ConnectionState.Open))
                {
                    Adatbazis.DB.DbGalnoDor.Connection.Close();
                }
                if (Adatbazis.DB.DbGalnoDor != null)
                {
                    Adatbazis.DB.DbGalnoDor.Connection.Dispose();
                    Adatbazis.DB.DbGalnoDor.Dispose();
                }
                // Overwrite is allowed because only the .zip name is checked for existence, and a
                // leftover .sdf of the same name is simply replaced.
                File.Copy(Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt, this.TeljesFileNev, true);
                using (file = new ZipFile())
                {
                    // A value of -1 turns off DotNetZip's parallel deflate, so the entry is
                    // compressed on the calling thread.
                    file.ParallelDeflateThreshold = -1L;
                    // The empty directory path places the .sdf at the root of the archive.
                    file.AddFile(this.TeljesFileNev, "");
                    file.Save(this.TeljesFileNevZip);
                }
                File.Delete(this.TeljesFileNev);
                // Cleared before the rebuild so the finally block does not rebuild the context a
                // second time.
                lezarva = false;
                Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.DbGalnoDor);
            }
            catch (IOException exception)
            {
                log.Error(exception);
                // The low 16 bits of the HRESULT hold the Win32 error code. For example,
                // 0x80070070 masks to 0x70 (112, disk full) and 0x80070027 masks to 0x27 (39,
                // handle disk full); only these two codes give the disk-space message.
                long num = Marshal.GetHRForException(exception) & 0xffffL;
                if ((num == 0x27L) || (num == 0x70L))
                {
                    return "Nincs elég üres hely a lemezen!";
                }
                return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
            }
            catch (Exception exception2)
            {
                log.Error(exception2);
                return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
            }
            finally
            {
                // Runs after the catch blocks have chosen their message, so the application gets
                // its live context back even when the copy or the zip step failed.
                if (lezarva)
                {
                    Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.DbGalnoDor);
                }
            }
            // The empty string is the success value; every failure path above returns a non-empty
            // message.
            return "";
        }

        /// <summary>
        /// Builds the archive by cloning rows through two contexts while updating the main form's
        /// progress bar. The flag marks the stage between the last cloning step and the final save,
        /// where failures report the exception text.
        /// </summary>
        public string Ment()
        {
            bool flag = false;
            try
            {
                ZipFile file;
                string str = "";
                // Exactly one selected VAzon adds its formatted code to the name; with none or
                // several, the name has no suffix.
                if (this.Vallalatok.Count<string>() == 1)
                {
                    str = "_" + Segedeszkoz.VAzonMegjelenitFormara(this.Vallalatok[0]);
                }
                this.FileNev = "GalnoDor2015_Mentes_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + str;
                this.TeljesFileNev = Path.Combine(this.CelMappa, this.FileNev) + ".sdf";
                this.TeljesFileNevZip = Path.Combine(this.CelMappa, this.FileNev) + ".zip";
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;
                IQueryable<JOGVISZONY> jv = from v in Adatbazis.DB.DbGalnoDor.VALLAL
                                            where this.Vallalatok.Contains(v.VAzon)
                                            from s in v.SZEMELY
                                            from j in s.JOGVISZONY
                                            select j;
                // Each JOGVISZONY is one progress step in VallaltMasolasa, and 0x11 covers the 17
                // fixed steps: three before the VALLAL passes, eleven in KozosTablakMasolasa and
                // three after. With 40 JOGVISZONY rows the maximum is 57.
                Program.foForm.progressBar.Maximum = jv.Count<JOGVISZONY>() + 0x11;
                if (!File.Exists(this.CelMappa))
                {
                    Directory.CreateDirectory(this.CelMappa);
                }
                if (File.Exists(this.TeljesFileNevZip))
                {
                    // Returned after the bar is shown; the finally block still hides it.
                    return ("A mentési útvonalon már létezik egy " + this.TeljesFileNevZip + ", távolítsa el vagy válasszon másik útvonalat!");
                }
                Program.foForm.progressBar.Value++;
                // Only the template copy is written to, so the live database stays open and
                // unchanged, unlike in GyorsMentes.
                File.Copy(Path.Combine(Application.StartupPath, "backup.sdf"), this.TeljesFileNev, true);
                Adatbazis.AdatbazisContextFelepiteseEF(ref this.BackupDB, this.TeljesFileNev);
                Program.foForm.progressBar.Value++;
                this.KonstansTablakMasolasa();
                Program.foForm.progressBar.Value++;
                this.KozosTablakMasolasa();
                // First pass: only the VALLAL rows are added, without their children.
                foreach (string str2 in this.Vallalatok)
                {
                    this.VallaltMasolasa(str2, true);
                }
                // This save writes the seventeen full tables, the tables from KozosTablakMasolasa
                // and the VALLAL rows. The second pass then finds each VALLAL in BackupDB and
                // hangs children on it instead of adding another VALLAL row.
                this.BackupDB.SaveChanges();
                foreach (string str3 in this.Vallalatok)
                {
                    log.Debug(string.Format("{0} kódú vállalat mentése", str3));
                    this.VallaltMasolasa(str3, false);
                }
                Program.foForm.progressBar.Value++;
                // From here until the final save, a failure returns the exception and
                // inner-exception messages instead of the generic text.
                flag = true;
                Program.foForm.progressBar.Value++;
                // After this save the cloned SZAMFEJT rows carry their keys from the backup file.
                // The dictionary values are those same objects, so the SZAMFAZON read below is the
                // saved key.
                this.BackupDB.SaveChanges();
                IQueryable<SZAMFEJT> queryable2 = from o in this.BackupDB.SZAMFEJT
                                                  where o.ONELLSZAMF != null
                                                  select o;
                // Example: a clone whose ONELLSZAMF was copied as 57 refers to original SZAMFAZON
                // 57. If that row's clone was saved as 12, ONELLSZAMF becomes 12. A value missing
                // from the dictionary, such as one pointing at a SZAMFEJT outside the selected
                // VALLAL rows, is logged and left unchanged.
                foreach (SZAMFEJT szamfejt in queryable2)
                {
                    // The query already excludes nulls, so the fallback key 0 is not reached here.
                    if (this.SZAMFDict.ContainsKey(szamfejt.ONELLSZAMF.HasValue ? szamfejt.ONELLSZAMF.GetValueOrDefault() : 0))
                    {
                        szamfejt.ONELLSZAMF = new int?(this.SZAMFDict[szamfejt.ONELLSZAMF.HasValue ? szamfejt.ONELLSZAMF.GetValueOrDefault() : 0].SZAMFAZON);
                        continue;
                    }
                    log.Error("Mentes - nem talalt onellenorzes azonosito:" + szamfejt.ONELLSZAMF.ToString());
                }
                Program.foForm.progressBar.Value++;
                this.BackupDB.SaveChanges();
                flag = false;
                // Closed and disposed first so the .sdf is no longer held by the context while
                // DotNetZip reads it and File.Delete removes it.
                if (this.BackupDB.Connection.State == System.Data.ConnectionState.Open)
                {
                    this.BackupDB.Connection.Close();
                }
                this.BackupDB.Connection.Dispose();
                this.BackupDB.Dispose();
                this.BackupDB = null;
                using (file = new ZipFile())
                {
                    file.AddFile(this.TeljesFileNev, "");
                    file.Save(this.TeljesFileNevZip);
                }
                File.Delete(this.TeljesFileNev);
            }
            catch (IOException exception)
            {
                log.Error(exception);
                // Same disk-full check as in GyorsMentes: 0x27 or 0x70 in the low word of the
                // HRESULT.
                long num = Marshal.GetHRForException(exception) & 0xffffL;
                if ((num == 0x27L) || (num == 0x70L))
                {
                    return "Nincs elég üres hely a lemezen!";
                }
                return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
            }
            catch (Exception exception2)
            {
                log.Error(exception2);
                // The flag is true only between the end of the second pass and the final save, so
                // only failures there show the detailed text.
                if (flag)
                {
                    return ("Hiba a mentési folyamat alatt! \n(" + exception2.Message + "," + (exception2.InnerException != null ? exception2.InnerException.Message : "") + ")");
                }
                return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
            }
            finally
            {
                // Cleanup errors are logged and swallowed, so they cannot replace the message
                // being returned and the progress bar is still hidden.
                try
                {
                    if (this.BackupDB != null)
                    {
                        if (this.BackupDB.Connection.State == System.Data.ConnectionState.Open)
                        {
                            this.BackupDB.Connection.Close();
                        }
                        this.BackupDB.Connection.Dispose();
                        this.BackupDB.Dispose();
                    }
                    // TeljesFileNev is null only when the failure came before the name was built,
                    // for example in the VAzon formatting call.
                    if ((this.TeljesFileNev != null) && File.Exists(this.TeljesFileNev))
                    {
                        File.Delete(this.TeljesFileNev);
                    }
                }
                catch (Exception exception3)
                {
                    log.Error(exception3);
                }
                Program.foForm.progressBar.Visible = false;
            }
            return "";
        }

        /// <summary>
        /// Copies every row of seventeen tables with no VALLAL filter, one SorMasolasa call per
        /// row. Nothing is saved here, since the rows reach the file with the first SaveChanges in
        /// Ment, and the progress bar is not advanced.
        /// </summary>
        private void KonstansTablakMasolasa()
        {
            foreach (FEOR feor in Adatbazis.DB.DbGalnoDor.FEOR)
            {
                this.SorMasolasa(feor);
            }
            foreach (FEOR93 feor2 in Adatbazis.DB.DbGalnoDor.FEOR93)
            {
                this.SorMasolasa(feor2);
            }
            foreach (IRSZAM irszam in Adatbazis.DB.DbGalnoDor.IRSZAM)
            {
                this.SorMasolasa(irszam);
            }
            foreach (JOGCIM jogcim in Adatbazis.DB.DbGalnoDor.JOGCIM)
            {
                this.SorMasolasa(jogcim);
            }
            foreach (KilepoAdatlap adatlap in Adatbazis.DB.DbGalnoDor.KilepoAdatlap)
            {
                this.SorMasolasa(adatlap);
            }
            foreach (KontirElem elem in Adatbazis.DB.DbGalnoDor.KontirElem)
            {
                this.SorMasolasa(elem);
            }
            foreach (KorkJogMunk munk in Adatbazis.DB.DbGalnoDor.KorkJogMunk)
            {
                this.SorMasolasa(munk);
            }
            foreach (KOZTERULET koz in Adatbazis.DB.DbGalnoDor.KOZTERULET)
            {
                this.SorMasolasa(koz);
            }
            foreach (MEP mep in Adatbazis.DB.DbGalnoDor.MEP)
            {
                this.SorMasolasa(mep);
            }
            foreach (NYENYI nyenyi in Adatbazis.DB.DbGalnoDor.NYENYI)
            {
                this.SorMasolasa(nyenyi);
            }
            foreach (Nyilatkozatok nyilatkozatok in Adatbazis.DB.DbGalnoDor.Nyilatkozatok)
            {
                this.SorMasolasa(nyilatkozatok);
            }
            foreach (Nyomtatvany nyomtatvany in Adatbazis.DB.DbGalnoDor.Nyomtatvany)
            {
                this.SorMasolasa(nyomtatvany);
            }
            foreach (ORSZAG orszag in Adatbazis.DB.DbGalnoDor.ORSZAG)
            {
                this.SorMasolasa(orszag);
            }
            foreach (TAVOK tavok in Adatbazis.DB.DbGalnoDor.TAVOK)
            {
                this.SorMasolasa(tavok);
            }
            foreach (VERZIO verzio in Adatbazis.DB.DbGalnoDor.VERZIO)
            {
                this.SorMasolasa(verzio);
            }
            foreach (SzamfejtModosithatoMezo mezo in Adatbazis.DB.DbGalnoDor.SzamfejtModosithatoMezo)
            {
                this.SorMasolasa(mezo);
            }
            foreach (ParamRiportMezoTipus tipus in Adatbazis.DB.DbGalnoDor.ParamRiportMezoTipus)
            {
                this.SorMasolasa(tipus);
            }
        }

        /// <summary>
        /// Copies twelve further tables into BackupDB and advances the bar eleven times, which
        /// matches eleven of Ment's 17 fixed steps.
        /// </summary>
        private void KozosTablakMasolasa()
        {
            // Felhasznalo rows are cloned directly rather than through SorMasolasa. All their
            // FelhasznaloCege rows are copied whatever VAzon values are selected, and they join
            // BackupDB through the clone's collection.
            foreach (Felhasznalo felhasznalo in Adatbazis.DB.DbGalnoDor.Felhasznalo)
            {
                Felhasznalo sor = (Felhasznalo) felhasznalo.Clone();
                this.BackupDB.AddToFelhasznalo(sor);
                foreach (FelhasznaloCege cege in felhasznalo.FelhasznaloCege)
                {
                    sor.FelhasznaloCege.Add((FelhasznaloCege) cege.Clone());
                }
            }
            foreach (Atutalas atutalas in Adatbazis.DB.DbGalnoDor.Atutalas)
            {
                this.SorMasolasa(atutalas);
            }
            Program.foForm.progressBar.Value++;
            foreach (EUROArfolyam earfolyam in Adatbazis.DB.DbGalnoDor.EUROArfolyam)
            {
                this.SorMasolasa(earfolyam);
            }
            Program.foForm.progressBar.Value++;
            foreach (Biztosito biztosito in Adatbazis.DB.DbGalnoDor.Biztosito)
            {
                this.SorMasolasa(biztosito);
            }
            Program.foForm.progressBar.Value++;
            foreach (EGYEBJUT egyebjut in Adatbazis.DB.DbGalnoDor.EGYEBJUT)
            {
                // A row tied to a VALLAL is kept only when its VAzon is selected; a row with no
                // VALLAL is kept in every backup. Levonas, NemRend and POTLEK below follow the
                // same rule.
                if ((egyebjut.VALLAL == null) || this.Vallalatok.Contains(egyebjut.VALLAL.VAzon))
                {
                    this.SorMasolasa(egyebjut);
                }
            }
            Program.foForm.progressBar.Value++;
            foreach (Levonas levonas in Adatbazis.DB.DbGalnoDor.Levonas)
            {
                if ((levonas.VALLAL == null) || this.Vallalatok.Contains(levonas.VALLAL.VAzon))
                {
                    this.SorMasolasa(levonas);
                }
            }
            Program.foForm.progressBar.Value++;
            foreach (NemRend rend in Adatbazis.DB.DbGalnoDor.NemRend)
            {
                if ((rend.VALLAL == null) || this.Vallalatok.Contains(rend.VALLAL.VAzon))
                {
                    this.SorMasolasa(rend);
                }
            }
            Program.foForm.progressBar.Value++;
            foreach (POTLEK potlek in Adatbazis.DB.DbGalnoDor.POTLEK)
            {
                if ((potlek.VALLAL == null) || this.Vallalatok.Contains(potlek.VALLAL.VAzon))
                {
                    this.SorMasolasa(potlek);
                }
            }
            Program.foForm.progressBar.Value++;
            foreach (TBELLATAS tbellatas in Adatbazis.DB.DbGalnoDor.TBELLATAS)
            {
                this.SorMasolasa(tbellatas);
            }
            Program.foForm.progressBar.Value++;
            foreach (ParamRiport riport in Adatbazis.DB.DbGalnoDor.ParamRiport)
            {
                this.SorMasolasa(riport);
            }
            Program.foForm.progressBar.Value++;
            foreach (ParamRiportMezo mezo in Adatbazis.DB.DbGalnoDor.ParamRiportMezo)
            {
                this.SorMasolasa(mezo);
            }
            Program.foForm.progressBar.Value++;
            foreach (EgyediListak listak in Adatbazis.DB.DbGalnoDor.EgyediListak)
            {
                this.SorMasolasa(listak);
            }
            Program.foForm.progressBar.Value++;
        }

        /// <summary>
        /// Clones one row of any entity type into BackupDB under the entity set name of the
        /// original. Children are loaded before cloning, and the clone's references are cleared
        /// through Clonehelper before it is added. The original is then detached, so the live
        /// context stops tracking each row once it has been copied.
        /// </summary>
        private void SorMasolasa(EntityObject sor)
        {
            Clonehelper.LoadAllChild(sor);
            EntityObject sor2 = (EntityObject) sor.Clone();
            Clonehelper.ClearEntityReference(sor2, true);
            Adatbazis.DB.DbGalnoDor.Detach(sor);
            this.BackupDB.AddObject(sor.EntityKey.EntitySetName, sor2);
        }

        /// <summary>
        /// Called twice per VAzon by Ment. With csakVallalat true it only makes sure a VALLAL row
        /// exists in BackupDB. With false it copies that VALLAL's dependent rows, its SZEMELY rows
        /// and their JOGVISZONY and SZAMFEJT trees, then saves.
        /// </summary>
        private void VallaltMasolasa(string VAzon, bool csakVallalat)
        {
            // An unknown VAzon leaves vallal null. In the first pass bvallal is null too, so the
            // Clone call throws and Ment returns its generic failure message.
            VALLAL vallal = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault<VALLAL>(v => v.VAzon == VAzon);
            // This lookup runs against the backup store, so it finds the VALLAL only after Ment's
            // first SaveChanges. The first pass therefore adds the clone, and the second pass
            // reuses the saved row.
            VALLAL bvallal = this.BackupDB.VALLAL.FirstOrDefault<VALLAL>(v => v.VAzon == VAzon);
            if (bvallal == null)
            {
                bvallal = (VALLAL) vallal.Clone();
                Clonehelper.ClearEntityReference(bvallal, true);
                this.BackupDB.AddToVALLAL(bvallal);
            }
            if (!csakVallalat)
            {
                // Children go in through bvallal's navigation collections, so each clone becomes
                // tracked by BackupDB and linked to the backup VALLAL row when it is saved.
                foreach (KTGHELY ktghely in vallal.KTGHELY)
                {
                    bvallal.KTGHELY.Add((KTGHELY) ktghely.Clone());
                }
                foreach (BANKSZAM banksza in vallal.BANKSZAM)
                {
                    bvallal.BANKSZAM.Add((BANKSZAM) banksza.Clone());
                }
                foreach (BerstatisztikaBellaitas bellaitas in vallal.BerstatisztikaBellaitas)
                {
                    bvallal.BerstatisztikaBellaitas.Add((BerstatisztikaBellaitas) bellaitas.Clone());
                }
                foreach (CegAutoAdo ado in vallal.CegAutoAdo)
                {
                    bvallal.CegAutoAdo.Add((CegAutoAdo) ado.Clone());
                }
                foreach (NAPTAR naptar in vallal.NAPTAR)
                {
                    bvallal.NAPTAR.Add((NAPTAR) naptar.Clone());
                }
                foreach (NyomtatvanyKerekites kerekites in vallal.NyomtatvanyKerekites)
                {
                    bvallal.NyomtatvanyKerekites.Add((NyomtatvanyKerekites) kerekites.Clone());
                }
                foreach (OLMImportBeallitas beallitas2 in vallal.OLMImportBeallitas)
                {
                    bvallal.OLMImportBeallitas.Add((OLMImportBeallitas) beallitas2.Clone());
                }
                foreach (OnellenorzesAdatlapAdat adat in vallal.OnellenorzesAdatlapAdat)
                {
                    bvallal.OnellenorzesAdatlapAdat.Add((OnellenorzesAdatlapAdat) adat.Clone());
                }
                foreach (KontirElemAdat adat2 in vallal.KontirElemAdat)
                {
                    KontirElemAdat sor = (KontirElemAdat) adat2.Clone();
                    bvallal.KontirElemAdat.Add(sor);
                    foreach (KontirElemAdatErtek ertek in adat2.KontirElemAdatErtek)
                    {
                        sor.KontirElemAdatErtek.Add((KontirElemAdatErtek) ertek.Clone());
                    }
                }
                foreach (SZEMELY szemely in vallal.SZEMELY)
                {
                    SZEMELY szemely2 = (SZEMELY) szemely.Clone();
                    bvallal.SZEMELY.Add(szemely2);
                    foreach (ELTARTOTT eltarttott in szemely.ELTARTOTT)
                    {
                        szemely2.ELTARTOTT.Add((ELTARTOTT) eltarttott.Clone());
                    }
                    foreach (EMLEKEZ emlekez in szemely.EMLEKEZ)
                    {
                        szemely2.EMLEKEZ.Add((EMLEKEZ) emlekez.Clone());
                    }
                    foreach (SzemelySZJAAdat szjaAd in szemely.SzemelySZJAAdat)
                    {
                        szemely2.SzemelySZJAAdat.Add((SzemelySZJAAdat) szjaAd.Clone());
                    }
                    foreach (SZJAAdatlapAdat szjaAd in szemely.SZJAAdatlapAdat)
                    {
                        szemely2.SZJAAdatlapAdat.Add((SZJAAdatlapAdat) szjaAd.Clone());
                    }
                    foreach (JOGVISZONY jogviszony in szemely.JOGVISZONY)
                    {
                        // One progress step per JOGVISZONY, matching the count that Ment added to
                        // the bar's maximum.
                        Program.foForm.progressBar.Value++;
                        JOGVISZONY sor = (JOGVISZONY) jogviszony.Clone();
                        szemely2.JOGVISZONY.Add(sor);
                        foreach (CSATOLMANY csatolmany in jogviszony.CSATOLMANY)
                        {
                            sor.CSATOLMANY.Add((CSATOLMANY) csatolmany.Clone());
                        }
                        foreach (EGBiztJarulekElozoEv ev in jogviszony.EGBiztJarulekElozoEv)
                        {
                            sor.EGBiztJarulekElozoEv.Add((EGBiztJarulekElozoEv) ev.Clone());
                        }
                        foreach (ElozoEvNemRend rend in jogviszony.ElozoEvNemRend)
                        {
                            sor.ElozoEvNemRend.Add((ElozoEvNemRend) rend.Clone());
                        }
                        foreach (EHAVIBER eber in jogviszony.EHAVIBER)
                        {
                            sor.EHAVIBER.Add((EHAVIBER) eber.Clone());
                        }
                        foreach (EMUNKAIDO emunkaido in jogviszony.EMUNKAIDO)
                        {
                            sor.EMUNKAIDO.Add((EMUNKAIDO) emunkaido.Clone());
                        }
                        foreach (EMUNKAKOR emunkakor in jogviszony.EMUNKAKOR)
                        {
                            sor.EMUNKAKOR.Add((EMUNKAKOR) emunkakor.Clone());
                        }
                        foreach (JOGEJUT jogejut in jogviszony.JOGEJUT)
                        {
                            sor.JOGEJUT.Add((JOGEJUT) jogejut.Clone());
                        }
                        foreach (JOGLEVON joglevon in jogviszony.JOGLEVON)
                        {
                            sor.JOGLEVON.Add((JOGLEVON) joglevon.Clone());
                        }
                        foreach (JOGPOTLEK jogpotlek in jogviszony.JOGPOTLEK)
                        {
                            sor.JOGPOTLEK.Add((JOGPOTLEK) jogpotlek.Clone());
                        }
                        foreach (JOGTBELL jogtbell in jogviszony.JOGTBELL)
                        {
                            sor.JOGTBELL.Add((JOGTBELL) jogtbell.Clone());
                        }
                        foreach (KilepoAdatlapAdat adat3 in jogviszony.KilepoAdatlapAdat)
                        {
                            sor.KilepoAdatlapAdat.Add((KilepoAdatlapAdat) adat3.Clone());
                        }
                        foreach (MunkPJarulekNegyedevek negyedevek in jogviszony.MunkPJarulekNegyedevek)
                        {
                            sor.MunkPJarulekNegyedevek.Add((MunkPJarulekNegyedevek) negyedevek.Clone());
                        }
                        foreach (TavolletAdatok adatok in jogviszony.TavolletAdatok)
                        {
                            sor.TavolletAdatok.Add((TavolletAdatok) adatok.Clone());
                        }
                        foreach (ElozoTavollet tavollet in jogviszony.ElozoTavollet)
                        {
                            sor.ElozoTavollet.Add((ElozoTavollet) tavollet.Clone());
                        }
                        foreach (HuzamosTavollet tavollet2 in jogviszony.HuzamosTavollet)
                        {
                            sor.HuzamosTavollet.Add((HuzamosTavollet) tavollet2.Clone());
                        }
                        foreach (SZAMFEJT szamfejt in jogviszony.SZAMFEJT)
                        {
                            SZAMFEJT szamfejt2 = (SZAMFEJT) szamfejt.Clone();
                            sor.SZAMFEJT.Add(szamfejt2);
                            // Keyed by the original SZAMFAZON so that Ment can later translate
                            // ONELLSZAMF values; the stored clone is the object whose key changes
                            // on save.
                            this.SZAMFDict.Add(szamfejt.SZAMFAZON, szamfejt2);
                            if (szamfejt.NORA != null)
                            {
                                // NORA is added straight to BackupDB rather than through a
                                // collection, with its SZAMFAZON taken from the SZAMFEJT clone at
                                // this point.
                                NORA nora = (NORA) szamfejt.NORA.Clone();
                                nora.SZAMFAZON = szamfejt2.SZAMFAZON;
                                this.BackupDB.AddToNORA(nora);
                            }
                            foreach (SZBERPOT szberpot in szamfejt.SZBERPOT)
                            {
                                szamfejt2.SZBERPOT.Add((SZBERPOT) szberpot.Clone());
                            }
                            foreach (SZEJUT szejut in szamfejt.SZEJUT)
                            {
                                szamfejt2.SZEJUT.Add((SZEJUT) szejut.Clone());
                            }
                            foreach (SZLEVON szlevon in szamfejt.SZLEVON)
                            {
                                szamfejt2.SZLEVON.Add((SZLEVON) szlevon.Clone());
                            }
                            foreach (SZNEMREND sznemrend in szamfejt.SZNEMREND)
                            {
                                szamfejt2.SZNEMREND.Add((SZNEMREND) sznemrend.Clone());
                            }
                            foreach (SZTAVOL sztavol in szamfejt.SZTAVOL)
                            {
                                szamfejt2.SZTAVOL.Add((SZTAVOL) sztavol.Clone());
                            }
                            foreach (SZTBEL sztbel in szamfejt.SZTBEL)
                            {
                                szamfejt2.SZTBEL.Add((SZTBEL) sztbel.Clone());
                            }
                            foreach (SzamfejtFelosztas szamfejtFelosztas in szamfejt.SzamfejtFelosztas)
                            {
                                szamfejt2.SzamfejtFelosztas.Add((SzamfejtFelosztas) szamfejtFelosztas.Clone());
                            }
                            foreach (TeljBerFelosztas teljBerFelosztas in szamfejt.TeljBerFelosztas)
                            {
                                szamfejt2.TeljBerFelosztas.Add((TeljBerFelosztas) teljBerFelosztas.Clone());
                            }
                            foreach (SzamfejtModositottAdat adat4 in szamfejt.SzamfejtModositottAdat)
                            {
                                szamfejt2.SzamfejtModositottAdat.Add((SzamfejtModositottAdat) adat4.Clone());
                            }
                        }
                    }
                }
                // Saves once per VAzon in the second pass only; the VALLAL rows added in the first
                // pass are saved together by Ment.
                this.BackupDB.SaveChanges();
            }
        }
    }
}
