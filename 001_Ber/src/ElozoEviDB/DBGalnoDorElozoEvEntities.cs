/*
 * Gives typed Entity Framework access to the tables of the DBGalnoDorElozoEvEntities container
 * through an ObjectContext. A caller builds the context with one of three constructors, reads a
 * table property to get a queryable set, and calls an AddTo method to stage a new row. The first
 * read of a table property builds that table's ObjectSet, stores it in a private field, and
 * returns the same object for the rest of the context's life. The sets and the AddTo methods share
 * the context's change tracker. Staged rows, and edits to rows loaded through the sets, reach the
 * database only when the inherited SaveChanges runs on this same instance. The cached fields are
 * filled without locking, so one instance should be used by one thread at a time.
 */
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// Typed context over the previous-year payroll database. Each table has a lazily created query
    /// set and an AddTo method. Every string passed to CreateObjectSet and AddObject must match an
    /// entity set name in the "DBGalnoDorElozoEvEntities" container exactly. Renaming an entity
    /// set in the model without changing these literals makes the call throw at run time, not at
    /// compile time.
    /// </summary>
    public partial class DBGalnoDorElozoEvEntities : ObjectContext
    {
        /// <summary>
        /// "name=DBGalnoDorElozoEvEntities" makes Entity Framework look up a connection string
        /// with that name in the application configuration file. If that entry is missing,
        /// construction fails. The second argument names the default entity container, so the
        /// entity set names below need no container prefix.
        /// </summary>
        public DBGalnoDorElozoEvEntities()
            : base("name=DBGalnoDorElozoEvEntities", "DBGalnoDorElozoEvEntities")
        {
            // All three constructors turn on lazy loading, so behaviour does not depend on which
            // one built the context. Reading a navigation property that is not yet loaded runs a
            // database query at that moment. That query needs this context to be undisposed, so
            // entities whose relations are read later must not outlive their context.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// The string can be a full entity connection string with metadata, provider and provider
        /// connection string, or the "name=..." form the parameterless constructor uses. Whichever
        /// form is given, its metadata must define the DBGalnoDorElozoEvEntities container, or
        /// construction fails.
        /// </summary>
        public DBGalnoDorElozoEvEntities(string connectionString)
            : base(connectionString, "DBGalnoDorElozoEvEntities")
        {
            // Repeated here because this overload does not chain to the parameterless constructor.
            // A new constructor that leaves this line out would create contexts where unloaded
            // relations stay empty instead of loading on access.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Builds the context over a connection the caller has already set up, for example one
        /// shared with other code. The metadata behind that connection must still contain the
        /// DBGalnoDorElozoEvEntities container, because the base constructor looks it up by that
        /// name.
        /// </summary>
        public DBGalnoDorElozoEvEntities(EntityConnection connection)
            : base(connection, "DBGalnoDorElozoEvEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Stays null until Atutalas is first read. After that it holds the one ObjectSet this
        /// context hands out for that table. Nothing in this class clears it again.
        /// </summary>
        private ObjectSet<Atutalas> _Atutalas;

        public ObjectSet<Atutalas> Atutalas
        {
            get
            {
                // The check is what makes the set a per-context singleton. Trace: on the first
                // read the field is null, so a set is created and stored; on the second read it is
                // not null, so the stored object is returned, and ctx.Atutalas == ctx.Atutalas is
                // true by reference.
                if ((this._Atutalas == null))
                {
                    // The literal is checked against the model only when this line runs. A
                    // misspelled name fails on the first read of the property, not when the
                    // context is constructed.
                    this._Atutalas = base.CreateObjectSet<Atutalas>("Atutalas");
                }
                // Returning the set runs no SQL. A LINQ query built on it runs only when it is
                // enumerated, for example by ToList or First.
                return this._Atutalas;
            }
        }

        /// <summary>
        /// Each context instance has its own copy of this field. Two contexts each hold their own
        /// BANKSZAM set, and rows loaded through one are tracked only by that context.
        /// </summary>
        private ObjectSet<BANKSZAM> _BANKSZAM;

        public ObjectSet<BANKSZAM> BANKSZAM
        {
            get
            {
                // Creating the set is the only work in this getter. Reading the property again is
                // just a field read and does not touch the database.
                if ((this._BANKSZAM == null))
                {
                    this._BANKSZAM = base.CreateObjectSet<BANKSZAM>("BANKSZAM");
                }
                return this._BANKSZAM;
            }
        }

        private ObjectSet<BerstatisztikaBellaitas> _BerstatisztikaBellaitas;

        public ObjectSet<BerstatisztikaBellaitas> BerstatisztikaBellaitas
        {
            get
            {
                if ((this._BerstatisztikaBellaitas == null))
                {
                    // Rows read through this set are tracked by the context under the default
                    // merge option, AppendOnly. Querying the same row again returns the tracked
                    // object and does not overwrite unsaved edits made to it.
                    this._BerstatisztikaBellaitas = base.CreateObjectSet<BerstatisztikaBellaitas>("BerstatisztikaBellaitas");
                }
                return this._BerstatisztikaBellaitas;
            }
        }

        private ObjectSet<Biztosito> _Biztosito;

        public ObjectSet<Biztosito> Biztosito
        {
            get
            {
                // If two threads read Biztosito at the same time, both can find the field null and
                // each create a set. The later write wins, which is one reason to keep a context
                // on one thread.
                if ((this._Biztosito == null))
                {
                    this._Biztosito = base.CreateObjectSet<Biztosito>("Biztosito");
                }
                return this._Biztosito;
            }
        }

        private ObjectSet<CegAutoAdo> _CegAutoAdo;

        public ObjectSet<CegAutoAdo> CegAutoAdo
        {
            get
            {
                if ((this._CegAutoAdo == null))
                {
                    // Edits to CegAutoAdo rows loaded through this set are saved by SaveChanges
                    // without any AddTo call, because the context already tracks them.
                    this._CegAutoAdo = base.CreateObjectSet<CegAutoAdo>("CegAutoAdo");
                }
                return this._CegAutoAdo;
            }
        }

        private ObjectSet<CSATOLMANY> _CSATOLMANY;

        public ObjectSet<CSATOLMANY> CSATOLMANY
        {
            get
            {
                if ((this._CSATOLMANY == null))
                {
                    // Calling DeleteObject on this set marks a tracked CSATOLMANY row for
                    // deletion. The DELETE statement is sent only on SaveChanges.
                    this._CSATOLMANY = base.CreateObjectSet<CSATOLMANY>("CSATOLMANY");
                }
                return this._CSATOLMANY;
            }
        }

        private ObjectSet<EGBiztJarulekElozoEv> _EGBiztJarulekElozoEv;

        public ObjectSet<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv
        {
            get
            {
                if ((this._EGBiztJarulekElozoEv == null))
                {
                    // The set name and the entity type are separate checks. The generic argument
                    // is verified by the compiler, while the string is verified against the model
                    // only at run time.
                    this._EGBiztJarulekElozoEv = base.CreateObjectSet<EGBiztJarulekElozoEv>("EGBiztJarulekElozoEv");
                }
                return this._EGBiztJarulekElozoEv;
            }
        }

        private ObjectSet<EGYEBJUT> _EGYEBJUT;

        public ObjectSet<EGYEBJUT> EGYEBJUT
        {
            get
            {
                if ((this._EGYEBJUT == null))
                {
                    this._EGYEBJUT = base.CreateObjectSet<EGYEBJUT>("EGYEBJUT");
                }
                return this._EGYEBJUT;
            }
        }

        private ObjectSet<EHAVIBER> _EHAVIBER;

        public ObjectSet<EHAVIBER> EHAVIBER
        {
            get
            {
                if ((this._EHAVIBER == null))
                {
                    // Queries on this set may be composed further, such as with Where or OrderBy,
                    // before enumeration. Only the final composed query is translated to SQL.
                    this._EHAVIBER = base.CreateObjectSet<EHAVIBER>("EHAVIBER");
                }
                return this._EHAVIBER;
            }
        }

        private ObjectSet<ElozoTavollet> _ElozoTavollet;

        public ObjectSet<ElozoTavollet> ElozoTavollet
        {
            get
            {
                if ((this._ElozoTavollet == null))
                {
                    // Navigation properties on ElozoTavollet rows loaded here use the lazy loading
                    // enabled in the constructors. Each first access to an unloaded relation
                    // issues its own query.
                    this._ElozoTavollet = base.CreateObjectSet<ElozoTavollet>("ElozoTavollet");
                }
                return this._ElozoTavollet;
            }
        }

        private ObjectSet<ELTARTOTT> _ELTARTOTT;

        public ObjectSet<ELTARTOTT> ELTARTOTT
        {
            get
            {
                if ((this._ELTARTOTT == null))
                {
                    // A second ELTARTOTT set under a different name would need both a new literal
                    // here and a matching entity set in the model.
                    this._ELTARTOTT = base.CreateObjectSet<ELTARTOTT>("ELTARTOTT");
                }
                return this._ELTARTOTT;
            }
        }

        private ObjectSet<EMLEKEZ> _EMLEKEZ;

        public ObjectSet<EMLEKEZ> EMLEKEZ
        {
            get
            {
                if ((this._EMLEKEZ == null))
                {
                    this._EMLEKEZ = base.CreateObjectSet<EMLEKEZ>("EMLEKEZ");
                }
                return this._EMLEKEZ;
            }
        }

        private ObjectSet<EMUNKAIDO> _EMUNKAIDO;

        public ObjectSet<EMUNKAIDO> EMUNKAIDO
        {
            get
            {
                if ((this._EMUNKAIDO == null))
                {
                    // The same pattern holds for EMUNKAIDO: the set is built once per context and
                    // reused, so options set on it, such as MergeOption, persist for later reads
                    // of the property.
                    this._EMUNKAIDO = base.CreateObjectSet<EMUNKAIDO>("EMUNKAIDO");
                }
                return this._EMUNKAIDO;
            }
        }

        private ObjectSet<EMUNKAKOR> _EMUNKAKOR;

        public ObjectSet<EMUNKAKOR> EMUNKAKOR
        {
            get
            {
                if ((this._EMUNKAKOR == null))
                {
                    this._EMUNKAKOR = base.CreateObjectSet<EMUNKAKOR>("EMUNKAKOR");
                }
                return this._EMUNKAKOR;
            }
        }

        private ObjectSet<EUROArfolyam> _EUROArfolyam;

        public ObjectSet<EUROArfolyam> EUROArfolyam
        {
            get
            {
                if ((this._EUROArfolyam == null))
                {
                    // Changing MergeOption on this cached set affects later queries from it.
                    // Because the set is reused, such a change lasts for the life of the context.
                    this._EUROArfolyam = base.CreateObjectSet<EUROArfolyam>("EUROArfolyam");
                }
                return this._EUROArfolyam;
            }
        }

        private ObjectSet<Felhasznalo> _Felhasznalo;

        public ObjectSet<Felhasznalo> Felhasznalo
        {
            get
            {
                if ((this._Felhasznalo == null))
                {
                    // Reading Felhasznalo after the context has been disposed still returns the
                    // cached set if it was created earlier. Enumerating a query on it then fails,
                    // because the underlying context is gone.
                    this._Felhasznalo = base.CreateObjectSet<Felhasznalo>("Felhasznalo");
                }
                return this._Felhasznalo;
            }
        }

        private ObjectSet<FelhasznaloCege> _FelhasznaloCege;

        public ObjectSet<FelhasznaloCege> FelhasznaloCege
        {
            get
            {
                if ((this._FelhasznaloCege == null))
                {
                    this._FelhasznaloCege = base.CreateObjectSet<FelhasznaloCege>("FelhasznaloCege");
                }
                return this._FelhasznaloCege;
            }
        }

        private ObjectSet<FEOR> _FEOR;

        public ObjectSet<FEOR> FEOR
        {
            get
            {
                if ((this._FEOR == null))
                {
                    // FEOR and FEOR93 are two separate sets with separate literals. A row placed
                    // in one is never found by queries on the other.
                    this._FEOR = base.CreateObjectSet<FEOR>("FEOR");
                }
                return this._FEOR;
            }
        }

        private ObjectSet<FEOR93> _FEOR93;

        public ObjectSet<FEOR93> FEOR93
        {
            get
            {
                if ((this._FEOR93 == null))
                {
                    this._FEOR93 = base.CreateObjectSet<FEOR93>("FEOR93");
                }
                return this._FEOR93;
            }
        }

        private ObjectSet<IRSZAM> _IRSZAM;

        public ObjectSet<IRSZAM> IRSZAM
        {
            get
            {
                if ((this._IRSZAM == null))
                {
                    // Entities tracked by this context cannot be attached to another context while
                    // still tracked here. Rows from IRSZAM stay bound to the context that loaded
                    // them.
                    this._IRSZAM = base.CreateObjectSet<IRSZAM>("IRSZAM");
                }
                return this._IRSZAM;
            }
        }

        private ObjectSet<JegybankiAlapKamat> _JegybankiAlapKamat;

        public ObjectSet<JegybankiAlapKamat> JegybankiAlapKamat
        {
            get
            {
                if ((this._JegybankiAlapKamat == null))
                {
                    this._JegybankiAlapKamat = base.CreateObjectSet<JegybankiAlapKamat>("JegybankiAlapKamat");
                }
                return this._JegybankiAlapKamat;
            }
        }

        private ObjectSet<JOGCIM> _JOGCIM;

        public ObjectSet<JOGCIM> JOGCIM
        {
            get
            {
                if ((this._JOGCIM == null))
                {
                    // The five JOG sets that follow work the same way. Each backing field is
                    // independent, so reading one does not create the others.
                    this._JOGCIM = base.CreateObjectSet<JOGCIM>("JOGCIM");
                }
                return this._JOGCIM;
            }
        }

        private ObjectSet<JOGEJUT> _JOGEJUT;

        public ObjectSet<JOGEJUT> JOGEJUT
        {
            get
            {
                if ((this._JOGEJUT == null))
                {
                    this._JOGEJUT = base.CreateObjectSet<JOGEJUT>("JOGEJUT");
                }
                return this._JOGEJUT;
            }
        }

        private ObjectSet<JOGLEVON> _JOGLEVON;

        public ObjectSet<JOGLEVON> JOGLEVON
        {
            get
            {
                if ((this._JOGLEVON == null))
                {
                    this._JOGLEVON = base.CreateObjectSet<JOGLEVON>("JOGLEVON");
                }
                return this._JOGLEVON;
            }
        }

        private ObjectSet<JOGPOTLEK> _JOGPOTLEK;

        public ObjectSet<JOGPOTLEK> JOGPOTLEK
        {
            get
            {
                if ((this._JOGPOTLEK == null))
                {
                    // Only tables that are actually read get an ObjectSet. A context that never
                    // touches JOGPOTLEK never creates this set.
                    this._JOGPOTLEK = base.CreateObjectSet<JOGPOTLEK>("JOGPOTLEK");
                }
                return this._JOGPOTLEK;
            }
        }

        private ObjectSet<JOGTBELL> _JOGTBELL;

        public ObjectSet<JOGTBELL> JOGTBELL
        {
            get
            {
                if ((this._JOGTBELL == null))
                {
                    this._JOGTBELL = base.CreateObjectSet<JOGTBELL>("JOGTBELL");
                }
                return this._JOGTBELL;
            }
        }

        private ObjectSet<JOGVISZONY> _JOGVISZONY;

        public ObjectSet<JOGVISZONY> JOGVISZONY
        {
            get
            {
                if ((this._JOGVISZONY == null))
                {
                    this._JOGVISZONY = base.CreateObjectSet<JOGVISZONY>("JOGVISZONY");
                }
                return this._JOGVISZONY;
            }
        }

        private ObjectSet<KilepoAdatlap> _KilepoAdatlap;

        public ObjectSet<KilepoAdatlap> KilepoAdatlap
        {
            get
            {
                if ((this._KilepoAdatlap == null))
                {
                    // KilepoAdatlap and KilepoAdatlapAdat are separate sets. A query on one does
                    // not load rows of the other unless a navigation property or an Include asks
                    // for them.
                    this._KilepoAdatlap = base.CreateObjectSet<KilepoAdatlap>("KilepoAdatlap");
                }
                return this._KilepoAdatlap;
            }
        }

        private ObjectSet<KilepoAdatlapAdat> _KilepoAdatlapAdat;

        public ObjectSet<KilepoAdatlapAdat> KilepoAdatlapAdat
        {
            get
            {
                if ((this._KilepoAdatlapAdat == null))
                {
                    this._KilepoAdatlapAdat = base.CreateObjectSet<KilepoAdatlapAdat>("KilepoAdatlapAdat");
                }
                return this._KilepoAdatlapAdat;
            }
        }

        private ObjectSet<KontirElem> _KontirElem;

        public ObjectSet<KontirElem> KontirElem
        {
            get
            {
                if ((this._KontirElem == null))
                {
                    // Kontir sets follow the same lazy pattern. Any relations between KontirElem,
                    // KontirElemAdat and KontirElemAdatErtek are followed through lazy loading
                    // when navigation properties are read.
                    this._KontirElem = base.CreateObjectSet<KontirElem>("KontirElem");
                }
                return this._KontirElem;
            }
        }

        private ObjectSet<KontirElemAdat> _KontirElemAdat;

        public ObjectSet<KontirElemAdat> KontirElemAdat
        {
            get
            {
                if ((this._KontirElemAdat == null))
                {
                    this._KontirElemAdat = base.CreateObjectSet<KontirElemAdat>("KontirElemAdat");
                }
                return this._KontirElemAdat;
            }
        }

        private ObjectSet<KontirElemAdatErtek> _KontirElemAdatErtek;

        public ObjectSet<KontirElemAdatErtek> KontirElemAdatErtek
        {
            get
            {
                if ((this._KontirElemAdatErtek == null))
                {
                    this._KontirElemAdatErtek = base.CreateObjectSet<KontirElemAdatErtek>("KontirElemAdatErtek");
                }
                return this._KontirElemAdatErtek;
            }
        }

        private ObjectSet<KorkJogMunk> _KorkJogMunk;

        public ObjectSet<KorkJogMunk> KorkJogMunk
        {
            get
            {
                if ((this._KorkJogMunk == null))
                {
                    // A typo here would compile and then throw the first time KorkJogMunk is read.
                    // That is why a model rename needs this literal updated.
                    this._KorkJogMunk = base.CreateObjectSet<KorkJogMunk>("KorkJogMunk");
                }
                return this._KorkJogMunk;
            }
        }

        private ObjectSet<KOZTERULET> _KOZTERULET;

        public ObjectSet<KOZTERULET> KOZTERULET
        {
            get
            {
                if ((this._KOZTERULET == null))
                {
                    this._KOZTERULET = base.CreateObjectSet<KOZTERULET>("KOZTERULET");
                }
                return this._KOZTERULET;
            }
        }

        private ObjectSet<KTGHELY> _KTGHELY;

        public ObjectSet<KTGHELY> KTGHELY
        {
            get
            {
                if ((this._KTGHELY == null))
                {
                    this._KTGHELY = base.CreateObjectSet<KTGHELY>("KTGHELY");
                }
                return this._KTGHELY;
            }
        }

        private ObjectSet<Levonas> _Levonas;

        public ObjectSet<Levonas> Levonas
        {
            get
            {
                if ((this._Levonas == null))
                {
                    this._Levonas = base.CreateObjectSet<Levonas>("Levonas");
                }
                return this._Levonas;
            }
        }

        private ObjectSet<MEP> _MEP;

        public ObjectSet<MEP> MEP
        {
            get
            {
                if ((this._MEP == null))
                {
                    // The literal "MEP" must match the entity set name in the model case for case.
                    // The lookup is by exact name.
                    this._MEP = base.CreateObjectSet<MEP>("MEP");
                }
                return this._MEP;
            }
        }

        private ObjectSet<MunkPJarulekNegyedevek> _MunkPJarulekNegyedevek;

        public ObjectSet<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek
        {
            get
            {
                if ((this._MunkPJarulekNegyedevek == null))
                {
                    this._MunkPJarulekNegyedevek = base.CreateObjectSet<MunkPJarulekNegyedevek>("MunkPJarulekNegyedevek");
                }
                return this._MunkPJarulekNegyedevek;
            }
        }

        private ObjectSet<NAPTAR> _NAPTAR;

        public ObjectSet<NAPTAR> NAPTAR
        {
            get
            {
                if ((this._NAPTAR == null))
                {
                    // NAPTAR rows are queried like the other sets. Nothing here caches query
                    // results; only the set object is kept, so every enumeration reads the
                    // database again.
                    this._NAPTAR = base.CreateObjectSet<NAPTAR>("NAPTAR");
                }
                return this._NAPTAR;
            }
        }

        private ObjectSet<NemRend> _NemRend;

        public ObjectSet<NemRend> NemRend
        {
            get
            {
                if ((this._NemRend == null))
                {
                    this._NemRend = base.CreateObjectSet<NemRend>("NemRend");
                }
                return this._NemRend;
            }
        }

        private ObjectSet<NORA> _NORA;

        public ObjectSet<NORA> NORA
        {
            get
            {
                if ((this._NORA == null))
                {
                    // As with the other sets, the first read of NORA creates the set and later
                    // reads reuse it.
                    this._NORA = base.CreateObjectSet<NORA>("NORA");
                }
                return this._NORA;
            }
        }

        private ObjectSet<NYENYI> _NYENYI;

        public ObjectSet<NYENYI> NYENYI
        {
            get
            {
                if ((this._NYENYI == null))
                {
                    this._NYENYI = base.CreateObjectSet<NYENYI>("NYENYI");
                }
                return this._NYENYI;
            }
        }

        private ObjectSet<Nyilatkozatok> _Nyilatkozatok;

        public ObjectSet<Nyilatkozatok> Nyilatkozatok
        {
            get
            {
                if ((this._Nyilatkozatok == null))
                {
                    this._Nyilatkozatok = base.CreateObjectSet<Nyilatkozatok>("Nyilatkozatok");
                }
                return this._Nyilatkozatok;
            }
        }

        private ObjectSet<Nyomtatvany> _Nyomtatvany;

        public ObjectSet<Nyomtatvany> Nyomtatvany
        {
            get
            {
                if ((this._Nyomtatvany == null))
                {
                    // Nyomtatvany and NyomtatvanyKerekites have separate backing fields, so
                    // creating one set never creates or replaces the other.
                    this._Nyomtatvany = base.CreateObjectSet<Nyomtatvany>("Nyomtatvany");
                }
                return this._Nyomtatvany;
            }
        }

        private ObjectSet<NyomtatvanyKerekites> _NyomtatvanyKerekites;

        public ObjectSet<NyomtatvanyKerekites> NyomtatvanyKerekites
        {
            get
            {
                if ((this._NyomtatvanyKerekites == null))
                {
                    this._NyomtatvanyKerekites = base.CreateObjectSet<NyomtatvanyKerekites>("NyomtatvanyKerekites");
                }
                return this._NyomtatvanyKerekites;
            }
        }

        private ObjectSet<OLMImportBeallitas> _OLMImportBeallitas;

        public ObjectSet<OLMImportBeallitas> OLMImportBeallitas
        {
            get
            {
                if ((this._OLMImportBeallitas == null))
                {
                    this._OLMImportBeallitas = base.CreateObjectSet<OLMImportBeallitas>("OLMImportBeallitas");
                }
                return this._OLMImportBeallitas;
            }
        }

        private ObjectSet<OnellenorzesAdatlap> _OnellenorzesAdatlap;

        public ObjectSet<OnellenorzesAdatlap> OnellenorzesAdatlap
        {
            get
            {
                if ((this._OnellenorzesAdatlap == null))
                {
                    // Reading OnellenorzesAdatlap does not load its dependent
                    // OnellenorzesAdatlapAdat rows. Those arrive only through their own set or
                    // through lazy loading.
                    this._OnellenorzesAdatlap = base.CreateObjectSet<OnellenorzesAdatlap>("OnellenorzesAdatlap");
                }
                return this._OnellenorzesAdatlap;
            }
        }

        private ObjectSet<OnellenorzesAdatlapAdat> _OnellenorzesAdatlapAdat;

        public ObjectSet<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat
        {
            get
            {
                if ((this._OnellenorzesAdatlapAdat == null))
                {
                    this._OnellenorzesAdatlapAdat = base.CreateObjectSet<OnellenorzesAdatlapAdat>("OnellenorzesAdatlapAdat");
                }
                return this._OnellenorzesAdatlapAdat;
            }
        }

        private ObjectSet<ORSZAG> _ORSZAG;

        public ObjectSet<ORSZAG> ORSZAG
        {
            get
            {
                if ((this._ORSZAG == null))
                {
                    this._ORSZAG = base.CreateObjectSet<ORSZAG>("ORSZAG");
                }
                return this._ORSZAG;
            }
        }

        private ObjectSet<ParamRiport> _ParamRiport;

        public ObjectSet<ParamRiport> ParamRiport
        {
            get
            {
                if ((this._ParamRiport == null))
                {
                    // The three ParamRiport sets are independent. Queries that join them are
                    // composed with LINQ over these properties and run as one SQL statement on
                    // enumeration.
                    this._ParamRiport = base.CreateObjectSet<ParamRiport>("ParamRiport");
                }
                return this._ParamRiport;
            }
        }

        private ObjectSet<ParamRiportMezo> _ParamRiportMezo;

        public ObjectSet<ParamRiportMezo> ParamRiportMezo
        {
            get
            {
                if ((this._ParamRiportMezo == null))
                {
                    this._ParamRiportMezo = base.CreateObjectSet<ParamRiportMezo>("ParamRiportMezo");
                }
                return this._ParamRiportMezo;
            }
        }

        private ObjectSet<ParamRiportMezoTipus> _ParamRiportMezoTipus;

        public ObjectSet<ParamRiportMezoTipus> ParamRiportMezoTipus
        {
            get
            {
                if ((this._ParamRiportMezoTipus == null))
                {
                    this._ParamRiportMezoTipus = base.CreateObjectSet<ParamRiportMezoTipus>("ParamRiportMezoTipus");
                }
                return this._ParamRiportMezoTipus;
            }
        }

        private ObjectSet<POTLEK> _POTLEK;

        public ObjectSet<POTLEK> POTLEK
        {
            get
            {
                if ((this._POTLEK == null))
                {
                    this._POTLEK = base.CreateObjectSet<POTLEK>("POTLEK");
                }
                return this._POTLEK;
            }
        }

        private ObjectSet<SZAMFEJT> _SZAMFEJT;

        public ObjectSet<SZAMFEJT> SZAMFEJT
        {
            get
            {
                if ((this._SZAMFEJT == null))
                {
                    // Edits to SZAMFEJT rows loaded here are detected by the change tracker at
                    // SaveChanges time. No extra call is needed to mark them modified.
                    this._SZAMFEJT = base.CreateObjectSet<SZAMFEJT>("SZAMFEJT");
                }
                return this._SZAMFEJT;
            }
        }

        private ObjectSet<SzamfejtModosithatoMezo> _SzamfejtModosithatoMezo;

        public ObjectSet<SzamfejtModosithatoMezo> SzamfejtModosithatoMezo
        {
            get
            {
                if ((this._SzamfejtModosithatoMezo == null))
                {
                    this._SzamfejtModosithatoMezo = base.CreateObjectSet<SzamfejtModosithatoMezo>("SzamfejtModosithatoMezo");
                }
                return this._SzamfejtModosithatoMezo;
            }
        }

        private ObjectSet<SzamfejtModositottAdat> _SzamfejtModositottAdat;

        public ObjectSet<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            get
            {
                if ((this._SzamfejtModositottAdat == null))
                {
                    // SzamfejtModositottAdat follows the same rule: the set object is created on
                    // first read and kept in the field above.
                    this._SzamfejtModositottAdat = base.CreateObjectSet<SzamfejtModositottAdat>("SzamfejtModositottAdat");
                }
                return this._SzamfejtModositottAdat;
            }
        }

        private ObjectSet<SZBERPOT> _SZBERPOT;

        public ObjectSet<SZBERPOT> SZBERPOT
        {
            get
            {
                if ((this._SZBERPOT == null))
                {
                    this._SZBERPOT = base.CreateObjectSet<SZBERPOT>("SZBERPOT");
                }
                return this._SZBERPOT;
            }
        }

        private ObjectSet<SZEJUT> _SZEJUT;

        public ObjectSet<SZEJUT> SZEJUT
        {
            get
            {
                if ((this._SZEJUT == null))
                {
                    this._SZEJUT = base.CreateObjectSet<SZEJUT>("SZEJUT");
                }
                return this._SZEJUT;
            }
        }

        private ObjectSet<SZEMELY> _SZEMELY;

        public ObjectSet<SZEMELY> SZEMELY
        {
            get
            {
                if ((this._SZEMELY == null))
                {
                    // SZEMELY rows loaded here and kept in memory are tracked by this context.
                    // Loading many rows through one long-lived context keeps them all in the state
                    // manager until it is disposed.
                    this._SZEMELY = base.CreateObjectSet<SZEMELY>("SZEMELY");
                }
                return this._SZEMELY;
            }
        }

        private ObjectSet<SzemelySZJAAdat> _SzemelySZJAAdat;

        public ObjectSet<SzemelySZJAAdat> SzemelySZJAAdat
        {
            get
            {
                if ((this._SzemelySZJAAdat == null))
                {
                    this._SzemelySZJAAdat = base.CreateObjectSet<SzemelySZJAAdat>("SzemelySZJAAdat");
                }
                return this._SzemelySZJAAdat;
            }
        }

        private ObjectSet<SZJAAdatlapAdat> _SZJAAdatlapAdat;

        public ObjectSet<SZJAAdatlapAdat> SZJAAdatlapAdat
        {
            get
            {
                if ((this._SZJAAdatlapAdat == null))
                {
                    this._SZJAAdatlapAdat = base.CreateObjectSet<SZJAAdatlapAdat>("SZJAAdatlapAdat");
                }
                return this._SZJAAdatlapAdat;
            }
        }

        private ObjectSet<SZLEVON> _SZLEVON;

        public ObjectSet<SZLEVON> SZLEVON
        {
            get
            {
                if ((this._SZLEVON == null))
                {
                    // The SZ-prefixed sets from SZBERPOT to SZTBEL each map to their own entity
                    // set name, so each literal must be kept in step with the model on its own.
                    this._SZLEVON = base.CreateObjectSet<SZLEVON>("SZLEVON");
                }
                return this._SZLEVON;
            }
        }

        private ObjectSet<SZNEMREND> _SZNEMREND;

        public ObjectSet<SZNEMREND> SZNEMREND
        {
            get
            {
                if ((this._SZNEMREND == null))
                {
                    this._SZNEMREND = base.CreateObjectSet<SZNEMREND>("SZNEMREND");
                }
                return this._SZNEMREND;
            }
        }

        private ObjectSet<SZTAVOL> _SZTAVOL;

        public ObjectSet<SZTAVOL> SZTAVOL
        {
            get
            {
                if ((this._SZTAVOL == null))
                {
                    this._SZTAVOL = base.CreateObjectSet<SZTAVOL>("SZTAVOL");
                }
                return this._SZTAVOL;
            }
        }

        private ObjectSet<SZTBEL> _SZTBEL;

        public ObjectSet<SZTBEL> SZTBEL
        {
            get
            {
                if ((this._SZTBEL == null))
                {
                    // A failure from CreateObjectSet here leaves the field null. The next read of
                    // SZTBEL tries again and fails again until the name matches.
                    this._SZTBEL = base.CreateObjectSet<SZTBEL>("SZTBEL");
                }
                return this._SZTBEL;
            }
        }

        private ObjectSet<TAVOK> _TAVOK;

        public ObjectSet<TAVOK> TAVOK
        {
            get
            {
                if ((this._TAVOK == null))
                {
                    this._TAVOK = base.CreateObjectSet<TAVOK>("TAVOK");
                }
                return this._TAVOK;
            }
        }

        private ObjectSet<TavolletAdatok> _TavolletAdatok;

        public ObjectSet<TavolletAdatok> TavolletAdatok
        {
            get
            {
                if ((this._TavolletAdatok == null))
                {
                    // TavolletAdatok and TAVOK are different sets despite similar names. Each
                    // literal selects its own entity set.
                    this._TavolletAdatok = base.CreateObjectSet<TavolletAdatok>("TavolletAdatok");
                }
                return this._TavolletAdatok;
            }
        }

        private ObjectSet<TBELLATAS> _TBELLATAS;

        public ObjectSet<TBELLATAS> TBELLATAS
        {
            get
            {
                if ((this._TBELLATAS == null))
                {
                    this._TBELLATAS = base.CreateObjectSet<TBELLATAS>("TBELLATAS");
                }
                return this._TBELLATAS;
            }
        }

        private ObjectSet<TorzsKodSzotar> _TorzsKodSzotar;

        public ObjectSet<TorzsKodSzotar> TorzsKodSzotar
        {
            get
            {
                if ((this._TorzsKodSzotar == null))
                {
                    // TorzsKodSzotar is read like the other sets, and its first read creates and
                    // stores the set in the same way.
                    this._TorzsKodSzotar = base.CreateObjectSet<TorzsKodSzotar>("TorzsKodSzotar");
                }
                return this._TorzsKodSzotar;
            }
        }

        private ObjectSet<VALLAL> _VALLAL;

        public ObjectSet<VALLAL> VALLAL
        {
            get
            {
                if ((this._VALLAL == null))
                {
                    this._VALLAL = base.CreateObjectSet<VALLAL>("VALLAL");
                }
                return this._VALLAL;
            }
        }

        private ObjectSet<VERZIO> _VERZIO;

        public ObjectSet<VERZIO> VERZIO
        {
            get
            {
                if ((this._VERZIO == null))
                {
                    // VERZIO is the last set. Adding a new table means a field, a property with
                    // this null check, and an AddTo method, all using the same entity set name.
                    this._VERZIO = base.CreateObjectSet<VERZIO>("VERZIO");
                }
                return this._VERZIO;
            }
        }
        
        /// <summary>
        /// AddObject puts the entity into the context's state manager in the Added state. Related
        /// objects reached through its navigation properties that are not yet tracked are added
        /// too. Trace: AddToAtutalas(a) marks a as Added; SaveChanges then inserts one row and
        /// moves a to Unchanged.
        /// </summary>
        public void AddToAtutalas(Atutalas atutalas)
        {
            // The effect equals calling Atutalas.AddObject(atutalas) on the cached set. Both paths
            // go through the same context, so mixing them is harmless.
            base.AddObject("Atutalas", atutalas);
        }
        
        public void AddToBANKSZAM(BANKSZAM bANKSZAM)
        {
            // A null argument makes AddObject throw ArgumentNullException. An entity already
            // tracked by a different context makes it throw instead of being moved.
            base.AddObject("BANKSZAM", bANKSZAM);
        }
        
        public void AddToBerstatisztikaBellaitas(BerstatisztikaBellaitas berstatisztikaBellaitas)
        {
            base.AddObject("BerstatisztikaBellaitas", berstatisztikaBellaitas);
        }
        
        public void AddToBiztosito(Biztosito biztosito)
        {
            // Nothing is written here. If SaveChanges is never called, the staged Biztosito row is
            // lost when the context is disposed.
            base.AddObject("Biztosito", biztosito);
        }
        
        public void AddToCegAutoAdo(CegAutoAdo cegAutoAdo)
        {
            base.AddObject("CegAutoAdo", cegAutoAdo);
        }
        
        public void AddToCSATOLMANY(CSATOLMANY cSATOLMANY)
        {
            // The parameter type stops a wrong entity type at compile time. Only the set name
            // literal can still go wrong, and only at run time.
            base.AddObject("CSATOLMANY", cSATOLMANY);
        }
        
        public void AddToEGBiztJarulekElozoEv(EGBiztJarulekElozoEv eGBiztJarulekElozoEv)
        {
            base.AddObject("EGBiztJarulekElozoEv", eGBiztJarulekElozoEv);
        }
        
        public void AddToEGYEBJUT(EGYEBJUT eGYEBJUT)
        {
            base.AddObject("EGYEBJUT", eGYEBJUT);
        }
        
        public void AddToEHAVIBER(EHAVIBER eHAVIBER)
        {
            base.AddObject("EHAVIBER", eHAVIBER);
        }
        
        public void AddToElozoTavollet(ElozoTavollet elozoTavollet)
        {
            // Adding an entity whose relations point to rows loaded by this context links the new
            // row to them. SaveChanges then inserts it with those keys.
            base.AddObject("ElozoTavollet", elozoTavollet);
        }
        
        public void AddToELTARTOTT(ELTARTOTT eLTARTOTT)
        {
            base.AddObject("ELTARTOTT", eLTARTOTT);
        }
        
        public void AddToEMLEKEZ(EMLEKEZ eMLEKEZ)
        {
            base.AddObject("EMLEKEZ", eMLEKEZ);
        }
        
        public void AddToEMUNKAIDO(EMUNKAIDO eMUNKAIDO)
        {
            // If SaveChanges fails, for example on a database constraint, the staged EMUNKAIDO
            // stays in the Added state in this context. A retry would try to insert it again.
            base.AddObject("EMUNKAIDO", eMUNKAIDO);
        }
        
        public void AddToEMUNKAKOR(EMUNKAKOR eMUNKAKOR)
        {
            base.AddObject("EMUNKAKOR", eMUNKAKOR);
        }
        
        public void AddToEUROArfolyam(EUROArfolyam eUROArfolyam)
        {
            base.AddObject("EUROArfolyam", eUROArfolyam);
        }
        
        public void AddToFelhasznalo(Felhasznalo felhasznalo)
        {
            base.AddObject("Felhasznalo", felhasznalo);
        }
        
        public void AddToFelhasznaloCege(FelhasznaloCege felhasznaloCege)
        {
            base.AddObject("FelhasznaloCege", felhasznaloCege);
        }
        
        public void AddToFEOR(FEOR fEOR)
        {
            // This stages a row in the FEOR set only; an entity meant for FEOR93 must go through
            // AddToFEOR93, whose parameter type differs.
            base.AddObject("FEOR", fEOR);
        }
        
        public void AddToFEOR93(FEOR93 fEOR93)
        {
            base.AddObject("FEOR93", fEOR93);
        }
        
        public void AddToIRSZAM(IRSZAM iRSZAM)
        {
            base.AddObject("IRSZAM", iRSZAM);
        }
        
        public void AddToJegybankiAlapKamat(JegybankiAlapKamat jegybankiAlapKamat)
        {
            base.AddObject("JegybankiAlapKamat", jegybankiAlapKamat);
        }
        
        public void AddToJOGCIM(JOGCIM jOGCIM)
        {
            base.AddObject("JOGCIM", jOGCIM);
        }
        
        public void AddToJOGEJUT(JOGEJUT jOGEJUT)
        {
            base.AddObject("JOGEJUT", jOGEJUT);
        }
        
        public void AddToJOGLEVON(JOGLEVON jOGLEVON)
        {
            base.AddObject("JOGLEVON", jOGLEVON);
        }
        
        public void AddToJOGPOTLEK(JOGPOTLEK jOGPOTLEK)
        {
            base.AddObject("JOGPOTLEK", jOGPOTLEK);
        }
        
        public void AddToJOGTBELL(JOGTBELL jOGTBELL)
        {
            base.AddObject("JOGTBELL", jOGTBELL);
        }
        
        public void AddToJOGVISZONY(JOGVISZONY jOGVISZONY)
        {
            // Several entities can be staged through this method before one SaveChanges. They are
            // all sent in that one call.
            base.AddObject("JOGVISZONY", jOGVISZONY);
        }
        
        public void AddToKilepoAdatlap(KilepoAdatlap kilepoAdatlap)
        {
            base.AddObject("KilepoAdatlap", kilepoAdatlap);
        }
        
        public void AddToKilepoAdatlapAdat(KilepoAdatlapAdat kilepoAdatlapAdat)
        {
            base.AddObject("KilepoAdatlapAdat", kilepoAdatlapAdat);
        }
        
        public void AddToKontirElem(KontirElem kontirElem)
        {
            base.AddObject("KontirElem", kontirElem);
        }
        
        public void AddToKontirElemAdat(KontirElemAdat kontirElemAdat)
        {
            base.AddObject("KontirElemAdat", kontirElemAdat);
        }
        
        public void AddToKontirElemAdatErtek(KontirElemAdatErtek kontirElemAdatErtek)
        {
            base.AddObject("KontirElemAdatErtek", kontirElemAdatErtek);
        }
        
        public void AddToKorkJogMunk(KorkJogMunk korkJogMunk)
        {
            base.AddObject("KorkJogMunk", korkJogMunk);
        }
        
        public void AddToKOZTERULET(KOZTERULET kOZTERULET)
        {
            // Store-generated key values, if the model defines any, are filled in on the entity
            // after SaveChanges, not when this method returns.
            base.AddObject("KOZTERULET", kOZTERULET);
        }
        
        public void AddToKTGHELY(KTGHELY kTGHELY)
        {
            base.AddObject("KTGHELY", kTGHELY);
        }
        
        public void AddToLevonas(Levonas levonas)
        {
            base.AddObject("Levonas", levonas);
        }
        
        public void AddToMEP(MEP mEP)
        {
            base.AddObject("MEP", mEP);
        }
        
        public void AddToMunkPJarulekNegyedevek(MunkPJarulekNegyedevek munkPJarulekNegyedevek)
        {
            base.AddObject("MunkPJarulekNegyedevek", munkPJarulekNegyedevek);
        }
        
        public void AddToNAPTAR(NAPTAR nAPTAR)
        {
            // Like the other AddTo methods, this only changes in-memory state and issues no SQL.
            base.AddObject("NAPTAR", nAPTAR);
        }
        
        public void AddToNemRend(NemRend nemRend)
        {
            base.AddObject("NemRend", nemRend);
        }
        
        public void AddToNORA(NORA nORA)
        {
            base.AddObject("NORA", nORA);
        }
        
        public void AddToNYENYI(NYENYI nYENYI)
        {
            base.AddObject("NYENYI", nYENYI);
        }
        
        public void AddToNyilatkozatok(Nyilatkozatok nyilatkozatok)
        {
            base.AddObject("Nyilatkozatok", nyilatkozatok);
        }
        
        public void AddToNyomtatvany(Nyomtatvany nyomtatvany)
        {
            base.AddObject("Nyomtatvany", nyomtatvany);
        }
        
        public void AddToNyomtatvanyKerekites(NyomtatvanyKerekites nyomtatvanyKerekites)
        {
            base.AddObject("NyomtatvanyKerekites", nyomtatvanyKerekites);
        }
        
        public void AddToOLMImportBeallitas(OLMImportBeallitas oLMImportBeallitas)
        {
            // The set name must match the one used by the OLMImportBeallitas property. Otherwise
            // the row is staged under a set the queries do not read.
            base.AddObject("OLMImportBeallitas", oLMImportBeallitas);
        }
        
        public void AddToOnellenorzesAdatlap(OnellenorzesAdatlap onellenorzesAdatlap)
        {
            base.AddObject("OnellenorzesAdatlap", onellenorzesAdatlap);
        }
        
        public void AddToOnellenorzesAdatlapAdat(OnellenorzesAdatlapAdat onellenorzesAdatlapAdat)
        {
            base.AddObject("OnellenorzesAdatlapAdat", onellenorzesAdatlapAdat);
        }
        
        public void AddToORSZAG(ORSZAG oRSZAG)
        {
            base.AddObject("ORSZAG", oRSZAG);
        }
        
        public void AddToParamRiport(ParamRiport paramRiport)
        {
            base.AddObject("ParamRiport", paramRiport);
        }
        
        public void AddToParamRiportMezo(ParamRiportMezo paramRiportMezo)
        {
            base.AddObject("ParamRiportMezo", paramRiportMezo);
        }
        
        public void AddToParamRiportMezoTipus(ParamRiportMezoTipus paramRiportMezoTipus)
        {
            base.AddObject("ParamRiportMezoTipus", paramRiportMezoTipus);
        }
        
        public void AddToPOTLEK(POTLEK pOTLEK)
        {
            base.AddObject("POTLEK", pOTLEK);
        }
        
        public void AddToSZAMFEJT(SZAMFEJT sZAMFEJT)
        {
            // A new SZAMFEJT added here is not returned by queries on the SZAMFEJT set until
            // SaveChanges has inserted it, because queries read the database.
            base.AddObject("SZAMFEJT", sZAMFEJT);
        }
        
        public void AddToSzamfejtModosithatoMezo(SzamfejtModosithatoMezo szamfejtModosithatoMezo)
        {
            base.AddObject("SzamfejtModosithatoMezo", szamfejtModosithatoMezo);
        }
        
        public void AddToSzamfejtModositottAdat(SzamfejtModositottAdat szamfejtModositottAdat)
        {
            base.AddObject("SzamfejtModositottAdat", szamfejtModositottAdat);
        }
        
        public void AddToSZBERPOT(SZBERPOT sZBERPOT)
        {
            base.AddObject("SZBERPOT", sZBERPOT);
        }
        
        public void AddToSZEJUT(SZEJUT sZEJUT)
        {
            base.AddObject("SZEJUT", sZEJUT);
        }
        
        public void AddToSZEMELY(SZEMELY sZEMELY)
        {
            // Adding a SZEMELY together with new related objects adds the whole graph in one call.
            // Those related objects need no separate AddTo calls.
            base.AddObject("SZEMELY", sZEMELY);
        }
        
        public void AddToSzemelySZJAAdat(SzemelySZJAAdat szemelySZJAAdat)
        {
            base.AddObject("SzemelySZJAAdat", szemelySZJAAdat);
        }
        
        public void AddToSZJAAdatlapAdat(SZJAAdatlapAdat sZJAAdatlapAdat)
        {
            base.AddObject("SZJAAdatlapAdat", sZJAAdatlapAdat);
        }
        
        public void AddToSZLEVON(SZLEVON sZLEVON)
        {
            base.AddObject("SZLEVON", sZLEVON);
        }
        
        public void AddToSZNEMREND(SZNEMREND sZNEMREND)
        {
            base.AddObject("SZNEMREND", sZNEMREND);
        }
        
        public void AddToSZTAVOL(SZTAVOL sZTAVOL)
        {
            base.AddObject("SZTAVOL", sZTAVOL);
        }
        
        public void AddToSZTBEL(SZTBEL sZTBEL)
        {
            // As with the other tables, SaveChanges must follow on this same context for the
            // SZTBEL row to be stored.
            base.AddObject("SZTBEL", sZTBEL);
        }
        
        public void AddToTAVOK(TAVOK tAVOK)
        {
            base.AddObject("TAVOK", tAVOK);
        }
        
        public void AddToTavolletAdatok(TavolletAdatok tavolletAdatok)
        {
            base.AddObject("TavolletAdatok", tavolletAdatok);
        }
        
        public void AddToTBELLATAS(TBELLATAS tBELLATAS)
        {
            base.AddObject("TBELLATAS", tBELLATAS);
        }
        
        public void AddToTorzsKodSzotar(TorzsKodSzotar torzsKodSzotar)
        {
            base.AddObject("TorzsKodSzotar", torzsKodSzotar);
        }
        
        public void AddToVALLAL(VALLAL vALLAL)
        {
            base.AddObject("VALLAL", vALLAL);
        }
        
        public void AddToVERZIO(VERZIO vERZIO)
        {
            // VERZIO rows are staged the same way: Added now, inserted by the next SaveChanges on
            // this context.
            base.AddObject("VERZIO", vERZIO);
        }
    }
}
