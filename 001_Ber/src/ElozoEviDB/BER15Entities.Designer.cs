namespace Ber.ElozoEviDB {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="Nyilatkozatok")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Nyilatkozatok : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Nyilatkozatok object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="megnevezes">Initial value of the Megnevezes property.</param>
        /// <param name="fileNev">Initial value of the FileNev property.</param>
        /// <param name="szerkesztheto">Initial value of the Szerkesztheto property.</param>
        public static Nyilatkozatok CreateNyilatkozatok(global::System.Int32 id, global::System.String megnevezes, global::System.String fileNev, global::System.Boolean szerkesztheto) {
            Nyilatkozatok nyilatkozatok = new Nyilatkozatok();
            nyilatkozatok.ID = id;
            nyilatkozatok.Megnevezes = megnevezes;
            nyilatkozatok.FileNev = fileNev;
            nyilatkozatok.Szerkesztheto = szerkesztheto;
            return nyilatkozatok;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Megnevezes {
            get {
                return _Megnevezes;
            }
            set {
                OnMegnevezesChanging(value);
                ReportPropertyChanging("Megnevezes");
                _Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Megnevezes");
                OnMegnevezesChanged();
            }
        }
        private global::System.String _Megnevezes;
        partial void OnMegnevezesChanging(global::System.String value);
        partial void OnMegnevezesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FileNev {
            get {
                return _FileNev;
            }
            set {
                OnFileNevChanging(value);
                ReportPropertyChanging("FileNev");
                _FileNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileNev");
                OnFileNevChanged();
            }
        }
        private global::System.String _FileNev;
        partial void OnFileNevChanging(global::System.String value);
        partial void OnFileNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Megjegyzes {
            get {
                return _Megjegyzes;
            }
            set {
                OnMegjegyzesChanging(value);
                ReportPropertyChanging("Megjegyzes");
                _Megjegyzes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megjegyzes");
                OnMegjegyzesChanged();
            }
        }
        private global::System.String _Megjegyzes;
        partial void OnMegjegyzesChanging(global::System.String value);
        partial void OnMegjegyzesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Szerkesztheto {
            get {
                return _Szerkesztheto;
            }
            set {
                OnSzerkeszthetoChanging(value);
                ReportPropertyChanging("Szerkesztheto");
                _Szerkesztheto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Szerkesztheto");
                OnSzerkeszthetoChanged();
            }
        }
        private global::System.Boolean _Szerkesztheto;
        partial void OnSzerkeszthetoChanging(global::System.Boolean value);
        partial void OnSzerkeszthetoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Peldanyszam {
            get {
                return _Peldanyszam;
            }
            set {
                OnPeldanyszamChanging(value);
                ReportPropertyChanging("Peldanyszam");
                _Peldanyszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peldanyszam");
                OnPeldanyszamChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Peldanyszam;
        partial void OnPeldanyszamChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPeldanyszamChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="Nyomtatvany")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Nyomtatvany : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Nyomtatvany object.
        /// </summary>
        /// <param name="nyomtatvany1">Initial value of the Nyomtatvany1 property.</param>
        /// <param name="kod">Initial value of the Kod property.</param>
        /// <param name="adoazon">Initial value of the Adoazon property.</param>
        /// <param name="adattipus">Initial value of the Adattipus property.</param>
        /// <param name="maxHossz">Initial value of the MaxHossz property.</param>
        /// <param name="lap">Initial value of the Lap property.</param>
        /// <param name="sor">Initial value of the Sor property.</param>
        /// <param name="oszlop">Initial value of the Oszlop property.</param>
        /// <param name="dinamikus">Initial value of the Dinamikus property.</param>
        /// <param name="eAzon">Initial value of the EAzon property.</param>
        /// <param name="kotelezo">Initial value of the Kotelezo property.</param>
        public static Nyomtatvany CreateNyomtatvany(global::System.String nyomtatvany1, global::System.String kod, global::System.String adoazon, global::System.String adattipus, global::System.Int32 maxHossz, global::System.String lap, global::System.Int32 sor, global::System.Int32 oszlop, global::System.String dinamikus, global::System.String eAzon, global::System.Boolean kotelezo) {
            Nyomtatvany nyomtatvany = new Nyomtatvany();
            nyomtatvany.Nyomtatvany1 = nyomtatvany1;
            nyomtatvany.Kod = kod;
            nyomtatvany.Adoazon = adoazon;
            nyomtatvany.Adattipus = adattipus;
            nyomtatvany.MaxHossz = maxHossz;
            nyomtatvany.Lap = lap;
            nyomtatvany.Sor = sor;
            nyomtatvany.Oszlop = oszlop;
            nyomtatvany.Dinamikus = dinamikus;
            nyomtatvany.EAzon = eAzon;
            nyomtatvany.Kotelezo = kotelezo;
            return nyomtatvany;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nyomtatvany1 {
            get {
                return _Nyomtatvany1;
            }
            set {
                if (_Nyomtatvany1 != value) {
                    OnNyomtatvany1Changing(value);
                    ReportPropertyChanging("Nyomtatvany1");
                    _Nyomtatvany1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Nyomtatvany1");
                    OnNyomtatvany1Changed();
                }
            }
        }
        private global::System.String _Nyomtatvany1;
        partial void OnNyomtatvany1Changing(global::System.String value);
        partial void OnNyomtatvany1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Kod {
            get {
                return _Kod;
            }
            set {
                if (_Kod != value) {
                    OnKodChanging(value);
                    ReportPropertyChanging("Kod");
                    _Kod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Kod");
                    OnKodChanged();
                }
            }
        }
        private global::System.String _Kod;
        partial void OnKodChanging(global::System.String value);
        partial void OnKodChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Adoazon {
            get {
                return _Adoazon;
            }
            set {
                if (_Adoazon != value) {
                    OnAdoazonChanging(value);
                    ReportPropertyChanging("Adoazon");
                    _Adoazon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Adoazon");
                    OnAdoazonChanged();
                }
            }
        }
        private global::System.String _Adoazon;
        partial void OnAdoazonChanging(global::System.String value);
        partial void OnAdoazonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Adattipus {
            get {
                return _Adattipus;
            }
            set {
                OnAdattipusChanging(value);
                ReportPropertyChanging("Adattipus");
                _Adattipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Adattipus");
                OnAdattipusChanged();
            }
        }
        private global::System.String _Adattipus;
        partial void OnAdattipusChanging(global::System.String value);
        partial void OnAdattipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MaxHossz {
            get {
                return _MaxHossz;
            }
            set {
                OnMaxHosszChanging(value);
                ReportPropertyChanging("MaxHossz");
                _MaxHossz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxHossz");
                OnMaxHosszChanged();
            }
        }
        private global::System.Int32 _MaxHossz;
        partial void OnMaxHosszChanging(global::System.Int32 value);
        partial void OnMaxHosszChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Lap {
            get {
                return _Lap;
            }
            set {
                OnLapChanging(value);
                ReportPropertyChanging("Lap");
                _Lap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Lap");
                OnLapChanged();
            }
        }
        private global::System.String _Lap;
        partial void OnLapChanging(global::System.String value);
        partial void OnLapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Sor {
            get {
                return _Sor;
            }
            set {
                OnSorChanging(value);
                ReportPropertyChanging("Sor");
                _Sor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sor");
                OnSorChanged();
            }
        }
        private global::System.Int32 _Sor;
        partial void OnSorChanging(global::System.Int32 value);
        partial void OnSorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Oszlop {
            get {
                return _Oszlop;
            }
            set {
                OnOszlopChanging(value);
                ReportPropertyChanging("Oszlop");
                _Oszlop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Oszlop");
                OnOszlopChanged();
            }
        }
        private global::System.Int32 _Oszlop;
        partial void OnOszlopChanging(global::System.Int32 value);
        partial void OnOszlopChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Dinamikus {
            get {
                return _Dinamikus;
            }
            set {
                OnDinamikusChanging(value);
                ReportPropertyChanging("Dinamikus");
                _Dinamikus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Dinamikus");
                OnDinamikusChanged();
            }
        }
        private global::System.String _Dinamikus;
        partial void OnDinamikusChanging(global::System.String value);
        partial void OnDinamikusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EAzon {
            get {
                return _EAzon;
            }
            set {
                OnEAzonChanging(value);
                ReportPropertyChanging("EAzon");
                _EAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EAzon");
                OnEAzonChanged();
            }
        }
        private global::System.String _EAzon;
        partial void OnEAzonChanging(global::System.String value);
        partial void OnEAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AkcioAzon {
            get {
                return _AkcioAzon;
            }
            set {
                OnAkcioAzonChanging(value);
                ReportPropertyChanging("AkcioAzon");
                _AkcioAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AkcioAzon");
                OnAkcioAzonChanged();
            }
        }
        private global::System.String _AkcioAzon;
        partial void OnAkcioAzonChanging(global::System.String value);
        partial void OnAkcioAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Kotelezo {
            get {
                return _Kotelezo;
            }
            set {
                OnKotelezoChanging(value);
                ReportPropertyChanging("Kotelezo");
                _Kotelezo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Kotelezo");
                OnKotelezoChanged();
            }
        }
        private global::System.Boolean _Kotelezo;
        partial void OnKotelezoChanging(global::System.Boolean value);
        partial void OnKotelezoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Hibauzenet {
            get {
                return _Hibauzenet;
            }
            set {
                OnHibauzenetChanging(value);
                ReportPropertyChanging("Hibauzenet");
                _Hibauzenet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hibauzenet");
                OnHibauzenetChanged();
            }
        }
        private global::System.String _Hibauzenet;
        partial void OnHibauzenetChanging(global::System.String value);
        partial void OnHibauzenetChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="NyomtatvanyKerekites")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NyomtatvanyKerekites : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new NyomtatvanyKerekites object.
        /// </summary>
        /// <param name="nyomtatvany">Initial value of the Nyomtatvany property.</param>
        /// <param name="eAzon">Initial value of the EAzon property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="idoszak">Initial value of the Idoszak property.</param>
        /// <param name="pontosOsszeg">Initial value of the PontosOsszeg property.</param>
        /// <param name="nyomtatvanyOsszeg">Initial value of the NyomtatvanyOsszeg property.</param>
        public static NyomtatvanyKerekites CreateNyomtatvanyKerekites(global::System.String nyomtatvany, global::System.String eAzon, global::System.String vAzon, global::System.Int16 idoszak, global::System.Decimal pontosOsszeg, global::System.Decimal nyomtatvanyOsszeg) {
            NyomtatvanyKerekites nyomtatvanyKerekites = new NyomtatvanyKerekites();
            nyomtatvanyKerekites.Nyomtatvany = nyomtatvany;
            nyomtatvanyKerekites.EAzon = eAzon;
            nyomtatvanyKerekites.VAzon = vAzon;
            nyomtatvanyKerekites.Idoszak = idoszak;
            nyomtatvanyKerekites.PontosOsszeg = pontosOsszeg;
            nyomtatvanyKerekites.NyomtatvanyOsszeg = nyomtatvanyOsszeg;
            return nyomtatvanyKerekites;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nyomtatvany {
            get {
                return _Nyomtatvany;
            }
            set {
                if (_Nyomtatvany != value) {
                    OnNyomtatvanyChanging(value);
                    ReportPropertyChanging("Nyomtatvany");
                    _Nyomtatvany = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Nyomtatvany");
                    OnNyomtatvanyChanged();
                }
            }
        }
        private global::System.String _Nyomtatvany;
        partial void OnNyomtatvanyChanging(global::System.String value);
        partial void OnNyomtatvanyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EAzon {
            get {
                return _EAzon;
            }
            set {
                if (_EAzon != value) {
                    OnEAzonChanging(value);
                    ReportPropertyChanging("EAzon");
                    _EAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EAzon");
                    OnEAzonChanged();
                }
            }
        }
        private global::System.String _EAzon;
        partial void OnEAzonChanging(global::System.String value);
        partial void OnEAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon {
            get {
                return _VAzon;
            }
            set {
                if (_VAzon != value) {
                    OnVAzonChanging(value);
                    ReportPropertyChanging("VAzon");
                    _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VAzon");
                    OnVAzonChanged();
                }
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 Idoszak {
            get {
                return _Idoszak;
            }
            set {
                if (_Idoszak != value) {
                    OnIdoszakChanging(value);
                    ReportPropertyChanging("Idoszak");
                    _Idoszak = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Idoszak");
                    OnIdoszakChanged();
                }
            }
        }
        private global::System.Int16 _Idoszak;
        partial void OnIdoszakChanging(global::System.Int16 value);
        partial void OnIdoszakChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PontosOsszeg {
            get {
                return _PontosOsszeg;
            }
            set {
                OnPontosOsszegChanging(value);
                ReportPropertyChanging("PontosOsszeg");
                _PontosOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PontosOsszeg");
                OnPontosOsszegChanged();
            }
        }
        private global::System.Decimal _PontosOsszeg;
        partial void OnPontosOsszegChanging(global::System.Decimal value);
        partial void OnPontosOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NyomtatvanyOsszeg {
            get {
                return _NyomtatvanyOsszeg;
            }
            set {
                OnNyomtatvanyOsszegChanging(value);
                ReportPropertyChanging("NyomtatvanyOsszeg");
                _NyomtatvanyOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyomtatvanyOsszeg");
                OnNyomtatvanyOsszegChanged();
            }
        }
        private global::System.Decimal _NyomtatvanyOsszeg;
        partial void OnNyomtatvanyOsszegChanging(global::System.Decimal value);
        partial void OnNyomtatvanyOsszegChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Ber.ElozoEviDB.VALLAL VALLAL {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.VALLAL> VALLALReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL", value);
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="OLMImportBeallitas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class OLMImportBeallitas : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new OLMImportBeallitas object.
        /// </summary>
        /// <param name="nev">Initial value of the Nev property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="mODDATE">Initial value of the MODDATE property.</param>
        /// <param name="mODNEV">Initial value of the MODNEV property.</param>
        /// <param name="id">Initial value of the ID property.</param>
        public static OLMImportBeallitas CreateOLMImportBeallitas(global::System.String nev, global::System.String vAzon, global::System.DateTime mODDATE, global::System.String mODNEV, global::System.Int32 id) {
            OLMImportBeallitas olMImportBeallitas = new OLMImportBeallitas();
            olMImportBeallitas.Nev = nev;
            olMImportBeallitas.VAzon = vAzon;
            olMImportBeallitas.MODDATE = mODDATE;
            olMImportBeallitas.MODNEV = mODNEV;
            olMImportBeallitas.ID = id;
            return olMImportBeallitas;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Sorszam {
            get {
                return _Sorszam;
            }
            set {
                OnSorszamChanging(value);
                ReportPropertyChanging("Sorszam");
                _Sorszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorszam");
                OnSorszamChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Sorszam;
        partial void OnSorszamChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSorszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nev {
            get {
                return _Nev;
            }
            set {
                OnNevChanging(value);
                ReportPropertyChanging("Nev");
                _Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nev");
                OnNevChanged();
            }
        }
        private global::System.String _Nev;
        partial void OnNevChanging(global::System.String value);
        partial void OnNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> POTAZON {
            get {
                return _POTAZON;
            }
            set {
                OnPOTAZONChanging(value);
                ReportPropertyChanging("POTAZON");
                _POTAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTAZON");
                OnPOTAZONChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _POTAZON;
        partial void OnPOTAZONChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPOTAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon {
            get {
                return _VAzon;
            }
            set {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MODDATE {
            get {
                return _MODDATE;
            }
            set {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private global::System.DateTime _MODDATE;
        partial void OnMODDATEChanging(global::System.DateTime value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_OLMBEALLITAS_POTLEK", "POTLEK")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Ber.ElozoEviDB.POTLEK POTLEK {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.POTLEK>("DBGalnoDorElozoEvModel.FK_OLMBEALLITAS_POTLEK", "POTLEK").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.POTLEK>("DBGalnoDorElozoEvModel.FK_OLMBEALLITAS_POTLEK", "POTLEK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.POTLEK> POTLEKReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.POTLEK>("DBGalnoDorElozoEvModel.FK_OLMBEALLITAS_POTLEK", "POTLEK");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.POTLEK>("DBGalnoDorElozoEvModel.FK_OLMBEALLITAS_POTLEK", "POTLEK", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_VALLALAT_OLMBEALLITAS", "VALLAL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Ber.ElozoEviDB.VALLAL VALLAL {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.VALLAL> VALLALReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL", value);
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="OnellenorzesAdatlap")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class OnellenorzesAdatlap : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new OnellenorzesAdatlap object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="sorszam">Initial value of the Sorszam property.</param>
        /// <param name="megnevezes">Initial value of the Megnevezes property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        /// <param name="nyomtatvany">Initial value of the Nyomtatvany property.</param>
        public static OnellenorzesAdatlap CreateOnellenorzesAdatlap(global::System.String azonosito, global::System.Int32 sorszam, global::System.String megnevezes, global::System.String kepernyoSorrend, global::System.String nyomtatvany) {
            OnellenorzesAdatlap onellenorzesAdatlap = new OnellenorzesAdatlap();
            onellenorzesAdatlap.Azonosito = azonosito;
            onellenorzesAdatlap.Sorszam = sorszam;
            onellenorzesAdatlap.Megnevezes = megnevezes;
            onellenorzesAdatlap.KepernyoSorrend = kepernyoSorrend;
            onellenorzesAdatlap.Nyomtatvany = nyomtatvany;
            return onellenorzesAdatlap;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Azonosito {
            get {
                return _Azonosito;
            }
            set {
                if (_Azonosito != value) {
                    OnAzonositoChanging(value);
                    ReportPropertyChanging("Azonosito");
                    _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Azonosito");
                    OnAzonositoChanged();
                }
            }
        }
        private global::System.String _Azonosito;
        partial void OnAzonositoChanging(global::System.String value);
        partial void OnAzonositoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Sorszam {
            get {
                return _Sorszam;
            }
            set {
                OnSorszamChanging(value);
                ReportPropertyChanging("Sorszam");
                _Sorszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorszam");
                OnSorszamChanged();
            }
        }
        private global::System.Int32 _Sorszam;
        partial void OnSorszamChanging(global::System.Int32 value);
        partial void OnSorszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Megnevezes {
            get {
                return _Megnevezes;
            }
            set {
                OnMegnevezesChanging(value);
                ReportPropertyChanging("Megnevezes");
                _Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Megnevezes");
                OnMegnevezesChanged();
            }
        }
        private global::System.String _Megnevezes;
        partial void OnMegnevezesChanging(global::System.String value);
        partial void OnMegnevezesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KepernyoSorrend {
            get {
                return _KepernyoSorrend;
            }
            set {
                OnKepernyoSorrendChanging(value);
                ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
                OnKepernyoSorrendChanged();
            }
        }
        private global::System.String _KepernyoSorrend;
        partial void OnKepernyoSorrendChanging(global::System.String value);
        partial void OnKepernyoSorrendChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String A_Oszlop {
            get {
                return _A_Oszlop;
            }
            set {
                OnA_OszlopChanging(value);
                ReportPropertyChanging("A_Oszlop");
                _A_Oszlop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("A_Oszlop");
                OnA_OszlopChanged();
            }
        }
        private global::System.String _A_Oszlop;
        partial void OnA_OszlopChanging(global::System.String value);
        partial void OnA_OszlopChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String C_Oszlop {
            get {
                return _C_Oszlop;
            }
            set {
                OnC_OszlopChanging(value);
                ReportPropertyChanging("C_Oszlop");
                _C_Oszlop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("C_Oszlop");
                OnC_OszlopChanged();
            }
        }
        private global::System.String _C_Oszlop;
        partial void OnC_OszlopChanging(global::System.String value);
        partial void OnC_OszlopChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String D_Oszlop {
            get {
                return _D_Oszlop;
            }
            set {
                OnD_OszlopChanging(value);
                ReportPropertyChanging("D_Oszlop");
                _D_Oszlop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("D_Oszlop");
                OnD_OszlopChanged();
            }
        }
        private global::System.String _D_Oszlop;
        partial void OnD_OszlopChanging(global::System.String value);
        partial void OnD_OszlopChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nyomtatvany {
            get {
                return _Nyomtatvany;
            }
            set {
                OnNyomtatvanyChanging(value);
                ReportPropertyChanging("Nyomtatvany");
                _Nyomtatvany = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nyomtatvany");
                OnNyomtatvanyChanged();
            }
        }
        private global::System.String _Nyomtatvany;
        partial void OnNyomtatvanyChanging(global::System.String value);
        partial void OnNyomtatvanyChanged();
        #endregion
    
    }
    #endregion
    
}
