/*
 * Opens and manages the shared Entity Framework object context, either on a local SQL Server
 * Compact file or on SQL Server. It also wraps saving, schema upgrades, company selection, company
 * renumbering and deletion, and the filtered queries other code reads through. The DB property
 * lazily creates one Adatbazis, whose constructor builds the context through
 * AdatbazisContextFelepitese. That method opens the connection and runs the version check, which
 * may run the embedded upgrade scripts and then rebuild the context through AdatbazisContextReset.
 * Most queries filter by the shared Globalis.AktualisVAzon, which AktualisVallalatBeallitasa sets.
 * In server mode the context's metadata is rewritten at run time by Create.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data;
using System.Reflection;
using log4net;
using ClassExtensions;
using System.Data.Objects;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.Objects.DataClasses;
using System.Xml.Linq;
using System.Xml;
using System.Data.Metadata.Edm;
using System.Data.Mapping;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using Ber.ElozoEviDB;

namespace Ber
{
    class Adatbazis
    {

        /// <summary>
        /// Amelyik verzióval működik a program
        /// </summary>
        public const int AdatBazisVerzio = 21;
         /// <summary>
        /// Amelyik verzióval működnie kell az előző év adatbáziának
        /// </summary>
        public const int ElozoEviAdatBazisVerzio = 35;
        /// <summary>
        /// Company row chosen by AktualisVallalatBeallitasa. It becomes null on an empty key or a
        /// key with no match, and AlaptablakSzamfejtesekFrissitese needs it set.
        /// </summary>
        internal VALLAL vallalat;

        /// <summary>
        /// The shared context. AdatbazisContextReset disposes it and stores a new one here, so a
        /// reference copied elsewhere refers to a disposed context after any reset; read
        /// DB.DbGalnoDor afresh instead.
        /// </summary>
        public DBGalnoDorEntities DbGalnoDor;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        
        /// <summary>
        /// Ez alapján dönthető el hogy mikor kell újrahivatkozni/lekérdezni a táblákat
        /// </summary>
        public System.Data.IsolationLevel TransactionIsolationLevel;
        /// <summary>
        /// Provider connection string last built by AdatbazisContextFelepitese: the Compact file
        /// path in local mode, or the full SQL Server string in server mode.
        /// </summary>
        public string SQLConnectStringGalnoDor { get; set; }

        /// <summary>
        /// Backing field for DB, filled on first access.
        /// </summary>
        static Adatbazis db = null;
        internal static Adatbazis DB
        {
            get
            {
                // The first read of DB runs the constructor, which connects, checks the version
                // and may upgrade, so it can show message boxes or even end the process.
                return db ?? (db = new Adatbazis());
            }
        }

        /// <summary>
        /// Saves pending changes of the shared context. With KellUzenet true, errors are logged,
        /// shown and turned into a false result; with it false, they are logged and rethrown to the
        /// caller. KellLog controls the per-row audit lines, and useTransaction wraps SaveChanges
        /// in a transaction at TransactionIsolationLevel.
        /// </summary>
        internal bool SaveDB(bool KellUzenet=true,bool KellLog=true,bool useTransaction=false)
        {
            try
            {
                // When Riportkeszito() returns true nothing is written: modified and deleted
                // entities are reloaded from the store, which drops those edits, and the method
                // still returns true. Added entities stay pending in the context.
                if (Globalis.Felhasznalo.Riportkeszito() == true)
                {
                    IEnumerable<ObjectStateEntry> modosultak = DB.DbGalnoDor.ObjectStateManager.GetObjectStateEntries(EntityState.Modified);
                    foreach (ObjectStateEntry modositott in modosultak)
                    {
                        DB.DbGalnoDor.Refresh(RefreshMode.StoreWins, modositott.Entity);
                    }
                    IEnumerable<ObjectStateEntry> torlodtek = DB.DbGalnoDor.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted);
                    foreach (ObjectStateEntry torlendo in torlodtek)
                    {
                        DB.DbGalnoDor.Refresh(RefreshMode.StoreWins, torlendo.Entity);
                    }
                    return true;
                }
                else
                {
                    // Audit lines are written before SaveChanges, so they also appear for changes
                    // whose save then fails.
                    if (KellLog)
                    {
                        IEnumerable<ObjectStateEntry> modosultak = DB.DbGalnoDor.ObjectStateManager.GetObjectStateEntries(EntityState.Modified);
                        foreach (ObjectStateEntry modositott in modosultak)
                        {
                            // Each line names the user, the entity's ToString text and only the
                            // first value of its key, so for a composite key the other parts are
                            // not logged.
                            log.InfoFormat(Globalis.Felhasznalo.Nev + " módosítota a " + modositott.Entity.ToString() + " tábla " + modositott.EntityKey.EntityKeyValues.First().ToString() + " kulcsú sorát.");
                        }
                        IEnumerable<ObjectStateEntry> torlodtek = DB.DbGalnoDor.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted);
                        foreach (ObjectStateEntry torlendo in torlodtek)
                        {
                            log.InfoFormat(Globalis.Felhasznalo.Nev + " törölte a " + torlendo.Entity.ToString() + " tábla " + torlendo.EntityKey.EntityKeyValues.First().ToString() + " kulcsú sorát.");
                        }
                    }
                    // Without useTransaction, SaveChanges runs on its own, without an outer
                    // transaction set up here.
                    if (useTransaction)
                    {
                        // If SaveChanges throws, Commit is skipped and disposing the transaction
                        // rolls it back before the catch blocks run.
                        using (DbTransaction tran = DB.DbGalnoDor.Connection.BeginTransaction(DB.TransactionIsolationLevel))
                        {
                            DB.DbGalnoDor.SaveChanges();
                            tran.Commit();
                        }
                    }
                    else
                        DB.DbGalnoDor.SaveChanges();
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
                // Concurrency conflict: the entries involved are reloaded with store values, so
                // the user's edits to them are discarded and the context matches the database
                // again.
                log.Error(@"Adatbázis hiba!", ex);
                if (ex.StateEntries != null)
                {
                    foreach (var obj in ex.StateEntries)
                    {
                        DB.DbGalnoDor.Refresh(RefreshMode.StoreWins, obj.Entity);
                    }
                }
                // The message path returns false; the other path rethrows, so a caller passing
                // KellUzenet false must catch the exception itself.
                if (KellUzenet)
                {
                    // The wait cursor is turned off first so the message box does not appear under
                    // a busy cursor.
                    Application.UseWaitCursor = false;
                    MsgBox.Show(@"Az adatok az adatbázisban megváltoztak a szerkesztés ideje alatt, sajnos a változások elvesznek.", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
                else
                {
                    throw ex;
                }
                return false;
            }
            catch (UpdateException ex)
            {
                // Failed update: existing entries are reloaded from the store. Added entries have
                // no stored row to reload, so they are detached instead, which drops the pending
                // insert.
                log.Error(@"Adatbázis hiba!", ex);
                if (ex.StateEntries != null)
                {
                    foreach (var obj in ex.StateEntries)
                    {
                        if (obj.State != EntityState.Added)
                        {
                            DB.DbGalnoDor.Refresh(RefreshMode.StoreWins, obj.Entity);
                        }
                        else
                        {
                            DB.DbGalnoDor.Detach(obj.Entity);
                        }
                    }
                }
                if (KellUzenet)
                {
                    Application.UseWaitCursor = false;
                    MsgBox.Show(string.Format("Adatbázis hiba!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
                else
                {
                    throw ex;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any other failure only logs and reports; entity states are left as they were.
                log.Error(@"Adatbázis hiba!", ex);
                if (KellUzenet)
                {
                    Application.UseWaitCursor = false;
                    MsgBox.Show(string.Format("Adatbázis hiba!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
                else
                {
                    throw ex;
                }
                return false;
            }

            // Reached only after a successful save in the non-Riportkeszito branch.
            return true;
        }

        public readonly string PeldaCegVAzon = "1000";

        /// <summary>
        /// The isolation level set here is overwritten by AdatbazisContextFelepitese according to
        /// the mode. The welcome text appears only when both connecting and the version check
        /// succeed.
        /// </summary>
        public Adatbazis()
        {
            TransactionIsolationLevel = System.Data.IsolationLevel.Serializable;


            if (AdatbazisContextFelepitese(ref DbGalnoDor))
            {
                Program.foForm.InfoSav = "Adatok betöltve, üdvözöljük!";
            }
        }

        /// <summary>
        /// True only when a context exists and its connection is open. A failed version check
        /// closes the connection, so this then returns false.
        /// </summary>
        public bool VanAdatbaziskapcsolat()
        {
            if (DbGalnoDor!=null&&DbGalnoDor.Connection.State == ConnectionState.Open)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a new context into the ref argument, opens it and checks the schema version,
        /// keeping the status bar text up to date. Returns false on a failed check or any
        /// exception, after a message box. The version check reads the field, not the parameter. It
        /// therefore sees the new context only when the argument is this object's own DbGalnoDor,
        /// as it is in the constructor and in the resets done through DB.DbGalnoDor.
        /// </summary>
        public bool AdatbazisContextFelepitese(ref  DBGalnoDorEntities DbGalnoDor)
        {
            try
            {
                Program.foForm.InfoSav = "Kapcsolódás...";

                EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();

                // Local mode uses SQL Server Compact with Serializable saves. Server mode uses
                // SqlClient with ReadUncommitted, and these levels feed SaveDB when it is called
                // with useTransaction.
                if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                {
                    TransactionIsolationLevel = System.Data.IsolationLevel.Serializable;
                    SQLConnectStringGalnoDor = "Data source =" + Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt;

                    entityBuilder.Provider = "System.Data.SqlServerCe.4.0";
                    entityBuilder.Metadata = @"res://*/DBGalnoDor.csdl|res://*/DBGalnoDor.ssdl|res://*/DBGalnoDor.msl";
                    entityBuilder.ProviderConnectionString = SQLConnectStringGalnoDor;

                    DbGalnoDor = new DBGalnoDorEntities(entityBuilder.ToString());
                    log.Info(entityBuilder.ToString());


                }
                else
                {
                    TransactionIsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                    SQLConnectStringGalnoDor = string.Format(@"Data Source={0};Initial Catalog={1};Integrated Security=False;User Id={2};Password={3};multipleactiveresultsets=True;App=EntityFramework",
                  Globalis.kozoasApplikaciosAdatok.SQLServerConnectionString, Globalis.kozoasApplikaciosAdatok.SQLServerDBNev, Globalis.kozoasApplikaciosAdatok.SQLServerUserNev, Globalis.kozoasApplikaciosAdatok.SQLServerJelszo);

                    entityBuilder.Provider = "System.Data.SqlClient";
                    entityBuilder.Metadata = @"res://*/DBGalnoDor.csdl|res://*/DBGalnoDor.ssdl|res://*/DBGalnoDor.msl";
                    entityBuilder.ProviderConnectionString = SQLConnectStringGalnoDor;

                    // Server mode builds the connection through Create, which sets the store
                    // schema to dbo and the provider manifest token to 2008 in the loaded
                    // metadata.
                    EntityConnection con = Create("dbo", entityBuilder.ToString(),
                            "DBGalnoDor", "System.Data.SqlClient", "2008");
                    DbGalnoDor = new DBGalnoDorEntities(con);

                    // The log line is cut with Left at the index where the text Password starts,
                    // so the logged string stops at that keyword.
                    var conecction = entityBuilder.ToString().Left(entityBuilder.ToString().IndexOf("Password"));
                    log.Info(conecction);
                }

                // A new context's connection is normally closed; it is opened here so that the
                // version query and later transactions run on it.
                if (DbGalnoDor.Connection.State != ConnectionState.Open)
                {
                    DbGalnoDor.Connection.Open();
                }

                Program.foForm.InfoSav = "Adatok betöltése...";
                // On an outdated schema this call may run the upgrade and then rebuild the
                // context. That re-enters this method, so the check runs a second time against the
                // upgraded database.
                if (AdatbazisVerzioEllenorzes() == false)
                {
                    // The connection is closed so that VanAdatbaziskapcsolat reports false after a
                    // refused version.
                    DbGalnoDor.Connection.Close();
                    return false;
                }
                Program.foForm.InfoSav = "";
            }
            catch (Exception ex)
            {
                // Any failure, including one inside the version check, ends here. If the new
                // context was already assigned, the ref argument holds it even though false is
                // returned.
                log.Error("Nem sikerült kapcsolódni az adatbázishoz!", ex);
                MsgBox.Show(string.Format("Nem sikerült kapcsolódni az adatbázishoz!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Static counterpart for the previous-year model that takes its settings from the argument
        /// instead of Globalis. It does no version check, writes no status text and does not touch
        /// the instance's isolation level or connection string field.
        /// </summary>
        public static bool AdatbazisContextFelepiteseElozoEvi(ref  Ber.ElozoEviDB.DBGalnoDorElozoEvEntities DbGalnoDor, KozoasApplikaciosAdatok applikaciosAdatok)
        {
            try
            {

                EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();

                if (applikaciosAdatok.LokalisHasznalat)
                {
                    string SQLConnectStringGalnoDor = "Data source =" + applikaciosAdatok.SQLCEDBEleresiUt;

                    entityBuilder.Provider = "System.Data.SqlServerCe.4.0";
                    // Resource names carry the ElozoEviDB prefix, matching the model name passed
                    // to Create in the server branch.
                    entityBuilder.Metadata = @"res://*/ElozoEviDB.DBGalnoDorElozoEv.csdl|res://*/ElozoEviDB.DBGalnoDorElozoEv.ssdl|res://*/ElozoEviDB.DBGalnoDorElozoEv.msl";
                    entityBuilder.ProviderConnectionString = SQLConnectStringGalnoDor;

                    DbGalnoDor = new Ber.ElozoEviDB.DBGalnoDorElozoEvEntities(entityBuilder.ToString());
                    log.Info(entityBuilder.ToString());
                }
                else
                {
                    var connecString = string.Format(
                        @"Data Source={0};Initial Catalog={1};Integrated Security=False;User Id={2};Password={3};multipleactiveresultsets=True;App=EntityFramework",
                  applikaciosAdatok.SQLServerConnectionString, applikaciosAdatok.SQLServerDBNev,
                  applikaciosAdatok.SQLServerUserNev, applikaciosAdatok.SQLServerJelszo);

                    entityBuilder.Provider = "System.Data.SqlClient";
                    entityBuilder.Metadata = @"res://*/ElozoEviDB.DBGalnoDorElozoEv.csdl|res://*/ElozoEviDB.DBGalnoDorElozoEv.ssdl|res://*/ElozoEviDB.DBGalnoDorElozoEv.msl";
                    entityBuilder.ProviderConnectionString = connecString;

                    EntityConnection con = Create("dbo", entityBuilder.ToString(),
                            "ElozoEviDB.DBGalnoDorElozoEv", "System.Data.SqlClient", "2008");
                    DbGalnoDor = new Ber.ElozoEviDB.DBGalnoDorElozoEvEntities(con);

                    var conecction = entityBuilder.ToString().Left(entityBuilder.ToString().IndexOf("Password"));
                    log.Info(conecction);
                }

                if (DbGalnoDor.Connection.State != ConnectionState.Open)
                {
                    DbGalnoDor.Connection.Open();
                }
            }
            catch (Exception ex)
            {
                log.Error("Nem sikerült kapcsolódni az adatbázishoz!", ex);
                MsgBox.Show(string.Format("Nem sikerült kapcsolódni az adatbázishoz!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Local-only helper: a null argument gets a new SQL Server Compact context for the given
        /// file path. A non-null context is kept as it is and only opened if closed.
        /// </summary>
        public static void AdatbazisContextFelepiteseEF(ref DBGalnoDorEntities DB, string EleresiUt)
        {
            if (DB == null)
            {
                string SQLConnectStringGalnoDor = "Data source =" + EleresiUt;

                EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();
                entityBuilder.Provider = "System.Data.SqlServerCe.4.0";
                entityBuilder.ProviderConnectionString = SQLConnectStringGalnoDor;
                entityBuilder.Metadata = @"res://*/DBGalnoDor.csdl|res://*/DBGalnoDor.ssdl|res://*/DBGalnoDor.msl";
                DB = new DBGalnoDorEntities(entityBuilder.ToString());
            }
            if (DB.Connection.State != ConnectionState.Open)
            {
                DB.Connection.Open();
            }
        }

        /// <summary>
        /// Ellenőrzi, egyezik-e az adatbázis verziója a programéval.
        /// Amennyiben igen, akkor visszatérési értéke 1.
        /// Amennyiben nem, akkor programunknak megfelelő adatbázisra frissíti, ha az sikeres volt, akkor visszatérési értéke 1,
        /// ha nem, akkor 0.
        /// </summary>
        /// <returns></returns>
        private bool AdatbazisVerzioEllenorzes()
        {
            bool ret = false;
            // Only the first VERZIO row is read. Each upgrade script ends by setting the version
            // on all rows.
            VERZIO verzio = DbGalnoDor.VERZIO.FirstOrDefault();
            if (verzio != null)
            {
                string verziohiba = string.Format("A kapcsolódott adatbázis verziója {0}, a program viszont csak a {1} verziójú adatbázissal tud együtműködni!\n", verzio.Verzio1, AdatBazisVerzio);
                // Worked example with AdatBazisVerzio 21: a stored 19 leads to an upgrade, a
                // stored 22 is refused, and a stored 21 passes.
                if (verzio.Verzio1 < AdatBazisVerzio)
                {
                    if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat == false)
                    {
                        // In server mode the user must confirm first, and answering No ends the
                        // whole process with exit code -1. In local mode the upgrade starts
                        // without a question.
                        if (MsgBox.Show(verziohiba + "Frissíti az adatbázist?\nHa jelen pillanatban más munkaállomáson is fut a bérprogram, akkor előbb azokból lépjen ki, csak azután nyomja meg az igen gombot!", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation) == MsgBoxDialogResult.No)
                            Environment.Exit(-1);
                    }
                    // Passing kellReset true makes the upgrade rebuild the context after
                    // committing, which runs this check again.
                    ret = AdatbazisFrissitese(verzio.Verzio1, ref DbGalnoDor, true, true);
                }
                else
                {
                    if (verzio.Verzio1 > AdatBazisVerzio)
                    {
                        MsgBox.Show(verziohiba + "Frissítse a programot!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Exclamation);
                        return false;
                    }
                    ret = true;
                }
            }
            else
            {
                // No version row means a damaged database; ret stays false.
                MsgBox.Show("Figyelem!\n\nAz adatbázis sérült! Ha van teljes mentése, próbálja visszatölteni!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Error);
            }
            return ret;
        }

        /// <summary>
        /// Frissíti az adatbázist az aktuálisan használt verziójúra
        /// </summary>
        /// <param name="regiVerzio">Adatbázis verzió</param>
        /// <param name="context">Az aktuális context</param>
        /// <returns>Sikeres frissítés esetén true, egyébként false</returns>
        public bool AdatbazisFrissitese(short regiVerzio, ref DBGalnoDorEntities context, bool KellHibauzenet, bool kellReset)
        {
            // All upgrade steps run between this BeginTransaction and the single Commit, using the
            // provider's default isolation level.
            using (DbTransaction tran = context.Connection.BeginTransaction())
            {
                try
                {
                    // Each step runs only when the stored version is below its number, so the
                    // steps run in ascending order from the stored version. Example: stored 18
                    // runs V19, V20 and V21; stored 0 or 1 runs V2 through V21.
                    if (regiVerzio < 2)
                    {
                        FrissitScriptFuttat(context, 2);
                    }
                    if (regiVerzio < 3)
                    {
                        FrissitScriptFuttat(context, 3);
                    }
                    if (regiVerzio < 4)
                    {
                        FrissitScriptFuttat(context, 4);
                    }
                    if (regiVerzio < 5)
                    {
                        FrissitScriptFuttat(context, 5);
                    }
                    if (regiVerzio < 6)
                    {
                        FrissitScriptFuttat(context, 6);
                    }
                    if (regiVerzio < 7)
                    {
                        FrissitScriptFuttat(context, 7);
                    }
                    if (regiVerzio < 8)
                    {
                        FrissitScriptFuttat(context, 8);
                    }
                    if (regiVerzio < 9)
                    {
                        FrissitScriptFuttat(context, 9);
                    }
                    if (regiVerzio < 10)
                    {
                        FrissitScriptFuttat(context, 10);
                    }
                    if (regiVerzio < 11)
                    {
                        FrissitScriptFuttat(context, 11);
                    }
                    if (regiVerzio < 12)
                    {
                        FrissitScriptFuttat(context, 12);
                    }
                    if (regiVerzio < 13)
                    {
                        FrissitScriptFuttat(context, 13);
                    }
                    if (regiVerzio < 14)
                    {
                        FrissitScriptFuttat(context, 14);
                    }
                    if (regiVerzio < 15)
                    {
                        FrissitScriptFuttat(context, 15);
                    }
                    if (regiVerzio < 16)
                    {
                        FrissitScriptFuttat(context, 16);
                    }
                    if (regiVerzio < 17)
                    {
                        FrissitScriptFuttat(context, 17);
                    }
                    if (regiVerzio < 18)
                    {
                        FrissitScriptFuttat(context, 18);
                    }
                    if (regiVerzio < 19)
                    {
                        FrissitScriptFuttat(context, 19);
                    }
                    if (regiVerzio < 20)
                    {
                        FrissitScriptFuttat(context, 20);
                    }
                    // The last step takes its number from AdatBazisVerzio. If the constant is
                    // raised, every number between 20 and the new value needs its own if block and
                    // script, or those scripts are skipped.
                    if (regiVerzio < AdatBazisVerzio)
                    {
                        FrissitScriptFuttat(context, AdatBazisVerzio);
                    }
                    // The commit happens only after every applicable script has succeeded.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    log.Error("Adatbázis frissítési hiba!", ex);
                    // Any failing step rolls back the transaction and the upgrade reports false.
                    // The context is then not reset.
                    tran.Rollback();
                    if (KellHibauzenet)
                    {
                        // The format string has no placeholder, so the exception text is not
                        // shown; it appears only in the log.
                        MsgBox.Show(String.Format("Az adatbázis frissítés sikertelen volt!", ex.Message), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                    }
                    return false;
                }
            }
            // Rebuilds the context after the schema change so that it starts from the upgraded
            // database.
            if (kellReset)
            {
                AdatbazisContextReset(ref context, true);
            }
            return true;
        }


        #region Egyedi frissítők
        /// <summary>
        /// Loads an embedded SQL script and returns its lines that are not comment, GO or blank
        /// lines. Each returned line is later executed as its own command, so a statement must fit
        /// on one line.
        /// </summary>
        private List<string> OlvasUpdaeSQLScript(string nev)
        {
            Assembly _assembly = Assembly.GetExecutingAssembly();
            // The resource name is built from the script name, for example
            // Ber.AdatbazisUpdate.V19.sql. If it is missing, the stream is null and the
            // StreamReader constructor throws, which fails the upgrade.
            Stream _sqlFileStream = _assembly.GetManifestResourceStream("Ber.AdatbazisUpdate." + nev);
            StreamReader _sqlFile = new StreamReader(_sqlFileStream);
            // Splitting on each newline character separately leaves empty pieces between CR and
            // LF; the length test below drops them.
            List<string> szetvaltottSQL = _sqlFile.ReadToEnd().Split(Environment.NewLine.ToCharArray()).ToList();
            List<string> parancsok = new List<string>();

            foreach (var sor in szetvaltottSQL)
            {
                // The test is case-sensitive and looks only at the trimmed start of a line, so any
                // line beginning with the letters GO is skipped, not only a GO separator.
                if (sor.Trim().IndexOf("--") != 0 && sor.Trim().IndexOf("GO") != 0 && sor.Trim().Length != 0)
                {
                    parancsok.Add(sor);
                }
            }
            return parancsok;
        }

        /// <summary>
        /// Runs the script named after the target version and then stamps that version into VERZIO
        /// inside the same command list. For example, 20 reads V20.sql and ends with setting Verzio
        /// to 20.
        /// </summary>
        private void FrissitScriptFuttat(DBGalnoDorEntities context, int ujVerzio)
        {
            string fileNev = "V" + ujVerzio.ToString() + ".sql";
            List<string> parancsok = OlvasUpdaeSQLScript(fileNev);
            parancsok.Add("UPDATE [VERZIO] SET [Verzio] = " + ujVerzio.ToString() + ";");
            SQLParancsok(parancsok, context, fileNev);
        }

        /// <summary>
        /// Writes only the version number, with no script.
        /// </summary>
        private void Verzio0_rolVerzio1_re(DBGalnoDorEntities context, int ujVerzio)
        {
            List<string> parancsok = new List<string>();
            parancsok.Add("UPDATE [VERZIO] SET [Verzio] = " + ujVerzio.ToString() + ";");
            SQLParancsok(parancsok, context, "");
        }

        /// <summary>
        /// These numbered helpers only pass their target version on to FrissitScriptFuttat.
        /// </summary>
        private void Verzio1_rolVerzio2_re(DBGalnoDorEntities context, int ujVerzio)
        {
            FrissitScriptFuttat(context, ujVerzio);
        }

        private void Verzio2_rolVerzio3_ra(DBGalnoDorEntities context, int ujVerzio)
        {
            FrissitScriptFuttat(context, ujVerzio);
        }

        private void Verzio3_rolVerzio4_re(DBGalnoDorEntities context, int ujVerzio)
        {
            FrissitScriptFuttat(context, ujVerzio);  
        }

        private void Verzio4_rolVerzio5_re(DBGalnoDorEntities context, int ujVerzio)
        {
            FrissitScriptFuttat(context, ujVerzio);   
        }

        private void Verzio5_rolVerzio6_ra(DBGalnoDorEntities context, int ujVerzio)
        {
            FrissitScriptFuttat(context, ujVerzio);
        }

        private void Verzio6_rolVerzio7_re(DBGalnoDorEntities context, int ujVerzio)
        {
            FrissitScriptFuttat(context, ujVerzio);
        }

        /// <summary>
        /// Executes the commands one by one and stops at the first failure.
        /// </summary>
        private void SQLParancsok(List<string> parancsok, DBGalnoDorEntities context, string fileNev)
        {
            int sorszam = 0;
            /**** Frissítő utasítások végrehajtása ****/
            foreach (string sor in parancsok)
            {
                try
                {
                    // The counter is the 1-based position among the kept lines, not the line
                    // number in the .sql file, because comments, GO and blank lines were removed
                    // earlier.
                    sorszam++;
                    context.ExecuteStoreCommand(sor);
                }
                catch (Exception ex)
                {
                    log.Error("Adatbázis frissítési hiba, file: " + fileNev + ", sorszám: " + sorszam.ToString() + ", parancs:" + sor);
                    // The error is rethrown so that AdatbazisFrissitese rolls back the whole
                    // upgrade.
                    throw ex;
                }
            }
        }
        #endregion

        /// <summary>
        /// Makes VAzon the current company by setting both vallalat and Globalis.AktualisVAzon. It
        /// returns false for an empty key or an unknown key.
        /// </summary>
        public bool AktualisVallalatBeallitasa(string VAzon, bool DBFrissitesNelkul = false)
        {
            var vAz = VAzon;

            // An empty key clears the selection without touching the database.
            if (vAz == "")
            {
                Globalis.AktualisVAzon = "";
                vallalat = null;
                return false;
            }

            // The reset is called with false so that it does not call back into this method, which
            // would loop. DBFrissitesNelkul true skips the reset and looks up the company in the
            // existing context.
            if (DBFrissitesNelkul == false)
                AdatbazisContextReset(ref DB.DbGalnoDor, false);

            vallalat = DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == vAz);

            if (vallalat != null)
            {
                Globalis.AktualisVAzon = vallalat.VAzon;
                return true;
            }
            // With no match vallalat becomes null, but Globalis.AktualisVAzon keeps its previous
            // value.
            return false;
        }

        /// <summary>
        /// Turns tracked rows into pending inserts of copies. Each row is detached, its AzonNev
        /// property is set to Azon through its public setter, and it is added back under an entity
        /// set named like its CLR type. The rows are written only by a later save.
        /// </summary>
        internal void SorokKlonozasa(IEnumerable Rows, string Azon, string AzonNev)
        {
            foreach (var row in Rows)
            {
                DbGalnoDor.Detach(row);
                row.GetType().GetProperty(AzonNev).GetSetMethod().Invoke(row, new[] { Azon });

                DbGalnoDor.AddObject(row.GetType().Name, row);
            }
        }

        /// <summary>
        /// Changes a company's key from RegiVAzon to UjVazon. The linked EGYEBJUT, Levonas, NemRend
        /// and POTLEK rows are unlinked first, the company key is updated with raw SQL, and the
        /// rows are relinked by their own keys. Each SaveDB commits on its own, so an early return
        /// after the first save leaves those rows with a null VAzon.
        /// </summary>
        public bool VallalatAtsorszamoazasa(string RegiVAzon, string UjVazon)
        {
            try
            {
                List<int> egyebjut =new List<int>(),
                levon =new List<int>(),
                nemrend =new List<int>(),
                potlek =new List<int>();
                // The keys are captured before unlinking, because afterwards nothing ties these
                // rows to the company. An unknown RegiVAzon makes FirstOrDefault return null, and
                // the resulting exception lands in the catch.
                egyebjut = DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == RegiVAzon).EGYEBJUT.Select(e => e.EGYEBAZ).ToList();
                levon = DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == RegiVAzon).Levonas.Select(e => e.LEVAZON).ToList();
                nemrend = DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == RegiVAzon).NemRend.Select(e => e.NEMRAZ).ToList();
                potlek = DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == RegiVAzon).POTLEK.Select(e => e.POTAZON).ToList();

                // These loops read the whole tables and compare in memory, so every row of the
                // four tables is loaded.
                foreach (EGYEBJUT jut in DB.DbGalnoDor.EGYEBJUT)
                {
                    if (jut.VAzon == RegiVAzon)
                    {
                        jut.VAzon = null;
                    }
                }

                foreach (Levonas levonas in DB.DbGalnoDor.Levonas)
                {
                    if (levonas.VAzon == RegiVAzon)
                    {
                        levonas.VAzon = null;
                    }
                }
                foreach (NemRend nr in DB.DbGalnoDor.NemRend)
                {
                    if (nr.VAzon == RegiVAzon)
                    {
                        nr.VAzon = null;
                    }
                }
                foreach (POTLEK pot in DB.DbGalnoDor.POTLEK)
                {
                    if (pot.VAzon == RegiVAzon)
                    {
                        pot.VAzon = null;
                    }
                }
                if (!DB.SaveDB(true))
                    return false;

                // The UPDATE runs with parameters {0} and {1} outside change tracking, so the
                // context still knows the old key until the reset below.
                DB.DbGalnoDor.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", UjVazon, RegiVAzon);

                if (!DB.SaveDB(true))
                    return false;

                // The reset reselects Globalis.AktualisVAzon. If the renumbered company was the
                // current one, that variable still holds the old key, so vallalat becomes null and
                // the caller must select UjVazon.
                AdatbazisContextReset(ref DB.DbGalnoDor, true);

                DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == UjVazon);

                // Rows are found again by their saved keys and get the new company key; the last
                // SaveDB writes them.
                foreach (int azon in egyebjut)
                {
                    EGYEBJUT egyebJut = DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == azon);
                    egyebJut.VAzon = UjVazon;
                }
                foreach (int azon in levon)
                {
                    Levonas levonasJut = DB.DbGalnoDor.Levonas.FirstOrDefault(e => e.LEVAZON == azon);
                    levonasJut.VAzon = UjVazon;
                }
                foreach (int azon in nemrend)//Nemrend
                {
                    NemRend nr = DB.DbGalnoDor.NemRend.FirstOrDefault(e => e.NEMRAZ == azon);
                    nr.VAzon = UjVazon;
                }
                foreach (int azon in potlek)//POTLEK
                {
                    POTLEK pot = DB.DbGalnoDor.POTLEK.FirstOrDefault(e => e.POTAZON == azon);
                    pot.VAzon = UjVazon;
                }
                if (!DB.SaveDB(true))
                    return false;
            }
            catch (Exception ex)
            {
                MsgBox.Hiba(string.Format("A művelet sikertelen, a hivaüzenet:{0}", ex.Message), "Hiba!");
                log.Error(ex);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Added to the numeric value of a key to form the key under which a deleted company is
        /// kept.
        /// </summary>
        public readonly static int ToroltVAzonEltolas = 1000;

        /// <summary>
        /// Deletes a company by renaming its key: VAzon plus ToroltVAzonEltolas. An earlier copy
        /// with that key is removed first, and the linked rows of the four tables are unlinked. A
        /// non-numeric VAzon makes int.Parse throw, which rolls back and returns false.
        /// </summary>
        public bool CegTorlese(string VAzon)
        {
            using (DbTransaction tran = DB.DbGalnoDor.Connection.BeginTransaction())
            {
                try
                {
                    // Example: VAzon 0005 parses to 5, plus 1000 gives 1005.
                    string ToroltVAzon = (int.Parse(VAzon) + ToroltVAzonEltolas).ToString();
                    VALLAL torlendoVallalat = DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == ToroltVAzon);

                    // An existing row with the shifted key is removed together with its data, so
                    // that the key is free before the rename.
                    if (torlendoVallalat != null)
                    {
                        CegTorleseAlap(torlendoVallalat);
                        DB.SaveDB(true);
                    }
                    // The linked rows of the four tables are unlinked from the company, as in the
                    // renumbering, before its key changes. These rows are not linked to the deleted copy
                    // afterwards.
                    foreach (EGYEBJUT jut in DB.DbGalnoDor.EGYEBJUT)
                    {
                        if (jut.VAzon == VAzon)
                        {
                            jut.VAzon = null;
                        }
                    }

                    foreach (Levonas levonas in DB.DbGalnoDor.Levonas)
                    {
                        if (levonas.VAzon == VAzon)
                        {
                            levonas.VAzon = null;
                        }
                    }
                    foreach (NemRend nr in DB.DbGalnoDor.NemRend)
                    {
                        if (nr.VAzon == VAzon)
                        {
                            nr.VAzon = null;
                        }
                    }
                    foreach (POTLEK pot in DB.DbGalnoDor.POTLEK)
                    {
                        if (pot.VAzon == VAzon)
                        {
                            pot.VAzon = null;
                        }
                    }
                    
                    // The unlinking is saved before the raw UPDATE, and the UPDATE is followed by
                    // another save, all inside this transaction.
                    DB.SaveDB(true);
                    DB.DbGalnoDor.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", ToroltVAzon, VAzon);

                    DB.SaveDB(true);

                    tran.Commit();

                    // The reset reselects Globalis.AktualisVAzon. If that was the renamed company,
                    // vallalat ends up null.
                    AdatbazisContextReset(ref DB.DbGalnoDor); 
                }
                catch (Exception ex)
                {
                    // Rolls back everything done since BeginTransaction, including the removal of
                    // the older copy.
                    tran.Rollback();
                    MsgBox.Show(string.Format("A törlés sikertelen, a hivaüzenet:{0}", ex.Message), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Marks for deletion every SZAMFEJT of every JOGVISZONY of the company's SZEMELY rows,
        /// then those JOGVISZONY rows, then the company. Children are marked before their parents,
        /// and the deletes are written only by a later save.
        /// </summary>
        public void CegTorleseAlap(VALLAL torlendoVallalat)
        {
            // ToList takes a snapshot first, because deleting an object changes the related
            // collections the query walks.
            foreach (var so in (from sz in torlendoVallalat.SZEMELY from j in sz.JOGVISZONY from so in j.SZAMFEJT select so).ToList())
            {
                DB.DbGalnoDor.DeleteObject(so);
            }

            foreach (var j in (from sz in torlendoVallalat.SZEMELY from j in sz.JOGVISZONY select j).ToList())
            {
                DB.DbGalnoDor.DeleteObject(j);
            }

            DB.DbGalnoDor.DeleteObject(torlendoVallalat);
        }

        /// <summary>
        /// Closes and disposes the context and its connection, then builds a fresh one into the ref
        /// argument. If VallalatBeallitassal is true, it reselects Globalis.AktualisVAzon, which
        /// triggers one more reset without company selection inside AktualisVallalatBeallitasa. If
        /// the rebuild fails before a new context is assigned, the argument still refers to the
        /// disposed one.
        /// </summary>
        public void AdatbazisContextReset(ref DBGalnoDorEntities context, bool VallalatBeallitassal = true)
        {
            if (context != null && context.Connection.State == ConnectionState.Open)
            {
                context.Connection.Close();
            }
            if (context != null)
            {
                context.Connection.Dispose();
                context.Dispose();
            }
            if (AdatbazisContextFelepitese(ref context))
            {
                if (VallalatBeallitassal)
                {
                    AktualisVallalatBeallitasa(Globalis.AktualisVAzon, false);
                }
            }
        }

        /// <summary>
        /// Returns the Azonosito of the KilepoAdatlap row whose Sorszam equals the parsed text, for
        /// example 12 finds row 12. Non-numeric text or no match gives an empty string.
        /// </summary>
        public string KilepoAdatlapAzonosito(string Sorszam)
        {
            int sorszam = 0;
            if (int.TryParse(Sorszam, out sorszam))
            {
                KilepoAdatlap kiadat = DbGalnoDor.KilepoAdatlap.FirstOrDefault(k => k.Sorszam == sorszam);
                if (kiadat != null)
                {
                    return kiadat.Azonosito;
                }
            }
            return "";
        }

        /// <summary>
        /// Reloads from the store the current company, its SZEMELY, JOGVISZONY and SZAMFEJT rows,
        /// and the six listed tables, with store values winning over pending edits. In local mode
        /// nothing is reloaded.
        /// </summary>
        public void AlaptablakSzamfejtesekFrissitese()
        {
            // A single entity goes to the object overload; the sequences below go to the
            // IEnumerable overload.
            Ujratolt(DB.vallalat);

            Ujratolt(DB.vallalat.SZEMELY);
            Ujratolt(DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY));
            Ujratolt(DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Ujratolt(DB.DbGalnoDor.SZBERPOT);
            Ujratolt(DB.DbGalnoDor.SZEJUT);
            Ujratolt(DB.DbGalnoDor.SZLEVON);
            Ujratolt(DB.DbGalnoDor.SZNEMREND);
            Ujratolt(DB.DbGalnoDor.SZTAVOL);
            Ujratolt(DB.DbGalnoDor.SZTBEL);

        }

        /// <summary>
        /// Store-wins reload of a sequence of entities. It is skipped in local Compact mode, so
        /// pending edits survive there.
        /// </summary>
        public void Ujratolt(IEnumerable frissitendo)
        {
            if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                DbGalnoDor.Refresh(RefreshMode.StoreWins, frissitendo);
            }
        }

        /// <summary>
        /// Store-wins reload of one entity, likewise skipped in local mode.
        /// </summary>
        public void Ujratolt(object frissitendo)
        {
            if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                DbGalnoDor.Refresh(RefreshMode.StoreWins, frissitendo);
            }
        }

        public IQueryable<SZAMFEJT> AktualisSzamfejtesek(short Tol = 1, short ig = 12, bool Hokozi = false, bool DBFrissites = false)
        {
            var tol = Tol;
            var igs = ig;
            // Both period bounds are inclusive, so Tol 3 and ig 5 gives periods 3, 4 and 5. Only
            // rows with AKTUALIS true and the given HOKOZI value that belong to the current
            // company are returned.
            var Szamfejtesek = DB.DbGalnoDor.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == Hokozi && s.IDOSZAK >= tol && s.IDOSZAK <= igs && s.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon);
            if (DBFrissites)
                Ujratolt(Szamfejtesek);
            return Szamfejtesek;
        }

        /// <summary>
        /// Like the query above, but without the AKTUALIS test, with an optional Include path, and
        /// limited to the FOGJEL values that Szamfejtes.JellegekTipusbol gives for the type.
        /// </summary>
        public IEnumerable<SZAMFEJT> Szamfejtesek(Szamfejtes.Tipus tipus, short Tol = 1, short ig = 12, bool Hokozi = false, string Include = "", bool DBFrissites = false)
        {
            var tol = Tol;
            var igs = ig;
            IQueryable<SZAMFEJT> Szamfejtesek;
            if (Include == "")
            {
                Szamfejtesek = DB.DbGalnoDor.SZAMFEJT.Where(s => s.HOKOZI == Hokozi && s.IDOSZAK >= tol && s.IDOSZAK <= igs && s.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon);
            }
            else
            {
                Szamfejtesek = DB.DbGalnoDor.SZAMFEJT.Include(Include).Where(s => s.HOKOZI == Hokozi && s.IDOSZAK >= tol && s.IDOSZAK <= igs && s.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon);
            }
            // The reload runs before the type filter, so it covers every row in the period range
            // whatever its FOGJEL.
            if (DBFrissites)
                Ujratolt(Szamfejtesek);
            var jellegek = Szamfejtes.JellegekTipusbol(tipus);
            return Szamfejtesek.Where(s => jellegek.Contains(s.FOGJEL));
        }

        /// <summary>
        /// Same range and company filter without AKTUALIS or type filtering.
        /// </summary>
        public IEnumerable<SZAMFEJT> Szamfejtesek(short Tol = 1, short ig = 12, bool Hokozi = false, bool DBFrissites = false)
        {
            var tol = Tol;
            var igs = ig;
            var Szamfejtesek = DB.DbGalnoDor.SZAMFEJT.Where(s =>s.HOKOZI == Hokozi && s.IDOSZAK >= tol && s.IDOSZAK <= igs && s.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon);
            if (DBFrissites)
                Ujratolt(Szamfejtesek);
            return Szamfejtesek;
        }

        /// <summary>
        /// AKTUALIS rows of the current company in the period range, further limited to the FOGJEL
        /// values of the given type.
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesek(Szamfejtes.Tipus tipus, short Tol = 1, short ig = 12, bool Hokozi = false, bool DBFrissites = false)
        {
            var tol = Tol;
            var igs = ig;
            var Szamfejtesek = DB.DbGalnoDor.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == Hokozi && s.IDOSZAK >= tol && s.IDOSZAK <= igs && s.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon);

            if (DBFrissites)
                Ujratolt(Szamfejtesek);
            var jellegek = Szamfejtes.JellegekTipusbol(tipus);
            return Szamfejtesek.Where(s => jellegek.Contains(s.FOGJEL));
        }

        public IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemely(int SzemelyAzon, short Tol = 1, short ig = 12)
        {
            // Filters by person key instead of company, and always excludes HOKOZI rows.
            IQueryable<SZAMFEJT> Szamfejtesek = DB.DbGalnoDor.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK >= Tol && s.IDOSZAK <= ig &&  s.JOGVISZONY.SZEMELY.SZEMELYAZ == SzemelyAzon);
            return Szamfejtesek;
        }

        public IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemelyek(List<SZEMELY> szemlyek, short Tol = 1, short ig = 12)
        {
            // The filter runs in memory over the persons' navigation collections; AsQueryable only
            // wraps the in-memory result.
            IEnumerable<SZAMFEJT> szamfeljrek = szemlyek.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT);
            IEnumerable<SZAMFEJT> query = szamfeljrek.Where(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK >= Tol && s.IDOSZAK <= ig);
            return query.AsQueryable();
        }
        /// <summary>
        /// AKTUALIS rows of one JOGVISZONY in the inclusive period range.
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesekJogviszony(int Jogazon, short Tol = 1, short ig = 12, bool Hokozi = false)
        {
            IQueryable<SZAMFEJT> Szamfejtesek = DB.DbGalnoDor.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.JOGVISZONY.JOGAZON == Jogazon);
            return Szamfejtesek;
        }

        /// <summary>
        /// JOGVISZONY rows of a company, defaulting to the current one when VAzon is empty. With
        /// CsakAktualis, only rows overlapping the period are kept, and a non-null tipus further
        /// limits the FoglalkozasJellege values.
        /// </summary>
        public IQueryable<JOGVISZONY> Jogviszonyok(Szamfejtes.Tipus? tipus, bool CsakAktualis = false, short tol = 0, short ig = 0, string VAzon = "", bool DBFrissites = false)
        {
            var CsakAktual = CsakAktualis;
            var VAz = VAzon;

            if (VAz == "")
            {
                VAz = Globalis.AktualisVAzon;
            }

            // A tol or ig of 0 stands for Globalis.AktualisHonapInt, so with both 0 the period is
            // the current month. The bounds come from Segedeszkoz.HonapEleje and HonapVege.
            var idoszakEleje = Segedeszkoz.HonapEleje(tol == 0 ? Globalis.AktualisHonapInt : tol);
            var idoszakVege = Segedeszkoz.HonapVege(ig == 0 ? Globalis.AktualisHonapInt : (ig == 0 ? 1 : ig));

            // Overlap test: a missing KILEPES counts as Segedeszkoz.TavoliJovo and a missing
            // BELEPES counts as the period start. So a row passes when it ends on or after the
            // start and begins on or before the end.
            IQueryable<JOGVISZONY> query = DB.DbGalnoDor.JOGVISZONY.Where(j => (j.SZEMELY.VALLAL.VAzon == VAz) && (CsakAktual == false || ((j.KILEPES ?? Segedeszkoz.TavoliJovo) >= idoszakEleje && (j.BELEPES ?? idoszakEleje) <= idoszakVege)));
            if (DBFrissites)
                Ujratolt(query);
            if (tipus != null)
            {
                var jellegek = Szamfejtes.JellegekTipusbol(tipus);
                return query.Where(j => jellegek.Contains(j.FoglalkozasJellege));
            }
            return query;
        }

        /// <summary>
        /// Same overlap filter for the current company, with the bounds from the argumentless
        /// HonapEleje and HonapVege.
        /// </summary>
        public IQueryable<JOGVISZONY> Jogviszonyok(bool CsakAktualis = false, bool DBFrissites = false)
        {
            var CsakAktual = CsakAktualis;
            var idoszakEleje = Segedeszkoz.HonapEleje();
            var idoszakVege = Segedeszkoz.HonapVege();

            IQueryable<JOGVISZONY> query = DB.DbGalnoDor.JOGVISZONY.Where(j => (j.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon) && (CsakAktual == false || ((j.KILEPES ?? Segedeszkoz.TavoliJovo) >= idoszakEleje && (j.BELEPES ?? idoszakEleje) <= idoszakVege)));
            if (DBFrissites)
                Ujratolt(query);
            return query;
        }

        public IQueryable<SZEMELY> Szemelyek(bool CsakAktualis = false)
        {
            return DB.DbGalnoDor.SZEMELY.Where(sz => sz.VALLAL.VAzon == Globalis.AktualisVAzon);
        }

        public IQueryable<VALLAL> Vallalatok()
        {
            // Lists keys other than 0000 that start with 0, ordered by key. A company renamed by
            // CegTorlese, for example 0005 to 1005, therefore drops out of this list.
            IQueryable<VALLAL> query = from v in DB.DbGalnoDor.VALLAL where (v.VAzon != "0000" && v.VAzon.Substring(0, 1) == "0") select v;
            return query.OrderBy(v => v.VAzon);
        }

        /// <summary>
        /// Builds an EntityConnection from the embedded csdl, msl and ssdl resources named after
        /// par_Model. The ssdl is changed in memory first: the provider, the manifest token and
        /// every EntitySet's schema are set from the arguments. Example: model DBGalnoDor reads
        /// DBGalnoDor.csdl, DBGalnoDor.msl and DBGalnoDor.ssdl.
        /// </summary>
        public static EntityConnection Create(
     string par_Schema,
     string par_ConnString,
     string par_Model,
     string provider,
                 string providerManifest)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            System.IO.Stream csdlFileStream = asm.GetManifestResourceStream(par_Model + ".csdl");
            XmlReader[] csdlReader = new[] { XmlReader.Create(csdlFileStream) };

            System.IO.Stream mslFileStream = asm.GetManifestResourceStream(par_Model + ".msl");
            XmlReader[] mslReader = new[] { XmlReader.Create(mslFileStream) };

            System.IO.Stream sqlFileStream =asm.GetManifestResourceStream(par_Model + ".ssdl");

            XmlReader sqlReader = XmlReader.Create(sqlFileStream);
            XNamespace ssdlNs = "http://schemas.microsoft.com/ado/2009/02/edm/ssdl";

                XElement x = XElement.Load(sqlReader);

                // The Provider and ProviderManifestToken attributes are replaced only if present;
                // no attribute is added when they are missing.
                XAttribute prov = x.Attributes("Provider").FirstOrDefault();
                if (prov != null)
                    prov.SetValue(provider);


                XAttribute provManifest = x.Attributes("ProviderManifestToken").FirstOrDefault();
                if (provManifest != null)
                    provManifest.SetValue(providerManifest);


                // Only EntitySet elements in the SSDL namespace are matched. Each gets its Schema
                // attribute overwritten, or added when missing.
                foreach (XElement e in x.Descendants(ssdlNs + "EntitySet"))
                {
                    XAttribute scha = e.Attributes("Schema").FirstOrDefault();

                    if (scha != null)
                    {
                        scha.SetValue(par_Schema);
                    }
                    else
                    {
                        XAttribute sscha = new XAttribute("Schema", par_Schema);
                        e.Add(sscha);

                    }

                }


                x.CreateReader();


            MetadataWorkspace mc = new MetadataWorkspace();
            // The store collection is read from a new reader over the modified element, so the
            // rewritten attributes take effect.
            StoreItemCollection Scsdl = new StoreItemCollection(new[] { x.CreateReader() });

            EdmItemCollection ec = new EdmItemCollection(csdlReader);
            StorageMappingItemCollection map = new StorageMappingItemCollection(ec, Scsdl, mslReader);

            mc.RegisterItemCollection(ec);
            mc.RegisterItemCollection(Scsdl);
            mc.RegisterItemCollection(map);


            // Only the Provider and ProviderConnectionString parts of the passed string are used;
            // the metadata comes from the workspace built above.
            EntityConnectionStringBuilder cb = new EntityConnectionStringBuilder(par_ConnString);
            DbConnection storeconnection =
                DbProviderFactories.GetFactory(cb.Provider).CreateConnection();
            storeconnection.ConnectionString = cb.ProviderConnectionString;
            // The returned connection is not opened here; the callers open it.
            return new EntityConnection(mc, storeconnection);
        }
    }
}
