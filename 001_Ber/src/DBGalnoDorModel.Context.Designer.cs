namespace Ber
{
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
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="KontirElemAdatErtek")]
    public partial class KontirElemAdatErtek : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new KontirElemAdatErtek object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="kontirElemAdat">Initial value of the KontirElemAdat property.</param>
        /// <param name="ertek">Initial value of the Ertek property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        public static KontirElemAdatErtek CreateKontirElemAdatErtek(global::System.Int32 id, global::System.Int32 kontirElemAdat, global::System.Decimal ertek, global::System.Int32 honap)
        {
            KontirElemAdatErtek kontirElemAdatErtek = new KontirElemAdatErtek();
            kontirElemAdatErtek.ID = id;
            kontirElemAdatErtek.KontirElemAdat = kontirElemAdat;
            kontirElemAdatErtek.Ertek = ertek;
            kontirElemAdatErtek.Honap = honap;
            return kontirElemAdatErtek;
        }

        #endregion
        #region Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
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
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 KontirElemAdat
        {
            get
            {
                return _KontirElemAdat;
            }
            set
            {
                OnKontirElemAdatChanging(value);
                ReportPropertyChanging("KontirElemAdat");
                _KontirElemAdat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KontirElemAdat");
                OnKontirElemAdatChanged();
            }
        }
        private global::System.Int32 _KontirElemAdat;
        partial void OnKontirElemAdatChanging(global::System.Int32 value);
        partial void OnKontirElemAdatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal Ertek
        {
            get
            {
                return _Ertek;
            }
            set
            {
                OnErtekChanging(value);
                ReportPropertyChanging("Ertek");
                _Ertek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ertek");
                OnErtekChanged();
            }
        }
        private global::System.Decimal _Ertek;
        partial void OnErtekChanging(global::System.Decimal value);
        partial void OnErtekChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Honap
        {
            get
            {
                return _Honap;
            }
            set
            {
                OnHonapChanging(value);
                ReportPropertyChanging("Honap");
                _Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Honap");
                OnHonapChanged();
            }
        }
        private global::System.Int32 _Honap;
        partial void OnHonapChanging(global::System.Int32 value);
        partial void OnHonapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Koltseghely
        {
            get
            {
                return _Koltseghely;
            }
            set
            {
                OnKoltseghelyChanging(value);
                ReportPropertyChanging("Koltseghely");
                _Koltseghely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Koltseghely");
                OnKoltseghelyChanged();
            }
        }
        private Nullable<global::System.Int32> _Koltseghely;
        partial void OnKoltseghelyChanging(Nullable<global::System.Int32> value);
        partial void OnKoltseghelyChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KontirElemAdatErtek", "KontirElemAdat")]
        public KontirElemAdat KontirElemAdat1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("DBGalnoDorModel.FK_KontirElemAdatErtek", "KontirElemAdat").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("DBGalnoDorModel.FK_KontirElemAdatErtek", "KontirElemAdat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<KontirElemAdat> KontirElemAdat1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("DBGalnoDorModel.FK_KontirElemAdatErtek", "KontirElemAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KontirElemAdat>("DBGalnoDorModel.FK_KontirElemAdatErtek", "KontirElemAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KontirElemAdatErtek_Koltseghely", "KTGHELY")]
        public KTGHELY KTGHELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<KTGHELY> KTGHELYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBGalnoDorModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="KorkJogMunk")]
    public partial class KorkJogMunk : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new KorkJogMunk object.
        /// </summary>
        /// <param name="korkJogMunkAzon">Initial value of the KorkJogMunkAzon property.</param>
        public static KorkJogMunk CreateKorkJogMunk(global::System.String korkJogMunkAzon)
        {
            KorkJogMunk korkJogMunk = new KorkJogMunk();
            korkJogMunk.KorkJogMunkAzon = korkJogMunkAzon;
            return korkJogMunk;
        }

        #endregion
        #region Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String KorkJogMunkAzon
        {
            get
            {
                return _KorkJogMunkAzon;
            }
            set
            {
                if (_KorkJogMunkAzon != value)
                {
                    OnKorkJogMunkAzonChanging(value);
                    ReportPropertyChanging("KorkJogMunkAzon");
                    _KorkJogMunkAzon = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("KorkJogMunkAzon");
                    OnKorkJogMunkAzonChanged();
                }
            }
        }
        private global::System.String _KorkJogMunkAzon;
        partial void OnKorkJogMunkAzonChanging(global::System.String value);
        partial void OnKorkJogMunkAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String VESZMEGN
        {
            get
            {
                return _VESZMEGN;
            }
            set
            {
                OnVESZMEGNChanging(value);
                ReportPropertyChanging("VESZMEGN");
                _VESZMEGN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VESZMEGN");
                OnVESZMEGNChanged();
            }
        }
        private global::System.String _VESZMEGN;
        partial void OnVESZMEGNChanging(global::System.String value);
        partial void OnVESZMEGNChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="KOZTERULET")]
    public partial class KOZTERULET : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new KOZTERULET object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="kOZTNEV">Initial value of the KOZTNEV property.</param>
        public static KOZTERULET CreateKOZTERULET(global::System.Int32 id, global::System.String kOZTNEV)
        {
            KOZTERULET kOZTERULET = new KOZTERULET();
            kOZTERULET.ID = id;
            kOZTERULET.KOZTNEV = kOZTNEV;
            return kOZTERULET;
        }

        #endregion
        #region Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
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
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String KOZTNEV
        {
            get
            {
                return _KOZTNEV;
            }
            set
            {
                OnKOZTNEVChanging(value);
                ReportPropertyChanging("KOZTNEV");
                _KOZTNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KOZTNEV");
                OnKOZTNEVChanged();
            }
        }
        private global::System.String _KOZTNEV;
        partial void OnKOZTNEVChanging(global::System.String value);
        partial void OnKOZTNEVChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="KTGHELY")]
    public partial class KTGHELY : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new KTGHELY object.
        /// </summary>
        /// <param name="kTGHELYAZON">Initial value of the KTGHELYAZON property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="kod">Initial value of the Kod property.</param>
        public static KTGHELY CreateKTGHELY(global::System.Int32 kTGHELYAZON, global::System.String vAzon, global::System.String kod)
        {
            KTGHELY kTGHELY = new KTGHELY();
            kTGHELY.KTGHELYAZON = kTGHELYAZON;
            kTGHELY.VAzon = vAzon;
            kTGHELY.Kod = kod;
            return kTGHELY;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 KTGHELYAZON
        {
            get
            {
                return _KTGHELYAZON;
            }
            set
            {
                if (_KTGHELYAZON != value)
                {
                    OnKTGHELYAZONChanging(value);
                    ReportPropertyChanging("KTGHELYAZON");
                    _KTGHELYAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KTGHELYAZON");
                    OnKTGHELYAZONChanged();
                }
            }
        }
        private global::System.Int32 _KTGHELYAZON;
        partial void OnKTGHELYAZONChanging(global::System.Int32 value);
        partial void OnKTGHELYAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KTGNEV
        {
            get
            {
                return _KTGNEV;
            }
            set
            {
                OnKTGNEVChanging(value);
                ReportPropertyChanging("KTGNEV");
                _KTGNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KTGNEV");
                OnKTGNEVChanged();
            }
        }
        private global::System.String _KTGNEV;
        partial void OnKTGNEVChanging(global::System.String value);
        partial void OnKTGNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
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
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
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
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Kod
        {
            get
            {
                return _Kod;
            }
            set
            {
                OnKodChanging(value);
                ReportPropertyChanging("Kod");
                _Kod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Kod");
                OnKodChanged();
            }
        }
        private global::System.String _Kod;
        partial void OnKodChanging(global::System.String value);
        partial void OnKodChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY")]
        public EntityCollection<JOGVISZONY> JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGVISZONY>("DBGalnoDorModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("DBGalnoDorModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek")]
        public EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("DBGalnoDorModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("DBGalnoDorModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KOLTSEGHELY_VALLALAT", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZAMFEJT_KTGHELY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBGalnoDorModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBGalnoDorModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas")]
        public EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("DBGalnoDorModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("DBGalnoDorModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZEJUT_KTGHELY", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBGalnoDorModel.FK_SZEJUT_KTGHELY", "SZEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBGalnoDorModel.FK_SZEJUT_KTGHELY", "SZEJUT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZNEMREND_KTGHELY", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("DBGalnoDorModel.FK_SZNEMREND_KTGHELY", "SZNEMREND");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("DBGalnoDorModel.FK_SZNEMREND_KTGHELY", "SZNEMREND", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTAVOL_KTGHELY", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("DBGalnoDorModel.FK_SZTAVOL_KTGHELY", "SZTAVOL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("DBGalnoDorModel.FK_SZTAVOL_KTGHELY", "SZTAVOL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTBELL_KTGHELY", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("DBGalnoDorModel.FK_SZTBELL_KTGHELY", "SZTBEL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBGalnoDorModel.FK_SZTBELL_KTGHELY", "SZTBEL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas")]
        public EntityCollection<TeljBerFelosztas> TeljBerFelosztas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeljBerFelosztas>("DBGalnoDorModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeljBerFelosztas>("DBGalnoDorModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas", value);
                }
            }
        }

        #endregion
    }
    
}
