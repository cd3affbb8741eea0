namespace Ber {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="EMUNKAIDO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EMUNKAIDO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new EMUNKAIDO object.
        /// </summary>
        /// <param name="eMIDOAZ">Initial value of the EMIDOAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="mUNKATR">Initial value of the MUNKATR property.</param>
        /// <param name="hETIMIDO">Initial value of the HETIMIDO property.</param>
        /// <param name="mEDDIG">Initial value of the MEDDIG property.</param>
        public static EMUNKAIDO CreateEMUNKAIDO(int eMIDOAZ, int jOGAZON, string mUNKATR, decimal hETIMIDO, global::System.DateTime mEDDIG) {
            EMUNKAIDO eMUNKAIDO = new EMUNKAIDO();
            eMUNKAIDO.EMIDOAZ = eMIDOAZ;
            eMUNKAIDO.JOGAZON = jOGAZON;
            eMUNKAIDO.MUNKATR = mUNKATR;
            eMUNKAIDO.HETIMIDO = hETIMIDO;
            eMUNKAIDO.MEDDIG = mEDDIG;
            return eMUNKAIDO;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EMIDOAZ {
            get {
                return this._EMIDOAZ;
            }
            set {
                if ((this._EMIDOAZ != value)) {
                    this.EMIDOAZChanging(value);
                    this.ReportPropertyChanging("EMIDOAZ");
                    this._EMIDOAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EMIDOAZ");
                    this.EMIDOAZChanged();
                }
            }
        }
        private int _EMIDOAZ;
        partial void EMIDOAZChanging(int value);
        partial void EMIDOAZChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JOGAZON {
            get {
                return this._JOGAZON;
            }
            set {
                this.JOGAZONChanging(value);
                this.ReportPropertyChanging("JOGAZON");
                this._JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
                this.JOGAZONChanged();
            }
        }
        private int _JOGAZON;
        partial void JOGAZONChanging(int value);
        partial void JOGAZONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MUNKATR {
            get {
                return this._MUNKATR;
            }
            set {
                this.MUNKATRChanging(value);
                this.ReportPropertyChanging("MUNKATR");
                this._MUNKATR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MUNKATR");
                this.MUNKATRChanged();
            }
        }
        private string _MUNKATR;
        partial void MUNKATRChanging(string value);
        partial void MUNKATRChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HETIMIDO {
            get {
                return this._HETIMIDO;
            }
            set {
                this.HETIMIDOChanging(value);
                this.ReportPropertyChanging("HETIMIDO");
                this._HETIMIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HETIMIDO");
                this.HETIMIDOChanged();
            }
        }
        private decimal _HETIMIDO;
        partial void HETIMIDOChanging(decimal value);
        partial void HETIMIDOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MEDDIG {
            get {
                return this._MEDDIG;
            }
            set {
                this.MEDDIGChanging(value);
                this.ReportPropertyChanging("MEDDIG");
                this._MEDDIG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MEDDIG");
                this.MEDDIGChanged();
            }
        }
        private global::System.DateTime _MEDDIG;
        partial void MEDDIGChanging(global::System.DateTime value);
        partial void MEDDIGChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.MODDATEChanging(value);
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
                this.MODDATEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void MODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void MODDATEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.MODNEVChanging(value);
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
                this.MODNEVChanged();
            }
        }
        private string _MODNEV;
        partial void MODNEVChanging(string value);
        partial void MODNEVChanged();
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="EMUNKAKOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EMUNKAKOR : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new EMUNKAKOR object.
        /// </summary>
        /// <param name="eMKORAZ">Initial value of the EMKORAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="mUNKAKOR">Initial value of the MUNKAKOR property.</param>
        /// <param name="fEORSZAM">Initial value of the FEORSZAM property.</param>
        /// <param name="mEDDIG">Initial value of the MEDDIG property.</param>
        public static EMUNKAKOR CreateEMUNKAKOR(int eMKORAZ, int jOGAZON, string mUNKAKOR, string fEORSZAM, global::System.DateTime mEDDIG) {
            EMUNKAKOR eMUNKAKOR = new EMUNKAKOR();
            eMUNKAKOR.EMKORAZ = eMKORAZ;
            eMUNKAKOR.JOGAZON = jOGAZON;
            eMUNKAKOR.MUNKAKOR = mUNKAKOR;
            eMUNKAKOR.FEORSZAM = fEORSZAM;
            eMUNKAKOR.MEDDIG = mEDDIG;
            return eMUNKAKOR;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EMKORAZ {
            get {
                return this._EMKORAZ;
            }
            set {
                if ((this._EMKORAZ != value)) {
                    this.EMKORAZChanging(value);
                    this.ReportPropertyChanging("EMKORAZ");
                    this._EMKORAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EMKORAZ");
                    this.EMKORAZChanged();
                }
            }
        }
        private int _EMKORAZ;
        partial void EMKORAZChanging(int value);
        partial void EMKORAZChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JOGAZON {
            get {
                return this._JOGAZON;
            }
            set {
                this.JOGAZONChanging(value);
                this.ReportPropertyChanging("JOGAZON");
                this._JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
                this.JOGAZONChanged();
            }
        }
        private int _JOGAZON;
        partial void JOGAZONChanging(int value);
        partial void JOGAZONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MUNKAKOR {
            get {
                return this._MUNKAKOR;
            }
            set {
                this.MUNKAKORChanging(value);
                this.ReportPropertyChanging("MUNKAKOR");
                this._MUNKAKOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MUNKAKOR");
                this.MUNKAKORChanged();
            }
        }
        private string _MUNKAKOR;
        partial void MUNKAKORChanging(string value);
        partial void MUNKAKORChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FEORSZAM {
            get {
                return this._FEORSZAM;
            }
            set {
                this.FEORSZAMChanging(value);
                this.ReportPropertyChanging("FEORSZAM");
                this._FEORSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FEORSZAM");
                this.FEORSZAMChanged();
            }
        }
        private string _FEORSZAM;
        partial void FEORSZAMChanging(string value);
        partial void FEORSZAMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MEDDIG {
            get {
                return this._MEDDIG;
            }
            set {
                this.MEDDIGChanging(value);
                this.ReportPropertyChanging("MEDDIG");
                this._MEDDIG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MEDDIG");
                this.MEDDIGChanged();
            }
        }
        private global::System.DateTime _MEDDIG;
        partial void MEDDIGChanging(global::System.DateTime value);
        partial void MEDDIGChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.MODDATEChanging(value);
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
                this.MODDATEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void MODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void MODDATEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.MODNEVChanging(value);
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
                this.MODNEVChanged();
            }
        }
        private string _MODNEV;
        partial void MODNEVChanging(string value);
        partial void MODNEVChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KorkJogMunkakor {
            get {
                return this._KorkJogMunkakor;
            }
            set {
                this.KorkJogMunkakorChanging(value);
                this.ReportPropertyChanging("KorkJogMunkakor");
                this._KorkJogMunkakor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KorkJogMunkakor");
                this.KorkJogMunkakorChanged();
            }
        }
        private string _KorkJogMunkakor;
        partial void KorkJogMunkakorChanging(string value);
        partial void KorkJogMunkakorChanged();
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="EUROArfolyam")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EUROArfolyam : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new EUROArfolyam object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="arfolyam">Initial value of the Arfolyam property.</param>
        /// <param name="datumig">Initial value of the Datumig property.</param>
        public static EUROArfolyam CreateEUROArfolyam(int id, decimal arfolyam, global::System.DateTime datumig) {
            EUROArfolyam eUROArfolyam = new EUROArfolyam();
            eUROArfolyam.ID = id;
            eUROArfolyam.Arfolyam = arfolyam;
            eUROArfolyam.Datumig = datumig;
            return eUROArfolyam;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.IDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.IDChanged();
                }
            }
        }
        private int _ID;
        partial void IDChanging(int value);
        partial void IDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Arfolyam {
            get {
                return this._Arfolyam;
            }
            set {
                this.ArfolyamChanging(value);
                this.ReportPropertyChanging("Arfolyam");
                this._Arfolyam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Arfolyam");
                this.ArfolyamChanged();
            }
        }
        private decimal _Arfolyam;
        partial void ArfolyamChanging(decimal value);
        partial void ArfolyamChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Datumig {
            get {
                return this._Datumig;
            }
            set {
                this.DatumigChanging(value);
                this.ReportPropertyChanging("Datumig");
                this._Datumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Datumig");
                this.DatumigChanged();
            }
        }
        private global::System.DateTime _Datumig;
        partial void DatumigChanging(global::System.DateTime value);
        partial void DatumigChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="Felhasznalo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Felhasznalo : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Felhasznalo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="felhasznaloNev">Initial value of the FelhasznaloNev property.</param>
        /// <param name="jelszo">Initial value of the Jelszo property.</param>
        /// <param name="jogosultsagCsoport">Initial value of the JogosultsagCsoport property.</param>
        public static Felhasznalo CreateFelhasznalo(int id, string felhasznaloNev, byte[] jelszo, string jogosultsagCsoport) {
            Felhasznalo felhasznalo = new Felhasznalo();
            felhasznalo.ID = id;
            felhasznalo.FelhasznaloNev = felhasznaloNev;
            felhasznalo.Jelszo = jelszo;
            felhasznalo.JogosultsagCsoport = jogosultsagCsoport;
            return felhasznalo;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.IDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.IDChanged();
                }
            }
        }
        private int _ID;
        partial void IDChanging(int value);
        partial void IDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FelhasznaloNev {
            get {
                return this._FelhasznaloNev;
            }
            set {
                this.FelhasznaloNevChanging(value);
                this.ReportPropertyChanging("FelhasznaloNev");
                this._FelhasznaloNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FelhasznaloNev");
                this.FelhasznaloNevChanged();
            }
        }
        private string _FelhasznaloNev;
        partial void FelhasznaloNevChanging(string value);
        partial void FelhasznaloNevChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SzemelyNev {
            get {
                return this._SzemelyNev;
            }
            set {
                this.SzemelyNevChanging(value);
                this.ReportPropertyChanging("SzemelyNev");
                this._SzemelyNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzemelyNev");
                this.SzemelyNevChanged();
            }
        }
        private string _SzemelyNev;
        partial void SzemelyNevChanging(string value);
        partial void SzemelyNevChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return this._email;
            }
            set {
                this.emailChanging(value);
                this.ReportPropertyChanging("email");
                this._email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("email");
                this.emailChanged();
            }
        }
        private string _email;
        partial void emailChanging(string value);
        partial void emailChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Jelszo {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._Jelszo);
            }
            set {
                this.JelszoChanging(value);
                this.ReportPropertyChanging("Jelszo");
                this._Jelszo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Jelszo");
                this.JelszoChanged();
            }
        }
        private byte[] _Jelszo;
        partial void JelszoChanging(byte[] value);
        partial void JelszoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JogosultsagCsoport {
            get {
                return this._JogosultsagCsoport;
            }
            set {
                this.JogosultsagCsoportChanging(value);
                this.ReportPropertyChanging("JogosultsagCsoport");
                this._JogosultsagCsoport = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("JogosultsagCsoport");
                this.JogosultsagCsoportChanged();
            }
        }
        private string _JogosultsagCsoport;
        partial void JogosultsagCsoportChanging(string value);
        partial void JogosultsagCsoportChanged();
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<FelhasznaloCege> FelhasznaloCege {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FelhasznaloCege>("DBGalnoDorModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FelhasznaloCege>("DBGalnoDorModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="FelhasznaloCege")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FelhasznaloCege : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new FelhasznaloCege object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="felhasznalo">Initial value of the Felhasznalo property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        public static FelhasznaloCege CreateFelhasznaloCege(int id, int felhasznalo, string vAzon) {
            FelhasznaloCege felhasznaloCege = new FelhasznaloCege();
            felhasznaloCege.ID = id;
            felhasznaloCege.Felhasznalo = felhasznalo;
            felhasznaloCege.VAzon = vAzon;
            return felhasznaloCege;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.IDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.IDChanged();
                }
            }
        }
        private int _ID;
        partial void IDChanging(int value);
        partial void IDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Felhasznalo {
            get {
                return this._Felhasznalo;
            }
            set {
                this.FelhasznaloChanging(value);
                this.ReportPropertyChanging("Felhasznalo");
                this._Felhasznalo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Felhasznalo");
                this.FelhasznaloChanged();
            }
        }
        private int _Felhasznalo;
        partial void FelhasznaloChanging(int value);
        partial void FelhasznaloChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VAzon {
            get {
                return this._VAzon;
            }
            set {
                this.VAzonChanging(value);
                this.ReportPropertyChanging("VAzon");
                this._VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
                this.VAzonChanged();
            }
        }
        private string _VAzon;
        partial void VAzonChanging(string value);
        partial void VAzonChanged();
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_FelhasznaloCege_Felhasznalo", "Felhasznalo")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Felhasznalo Felhasznalo1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Felhasznalo>("DBGalnoDorModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Felhasznalo>("DBGalnoDorModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Felhasznalo> Felhasznalo1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Felhasznalo>("DBGalnoDorModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Felhasznalo>("DBGalnoDorModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_FelhasznaloCege_VALLAL", "VALLAL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VALLAL VALLAL {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_FelhasznaloCege_VALLAL", "VALLAL").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_FelhasznaloCege_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_FelhasznaloCege_VALLAL", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_FelhasznaloCege_VALLAL", "VALLAL", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="FEOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FEOR : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new FEOR object.
        /// </summary>
        /// <param name="fEORSZAM">Initial value of the FEORSZAM property.</param>
        public static FEOR CreateFEOR(string fEORSZAM) {
            FEOR fEOR = new FEOR();
            fEOR.FEORSZAM = fEORSZAM;
            return fEOR;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FEORSZAM {
            get {
                return this._FEORSZAM;
            }
            set {
                if ((this._FEORSZAM != value)) {
                    this.FEORSZAMChanging(value);
                    this.ReportPropertyChanging("FEORSZAM");
                    this._FEORSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FEORSZAM");
                    this.FEORSZAMChanged();
                }
            }
        }
        private string _FEORSZAM;
        partial void FEORSZAMChanging(string value);
        partial void FEORSZAMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FEORNEV {
            get {
                return this._FEORNEV;
            }
            set {
                this.FEORNEVChanging(value);
                this.ReportPropertyChanging("FEORNEV");
                this._FEORNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORNEV");
                this.FEORNEVChanged();
            }
        }
        private string _FEORNEV;
        partial void FEORNEVChanging(string value);
        partial void FEORNEVChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="FEOR93")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FEOR93 : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new FEOR93 object.
        /// </summary>
        /// <param name="fEORSZAM">Initial value of the FEORSZAM property.</param>
        public static FEOR93 CreateFEOR93(string fEORSZAM) {
            FEOR93 fEOR93 = new FEOR93();
            fEOR93.FEORSZAM = fEORSZAM;
            return fEOR93;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FEORSZAM {
            get {
                return this._FEORSZAM;
            }
            set {
                if ((this._FEORSZAM != value)) {
                    this.FEORSZAMChanging(value);
                    this.ReportPropertyChanging("FEORSZAM");
                    this._FEORSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FEORSZAM");
                    this.FEORSZAMChanged();
                }
            }
        }
        private string _FEORSZAM;
        partial void FEORSZAMChanging(string value);
        partial void FEORSZAMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FEORNEV {
            get {
                return this._FEORNEV;
            }
            set {
                this.FEORNEVChanging(value);
                this.ReportPropertyChanging("FEORNEV");
                this._FEORNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORNEV");
                this.FEORNEVChanged();
            }
        }
        private string _FEORNEV;
        partial void FEORNEVChanging(string value);
        partial void FEORNEVChanged();
    }
    #endregion
    
}
