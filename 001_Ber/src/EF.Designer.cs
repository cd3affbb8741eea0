namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="EGYEBJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EGYEBJUT : EntityObject {
        /// <summary>
        /// Create a new EGYEBJUT object.
        /// </summary>
        /// <param name="eGYEBAZ">Initial value of the EGYEBAZ property.</param>
        /// <param name="haviBerenKivuli">Initial value of the HaviBerenKivuli property.</param>
        /// <param name="kifizetendoOsszegben">Initial value of the KifizetendoOsszegben property.</param>
        public static EGYEBJUT CreateEGYEBJUT(global::System.Int32 eGYEBAZ, global::System.Boolean haviBerenKivuli, global::System.Boolean kifizetendoOsszegben) {
            EGYEBJUT eGYEBJUT = new EGYEBJUT();
            eGYEBJUT.EGYEBAZ = eGYEBAZ;
            eGYEBJUT.HaviBerenKivuli = haviBerenKivuli;
            eGYEBJUT.KifizetendoOsszegben = kifizetendoOsszegben;
            return eGYEBJUT;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EGYEBAZ {
            get {
                return this._EGYEBAZ;
            }
            set {
                if ((this._EGYEBAZ != value)) {
                    this.ReportPropertyChanging("EGYEBAZ");
                    this._EGYEBAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EGYEBAZ");
                }
            }
        }
        private global::System.Int32 _EGYEBAZ;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EGYEBNEV {
            get {
                return this._EGYEBNEV;
            }
            set {
                this.ReportPropertyChanging("EGYEBNEV");
                this._EGYEBNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EGYEBNEV");
            }
        }
        private global::System.String _EGYEBNEV;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADLAPSOR {
            get {
                return this._ADLAPSOR;
            }
            set {
                this.ReportPropertyChanging("ADLAPSOR");
                this._ADLAPSOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ADLAPSOR");
            }
        }
        private global::System.String _ADLAPSOR;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SZOCHOKOT {
            get {
                return this._SZOCHOKOT;
            }
            set {
                this.ReportPropertyChanging("SZOCHOKOT");
                this._SZOCHOKOT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZOCHOKOT");
            }
        }
        private Nullable<global::System.Boolean> _SZOCHOKOT;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NYJKOT {
            get {
                return this._NYJKOT;
            }
            set {
                this.ReportPropertyChanging("NYJKOT");
                this._NYJKOT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NYJKOT");
            }
        }
        private Nullable<global::System.Boolean> _NYJKOT;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TAPIGNR {
            get {
                return this._TAPIGNR;
            }
            set {
                this.ReportPropertyChanging("TAPIGNR");
                this._TAPIGNR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAPIGNR");
            }
        }
        private Nullable<global::System.Boolean> _TAPIGNR;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EUHKOT {
            get {
                return this._EUHKOT;
            }
            set {
                this.ReportPropertyChanging("EUHKOT");
                this._EUHKOT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUHKOT");
            }
        }
        private Nullable<global::System.Boolean> _EUHKOT;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EUH14KOT {
            get {
                return this._EUH14KOT;
            }
            set {
                this.ReportPropertyChanging("EUH14KOT");
                this._EUH14KOT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUH14KOT");
            }
        }
        private Nullable<global::System.Boolean> _EUH14KOT;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SZJAMerteke {
            get {
                return this._SZJAMerteke;
            }
            set {
                this.ReportPropertyChanging("SZJAMerteke");
                this._SZJAMerteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMerteke");
            }
        }
        private Nullable<global::System.Decimal> _SZJAMerteke;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoSzazalek {
            get {
                return this._LevonhatoSzazalek;
            }
            set {
                this.ReportPropertyChanging("LevonhatoSzazalek");
                this._LevonhatoSzazalek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonhatoSzazalek");
            }
        }
        private Nullable<global::System.Decimal> _LevonhatoSzazalek;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoFT {
            get {
                return this._LevonhatoFT;
            }
            set {
                this.ReportPropertyChanging("LevonhatoFT");
                this._LevonhatoFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonhatoFT");
            }
        }
        private Nullable<global::System.Decimal> _LevonhatoFT;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoEUR {
            get {
                return this._LevonhatoEUR;
            }
            set {
                this.ReportPropertyChanging("LevonhatoEUR");
                this._LevonhatoEUR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonhatoEUR");
            }
        }
        private Nullable<global::System.Decimal> _LevonhatoEUR;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HaviBerenKivuli {
            get {
                return this._HaviBerenKivuli;
            }
            set {
                this.ReportPropertyChanging("HaviBerenKivuli");
                this._HaviBerenKivuli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HaviBerenKivuli");
            }
        }
        private global::System.Boolean _HaviBerenKivuli;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KifizetendoOsszegben {
            get {
                return this._KifizetendoOsszegben;
            }
            set {
                this.ReportPropertyChanging("KifizetendoOsszegben");
                this._KifizetendoOsszegben = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KifizetendoOsszegben");
            }
        }
        private global::System.Boolean _KifizetendoOsszegben;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzamitasiMod {
            get {
                return this._SzamitasiMod;
            }
            set {
                this.ReportPropertyChanging("SzamitasiMod");
                this._SzamitasiMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzamitasiMod");
            }
        }
        private global::System.String _SzamitasiMod;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BerenKivuliErthatFT {
            get {
                return this._BerenKivuliErthatFT;
            }
            set {
                this.ReportPropertyChanging("BerenKivuliErthatFT");
                this._BerenKivuliErthatFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerenKivuliErthatFT");
            }
        }
        private Nullable<global::System.Decimal> _BerenKivuliErthatFT;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BerenKivuliErthatSzaz {
            get {
                return this._BerenKivuliErthatSzaz;
            }
            set {
                this.ReportPropertyChanging("BerenKivuliErthatSzaz");
                this._BerenKivuliErthatSzaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerenKivuliErthatSzaz");
            }
        }
        private Nullable<global::System.Decimal> _BerenKivuliErthatSzaz;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> OstermeloiTevekenysegre {
            get {
                return this._OstermeloiTevekenysegre;
            }
            set {
                this.ReportPropertyChanging("OstermeloiTevekenysegre");
                this._OstermeloiTevekenysegre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OstermeloiTevekenysegre");
            }
        }
        private Nullable<global::System.Boolean> _OstermeloiTevekenysegre;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Biztosito {
            get {
                return this._Biztosito;
            }
            set {
                this.ReportPropertyChanging("Biztosito");
                this._Biztosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Biztosito");
            }
        }
        private Nullable<global::System.Int32> _Biztosito;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Hatar200eBerenKivuliTartozik {
            get {
                return this._Hatar200eBerenKivuliTartozik;
            }
            set {
                this.ReportPropertyChanging("Hatar200eBerenKivuliTartozik");
                this._Hatar200eBerenKivuliTartozik = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Hatar200eBerenKivuliTartozik");
            }
        }
        private Nullable<global::System.Boolean> _Hatar200eBerenKivuliTartozik;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon {
            get {
                return this._VAzon;
            }
            set {
                this.ReportPropertyChanging("VAzon");
                this._VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VAzon");
            }
        }
        private global::System.String _VAzon;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String N08Sor {
            get {
                return this._N08Sor;
            }
            set {
                this.ReportPropertyChanging("N08Sor");
                this._N08Sor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N08Sor");
            }
        }
        private global::System.String _N08Sor;
        
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_EGYEBJUT_BIZTOSITO", "Biztosito")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Biztosito Biztosito1 {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Biztosito> Biztosito1Reference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Biztosito>("DBGalnoDorModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito", value);
                }
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_EGYEBAZ_VALLAL", "VALLAL")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public VALLAL VALLAL {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_EGYEBAZ_VALLAL", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_EGYEBAZ_VALLAL", "VALLAL", value);
                }
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<JOGEJUT> JOGEJUT {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGEJUT>("DBGalnoDorModel.FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("DBGalnoDorModel.FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT", value);
                }
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<SZEJUT> SZEJUT {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZEJUT>("DBGalnoDorModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBGalnoDorModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT", value);
                }
            }
        }
    }
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="EgyediListak")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EgyediListak : EntityObject {
        /// <summary>
        /// Create a new EgyediListak object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="megnevezes">Initial value of the Megnevezes property.</param>
        /// <param name="fileNev">Initial value of the FileNev property.</param>
        public static EgyediListak CreateEgyediListak(global::System.Int32 id, global::System.String megnevezes, global::System.String fileNev) {
            EgyediListak egyediListak = new EgyediListak();
            egyediListak.ID = id;
            egyediListak.Megnevezes = megnevezes;
            egyediListak.FileNev = fileNev;
            return egyediListak;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Megnevezes {
            get {
                return this._Megnevezes;
            }
            set {
                this.ReportPropertyChanging("Megnevezes");
                this._Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Megnevezes");
            }
        }
        private global::System.String _Megnevezes;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FileNev {
            get {
                return this._FileNev;
            }
            set {
                this.ReportPropertyChanging("FileNev");
                this._FileNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FileNev");
            }
        }
        private global::System.String _FileNev;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Megjegyzes {
            get {
                return this._Megjegyzes;
            }
            set {
                this.ReportPropertyChanging("Megjegyzes");
                this._Megjegyzes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Megjegyzes");
            }
        }
        private global::System.String _Megjegyzes;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Peldanyszam {
            get {
                return this._Peldanyszam;
            }
            set {
                this.ReportPropertyChanging("Peldanyszam");
                this._Peldanyszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Peldanyszam");
            }
        }
        private Nullable<global::System.Int32> _Peldanyszam;
    }
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="EHAVIBER")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EHAVIBER : EntityObject {
        /// <summary>
        /// Create a new EHAVIBER object.
        /// </summary>
        /// <param name="eHBERAZ">Initial value of the EHBERAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="eBER">Initial value of the EBER property.</param>
        /// <param name="dATUM">Initial value of the DATUM property.</param>
        public static EHAVIBER CreateEHAVIBER(global::System.Int32 eHBERAZ, global::System.Int32 jOGAZON, global::System.Decimal eBER, global::System.DateTime dATUM) {
            EHAVIBER eHAVIBER = new EHAVIBER();
            eHAVIBER.EHBERAZ = eHBERAZ;
            eHAVIBER.JOGAZON = jOGAZON;
            eHAVIBER.EBER = eBER;
            eHAVIBER.DATUM = dATUM;
            return eHAVIBER;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EHBERAZ {
            get {
                return this._EHBERAZ;
            }
            set {
                if ((this._EHBERAZ != value)) {
                    this.ReportPropertyChanging("EHBERAZ");
                    this._EHBERAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EHBERAZ");
                }
            }
        }
        private global::System.Int32 _EHBERAZ;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON {
            get {
                return this._JOGAZON;
            }
            set {
                this.ReportPropertyChanging("JOGAZON");
                this._JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EBER {
            get {
                return this._EBER;
            }
            set {
                this.ReportPropertyChanging("EBER");
                this._EBER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EBER");
            }
        }
        private global::System.Decimal _EBER;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATUM {
            get {
                return this._DATUM;
            }
            set {
                this.ReportPropertyChanging("DATUM");
                this._DATUM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATUM");
            }
        }
        private global::System.DateTime _DATUM;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
        
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
