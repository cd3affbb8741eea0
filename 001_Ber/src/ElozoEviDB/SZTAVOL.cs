/*
 * Defines an Entity Framework entity for the SZTAVOL type of the DBGalnoDorElozoEvModel model,
 * with scalar values and references to one SZAMFEJT and one TAVOK. Scalar setters follow the same
 * sequence throughout: changing hook, ReportPropertyChanging, the null rule in
 * StructuralObject.SetValidValue, field write, ReportPropertyChanged, changed hook. Only the key
 * setter ID skips that sequence when the value is unchanged. Navigation properties store nothing
 * locally and go through the RelationshipManager by relationship name. CreateSZTAVOL fills only
 * the four required scalars.
 */
namespace Ber.ElozoEviDB {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SZTAVOL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZTAVOL : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new SZTAVOL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="tAVOKAZ">Initial value of the TAVOKAZ property.</param>
        /// <param name="napokSzama">Initial value of the NapokSzama property.</param>
        public static SZTAVOL CreateSZTAVOL(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 tAVOKAZ, global::System.Decimal napokSzama) {
            // The factory takes only the non-nullable scalars. TOL, IG, OSSZEG, FIZETETT, MODDATE,
            // MODNEV and OrakSzama start as null, and the SZAMFEJT and TAVOK references start
            // unset.
            SZTAVOL sZTAVOL = new SZTAVOL();
            sZTAVOL.ID = id;
            sZTAVOL.SZAMFAZON = sZAMFAZON;
            sZTAVOL.TAVOKAZ = tAVOKAZ;
            // NapokSzama is the only required decimal, so it is set here, while the optional
            // OrakSzama is left null.
            sZTAVOL.NapokSzama = napokSzama;
            return sZTAVOL;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// ID is the entity key and the only setter with an equality guard. Re-assigning the same
        /// value calls no hooks and reports nothing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                // The guard keeps a no-op write from being reported as a key change. Change
                // tracking rejects key changes on an entity a context already tracks.
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For value types, SetValidValue returns its input unchanged. It is there so
                    // every scalar setter has the same shape.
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
        /// From here on, setters have no equality guard. Assigning the current value still calls
        /// both partial hooks and raises the change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON {
            get {
                return _SZAMFAZON;
            }
            set {
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TAVOKAZ {
            get {
                return _TAVOKAZ;
            }
            set {
                OnTAVOKAZChanging(value);
                ReportPropertyChanging("TAVOKAZ");
                _TAVOKAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVOKAZ");
                OnTAVOKAZChanged();
            }
        }
        private global::System.Int32 _TAVOKAZ;
        partial void OnTAVOKAZChanging(global::System.Int32 value);
        partial void OnTAVOKAZChanged();
    
        /// <summary>
        /// TOL is a nullable Int16, so null means no value is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TOL {
            get {
                return _TOL;
            }
            set {
                OnTOLChanging(value);
                ReportPropertyChanging("TOL");
                _TOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOL");
                OnTOLChanged();
            }
        }
        private Nullable<global::System.Int16> _TOL;
        partial void OnTOLChanging(Nullable<global::System.Int16> value);
        partial void OnTOLChanged();
    
        /// <summary>
        /// IG is a nullable Int16 like TOL. Nothing here checks how TOL and IG relate, so an
        /// inverted or half-filled pair is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> IG {
            get {
                return _IG;
            }
            set {
                OnIGChanging(value);
                ReportPropertyChanging("IG");
                _IG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IG");
                OnIGChanged();
            }
        }
        private Nullable<global::System.Int16> _IG;
        partial void OnIGChanging(Nullable<global::System.Int16> value);
        partial void OnIGChanged();
    
        /// <summary>
        /// OSSZEG here is a Nullable&lt;decimal&gt;, unlike the required decimal of the same name
        /// on SZNEMREND. Code reading it must handle null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OSSZEG {
            get {
                return _OSSZEG;
            }
            set {
                OnOSSZEGChanging(value);
                ReportPropertyChanging("OSSZEG");
                _OSSZEG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
                OnOSSZEGChanged();
            }
        }
        private Nullable<global::System.Decimal> _OSSZEG;
        partial void OnOSSZEGChanging(Nullable<global::System.Decimal> value);
        partial void OnOSSZEGChanged();
    
        /// <summary>
        /// FIZETETT is a nullable Boolean, so it has three states: true, false, and null for not
        /// recorded. Testing it with == true treats null the same as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> FIZETETT {
            get {
                return _FIZETETT;
            }
            set {
                OnFIZETETTChanging(value);
                ReportPropertyChanging("FIZETETT");
                _FIZETETT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIZETETT");
                OnFIZETETTChanged();
            }
        }
        private Nullable<global::System.Boolean> _FIZETETT;
        partial void OnFIZETETTChanging(Nullable<global::System.Boolean> value);
        partial void OnFIZETETTChanged();
    
        /// <summary>
        /// MODDATE and MODNEV below are both nullable and are not set by the factory. Nothing here
        /// fills them on change; any value comes from whoever assigns them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // True marks MODNEV as nullable, so SetValidValue accepts a null name without
                // throwing.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// NapokSzama is a non-nullable decimal. An object made through the plain constructor
        /// instead of the factory holds 0 here until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NapokSzama {
            get {
                return _NapokSzama;
            }
            set {
                OnNapokSzamaChanging(value);
                ReportPropertyChanging("NapokSzama");
                _NapokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NapokSzama");
                OnNapokSzamaChanged();
            }
        }
        private global::System.Decimal _NapokSzama;
        partial void OnNapokSzamaChanging(global::System.Decimal value);
        partial void OnNapokSzamaChanged();
    
        /// <summary>
        /// OrakSzama is a nullable decimal kept alongside NapokSzama. Neither property is computed
        /// from the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OrakSzama {
            get {
                return _OrakSzama;
            }
            set {
                OnOrakSzamaChanging(value);
                ReportPropertyChanging("OrakSzama");
                _OrakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrakSzama");
                OnOrakSzamaChanged();
            }
        }
        private Nullable<global::System.Decimal> _OrakSzama;
        partial void OnOrakSzamaChanging(Nullable<global::System.Decimal> value);
        partial void OnOrakSzamaChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // Reads the related SZAMFEJT through the EntityReference registered under this
            // relationship name. It returns null when nothing is related.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            // Assigning sets or replaces the SZAMFEJT relationship, and null removes it. The
            // change is held by the relationship manager, not in a field of this class.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            // Returns the EntityReference itself, for loading or for reading its EntityKey. It is
            // the same instance the SZAMFEJT property reads through.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set {
                // Only a non-null reference is adopted through InitializeRelatedReference, such as
                // one rebuilt by deserialization. A null assignment leaves the current reference
                // unchanged.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTAVOL_TAVOKTATAS", "TAVOK")]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        public TAVOK TAVOK {
            // Same pattern as SZAMFEJT, but over the TAVOK relationship. It returns the related
            // TAVOK or null, and it is skipped by XML and SOAP serialization while DataContract
            // serialization includes it.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBGalnoDorElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK").Value;
            }
            // Assigning null removes the link to TAVOK. Any other value sets or replaces it in the
            // relationship state.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBGalnoDorElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TAVOK> TAVOKReference {
            // Exposes the raw EntityReference for TAVOK, so callers can load it or inspect its key
            // without touching Value.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBGalnoDorElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK");
            }
            set {
                // Null is ignored here as in the other reference setters. Only a supplied
                // reference object is adopted by the relationship manager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TAVOK>("DBGalnoDorElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK", value);
                }
            }
        }

        #endregion
    }
}
