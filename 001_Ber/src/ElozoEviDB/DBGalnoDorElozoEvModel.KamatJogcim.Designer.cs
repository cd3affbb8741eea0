namespace Ber.ElozoEviDB {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="JegybankiAlapKamat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JegybankiAlapKamat : EntityObject {
        public static JegybankiAlapKamat CreateJegybankiAlapKamat(global::System.Int32 id, global::System.Decimal kamat, global::System.DateTime datumig) {
            global::Ber.ElozoEviDB.JegybankiAlapKamat jegybankiAlapKamat = new global::Ber.ElozoEviDB.JegybankiAlapKamat();
            jegybankiAlapKamat.ID = id;
            jegybankiAlapKamat.Kamat = kamat;
            jegybankiAlapKamat.Datumig = datumig;
            return jegybankiAlapKamat;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Kamat {
            get {
                return _Kamat;
            }
            set {
                ReportPropertyChanging("Kamat");
                _Kamat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Kamat");
            }
        }
        private global::System.Decimal _Kamat;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Datumig {
            get {
                return _Datumig;
            }
            set {
                ReportPropertyChanging("Datumig");
                _Datumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datumig");
            }
        }
        private global::System.DateTime _Datumig;
    }
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="JOGCIM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JOGCIM : EntityObject {
        public static JOGCIM CreateJOGCIM(global::System.String jOGCIMAZON) {
            global::Ber.ElozoEviDB.JOGCIM jOGCIM = new global::Ber.ElozoEviDB.JOGCIM();
            jOGCIM.JOGCIMAZON = jOGCIMAZON;
            return jOGCIM;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JOGCIMAZON {
            get {
                return _JOGCIMAZON;
            }
            set {
                if ((_JOGCIMAZON != value)) {
                    ReportPropertyChanging("JOGCIMAZON");
                    _JOGCIMAZON = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("JOGCIMAZON");
                }
            }
        }
        private global::System.String _JOGCIMAZON;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JOGCIMMEGN {
            get {
                return _JOGCIMMEGN;
            }
            set {
                ReportPropertyChanging("JOGCIMMEGN");
                _JOGCIMMEGN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JOGCIMMEGN");
            }
        }
        private global::System.String _JOGCIMMEGN;
    }
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="JOGEJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JOGEJUT : EntityObject {
        public static JOGEJUT CreateJOGEJUT(global::System.Int32 jOGEJUTAZ, global::System.Int32 jOGAZON, global::System.Int32 eGYEBAZ, global::System.String osszegSzamitasiMod) {
            global::Ber.ElozoEviDB.JOGEJUT jOGEJUT = new global::Ber.ElozoEviDB.JOGEJUT();
            jOGEJUT.JOGEJUTAZ = jOGEJUTAZ;
            jOGEJUT.JOGAZON = jOGAZON;
            jOGEJUT.EGYEBAZ = eGYEBAZ;
            jOGEJUT.OsszegSzamitasiMod = osszegSzamitasiMod;
            return jOGEJUT;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGEJUTAZ {
            get {
                return _JOGEJUTAZ;
            }
            set {
                if ((_JOGEJUTAZ != value)) {
                    ReportPropertyChanging("JOGEJUTAZ");
                    _JOGEJUTAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGEJUTAZ");
                }
            }
        }
        private global::System.Int32 _JOGEJUTAZ;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON {
            get {
                return _JOGAZON;
            }
            set {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EGYEBAZ {
            get {
                return _EGYEBAZ;
            }
            set {
                ReportPropertyChanging("EGYEBAZ");
                _EGYEBAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGYEBAZ");
            }
        }
        private global::System.Int32 _EGYEBAZ;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OSSZEG {
            get {
                return _OSSZEG;
            }
            set {
                ReportPropertyChanging("OSSZEG");
                _OSSZEG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
            }
        }
        private Nullable<global::System.Decimal> _OSSZEG;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ALAP {
            get {
                return _ALAP;
            }
            set {
                ReportPropertyChanging("ALAP");
                _ALAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALAP");
            }
        }
        private Nullable<global::System.Decimal> _ALAP;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OsszegSzamitasiMod {
            get {
                return _OsszegSzamitasiMod;
            }
            set {
                ReportPropertyChanging("OsszegSzamitasiMod");
                _OsszegSzamitasiMod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OsszegSzamitasiMod");
            }
        }
        private global::System.String _OsszegSzamitasiMod;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT")]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public global::Ber.ElozoEviDB.EGYEBJUT EGYEBJUT {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.EGYEBJUT>("DBGalnoDorElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.EGYEBJUT>("DBGalnoDorElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Ber.ElozoEviDB.EGYEBJUT> EGYEBJUTReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.EGYEBJUT>("DBGalnoDorElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.EGYEBJUT>("DBGalnoDorElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT", value);
                }
            }
        }

        
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGEJUT_JOGVISZONY", "JOGVISZONY")]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public global::Ber.ElozoEviDB.JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Ber.ElozoEviDB.JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
