namespace Ber.ElozoEviDB {
    #region Entities

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SZJAAdatlapAdat")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SZJAAdatlapAdat : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new SZJAAdatlapAdat object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="sZEMELYAZ">Initial value of SZEMELYAZ.</param>
        /// <param name="cimke">Initial value of Cimke.</param>
        public static SZJAAdatlapAdat CreateSZJAAdatlapAdat(global::System.Int32 id, global::System.Int32 sZEMELYAZ, global::System.String cimke) {
            SZJAAdatlapAdat szJAAdatlapAdat = new SZJAAdatlapAdat();
            szJAAdatlapAdat.ID = id;
            szJAAdatlapAdat.SZEMELYAZ = sZEMELYAZ;
            szJAAdatlapAdat.Cimke = cimke;
            return szJAAdatlapAdat;
        }
        #endregion
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SZEMELYAZ {
            get {
                return _SZEMELYAZ;
            }
            set {
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Cimke {
            get {
                return _Cimke;
            }
            set {
                OnCimkeChanging(value);
                ReportPropertyChanging("Cimke");
                _Cimke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cimke");
                OnCimkeChanged();
            }
        }
        private global::System.String _Cimke;
        partial void OnCimkeChanging(global::System.String value);
        partial void OnCimkeChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StringErtek {
            get {
                return _StringErtek;
            }
            set {
                OnStringErtekChanging(value);
                ReportPropertyChanging("StringErtek");
                _StringErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StringErtek");
                OnStringErtekChanged();
            }
        }
        private global::System.String _StringErtek;
        partial void OnStringErtekChanging(global::System.String value);
        partial void OnStringErtekChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SzamErtek {
            get {
                return _SzamErtek;
            }
            set {
                OnSzamErtekChanging(value);
                ReportPropertyChanging("SzamErtek");
                _SzamErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamErtek");
                OnSzamErtekChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _SzamErtek;
        partial void OnSzamErtekChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSzamErtekChanged();
        #endregion
    
        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZEMELY> SZEMELYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY", value);
                }
            }
        }

        #endregion

    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SZLEVON")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SZLEVON : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new SZLEVON object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="sZAMFAZON">Initial value of SZAMFAZON.</param>
        /// <param name="lEVAZON">Initial value of LEVAZON.</param>
        /// <param name="sorrend">Initial value of Sorrend.</param>
        /// <param name="adoalapotCsokkenti">Initial value of AdoalapotCsokkenti.</param>
        /// <param name="nemKevesebbOregNyugdij">Initial value of NemKevesebbOregNyugdij.</param>
        /// <param name="bruttoNettoKifiz">Initial value of BruttoNettoKifiz.</param>
        public static SZLEVON CreateSZLEVON(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 lEVAZON, global::System.Int32 sorrend, global::System.Boolean adoalapotCsokkenti, global::System.Boolean nemKevesebbOregNyugdij, global::System.String bruttoNettoKifiz) {
            SZLEVON sZLEVON = new SZLEVON();
            sZLEVON.ID = id;
            sZLEVON.SZAMFAZON = sZAMFAZON;
            sZLEVON.LEVAZON = lEVAZON;
            sZLEVON.Sorrend = sorrend;
            sZLEVON.AdoalapotCsokkenti = adoalapotCsokkenti;
            sZLEVON.NemKevesebbOregNyugdij = nemKevesebbOregNyugdij;
            sZLEVON.BruttoNettoKifiz = bruttoNettoKifiz;
            return sZLEVON;
        }
        #endregion
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SZAMFAZON {
            get {
                return _SZAMFAZON;
            }
            set {
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 LEVAZON {
            get {
                return _LEVAZON;
            }
            set {
                OnLEVAZONChanging(value);
                ReportPropertyChanging("LEVAZON");
                _LEVAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVAZON");
                OnLEVAZONChanged();
            }
        }
        private global::System.Int32 _LEVAZON;
        partial void OnLEVAZONChanging(global::System.Int32 value);
        partial void OnLEVAZONChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> LEVFT {
            get {
                return _LEVFT;
            }
            set {
                OnLEVFTChanging(value);
                ReportPropertyChanging("LEVFT");
                _LEVFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVFT");
                OnLEVFTChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _LEVFT;
        partial void OnLEVFTChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnLEVFTChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> LEVSZAZ {
            get {
                return _LEVSZAZ;
            }
            set {
                OnLEVSZAZChanging(value);
                ReportPropertyChanging("LEVSZAZ");
                _LEVSZAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVSZAZ");
                OnLEVSZAZChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _LEVSZAZ;
        partial void OnLEVSZAZChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnLEVSZAZChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> MinLevonando {
            get {
                return _MinLevonando;
            }
            set {
                OnMinLevonandoChanging(value);
                ReportPropertyChanging("MinLevonando");
                _MinLevonando = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinLevonando");
                OnMinLevonandoChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _MinLevonando;
        partial void OnMinLevonandoChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnMinLevonandoChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> OsszesenLevonando {
            get {
                return _OsszesenLevonando;
            }
            set {
                OnOsszesenLevonandoChanging(value);
                ReportPropertyChanging("OsszesenLevonando");
                _OsszesenLevonando = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsszesenLevonando");
                OnOsszesenLevonandoChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _OsszesenLevonando;
        partial void OnOsszesenLevonandoChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnOsszesenLevonandoChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> HaviOsszesLevonhatoNettoSzaz {
            get {
                return _HaviOsszesLevonhatoNettoSzaz;
            }
            set {
                OnHaviOsszesLevonhatoNettoSzazChanging(value);
                ReportPropertyChanging("HaviOsszesLevonhatoNettoSzaz");
                _HaviOsszesLevonhatoNettoSzaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviOsszesLevonhatoNettoSzaz");
                OnHaviOsszesLevonhatoNettoSzazChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _HaviOsszesLevonhatoNettoSzaz;
        partial void OnHaviOsszesLevonhatoNettoSzazChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHaviOsszesLevonhatoNettoSzazChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> MaxLevonhato {
            get {
                return _MaxLevonhato;
            }
            set {
                OnMaxLevonhatoChanging(value);
                ReportPropertyChanging("MaxLevonhato");
                _MaxLevonhato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxLevonhato");
                OnMaxLevonhatoChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _MaxLevonhato;
        partial void OnMaxLevonhatoChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnMaxLevonhatoChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> TENYLEV {
            get {
                return _TENYLEV;
            }
            set {
                OnTENYLEVChanging(value);
                ReportPropertyChanging("TENYLEV");
                _TENYLEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TENYLEV");
                OnTENYLEVChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _TENYLEV;
        partial void OnTENYLEVChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTENYLEVChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> MODDATE {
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
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Sorrend {
            get {
                return _Sorrend;
            }
            set {
                OnSorrendChanging(value);
                ReportPropertyChanging("Sorrend");
                _Sorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorrend");
                OnSorrendChanged();
            }
        }
        private global::System.Int32 _Sorrend;
        partial void OnSorrendChanging(global::System.Int32 value);
        partial void OnSorrendChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean AdoalapotCsokkenti {
            get {
                return _AdoalapotCsokkenti;
            }
            set {
                OnAdoalapotCsokkentiChanging(value);
                ReportPropertyChanging("AdoalapotCsokkenti");
                _AdoalapotCsokkenti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdoalapotCsokkenti");
                OnAdoalapotCsokkentiChanged();
            }
        }
        private global::System.Boolean _AdoalapotCsokkenti;
        partial void OnAdoalapotCsokkentiChanging(global::System.Boolean value);
        partial void OnAdoalapotCsokkentiChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean NemKevesebbOregNyugdij {
            get {
                return _NemKevesebbOregNyugdij;
            }
            set {
                OnNemKevesebbOregNyugdijChanging(value);
                ReportPropertyChanging("NemKevesebbOregNyugdij");
                _NemKevesebbOregNyugdij = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemKevesebbOregNyugdij");
                OnNemKevesebbOregNyugdijChanged();
            }
        }
        private global::System.Boolean _NemKevesebbOregNyugdij;
        partial void OnNemKevesebbOregNyugdijChanging(global::System.Boolean value);
        partial void OnNemKevesebbOregNyugdijChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String BruttoNettoKifiz {
            get {
                return _BruttoNettoKifiz;
            }
            set {
                OnBruttoNettoKifizChanging(value);
                ReportPropertyChanging("BruttoNettoKifiz");
                _BruttoNettoKifiz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BruttoNettoKifiz");
                OnBruttoNettoKifizChanged();
            }
        }
        private global::System.String _BruttoNettoKifiz;
        partial void OnBruttoNettoKifizChanging(global::System.String value);
        partial void OnBruttoNettoKifizChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AdatlapSor {
            get {
                return _AdatlapSor;
            }
            set {
                OnAdatlapSorChanging(value);
                ReportPropertyChanging("AdatlapSor");
                _AdatlapSor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
                OnAdatlapSorChanged();
            }
        }
        private global::System.String _AdatlapSor;
        partial void OnAdatlapSorChanging(global::System.String value);
        partial void OnAdatlapSorChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KedvBankSzamlaszam {
            get {
                return _KedvBankSzamlaszam;
            }
            set {
                OnKedvBankSzamlaszamChanging(value);
                ReportPropertyChanging("KedvBankSzamlaszam");
                _KedvBankSzamlaszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KedvBankSzamlaszam");
                OnKedvBankSzamlaszamChanged();
            }
        }
        private global::System.String _KedvBankSzamlaszam;
        partial void OnKedvBankSzamlaszamChanging(global::System.String value);
        partial void OnKedvBankSzamlaszamChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Kedvezmenyezett {
            get {
                return _Kedvezmenyezett;
            }
            set {
                OnKedvezmenyezettChanging(value);
                ReportPropertyChanging("Kedvezmenyezett");
                _Kedvezmenyezett = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Kedvezmenyezett");
                OnKedvezmenyezettChanged();
            }
        }
        private global::System.String _Kedvezmenyezett;
        partial void OnKedvezmenyezettChanging(global::System.String value);
        partial void OnKedvezmenyezettChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KedvCim {
            get {
                return _KedvCim;
            }
            set {
                OnKedvCimChanging(value);
                ReportPropertyChanging("KedvCim");
                _KedvCim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KedvCim");
                OnKedvCimChanged();
            }
        }
        private global::System.String _KedvCim;
        partial void OnKedvCimChanging(global::System.String value);
        partial void OnKedvCimChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BirosagiHatarozat {
            get {
                return _BirosagiHatarozat;
            }
            set {
                OnBirosagiHatarozatChanging(value);
                ReportPropertyChanging("BirosagiHatarozat");
                _BirosagiHatarozat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BirosagiHatarozat");
                OnBirosagiHatarozatChanged();
            }
        }
        private global::System.String _BirosagiHatarozat;
        partial void OnBirosagiHatarozatChanging(global::System.String value);
        partial void OnBirosagiHatarozatChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UtalasKozlemeny {
            get {
                return _UtalasKozlemeny;
            }
            set {
                OnUtalasKozlemenyChanging(value);
                ReportPropertyChanging("UtalasKozlemeny");
                _UtalasKozlemeny = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtalasKozlemeny");
                OnUtalasKozlemenyChanged();
            }
        }
        private global::System.String _UtalasKozlemeny;
        partial void OnUtalasKozlemenyChanging(global::System.String value);
        partial void OnUtalasKozlemenyChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> BerelolegLevonasa {
            get {
                return _BerelolegLevonasa;
            }
            set {
                OnBerelolegLevonasaChanging(value);
                ReportPropertyChanging("BerelolegLevonasa");
                _BerelolegLevonasa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerelolegLevonasa");
                OnBerelolegLevonasaChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _BerelolegLevonasa;
        partial void OnBerelolegLevonasaChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnBerelolegLevonasaChanged();
        #endregion
    
        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZLEVONAS_LEVONAS", "Levonas")]
        public Levonas Levonas {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_LEVONAS", "Levonas").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_LEVONAS", "Levonas").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Levonas> LevonasReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_LEVONAS", "Levonas");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_LEVONAS", "Levonas", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZAMFEJT> SZAMFEJTReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
