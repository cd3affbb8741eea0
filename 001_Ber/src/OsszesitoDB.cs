/*
 * Makes a working copy of the database for one company, on which summary reports can be built. The
 * constructor copies backup.sdf from the application folder to a new temp file and opens an Entity
 * Framework context on it in ujDB. It then copies every row of several lookup tables from the main
 * context. Next it clones the chosen company with its cost centers, calendars, accounting items,
 * people, employment records and payroll runs with their item tables. All of this is saved in one
 * call. The temp database is removed by TorolAdatbazis or, if that is never called, by the
 * finalizer.
 */
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Windows.Forms;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// Létrehoz egy ideiglenes adatbázist, amibe átmásolja a kijelölt vállalkozáshoz
    /// tartozó adatokat. Ezen lehet összesítő riportot készíteni.
    /// </summary>
    class OsszesitoDB
    {
        // ReSharper disable once InconsistentNaming
        public DBGalnoDorEntities ujDB;
        /// <summary>
        /// Company in the main context whose data and child collections the copy is built from.
        /// </summary>
        private VALLAL eredetiVallalt;
        /// <summary>
        /// Path of the temp file that holds the copied database.
        /// </summary>
        private string DBFileNev;

        /// <summary>
        /// All copying happens here, so a constructed object has a context whose data has already
        /// been saved.
        /// </summary>
        public OsszesitoDB(VALLAL vallalat)
        {
            eredetiVallalt = vallalat;
            MasolAdatbazis();
        }

        /// <summary>
        /// The temporary database file is removed only when the garbage collector finalizes this
        /// object, unless TorolAdatbazis is called earlier. If the constructor failed before the
        /// context was built, there is nothing to delete.
        /// </summary>
        ~OsszesitoDB()
        {
            if (ujDB != null)
                TorolAdatbazis();
        }

        #region Enitás masolás
        /// <summary>
        /// The file copy comes first because the context is opened on that file. Every row is
        /// queued in ujDB and written only by the SaveChanges at the end, so a failure midway
        /// writes no copied rows.
        /// </summary>
        private DBGalnoDorEntities MasolAdatbazis()
        {
            // GetTempFileName already creates an empty file, so the copy below must be allowed to
            // overwrite it.
            DBFileNev = System.IO.Path.GetTempFileName();
            System.IO.File.Copy(System.IO.Path.Combine(Application.StartupPath, "backup.sdf"), DBFileNev, true);
            // Fills the ujDB field through the ref parameter. Every copy step below needs it.
            Adatbazis.AdatbazisContextFelepiteseEF(ref ujDB, DBFileNev);

            KonstansTablakMasolasa();
            KozosTablakMasolasa();

            // Only the company clone is added to ujDB directly. Its children are joined through
            // the clone's collections instead.
            VALLAL newEntity = (VALLAL)eredetiVallalt.Clone();
            newEntity.ClearEntityReference(true);
            ujDB.AddToVALLAL(newEntity);
            foreach (KTGHELY newChild in eredetiVallalt.KTGHELY)
            {
                newEntity.KTGHELY.Add((KTGHELY)newChild.Clone());
            }
            foreach (CegAutoAdo newChild in eredetiVallalt.CegAutoAdo)
            {
                newEntity.CegAutoAdo.Add((CegAutoAdo)newChild.Clone());
            }
            foreach (NAPTAR newChild in eredetiVallalt.NAPTAR)
            {
                newEntity.NAPTAR.Add((NAPTAR)newChild.Clone());
            }
            foreach (NyomtatvanyKerekites newChild in eredetiVallalt.NyomtatvanyKerekites)
            {
                newEntity.NyomtatvanyKerekites.Add((NyomtatvanyKerekites)newChild.Clone());
            }
            // Accounting items and people have deeper levels. Each cloned parent gets clones of
            // its own children before the loop moves on.
            foreach (KontirElemAdat contirElemChild in eredetiVallalt.KontirElemAdat)
            {
                KontirElemAdat newChild = (KontirElemAdat)contirElemChild.Clone();
                newEntity.KontirElemAdat.Add(newChild);
                foreach(KontirElemAdatErtek child in contirElemChild.KontirElemAdatErtek)
                {
                    newChild.KontirElemAdatErtek.Add((KontirElemAdatErtek)child.Clone());
                }
            }
            foreach (SZEMELY szemelyChild in eredetiVallalt.SZEMELY)
            {
                SZEMELY newSzemelyChild = (SZEMELY)szemelyChild.Clone();
                newEntity.SZEMELY.Add(newSzemelyChild);
                foreach (ELTARTOTT child in szemelyChild.ELTARTOTT)
                {
                    newSzemelyChild.ELTARTOTT.Add((ELTARTOTT)child.Clone());
                }
                foreach (JOGVISZONY jogviszonyChild in szemelyChild.JOGVISZONY)
                {
                    JOGVISZONY newJogViszonyChild = (JOGVISZONY)jogviszonyChild.Clone();
                    newSzemelyChild.JOGVISZONY.Add(newJogViszonyChild);
                    foreach (SZAMFEJT szamfejtesChild in jogviszonyChild.SZAMFEJT)
                    {
                        SZAMFEJT newChild = (SZAMFEJT) szamfejtesChild.Clone();
                        newJogViszonyChild.SZAMFEJT.Add(newChild);
                        // NORA is a single optional reference, not a collection. Its clone is
                        // therefore added to ujDB directly and tied to the cloned payroll run by
                        // taking that run's SZAMFAZON.
                        if (szamfejtesChild.NORA != null)
                        {
                            NORA newNORAChild = (NORA) szamfejtesChild.NORA.Clone();
                            newNORAChild.SZAMFAZON = newChild.SZAMFAZON;
                            ujDB.AddToNORA(newNORAChild);
                        }
                        foreach (SZBERPOT child in szamfejtesChild.SZBERPOT)
                        {
                            newChild.SZBERPOT.Add((SZBERPOT) child.Clone());
                        }
                        foreach (SZEJUT child in szamfejtesChild.SZEJUT)
                        {
                            newChild.SZEJUT.Add((SZEJUT) child.Clone());
                        }
                        foreach (SZLEVON child in szamfejtesChild.SZLEVON)
                        {
                            newChild.SZLEVON.Add((SZLEVON) child.Clone());
                        }
                        foreach (SZNEMREND child in szamfejtesChild.SZNEMREND)
                        {
                            newChild.SZNEMREND.Add((SZNEMREND) child.Clone());
                        }
                        foreach (SZTAVOL child in szamfejtesChild.SZTAVOL)
                        {
                            newChild.SZTAVOL.Add((SZTAVOL) child.Clone());
                        }
                        foreach (SZTBEL child in szamfejtesChild.SZTBEL)
                        {
                            newChild.SZTBEL.Add((SZTBEL) child.Clone());
                        }
                        foreach (SzamfejtFelosztas child in szamfejtesChild.SzamfejtFelosztas)
                        {
                            newChild.SzamfejtFelosztas.Add((SzamfejtFelosztas) child.Clone());
                        }
                        foreach (TeljBerFelosztas child in szamfejtesChild.TeljBerFelosztas)
                        {
                            newChild.TeljBerFelosztas.Add((TeljBerFelosztas) child.Clone());
                        }
                        
                    }
                }
            }
            
            // One call writes the lookup rows and the whole company graph together.
            ujDB.SaveChanges();
            return ujDB;
        }

        /// <summary>
        /// Closes the connection before deleting the database. The finalizer is then suppressed so
        /// it does not delete a second time. ujDB must not be used after this call.
        /// </summary>
        public void TorolAdatbazis()
        {
            ujDB.Connection.Close();
            ujDB.DeleteDatabase();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Copies every row of these tables, with no company filter.
        /// </summary>
        private void KonstansTablakMasolasa()
        {
            foreach (KontirElem kontirElem in Adatbazis.DB.DbGalnoDor.KontirElem)
            {
                SorMasolasa(kontirElem);
            }
            foreach (MEP mep in Adatbazis.DB.DbGalnoDor.MEP)
            {
                SorMasolasa(mep);
            }
            foreach (TAVOK tavok in Adatbazis.DB.DbGalnoDor.TAVOK)
            {
                SorMasolasa(tavok);
            }
        }
        /// <summary>
        /// Works like KonstansTablakMasolasa for the item type tables, such as Levonas, which
        /// deduction rows refer to.
        /// </summary>
        private void KozosTablakMasolasa()
        {
            foreach (Biztosito biztosito in Adatbazis.DB.DbGalnoDor.Biztosito)
            {
                SorMasolasa(biztosito);
            }
            foreach (EGYEBJUT egyebjut in Adatbazis.DB.DbGalnoDor.EGYEBJUT)
            {
                SorMasolasa(egyebjut);
            }
            foreach (Levonas levonas in Adatbazis.DB.DbGalnoDor.Levonas)
            {
                SorMasolasa(levonas);
            }
            foreach (NemRend nemrend in Adatbazis.DB.DbGalnoDor.NemRend)
            {
                SorMasolasa(nemrend);
            }
            foreach (POTLEK potlek in Adatbazis.DB.DbGalnoDor.POTLEK)
            {
                SorMasolasa(potlek);
            }
            foreach (TBELLATAS tbellatas in Adatbazis.DB.DbGalnoDor.TBELLATAS)
            {
                SorMasolasa(tbellatas);
            }
        }

        /// <summary>
        /// Rows here come from queries on the main context, so each has an EntityKey. Its entity
        /// set name tells where the copy goes, which lets one method serve every table.
        /// </summary>
        private void SorMasolasa(EntityObject sor)
        {
   
            // Children are loaded before cloning.
            sor.LoadAllChild();
            EntityObject newSor = (EntityObject) sor.Clone();
            newSor.ClearEntityReference(true);
      
            // The copy is a new object, so it goes into the new context while the source row stays
            // tracked by the main context.
            ujDB.AddObject(sor.EntityKey.EntitySetName, newSor);
        }
        #endregion
    }
}
