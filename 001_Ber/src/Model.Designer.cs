namespace Ber {
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="KilepoAdatlap")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KilepoAdatlap : EntityObject {
        /// <summary>
        /// Create a new KilepoAdatlap object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="sorszam">Initial value of the Sorszam property.</param>
        /// <param name="megnevezes">Initial value of the Megnevezes property.</param>
        /// <param name="mutatjukListanal">Initial value of the MutatjukListanal property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static KilepoAdatlap CreateKilepoAdatlap(global::System.String azonosito, global::System.Int32 sorszam, global::System.String megnevezes, global::System.Boolean mutatjukListanal, global::System.String kepernyoSorrend) {
            KilepoAdatlap kilepoAdatlap = new KilepoAdatlap();
            kilepoAdatlap.Azonosito = azonosito;
            kilepoAdatlap.Sorszam = sorszam;
            kilepoAdatlap.Megnevezes = megnevezes;
            kilepoAdatlap.MutatjukListanal = mutatjukListanal;
            kilepoAdatlap.KepernyoSorrend = kepernyoSorrend;
            return kilepoAdatlap;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Azonosito {
            get {
                return _Azonosito;
            }
            set {
                if (_Azonosito != value) {
                    this.ReportPropertyChanging("Azonosito");
                    _Azonosito = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Azonosito");
                }
            }
        }
        private global::System.String _Azonosito;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sorszam {
            get {
                return _Sorszam;
            }
            set {
                this.ReportPropertyChanging("Sorszam");
                _Sorszam = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sorszam");
            }
        }
        private global::System.Int32 _Sorszam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Megnevezes {
            get {
                return _Megnevezes;
            }
            set {
                this.ReportPropertyChanging("Megnevezes");
                _Megnevezes = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Megnevezes");
            }
        }
        private global::System.String _Megnevezes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MutatjukListanal {
            get {
                return _MutatjukListanal;
            }
            set {
                this.ReportPropertyChanging("MutatjukListanal");
                _MutatjukListanal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MutatjukListanal");
            }
        }
        private global::System.Boolean _MutatjukListanal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KepernyoSorrend {
            get {
                return _KepernyoSorrend;
            }
            set {
                this.ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KepernyoSorrend");
            }
        }
        private global::System.String _KepernyoSorrend;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String A_Oszlop {
            get {
                return _A_Oszlop;
            }
            set {
                this.ReportPropertyChanging("A_Oszlop");
                _A_Oszlop = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("A_Oszlop");
            }
        }
        private global::System.String _A_Oszlop;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String B_Oszlop {
            get {
                return _B_Oszlop;
            }
            set {
                this.ReportPropertyChanging("B_Oszlop");
                _B_Oszlop = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("B_Oszlop");
            }
        }
        private global::System.String _B_Oszlop;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String C_Oszlop {
            get {
                return _C_Oszlop;
            }
            set {
                this.ReportPropertyChanging("C_Oszlop");
                _C_Oszlop = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("C_Oszlop");
            }
        }
        private global::System.String _C_Oszlop;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String D_Oszlop {
            get {
                return _D_Oszlop;
            }
            set {
                this.ReportPropertyChanging("D_Oszlop");
                _D_Oszlop = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("D_Oszlop");
            }
        }
        private global::System.String _D_Oszlop;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E_Oszlop {
            get {
                return _E_Oszlop;
            }
            set {
                this.ReportPropertyChanging("E_Oszlop");
                _E_Oszlop = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("E_Oszlop");
            }
        }
        private global::System.String _E_Oszlop;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="KilepoAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KilepoAdatlapAdat : EntityObject {
        /// <summary>
        /// Create a new KilepoAdatlapAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="cimke">Initial value of the Cimke property.</param>
        public static KilepoAdatlapAdat CreateKilepoAdatlapAdat(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.String cimke) {
            KilepoAdatlapAdat kilepoAdatlapAdat = new KilepoAdatlapAdat();
            kilepoAdatlapAdat.ID = id;
            kilepoAdatlapAdat.JOGAZON = jOGAZON;
            kilepoAdatlapAdat.Cimke = cimke;
            return kilepoAdatlapAdat;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON {
            get {
                return _JOGAZON;
            }
            set {
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Cimke {
            get {
                return _Cimke;
            }
            set {
                this.ReportPropertyChanging("Cimke");
                _Cimke = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Cimke");
            }
        }
        private global::System.String _Cimke;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StringErtek {
            get {
                return _StringErtek;
            }
            set {
                this.ReportPropertyChanging("StringErtek");
                _StringErtek = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StringErtek");
            }
        }
        private global::System.String _StringErtek;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek {
            get {
                return _SzamErtek;
            }
            set {
                this.ReportPropertyChanging("SzamErtek");
                _SzamErtek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamErtek");
            }
        }
        private Nullable<global::System.Decimal> _SzamErtek;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="KontirElem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KontirElem : EntityObject {
        /// <summary>
        /// Create a new KontirElem object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static KontirElem CreateKontirElem(global::System.String azonosito, global::System.String kepernyoSorrend) {
            KontirElem kontirElem = new KontirElem();
            kontirElem.Azonosito = azonosito;
            kontirElem.KepernyoSorrend = kepernyoSorrend;
            return kontirElem;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Azonosito {
            get {
                return _Azonosito;
            }
            set {
                if (_Azonosito != value) {
                    this.ReportPropertyChanging("Azonosito");
                    _Azonosito = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Azonosito");
                }
            }
        }
        private global::System.String _Azonosito;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KepernyoSorrend {
            get {
                return _KepernyoSorrend;
            }
            set {
                this.ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KepernyoSorrend");
            }
        }
        private global::System.String _KepernyoSorrend;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Megnevezes {
            get {
                return _Megnevezes;
            }
            set {
                this.ReportPropertyChanging("Megnevezes");
                _Megnevezes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Megnevezes");
            }
        }
        private global::System.String _Megnevezes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Fejlecsor {
            get {
                return _Fejlecsor;
            }
            set {
                this.ReportPropertyChanging("Fejlecsor");
                _Fejlecsor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Fejlecsor");
            }
        }
        private Nullable<global::System.Boolean> _Fejlecsor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Adatbevitel {
            get {
                return _Adatbevitel;
            }
            set {
                this.ReportPropertyChanging("Adatbevitel");
                _Adatbevitel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Adatbevitel");
            }
        }
        private Nullable<global::System.Boolean> _Adatbevitel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MindigLatszik {
            get {
                return _MindigLatszik;
            }
            set {
                this.ReportPropertyChanging("MindigLatszik");
                _MindigLatszik = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MindigLatszik");
            }
        }
        private Nullable<global::System.Int32> _MindigLatszik;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Dinamikus {
            get {
                return _Dinamikus;
            }
            set {
                this.ReportPropertyChanging("Dinamikus");
                _Dinamikus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Dinamikus");
            }
        }
        private Nullable<global::System.Boolean> _Dinamikus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdonemKod {
            get {
                return _AdonemKod;
            }
            set {
                this.ReportPropertyChanging("AdonemKod");
                _AdonemKod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdonemKod");
            }
        }
        private global::System.String _AdonemKod;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KontirElemAdat_KontirElem", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("DBGalnoDorModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("DBGalnoDorModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="KontirElemAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KontirElemAdat : EntityObject {
        /// <summary>
        /// Create a new KontirElemAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="vazon">Initial value of the Vazon property.</param>
        /// <param name="kontirAzon">Initial value of the KontirAzon property.</param>
        /// <param name="dinamukisAzon">Initial value of the DinamukisAzon property.</param>
        public static KontirElemAdat CreateKontirElemAdat(global::System.Int32 id, global::System.String vazon, global::System.String kontirAzon, global::System.String dinamukisAzon) {
            KontirElemAdat kontirElemAdat = new KontirElemAdat();
            kontirElemAdat.ID = id;
            kontirElemAdat.Vazon = vazon;
            kontirElemAdat.KontirAzon = kontirAzon;
            kontirElemAdat.DinamukisAzon = dinamukisAzon;
            return kontirElemAdat;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Vazon {
            get {
                return _Vazon;
            }
            set {
                this.ReportPropertyChanging("Vazon");
                _Vazon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Vazon");
            }
        }
        private global::System.String _Vazon;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KontirAzon {
            get {
                return _KontirAzon;
            }
            set {
                this.ReportPropertyChanging("KontirAzon");
                _KontirAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KontirAzon");
            }
        }
        private global::System.String _KontirAzon;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DinamukisAzon {
            get {
                return _DinamukisAzon;
            }
            set {
                this.ReportPropertyChanging("DinamukisAzon");
                _DinamukisAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DinamukisAzon");
            }
        }
        private global::System.String _DinamukisAzon;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KonyvNaplo {
            get {
                return _KonyvNaplo;
            }
            set {
                this.ReportPropertyChanging("KonyvNaplo");
                _KonyvNaplo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KonyvNaplo");
            }
        }
        private global::System.String _KonyvNaplo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TartozikSzamla {
            get {
                return _TartozikSzamla;
            }
            set {
                this.ReportPropertyChanging("TartozikSzamla");
                _TartozikSzamla = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TartozikSzamla");
            }
        }
        private global::System.String _TartozikSzamla;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KovetelSzamla {
            get {
                return _KovetelSzamla;
            }
            set {
                this.ReportPropertyChanging("KovetelSzamla");
                _KovetelSzamla = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KovetelSzamla");
            }
        }
        private global::System.String _KovetelSzamla;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Szoveg {
            get {
                return _Szoveg;
            }
            set {
                this.ReportPropertyChanging("Szoveg");
                _Szoveg = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Szoveg");
            }
        }
        private global::System.String _Szoveg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TartozikKoltseghelyBontva {
            get {
                return _TartozikKoltseghelyBontva;
            }
            set {
                this.ReportPropertyChanging("TartozikKoltseghelyBontva");
                _TartozikKoltseghelyBontva = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TartozikKoltseghelyBontva");
            }
        }
        private Nullable<global::System.Boolean> _TartozikKoltseghelyBontva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KovetelKoltseghelyBontva {
            get {
                return _KovetelKoltseghelyBontva;
            }
            set {
                this.ReportPropertyChanging("KovetelKoltseghelyBontva");
                _KovetelKoltseghelyBontva = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KovetelKoltseghelyBontva");
            }
        }
        private Nullable<global::System.Boolean> _KovetelKoltseghelyBontva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KontirElemAdat_KontirElem", "KontirElem")]
        public KontirElem KontirElem {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("DBGalnoDorModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("DBGalnoDorModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KontirElem> KontirElemReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("DBGalnoDorModel.FK_KontirElemAdat_KontirElem", "KontirElem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KontirElem>("DBGalnoDorModel.FK_KontirElemAdat_KontirElem", "KontirElem", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KontirElemAdat_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_KontirElemAdat_VALLALAT", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_KontirElemAdat_VALLALAT", "VALLAL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KontirElemAdatErtek", "KontirElemAdatErtek")]
        public EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("DBGalnoDorModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("DBGalnoDorModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek", value);
                }
            }
        }
    }
}
