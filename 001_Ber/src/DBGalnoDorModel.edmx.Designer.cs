namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="HuzamosTavollet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class HuzamosTavollet : EntityObject {
        public static HuzamosTavollet CreateHuzamosTavollet(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 tAVOKAZ, global::System.DateTime dATUMTOL) {
            HuzamosTavollet huzamosTavollet = new HuzamosTavollet();
            huzamosTavollet.ID = id;
            huzamosTavollet.JOGAZON = jOGAZON;
            huzamosTavollet.TAVOKAZ = tAVOKAZ;
            huzamosTavollet.DATUMTOL = dATUMTOL;
            return huzamosTavollet;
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
        public global::System.Int32 TAVOKAZ {
            get {
                return _TAVOKAZ;
            }
            set {
                ReportPropertyChanging("TAVOKAZ");
                _TAVOKAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVOKAZ");
            }
        }
        private global::System.Int32 _TAVOKAZ;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATUMTOL {
            get {
                return _DATUMTOL;
            }
            set {
                ReportPropertyChanging("DATUMTOL");
                _DATUMTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATUMTOL");
            }
        }
        private global::System.DateTime _DATUMTOL;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATUMIG {
            get {
                return _DATUMIG;
            }
            set {
                ReportPropertyChanging("DATUMIG");
                _DATUMIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATUMIG");
            }
        }
        private Nullable<global::System.DateTime> _DATUMIG;
        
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

        
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public global::Ber.JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.JOGVISZONY>("DBGalnoDorModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.JOGVISZONY>("DBGalnoDorModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Ber.JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.JOGVISZONY>("DBGalnoDorModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.JOGVISZONY>("DBGalnoDorModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="IRSZAM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class IRSZAM : EntityObject {
        public static IRSZAM CreateIRSZAM(global::System.String iRSZAM1, global::System.String vAROS, global::System.Int32 mEGYEKOD) {
            global::Ber.IRSZAM iRSZAM = new global::Ber.IRSZAM();
            iRSZAM.IRSZAM1 = iRSZAM1;
            iRSZAM.VAROS = vAROS;
            iRSZAM.MEGYEKOD = mEGYEKOD;
            return iRSZAM;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM1 {
            get {
                return _IRSZAM1;
            }
            set {
                if ((_IRSZAM1 != value)) {
                    ReportPropertyChanging("IRSZAM1");
                    _IRSZAM1 = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("IRSZAM1");
                }
            }
        }
        private global::System.String _IRSZAM1;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAROS {
            get {
                return _VAROS;
            }
            set {
                ReportPropertyChanging("VAROS");
                _VAROS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAROS");
            }
        }
        private global::System.String _VAROS;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MEGYEKOD {
            get {
                return _MEGYEKOD;
            }
            set {
                ReportPropertyChanging("MEGYEKOD");
                _MEGYEKOD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEGYEKOD");
            }
        }
        private global::System.Int32 _MEGYEKOD;
    }
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="JegybankiAlapKamat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JegybankiAlapKamat : EntityObject {
        public static JegybankiAlapKamat CreateJegybankiAlapKamat(global::System.Int32 id, global::System.Decimal kamat, global::System.DateTime datumig) {
            global::Ber.JegybankiAlapKamat jegybankiAlapKamat = new global::Ber.JegybankiAlapKamat();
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
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="JOGCIM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JOGCIM : EntityObject {
        public static JOGCIM CreateJOGCIM(global::System.String jOGCIMAZON) {
            global::Ber.JOGCIM jOGCIM = new global::Ber.JOGCIM();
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
    
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="JOGEJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JOGEJUT : EntityObject {
        public static JOGEJUT CreateJOGEJUT(global::System.Int32 jOGEJUTAZ, global::System.Int32 jOGAZON, global::System.Int32 eGYEBAZ, global::System.String osszegSzamitasiMod) {
            global::Ber.JOGEJUT jOGEJUT = new global::Ber.JOGEJUT();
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

        
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT")]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public global::Ber.EGYEBJUT EGYEBJUT {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.EGYEBJUT>("DBGalnoDorModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.EGYEBJUT>("DBGalnoDorModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Ber.EGYEBJUT> EGYEBJUTReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.EGYEBJUT>("DBGalnoDorModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.EGYEBJUT>("DBGalnoDorModel.FK_JOEGYEBJUT_EGYEBJUT", "EGYEBJUT", value);
                }
            }
        }

        
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGEJUT_JOGVISZONY", "JOGVISZONY")]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public global::Ber.JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.JOGVISZONY>("DBGalnoDorModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.JOGVISZONY>("DBGalnoDorModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Ber.JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.JOGVISZONY>("DBGalnoDorModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.JOGVISZONY>("DBGalnoDorModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
