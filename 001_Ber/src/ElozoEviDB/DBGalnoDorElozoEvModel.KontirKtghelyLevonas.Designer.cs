#pragma warning disable 1591

namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="KontirElemAdatErtek")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class KontirElemAdatErtek : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new KontirElemAdatErtek object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="kontirElemAdat">Initial value of the KontirElemAdat property.</param>
        /// <param name="ertek">Initial value of the Ertek property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        public static KontirElemAdatErtek CreateKontirElemAdatErtek(int id, int kontirElemAdat, decimal ertek, int honap)
        {
            KontirElemAdatErtek kontirElemAdatErtek = new KontirElemAdatErtek();
            kontirElemAdatErtek.ID = id;
            kontirElemAdatErtek.KontirElemAdat = kontirElemAdat;
            kontirElemAdatErtek.Ertek = ertek;
            kontirElemAdatErtek.Honap = honap;
            return kontirElemAdatErtek;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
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
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KontirElemAdat
        {
            get
            {
                return _KontirElemAdat;
            }
            set
            {
                OnKontirElemAdatChanging(value);
                ReportPropertyChanging("KontirElemAdat");
                _KontirElemAdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KontirElemAdat");
                OnKontirElemAdatChanged();
            }
        }
        private int _KontirElemAdat;
        partial void OnKontirElemAdatChanging(int value);
        partial void OnKontirElemAdatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Ertek
        {
            get
            {
                return _Ertek;
            }
            set
            {
                OnErtekChanging(value);
                ReportPropertyChanging("Ertek");
                _Ertek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ertek");
                OnErtekChanged();
            }
        }
        private decimal _Ertek;
        partial void OnErtekChanging(decimal value);
        partial void OnErtekChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Honap
        {
            get
            {
                return _Honap;
            }
            set
            {
                OnHonapChanging(value);
                ReportPropertyChanging("Honap");
                _Honap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Honap");
                OnHonapChanged();
            }
        }
        private int _Honap;
        partial void OnHonapChanging(int value);
        partial void OnHonapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Koltseghely
        {
            get
            {
                return _Koltseghely;
            }
            set
            {
                OnKoltseghelyChanging(value);
                ReportPropertyChanging("Koltseghely");
                _Koltseghely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Koltseghely");
                OnKoltseghelyChanged();
            }
        }
        private global::System.Nullable<int> _Koltseghely;
        partial void OnKoltseghelyChanging(global::System.Nullable<int> value);
        partial void OnKoltseghelyChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdatErtek", "KontirElemAdat")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KontirElemAdat KontirElemAdat1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdat").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<KontirElemAdat> KontirElemAdat1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KontirElemAdat>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdatErtek_Koltseghely", "KTGHELY")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public KTGHELY KTGHELY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<KTGHELY> KTGHELYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="KorkJogMunk")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class KorkJogMunk : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new KorkJogMunk object.
        /// </summary>
        /// <param name="korkJogMunkAzon">Initial value of the KorkJogMunkAzon property.</param>
        public static KorkJogMunk CreateKorkJogMunk(string korkJogMunkAzon)
        {
            KorkJogMunk korkJogMunk = new KorkJogMunk();
            korkJogMunk.KorkJogMunkAzon = korkJogMunkAzon;
            return korkJogMunk;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KorkJogMunkAzon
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
                    _KorkJogMunkAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("KorkJogMunkAzon");
                    OnKorkJogMunkAzonChanged();
                }
            }
        }
        private string _KorkJogMunkAzon;
        partial void OnKorkJogMunkAzonChanging(string value);
        partial void OnKorkJogMunkAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VESZMEGN
        {
            get
            {
                return _VESZMEGN;
            }
            set
            {
                OnVESZMEGNChanging(value);
                ReportPropertyChanging("VESZMEGN");
                _VESZMEGN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VESZMEGN");
                OnVESZMEGNChanged();
            }
        }
        private string _VESZMEGN;
        partial void OnVESZMEGNChanging(string value);
        partial void OnVESZMEGNChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="KOZTERULET")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class KOZTERULET : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new KOZTERULET object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="kOZTNEV">Initial value of the KOZTNEV property.</param>
        public static KOZTERULET CreateKOZTERULET(int id, string kOZTNEV)
        {
            KOZTERULET kOZTERULET = new KOZTERULET();
            kOZTERULET.ID = id;
            kOZTERULET.KOZTNEV = kOZTNEV;
            return kOZTERULET;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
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
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KOZTNEV
        {
            get
            {
                return _KOZTNEV;
            }
            set
            {
                OnKOZTNEVChanging(value);
                ReportPropertyChanging("KOZTNEV");
                _KOZTNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KOZTNEV");
                OnKOZTNEVChanged();
            }
        }
        private string _KOZTNEV;
        partial void OnKOZTNEVChanging(string value);
        partial void OnKOZTNEVChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="KTGHELY")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class KTGHELY : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new KTGHELY object.
        /// </summary>
        /// <param name="kTGHELYAZON">Initial value of the KTGHELYAZON property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="kod">Initial value of the Kod property.</param>
        public static KTGHELY CreateKTGHELY(int kTGHELYAZON, string vAzon, string kod)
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KTGHELYAZON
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
                    _KTGHELYAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KTGHELYAZON");
                    OnKTGHELYAZONChanged();
                }
            }
        }
        private int _KTGHELYAZON;
        partial void OnKTGHELYAZONChanging(int value);
        partial void OnKTGHELYAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KTGNEV
        {
            get
            {
                return _KTGNEV;
            }
            set
            {
                OnKTGNEVChanging(value);
                ReportPropertyChanging("KTGNEV");
                _KTGNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KTGNEV");
                OnKTGNEVChanged();
            }
        }
        private string _KTGNEV;
        partial void OnKTGNEVChanging(string value);
        partial void OnKTGNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private string _MODNEV;
        partial void OnMODNEVChanging(string value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private string _VAzon;
        partial void OnVAzonChanging(string value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod
        {
            get
            {
                return _Kod;
            }
            set
            {
                OnKodChanging(value);
                ReportPropertyChanging("Kod");
                _Kod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Kod");
                OnKodChanged();
            }
        }
        private string _Kod;
        partial void OnKodChanging(string value);
        partial void OnKodChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<JOGVISZONY> JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KOLTSEGHELY_VALLALAT", "VALLAL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZAMFEJT_KTGHELY", "SZAMFEJT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="Levonas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Levonas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Levonas object.
        /// </summary>
        /// <param name="lEVAZON">Initial value of the LEVAZON property.</param>
        public static Levonas CreateLevonas(int lEVAZON)
        {
            Levonas levonas = new Levonas();
            levonas.LEVAZON = lEVAZON;
            return levonas;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LEVAZON
        {
            get
            {
                return _LEVAZON;
            }
            set
            {
                if (_LEVAZON != value)
                {
                    OnLEVAZONChanging(value);
                    ReportPropertyChanging("LEVAZON");
                    _LEVAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LEVAZON");
                    OnLEVAZONChanged();
                }
            }
        }
        private int _LEVAZON;
        partial void OnLEVAZONChanging(int value);
        partial void OnLEVAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LEVNEV
        {
            get
            {
                return _LEVNEV;
            }
            set
            {
                OnLEVNEVChanging(value);
                ReportPropertyChanging("LEVNEV");
                _LEVNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVNEV");
                OnLEVNEVChanged();
            }
        }
        private string _LEVNEV;
        partial void OnLEVNEVChanging(string value);
        partial void OnLEVNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BRUNET
        {
            get
            {
                return _BRUNET;
            }
            set
            {
                OnBRUNETChanging(value);
                ReportPropertyChanging("BRUNET");
                _BRUNET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BRUNET");
                OnBRUNETChanged();
            }
        }
        private string _BRUNET;
        partial void OnBRUNETChanging(string value);
        partial void OnBRUNETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ADOACSOKK
        {
            get
            {
                return _ADOACSOKK;
            }
            set
            {
                OnADOACSOKKChanging(value);
                ReportPropertyChanging("ADOACSOKK");
                _ADOACSOKK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ADOACSOKK");
                OnADOACSOKKChanged();
            }
        }
        private global::System.Nullable<bool> _ADOACSOKK;
        partial void OnADOACSOKKChanging(global::System.Nullable<bool> value);
        partial void OnADOACSOKKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> KIFKORLAT
        {
            get
            {
                return _KIFKORLAT;
            }
            set
            {
                OnKIFKORLATChanging(value);
                ReportPropertyChanging("KIFKORLAT");
                _KIFKORLAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIFKORLAT");
                OnKIFKORLATChanged();
            }
        }
        private global::System.Nullable<bool> _KIFKORLAT;
        partial void OnKIFKORLATChanging(global::System.Nullable<bool> value);
        partial void OnKIFKORLATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ADLAPSOR
        {
            get
            {
                return _ADLAPSOR;
            }
            set
            {
                OnADLAPSORChanging(value);
                ReportPropertyChanging("ADLAPSOR");
                _ADLAPSOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADLAPSOR");
                OnADLAPSORChanged();
            }
        }
        private string _ADLAPSOR;
        partial void OnADLAPSORChanging(string value);
        partial void OnADLAPSORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> MILLAPRA
        {
            get
            {
                return _MILLAPRA;
            }
            set
            {
                OnMILLAPRAChanging(value);
                ReportPropertyChanging("MILLAPRA");
                _MILLAPRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MILLAPRA");
                OnMILLAPRAChanged();
            }
        }
        private global::System.Nullable<bool> _MILLAPRA;
        partial void OnMILLAPRAChanging(global::System.Nullable<bool> value);
        partial void OnMILLAPRAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> BIRVEGZ
        {
            get
            {
                return _BIRVEGZ;
            }
            set
            {
                OnBIRVEGZChanging(value);
                ReportPropertyChanging("BIRVEGZ");
                _BIRVEGZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BIRVEGZ");
                OnBIRVEGZChanged();
            }
        }
        private global::System.Nullable<bool> _BIRVEGZ;
        partial void OnBIRVEGZChanging(global::System.Nullable<bool> value);
        partial void OnBIRVEGZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private string _MODNEV;
        partial void OnMODNEVChanging(string value);
        partial void OnMODNEVChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGLEVON_LEVONAS", "JOGLEVON")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<JOGLEVON> JOGLEVON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGLEVON>("DBGalnoDorElozoEvModel.FK_JOGLEVON_LEVONAS", "JOGLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("DBGalnoDorElozoEvModel.FK_JOGLEVON_LEVONAS", "JOGLEVON", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZAMFEJT_LEVONAS", "SZAMFEJT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZLEVONAS_LEVONAS", "SZLEVON")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZLEVON> SZLEVON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_LEVONAS", "SZLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_LEVONAS", "SZLEVON", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    
}
#pragma warning restore 1591
