/*
 * Gives the rest of the program one Entity Framework ObjectContext for querying and adding to
 * every entity set of the Ber model. Each constructor passes the base class a connection source
 * and the fixed container name, then turns on lazy loading for that instance. Each set property
 * builds its ObjectSet on first read through CreateObjectSet and keeps it in a private field, so
 * later reads on the same context get that same object. The AddTo methods hand a new entity to
 * AddObject under the matching set name. Nothing reaches the database until the inherited
 * SaveChanges runs on this context.
 */
namespace Ber
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Everything beyond typed access comes from ObjectContext: change tracking, SaveChanges,
    /// Dispose and connection handling. This class only adds named entry points over the base
    /// class's string-keyed API. One instance tracks the entities it loads or adds. So a unit of
    /// work here means creating a context, querying and adding through it, calling SaveChanges,
    /// then disposing it.
    /// </summary>
    public class DBGalnoDorEntities : ObjectContext
    {
        /// <summary>
        /// Each backing field starts null and is assigned only by its own property getter, nowhere
        /// else in this class. So a null field just means that set has not been read yet in this
        /// context's lifetime. It never means the database set is empty.
        /// </summary>
        private ObjectSet<Atutalas> _Atutalas;
        /// <summary>
        /// Reading one set property fills only its own field. Touching BANKSZAM leaves every other
        /// field null until its property is read.
        /// </summary>
        private ObjectSet<BANKSZAM> _BANKSZAM;
        private ObjectSet<BerstatisztikaBellaitas> _BerstatisztikaBellaitas;
        private ObjectSet<Biztosito> _Biztosito;
        private ObjectSet<CegAutoAdo> _CegAutoAdo;
        private ObjectSet<CSATOLMANY> _CSATOLMANY;
        private ObjectSet<EGBiztJarulekElozoEv> _EGBiztJarulekElozoEv;
        private ObjectSet<EGYEBJUT> _EGYEBJUT;
        private ObjectSet<EgyediListak> _EgyediListak;
        private ObjectSet<EHAVIBER> _EHAVIBER;
        private ObjectSet<ElozoEvNemRend> _ElozoEvNemRend;
        private ObjectSet<ElozoTavollet> _ElozoTavollet;
        private ObjectSet<ELTARTOTT> _ELTARTOTT;
        private ObjectSet<EMLEKEZ> _EMLEKEZ;
        private ObjectSet<EMUNKAIDO> _EMUNKAIDO;
        private ObjectSet<EMUNKAKOR> _EMUNKAKOR;
        private ObjectSet<EUROArfolyam> _EUROArfolyam;
        private ObjectSet<Felhasznalo> _Felhasznalo;
        private ObjectSet<FelhasznaloCege> _FelhasznaloCege;
        private ObjectSet<FEOR> _FEOR;
        private ObjectSet<FEOR93> _FEOR93;
        private ObjectSet<HuzamosTavollet> _HuzamosTavollet;
        private ObjectSet<IRSZAM> _IRSZAM;
        private ObjectSet<JegybankiAlapKamat> _JegybankiAlapKamat;
        private ObjectSet<JOGCIM> _JOGCIM;
        private ObjectSet<JOGEJUT> _JOGEJUT;
        private ObjectSet<JOGLEVON> _JOGLEVON;
        private ObjectSet<JOGPOTLEK> _JOGPOTLEK;
        private ObjectSet<JOGTBELL> _JOGTBELL;
        private ObjectSet<JOGVISZONY> _JOGVISZONY;
        private ObjectSet<KilepoAdatlap> _KilepoAdatlap;
        private ObjectSet<KilepoAdatlapAdat> _KilepoAdatlapAdat;
        private ObjectSet<KontirElem> _KontirElem;
        private ObjectSet<KontirElemAdat> _KontirElemAdat;
        private ObjectSet<KontirElemAdatErtek> _KontirElemAdatErtek;
        private ObjectSet<KorkJogMunk> _KorkJogMunk;
        private ObjectSet<KOZTERULET> _KOZTERULET;
        private ObjectSet<KTGHELY> _KTGHELY;
        private ObjectSet<Levonas> _Levonas;
        private ObjectSet<MEP> _MEP;
        private ObjectSet<MunkPJarulekNegyedevek> _MunkPJarulekNegyedevek;
        private ObjectSet<NAPTAR> _NAPTAR;
        private ObjectSet<NemRend> _NemRend;
        private ObjectSet<NORA> _NORA;
        private ObjectSet<NYENYI> _NYENYI;
        private ObjectSet<Nyilatkozatok> _Nyilatkozatok;
        private ObjectSet<Nyomtatvany> _Nyomtatvany;
        private ObjectSet<NyomtatvanyKerekites> _NyomtatvanyKerekites;
        private ObjectSet<OLMImportBeallitas> _OLMImportBeallitas;
        private ObjectSet<OnellenorzesAdatlap> _OnellenorzesAdatlap;
        private ObjectSet<OnellenorzesAdatlapAdat> _OnellenorzesAdatlapAdat;
        private ObjectSet<ORSZAG> _ORSZAG;
        private ObjectSet<ParamRiport> _ParamRiport;
        private ObjectSet<ParamRiportMezo> _ParamRiportMezo;
        private ObjectSet<ParamRiportMezoTipus> _ParamRiportMezoTipus;
        private ObjectSet<POTLEK> _POTLEK;
        private ObjectSet<SZAMFEJT> _SZAMFEJT;
        private ObjectSet<SzamfejtFelosztas> _SzamfejtFelosztas;
        private ObjectSet<SzamfejtModosithatoMezo> _SzamfejtModosithatoMezo;
        private ObjectSet<SzamfejtModositottAdat> _SzamfejtModositottAdat;
        private ObjectSet<SZBERPOT> _SZBERPOT;
        private ObjectSet<SZEJUT> _SZEJUT;
        private ObjectSet<SZEMELY> _SZEMELY;
        private ObjectSet<SzemelySZJAAdat> _SzemelySZJAAdat;
        private ObjectSet<SZJAAdatlapAdat> _SZJAAdatlapAdat;
        private ObjectSet<SZLEVON> _SZLEVON;
        private ObjectSet<SZNEMREND> _SZNEMREND;
        private ObjectSet<SZTAVOL> _SZTAVOL;
        private ObjectSet<SZTBEL> _SZTBEL;
        private ObjectSet<TAVOK> _TAVOK;
        private ObjectSet<TavolletAdatok> _TavolletAdatok;
        private ObjectSet<TBELLATAS> _TBELLATAS;
        private ObjectSet<TeljBerFelosztas> _TeljBerFelosztas;
        private ObjectSet<TorzsKodSzotar> _TorzsKodSzotar;
        private ObjectSet<VALLAL> _VALLAL;
        /// <summary>
        /// To add another entity set, keep three pieces in step: a field here, a getter that
        /// assigns only that field, and an AddTo method. All three must use the same entity set
        /// name string, because the compiler checks none of these strings against the model.
        /// </summary>
        private ObjectSet<VERZIO> _VERZIO;

        /// <summary>
        /// Parameterless form resolves the connection through the application configuration, where
        /// a connection string named DBGalnoDorEntities must exist. If the entry is missing or is
        /// not an entity connection string, construction fails before any query runs. The second
        /// argument is the entity container name, and it must match the container in the model
        /// metadata or every set lookup below fails.
        /// </summary>
        public DBGalnoDorEntities() : base("name=DBGalnoDorEntities", "DBGalnoDorEntities")
        {
            // With lazy loading on, reading an unloaded navigation property of an entity tracked
            // by this context runs a query on the spot. Such reads therefore need the context to
            // still be open. After Dispose they fail instead of returning related data.
            ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// The argument may be a full entity connection string, with metadata, provider and
        /// provider connection string parts, or the name= form pointing into configuration. The
        /// container name is still fixed, so whatever metadata the string points to must contain a
        /// container called DBGalnoDorEntities.
        /// </summary>
        public DBGalnoDorEntities(string connectionString) : base(connectionString, "DBGalnoDorEntities")
        {
            // This is repeated in each constructor because the option belongs to the instance
            // being built and no constructor chains to another. A new constructor that left this
            // line out would produce a context where navigation properties stay unloaded unless
            // loaded explicitly.
            ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Uses an EntityConnection the caller already built, so the caller can open it first or
        /// hand the same connection to several pieces of work. The container name passed alongside
        /// must still exist in that connection's metadata workspace.
        /// </summary>
        public DBGalnoDorEntities(EntityConnection connection) : base(connection, "DBGalnoDorEntities")
        {
            // Same setting as the other two constructors, so how navigation properties behave does
            // not depend on which constructor made the context.
            ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// This property is the query root for the Atutalas set, not a cache of rows. Each LINQ
        /// query or enumeration over it sends a fresh query through this context, and only the
        /// ObjectSet wrapper is kept.
        /// </summary>
        public ObjectSet<Atutalas> Atutalas
        {
            get
            {
                // The null test is all that tells a first read from a later one. For example,
                // reading Atutalas twice builds one ObjectSet on the first read, stores it in
                // _Atutalas, and returns that same reference on the second read without calling
                // CreateObjectSet again.
                if ((_Atutalas == null))
                {
                    // The string must be an entity set name in the model's container, and Atutalas
                    // must be that set's entity type. A typo or type mismatch is not caught at
                    // compile time and only throws the first time this getter runs.
                    _Atutalas = base.CreateObjectSet<Atutalas>("Atutalas");
                }
                return _Atutalas;
            }
        }
        /// <summary>
        /// Same create-once pattern as above. A second context instance starts with its own null
        /// field and builds its own set, so sets taken from two contexts are never the same object
        /// and track entities separately.
        /// </summary>
        public ObjectSet<BANKSZAM> BANKSZAM
        {
            get
            {
                if ((_BANKSZAM == null))
                {
                    _BANKSZAM = base.CreateObjectSet<BANKSZAM>("BANKSZAM");
                }
                return _BANKSZAM;
            }
        }

        /// <summary>
        /// Set name and entity type are the same word here, as in every getter in this class.
        /// Renaming the class alone would break the lookup string without any compile-time error.
        /// </summary>
        public ObjectSet<BerstatisztikaBellaitas> BerstatisztikaBellaitas
        {
            get
            {
                if ((_BerstatisztikaBellaitas == null))
                {
                    _BerstatisztikaBellaitas = base.CreateObjectSet<BerstatisztikaBellaitas>("BerstatisztikaBellaitas");
                }
                return _BerstatisztikaBellaitas;
            }
        }
        public ObjectSet<Biztosito> Biztosito
        {
            get
            {
                if ((_Biztosito == null))
                {
                    _Biztosito = base.CreateObjectSet<Biztosito>("Biztosito");
                }
                return _Biztosito;
            }
        }
        public ObjectSet<CegAutoAdo> CegAutoAdo
        {
            get
            {
                if ((_CegAutoAdo == null))
                {
                    _CegAutoAdo = base.CreateObjectSet<CegAutoAdo>("CegAutoAdo");
                }
                return _CegAutoAdo;
            }
        }

        public ObjectSet<CSATOLMANY> CSATOLMANY
        {
            get
            {
                if ((_CSATOLMANY == null))
                {
                    _CSATOLMANY = base.CreateObjectSet<CSATOLMANY>("CSATOLMANY");
                }
                return _CSATOLMANY;
            }
        }
        /// <summary>
        /// Mixed-case names like this one must match the model's entity set name exactly as
        /// written. The string here is copied verbatim from the property name.
        /// </summary>
        public ObjectSet<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv
        {
            get
            {
                if ((_EGBiztJarulekElozoEv == null))
                {
                    _EGBiztJarulekElozoEv = base.CreateObjectSet<EGBiztJarulekElozoEv>("EGBiztJarulekElozoEv");
                }
                return _EGBiztJarulekElozoEv;
            }
        }
        public ObjectSet<EGYEBJUT> EGYEBJUT
        {
            get
            {
                if ((_EGYEBJUT == null))
                {
                    _EGYEBJUT = base.CreateObjectSet<EGYEBJUT>("EGYEBJUT");
                }
                return _EGYEBJUT;
            }
        }
        public ObjectSet<EgyediListak> EgyediListak
        {
            get
            {
                if ((_EgyediListak == null))
                {
                    _EgyediListak = base.CreateObjectSet<EgyediListak>("EgyediListak");
                }
                return _EgyediListak;
            }
        }

        /// <summary>
        /// Rows read through this set are tracked by this context under the default merge option.
        /// Edits made to those objects are detected and written by a later SaveChanges on the same
        /// instance.
        /// </summary>
        public ObjectSet<EHAVIBER> EHAVIBER
        {
            get
            {
                if ((_EHAVIBER == null))
                {
                    _EHAVIBER = base.CreateObjectSet<EHAVIBER>("EHAVIBER");
                }
                return _EHAVIBER;
            }
        }
        public ObjectSet<ElozoEvNemRend> ElozoEvNemRend
        {
            get
            {
                if ((_ElozoEvNemRend == null))
                {
                    _ElozoEvNemRend = base.CreateObjectSet<ElozoEvNemRend>("ElozoEvNemRend");
                }
                return _ElozoEvNemRend;
            }
        }
        public ObjectSet<ElozoTavollet> ElozoTavollet
        {
            get
            {
                if ((_ElozoTavollet == null))
                {
                    _ElozoTavollet = base.CreateObjectSet<ElozoTavollet>("ElozoTavollet");
                }
                return _ElozoTavollet;
            }
        }
        public ObjectSet<ELTARTOTT> ELTARTOTT
        {
            get
            {
                if ((_ELTARTOTT == null))
                {
                    _ELTARTOTT = base.CreateObjectSet<ELTARTOTT>("ELTARTOTT");
                }
                return _ELTARTOTT;
            }
        }
        public ObjectSet<EMLEKEZ> EMLEKEZ
        {
            get
            {
                if ((_EMLEKEZ == null))
                {
                    _EMLEKEZ = base.CreateObjectSet<EMLEKEZ>("EMLEKEZ");
                }
                return _EMLEKEZ;
            }
        }
        public ObjectSet<EMUNKAIDO> EMUNKAIDO
        {
            get
            {
                if ((_EMUNKAIDO == null))
                {
                    _EMUNKAIDO = base.CreateObjectSet<EMUNKAIDO>("EMUNKAIDO");
                }
                return _EMUNKAIDO;
            }
        }
        public ObjectSet<EMUNKAKOR> EMUNKAKOR
        {
            get
            {
                if ((_EMUNKAKOR == null))
                {
                    _EMUNKAKOR = base.CreateObjectSet<EMUNKAKOR>("EMUNKAKOR");
                }
                return _EMUNKAKOR;
            }
        }
        public ObjectSet<EUROArfolyam> EUROArfolyam
        {
            get
            {
                if ((_EUROArfolyam == null))
                {
                    _EUROArfolyam = base.CreateObjectSet<EUROArfolyam>("EUROArfolyam");
                }
                return _EUROArfolyam;
            }
        }
        /// <summary>
        /// Under the default merge option, if a query on this set returns a row whose key is
        /// already tracked here, the existing tracked object comes back. Its in-memory values are
        /// not overwritten by the database values, so unsaved edits survive a re-query.
        /// </summary>
        public ObjectSet<Felhasznalo> Felhasznalo
        {
            get
            {
                if ((_Felhasznalo == null))
                {
                    _Felhasznalo = base.CreateObjectSet<Felhasznalo>("Felhasznalo");
                }
                return _Felhasznalo;
            }
        }
        public ObjectSet<FelhasznaloCege> FelhasznaloCege
        {
            get
            {
                if ((_FelhasznaloCege == null))
                {
                    _FelhasznaloCege = base.CreateObjectSet<FelhasznaloCege>("FelhasznaloCege");
                }
                return _FelhasznaloCege;
            }
        }
        public ObjectSet<FEOR> FEOR
        {
            get
            {
                if ((_FEOR == null))
                {
                    _FEOR = base.CreateObjectSet<FEOR>("FEOR");
                }
                return _FEOR;
            }
        }
        /// <summary>
        /// FEOR and FEOR93 are two distinct sets with separate fields and lookup strings. Each
        /// getter must keep its own name and type pair, because swapping them would only fail when
        /// the property is first read.
        /// </summary>
        public ObjectSet<FEOR93> FEOR93
        {
            get
            {
                if ((_FEOR93 == null))
                {
                    _FEOR93 = base.CreateObjectSet<FEOR93>("FEOR93");
                }
                return _FEOR93;
            }
        }
        public ObjectSet<HuzamosTavollet> HuzamosTavollet
        {
            get
            {
                if ((_HuzamosTavollet == null))
                {
                    _HuzamosTavollet = base.CreateObjectSet<HuzamosTavollet>("HuzamosTavollet");
                }
                return _HuzamosTavollet;
            }
        }
        public ObjectSet<IRSZAM> IRSZAM
        {
            get
            {
                if ((_IRSZAM == null))
                {
                    _IRSZAM = base.CreateObjectSet<IRSZAM>("IRSZAM");
                }
                return _IRSZAM;
            }
        }
        public ObjectSet<JegybankiAlapKamat> JegybankiAlapKamat
        {
            get
            {
                if ((_JegybankiAlapKamat == null))
                {
                    _JegybankiAlapKamat = base.CreateObjectSet<JegybankiAlapKamat>("JegybankiAlapKamat");
                }
                return _JegybankiAlapKamat;
            }
        }
        public ObjectSet<JOGCIM> JOGCIM
        {
            get
            {
                if ((_JOGCIM == null))
                {
                    _JOGCIM = base.CreateObjectSet<JOGCIM>("JOGCIM");
                }
                return _JOGCIM;
            }
        }
        public ObjectSet<JOGEJUT> JOGEJUT
        {
            get
            {
                if ((_JOGEJUT == null))
                {
                    _JOGEJUT = base.CreateObjectSet<JOGEJUT>("JOGEJUT");
                }
                return _JOGEJUT;
            }
        }
        public ObjectSet<JOGLEVON> JOGLEVON
        {
            get
            {
                if ((_JOGLEVON == null))
                {
                    _JOGLEVON = base.CreateObjectSet<JOGLEVON>("JOGLEVON");
                }
                return _JOGLEVON;
            }
        }
        public ObjectSet<JOGPOTLEK> JOGPOTLEK
        {
            get
            {
                if ((_JOGPOTLEK == null))
                {
                    _JOGPOTLEK = base.CreateObjectSet<JOGPOTLEK>("JOGPOTLEK");
                }
                return _JOGPOTLEK;
            }
        }
        public ObjectSet<JOGTBELL> JOGTBELL
        {
            get
            {
                if ((_JOGTBELL == null))
                {
                    _JOGTBELL = base.CreateObjectSet<JOGTBELL>("JOGTBELL");
                }
                return _JOGTBELL;
            }
        }
        public ObjectSet<JOGVISZONY> JOGVISZONY
        {
            get
            {
                if ((_JOGVISZONY == null))
                {
                    _JOGVISZONY = base.CreateObjectSet<JOGVISZONY>("JOGVISZONY");
                }
                return _JOGVISZONY;
            }
        }
        public ObjectSet<KilepoAdatlap> KilepoAdatlap
        {
            get
            {
                if ((_KilepoAdatlap == null))
                {
                    _KilepoAdatlap = base.CreateObjectSet<KilepoAdatlap>("KilepoAdatlap");
                }
                return _KilepoAdatlap;
            }
        }
        public ObjectSet<KilepoAdatlapAdat> KilepoAdatlapAdat
        {
            get
            {
                if ((_KilepoAdatlapAdat == null))
                {
                    _KilepoAdatlapAdat = base.CreateObjectSet<KilepoAdatlapAdat>("KilepoAdatlapAdat");
                }
                return _KilepoAdatlapAdat;
            }
        }
        /// <summary>
        /// KontirElem, KontirElemAdat and KontirElemAdatErtek are three independent sets here.
        /// Reading one does not create or load the others, and any link between their rows is
        /// reached only through queries or navigation properties.
        /// </summary>
        public ObjectSet<KontirElem> KontirElem
        {
            get
            {
                if ((_KontirElem == null))
                {
                    _KontirElem = base.CreateObjectSet<KontirElem>("KontirElem");
                }
                return _KontirElem;
            }
        }
        public ObjectSet<KontirElemAdat> KontirElemAdat
        {
            get
            {
                if ((_KontirElemAdat == null))
                {
                    _KontirElemAdat = base.CreateObjectSet<KontirElemAdat>("KontirElemAdat");
                }
                return _KontirElemAdat;
            }
        }
        public ObjectSet<KontirElemAdatErtek> KontirElemAdatErtek
        {
            get
            {
                if ((_KontirElemAdatErtek == null))
                {
                    _KontirElemAdatErtek = base.CreateObjectSet<KontirElemAdatErtek>("KontirElemAdatErtek");
                }
                return _KontirElemAdatErtek;
            }
        }
        public ObjectSet<KorkJogMunk> KorkJogMunk
        {
            get
            {
                if ((_KorkJogMunk == null))
                {
                    _KorkJogMunk = base.CreateObjectSet<KorkJogMunk>("KorkJogMunk");
                }
                return _KorkJogMunk;
            }
        }
        public ObjectSet<KOZTERULET> KOZTERULET
        {
            get
            {
                if ((_KOZTERULET == null))
                {
                    _KOZTERULET = base.CreateObjectSet<KOZTERULET>("KOZTERULET");
                }
                return _KOZTERULET;
            }
        }
        public ObjectSet<KTGHELY> KTGHELY
        {
            get
            {
                if ((_KTGHELY == null))
                {
                    _KTGHELY = base.CreateObjectSet<KTGHELY>("KTGHELY");
                }
                return _KTGHELY;
            }
        }
        public ObjectSet<Levonas> Levonas
        {
            get
            {
                if ((_Levonas == null))
                {
                    _Levonas = base.CreateObjectSet<Levonas>("Levonas");
                }
                return _Levonas;
            }
        }
        /// <summary>
        /// Like every other getter, this makes no database call on its own. CreateObjectSet only
        /// builds the query root, so the first round trip happens when a query over the returned
        /// set is executed.
        /// </summary>
        public ObjectSet<MEP> MEP
        {
            get
            {
                if ((_MEP == null))
                {
                    _MEP = base.CreateObjectSet<MEP>("MEP");
                }
                return _MEP;
            }
        }
        public ObjectSet<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek
        {
            get
            {
                if ((_MunkPJarulekNegyedevek == null))
                {
                    _MunkPJarulekNegyedevek = base.CreateObjectSet<MunkPJarulekNegyedevek>("MunkPJarulekNegyedevek");
                }
                return _MunkPJarulekNegyedevek;
            }
        }
        public ObjectSet<NAPTAR> NAPTAR
        {
            get
            {
                if ((_NAPTAR == null))
                {
                    _NAPTAR = base.CreateObjectSet<NAPTAR>("NAPTAR");
                }
                return _NAPTAR;
            }
        }
        public ObjectSet<NemRend> NemRend
        {
            get
            {
                if ((_NemRend == null))
                {
                    _NemRend = base.CreateObjectSet<NemRend>("NemRend");
                }
                return _NemRend;
            }
        }
        public ObjectSet<NORA> NORA
        {
            get
            {
                if ((_NORA == null))
                {
                    _NORA = base.CreateObjectSet<NORA>("NORA");
                }
                return _NORA;
            }
        }
        public ObjectSet<NYENYI> NYENYI
        {
            get
            {
                if ((_NYENYI == null))
                {
                    _NYENYI = base.CreateObjectSet<NYENYI>("NYENYI");
                }
                return _NYENYI;
            }
        }
        public ObjectSet<Nyilatkozatok> Nyilatkozatok
        {
            get
            {
                if ((_Nyilatkozatok == null))
                {
                    _Nyilatkozatok = base.CreateObjectSet<Nyilatkozatok>("Nyilatkozatok");
                }
                return _Nyilatkozatok;
            }
        }
        public ObjectSet<Nyomtatvany> Nyomtatvany
        {
            get
            {
                if ((_Nyomtatvany == null))
                {
                    _Nyomtatvany = base.CreateObjectSet<Nyomtatvany>("Nyomtatvany");
                }
                return _Nyomtatvany;
            }
        }
        public ObjectSet<NyomtatvanyKerekites> NyomtatvanyKerekites
        {
            get
            {
                if ((_NyomtatvanyKerekites == null))
                {
                    _NyomtatvanyKerekites = base.CreateObjectSet<NyomtatvanyKerekites>("NyomtatvanyKerekites");
                }
                return _NyomtatvanyKerekites;
            }
        }
        public ObjectSet<OLMImportBeallitas> OLMImportBeallitas
        {
            get
            {
                if ((_OLMImportBeallitas == null))
                {
                    _OLMImportBeallitas = base.CreateObjectSet<OLMImportBeallitas>("OLMImportBeallitas");
                }
                return _OLMImportBeallitas;
            }
        }
        public ObjectSet<OnellenorzesAdatlap> OnellenorzesAdatlap
        {
            get
            {
                if ((_OnellenorzesAdatlap == null))
                {
                    _OnellenorzesAdatlap = base.CreateObjectSet<OnellenorzesAdatlap>("OnellenorzesAdatlap");
                }
                return _OnellenorzesAdatlap;
            }
        }
        public ObjectSet<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat
        {
            get
            {
                if ((_OnellenorzesAdatlapAdat == null))
                {
                    _OnellenorzesAdatlapAdat = base.CreateObjectSet<OnellenorzesAdatlapAdat>("OnellenorzesAdatlapAdat");
                }
                return _OnellenorzesAdatlapAdat;
            }
        }
        public ObjectSet<ORSZAG> ORSZAG
        {
            get
            {
                if ((_ORSZAG == null))
                {
                    _ORSZAG = base.CreateObjectSet<ORSZAG>("ORSZAG");
                }
                return _ORSZAG;
            }
        }
        /// <summary>
        /// ParamRiport, ParamRiportMezo and ParamRiportMezoTipus each get their own cached set.
        /// Queries joining them still run as one database query when written over these roots
        /// inside a single LINQ expression.
        /// </summary>
        public ObjectSet<ParamRiport> ParamRiport
        {
            get
            {
                if ((_ParamRiport == null))
                {
                    _ParamRiport = base.CreateObjectSet<ParamRiport>("ParamRiport");
                }
                return _ParamRiport;
            }
        }
        public ObjectSet<ParamRiportMezo> ParamRiportMezo
        {
            get
            {
                if ((_ParamRiportMezo == null))
                {
                    _ParamRiportMezo = base.CreateObjectSet<ParamRiportMezo>("ParamRiportMezo");
                }
                return _ParamRiportMezo;
            }
        }
        public ObjectSet<ParamRiportMezoTipus> ParamRiportMezoTipus
        {
            get
            {
                if ((_ParamRiportMezoTipus == null))
                {
                    _ParamRiportMezoTipus = base.CreateObjectSet<ParamRiportMezoTipus>("ParamRiportMezoTipus");
                }
                return _ParamRiportMezoTipus;
            }
        }
        public ObjectSet<POTLEK> POTLEK
        {
            get
            {
                if ((_POTLEK == null))
                {
                    _POTLEK = base.CreateObjectSet<POTLEK>("POTLEK");
                }
                return _POTLEK;
            }
        }
        /// <summary>
        /// A query over this set is not run until it is enumerated or a method such as ToList or
        /// First is applied. A query built here and enumerated after the context is disposed fails.
        /// </summary>
        public ObjectSet<SZAMFEJT> SZAMFEJT
        {
            get
            {
                if ((_SZAMFEJT == null))
                {
                    _SZAMFEJT = base.CreateObjectSet<SZAMFEJT>("SZAMFEJT");
                }
                return _SZAMFEJT;
            }
        }
        public ObjectSet<SzamfejtFelosztas> SzamfejtFelosztas
        {
            get
            {
                if ((_SzamfejtFelosztas == null))
                {
                    _SzamfejtFelosztas = base.CreateObjectSet<SzamfejtFelosztas>("SzamfejtFelosztas");
                }
                return _SzamfejtFelosztas;
            }
        }
        public ObjectSet<SzamfejtModosithatoMezo> SzamfejtModosithatoMezo
        {
            get
            {
                if ((_SzamfejtModosithatoMezo == null))
                {
                    _SzamfejtModosithatoMezo = base.CreateObjectSet<SzamfejtModosithatoMezo>("SzamfejtModosithatoMezo");
                }
                return _SzamfejtModosithatoMezo;
            }
        }
        public ObjectSet<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            get
            {
                if ((_SzamfejtModositottAdat == null))
                {
                    _SzamfejtModositottAdat = base.CreateObjectSet<SzamfejtModositottAdat>("SzamfejtModositottAdat");
                }
                return _SzamfejtModositottAdat;
            }
        }
        public ObjectSet<SZBERPOT> SZBERPOT
        {
            get
            {
                if ((_SZBERPOT == null))
                {
                    _SZBERPOT = base.CreateObjectSet<SZBERPOT>("SZBERPOT");
                }
                return _SZBERPOT;
            }
        }
        public ObjectSet<SZEJUT> SZEJUT
        {
            get
            {
                if ((_SZEJUT == null))
                {
                    _SZEJUT = base.CreateObjectSet<SZEJUT>("SZEJUT");
                }
                return _SZEJUT;
            }
        }
        /// <summary>
        /// Entities returned from this set belong to this context. Lazy-loaded navigation
        /// properties on them go back through the same instance, tying their usefulness to the
        /// context's lifetime.
        /// </summary>
        public ObjectSet<SZEMELY> SZEMELY
        {
            get
            {
                if ((_SZEMELY == null))
                {
                    _SZEMELY = base.CreateObjectSet<SZEMELY>("SZEMELY");
                }
                return _SZEMELY;
            }
        }
        public ObjectSet<SzemelySZJAAdat> SzemelySZJAAdat
        {
            get
            {
                if ((_SzemelySZJAAdat == null))
                {
                    _SzemelySZJAAdat = base.CreateObjectSet<SzemelySZJAAdat>("SzemelySZJAAdat");
                }
                return _SzemelySZJAAdat;
            }
        }
        public ObjectSet<SZJAAdatlapAdat> SZJAAdatlapAdat
        {
            get
            {
                if ((_SZJAAdatlapAdat == null))
                {
                    _SZJAAdatlapAdat = base.CreateObjectSet<SZJAAdatlapAdat>("SZJAAdatlapAdat");
                }
                return _SZJAAdatlapAdat;
            }
        }
        public ObjectSet<SZLEVON> SZLEVON
        {
            get
            {
                if ((_SZLEVON == null))
                {
                    _SZLEVON = base.CreateObjectSet<SZLEVON>("SZLEVON");
                }
                return _SZLEVON;
            }
        }
        public ObjectSet<SZNEMREND> SZNEMREND
        {
            get
            {
                if ((_SZNEMREND == null))
                {
                    _SZNEMREND = base.CreateObjectSet<SZNEMREND>("SZNEMREND");
                }
                return _SZNEMREND;
            }
        }
        public ObjectSet<SZTAVOL> SZTAVOL
        {
            get
            {
                if ((_SZTAVOL == null))
                {
                    _SZTAVOL = base.CreateObjectSet<SZTAVOL>("SZTAVOL");
                }
                return _SZTAVOL;
            }
        }
        public ObjectSet<SZTBEL> SZTBEL
        {
            get
            {
                if ((_SZTBEL == null))
                {
                    _SZTBEL = base.CreateObjectSet<SZTBEL>("SZTBEL");
                }
                return _SZTBEL;
            }
        }

        /// <summary>
        /// Each getter follows the same three steps: test the field, create the set if null, return
        /// the field. Any extra logic placed between creation and return would run only on the
        /// first read, not on every access.
        /// </summary>
        public ObjectSet<TAVOK> TAVOK
        {
            get
            {
                if ((_TAVOK == null))
                {
                    _TAVOK = base.CreateObjectSet<TAVOK>("TAVOK");
                }
                return _TAVOK;
            }
        }

        public ObjectSet<TavolletAdatok> TavolletAdatok
        {
            get
            {
                if ((_TavolletAdatok == null))
                {
                    _TavolletAdatok = base.CreateObjectSet<TavolletAdatok>("TavolletAdatok");
                }
                return _TavolletAdatok;
            }
        }
        public ObjectSet<TBELLATAS> TBELLATAS
        {
            get
            {
                if ((_TBELLATAS == null))
                {
                    _TBELLATAS = base.CreateObjectSet<TBELLATAS>("TBELLATAS");
                }
                return _TBELLATAS;
            }
        }
        public ObjectSet<TeljBerFelosztas> TeljBerFelosztas
        {
            get
            {
                if ((_TeljBerFelosztas == null))
                {
                    _TeljBerFelosztas = base.CreateObjectSet<TeljBerFelosztas>("TeljBerFelosztas");
                }
                return _TeljBerFelosztas;
            }
        }
        public ObjectSet<TorzsKodSzotar> TorzsKodSzotar
        {
            get
            {
                if ((_TorzsKodSzotar == null))
                {
                    _TorzsKodSzotar = base.CreateObjectSet<TorzsKodSzotar>("TorzsKodSzotar");
                }
                return _TorzsKodSzotar;
            }
        }
        public ObjectSet<VALLAL> VALLAL
        {
            get
            {
                if ((_VALLAL == null))
                {
                    _VALLAL = base.CreateObjectSet<VALLAL>("VALLAL");
                }
                return _VALLAL;
            }
        }
        /// <summary>
        /// This is the last set property. After the first read of each property, the context holds
        /// one ObjectSet per set that was actually used, and none for sets never read.
        /// </summary>
        public ObjectSet<VERZIO> VERZIO
        {
            get
            {
                if ((_VERZIO == null))
                {
                    _VERZIO = base.CreateObjectSet<VERZIO>("VERZIO");
                }
                return _VERZIO;
            }
        }

        /// <summary>
        /// The object enters this context in the Added state under the Atutalas set, and no row is
        /// written yet. SaveChanges issues the insert; if SaveChanges throws, the object stays in
        /// the Added state in this context.
        /// </summary>
        public void AddToAtutalas(Atutalas atutalas)
        {
            // The set name is unqualified, so the base class resolves it in the default container
            // given to the constructor. It must match the name used by the Atutalas getter, or the
            // add throws.
            base.AddObject("Atutalas", atutalas);
        }

        /// <summary>
        /// This works whether or not the BANKSZAM property has been read, because AddObject goes
        /// through the set name and never touches the cached _BANKSZAM field.
        /// </summary>
        public void AddToBANKSZAM(BANKSZAM bANKSZAM)
        {
            base.AddObject("BANKSZAM", bANKSZAM);
        }

        public void AddToBerstatisztikaBellaitas(BerstatisztikaBellaitas berstatisztikaBellaitas)
        {
            base.AddObject("BerstatisztikaBellaitas", berstatisztikaBellaitas);
        }

        public void AddToBiztosito(Biztosito biztosito)
        {
            base.AddObject("Biztosito", biztosito);
        }

        public void AddToCegAutoAdo(CegAutoAdo cegAutoAdo)
        {
            base.AddObject("CegAutoAdo", cegAutoAdo);
        }

        public void AddToCSATOLMANY(CSATOLMANY cSATOLMANY)
        {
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

        public void AddToEgyediListak(EgyediListak egyediListak)
        {
            base.AddObject("EgyediListak", egyediListak);
        }

        /// <summary>
        /// Related objects reachable through the new entity's navigation properties that this
        /// context does not yet track are added with it. One call can therefore put a whole graph
        /// into the Added state.
        /// </summary>
        public void AddToEHAVIBER(EHAVIBER eHAVIBER)
        {
            base.AddObject("EHAVIBER", eHAVIBER);
        }

        public void AddToElozoEvNemRend(ElozoEvNemRend elozoEvNemRend)
        {
            base.AddObject("ElozoEvNemRend", elozoEvNemRend);
        }

        /// <summary>
        /// A query over ElozoTavollet run right after this call does not return the added object.
        /// Queries go to the database, and the row exists there only after SaveChanges succeeds.
        /// </summary>
        public void AddToElozoTavollet(ElozoTavollet elozoTavollet)
        {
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

        /// <summary>
        /// The parameter name is used as it stands. Only the object passed in and the fixed set
        /// name FEOR reach AddObject.
        /// </summary>
        public void AddToFEOR(FEOR fEOR)
        {
            base.AddObject("FEOR", fEOR);
        }

        /// <summary>
        /// Adds to FEOR93, not FEOR. The two methods differ only in type and set name string, so
        /// choosing the wrong one places the object in the other set's type and table mapping.
        /// </summary>
        public void AddToFEOR93(FEOR93 fEOR93)
        {
            base.AddObject("FEOR93", fEOR93);
        }

        public void AddToHuzamosTavollet(HuzamosTavollet huzamosTavollet)
        {
            base.AddObject("HuzamosTavollet", huzamosTavollet);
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

        /// <summary>
        /// The entity is tracked from this point on. Changing its properties before SaveChanges
        /// only alters the values that will be inserted; no separate update is produced for an
        /// object still in the Added state.
        /// </summary>
        public void AddToJOGVISZONY(JOGVISZONY jOGVISZONY)
        {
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

        /// <summary>
        /// As with every AddTo method, nothing is returned. The caller keeps its own reference to
        /// the object, and after SaveChanges its store-generated key values, if the model defines
        /// any, are filled in on that same reference.
        /// </summary>
        public void AddToNAPTAR(NAPTAR nAPTAR)
        {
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

        /// <summary>
        /// Adding several objects and then calling SaveChanges once sends all their inserts as one
        /// unit of work. Related objects are written in an order that satisfies the relationships
        /// defined in the model.
        /// </summary>
        public void AddToSZAMFEJT(SZAMFEJT sZAMFEJT)
        {
            base.AddObject("SZAMFEJT", sZAMFEJT);
        }

        public void AddToSzamfejtFelosztas(SzamfejtFelosztas szamfejtFelosztas)
        {
            base.AddObject("SzamfejtFelosztas", szamfejtFelosztas);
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

        /// <summary>
        /// Calling this on two different context instances with the same object is not a way to
        /// share it. Each context tracks its own entities, and the object should be added to the
        /// single context that will save it.
        /// </summary>
        public void AddToSZEMELY(SZEMELY sZEMELY)
        {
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

        public void AddToTeljBerFelosztas(TeljBerFelosztas teljBerFelosztas)
        {
            base.AddObject("TeljBerFelosztas", teljBerFelosztas);
        }

        public void AddToTorzsKodSzotar(TorzsKodSzotar torzsKodSzotar)
        {
            base.AddObject("TorzsKodSzotar", torzsKodSzotar);
        }

        public void AddToVALLAL(VALLAL vALLAL)
        {
            base.AddObject("VALLAL", vALLAL);
        }

        /// <summary>
        /// This is the last AddTo method. Each set property above has an AddTo counterpart with the
        /// same set name string, and a new set should get both.
        /// </summary>
        public void AddToVERZIO(VERZIO vERZIO)
        {
            // Like the other AddTo methods, this only changes the context's tracking state. The
            // database sees the new VERZIO row only when SaveChanges is called on this same
            // instance before it is disposed.
            base.AddObject("VERZIO", vERZIO);
        }
    }
}
