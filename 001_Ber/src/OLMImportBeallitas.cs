/*
 * Maps the DBGalnoDorModel entity OLMImportBeallitas, keyed by a single Int32 ID. It holds
 * required Nev, VAzon, MODDATE and MODNEV columns, optional Sorszam and POTAZON, and single-valued
 * links to a POTLEK and to a VALLAL. The factory sets the five required values through their
 * setters, so Sorszam, POTAZON and both links start empty. Every scalar setter brackets its
 * assignment with ReportPropertyChanging and ReportPropertyChanged so an attached context records
 * old and new values. Only ID skips this work when the value is unchanged.
 */
namespace Ber {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="OLMImportBeallitas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OLMImportBeallitas : EntityObject {
        /// <summary>
        /// Create a new OLMImportBeallitas object.
        /// </summary>
        /// <param name="nev">Initial value of the Nev property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="mODDATE">Initial value of the MODDATE property.</param>
        /// <param name="mODNEV">Initial value of the MODNEV property.</param>
        /// <param name="id">Initial value of the ID property.</param>
        public static OLMImportBeallitas CreateOLMImportBeallitas(global::System.String nev, global::System.String vAzon, global::System.DateTime mODDATE, global::System.String mODNEV, global::System.Int32 id) {
            // The instance starts with no context and no related entities; the factory touches
            // only scalar columns.
            OLMImportBeallitas oLMImportBeallitas = new OLMImportBeallitas();
            // A null nev or vAzon throws from SetValidValue during these assignments, so the
            // factory never returns an object with those required strings missing.
            oLMImportBeallitas.Nev = nev;
            oLMImportBeallitas.VAzon = vAzon;
            // MODDATE is a DateTime value and has nothing to null-check; whatever is passed,
            // including default(DateTime), is stored unchanged.
            oLMImportBeallitas.MODDATE = mODDATE;
            oLMImportBeallitas.MODNEV = mODNEV;
            // ID is taken from the caller rather than generated here, so the factory stores
            // whatever value it gets, including 0.
            oLMImportBeallitas.ID = id;
            return oLMImportBeallitas;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Sorszam {
            get {
                return _Sorszam;
            }
            set {
                // Sorszam is Nullable<Int32>, and the nullable overload of SetValidValue accepts
                // null, so clearing it is valid; HasValue tells unset apart from 0.
                OnSorszamChanging(value);
                ReportPropertyChanging("Sorszam");
                _Sorszam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorszam");
                OnSorszamChanged();
            }
        }
        private Nullable<global::System.Int32> _Sorszam;
        private global::System.String _Nev;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nev {
            get {
                return _Nev;
            }
            set {
                OnNevChanging(value);
                ReportPropertyChanging("Nev");
                // Nev is required, so SetValidValue with false throws ConstraintException on null.
                _Nev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nev");
                OnNevChanged();
            }
        }
        private Nullable<global::System.Int32> _POTAZON;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> POTAZON {
            get {
                return _POTAZON;
            }
            set {
                // POTAZON also accepts null. This setter touches only the scalar field; it does
                // not read or change the POTLEK reference below.
                OnPOTAZONChanging(value);
                ReportPropertyChanging("POTAZON");
                _POTAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTAZON");
                OnPOTAZONChanged();
            }
        }
        private global::System.String _VAzon;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon {
            get {
                return _VAzon;
            }
            set {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                // VAzon here is an ordinary required column, not a key member, so it can change on
                // an attached entity.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.DateTime _MODDATE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime MODDATE {
            get {
                return _MODDATE;
            }
            set {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // MODDATE reports every assignment, even of an identical DateTime, because it has
                // no equality guard.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private global::System.String _MODNEV;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // MODNEV is required like Nev, so null is rejected before the change is reported
                // as complete.
                _MODNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.Int32 _ID;
        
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
                // ID is the only key member. This guard lets the same ID be assigned again on an
                // attached entity, while assigning a different ID there triggers Entity
                // Framework's key-change exception.
                if ((_ID != value)) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }

        /// <summary>
        /// Hooks for the nullable properties take Nullable&lt;Int32&gt;, so an implementation can
        /// see a proposed null before it is stored.
        /// </summary>
        partial void OnSorszamChanging(Nullable<global::System.Int32> value);
        partial void OnSorszamChanged();
        partial void OnNevChanging(global::System.String value);
        partial void OnNevChanged();
        partial void OnPOTAZONChanging(Nullable<global::System.Int32> value);
        partial void OnPOTAZONChanged();
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
        partial void OnMODDATEChanging(global::System.DateTime value);
        partial void OnMODDATEChanged();
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_OLMBEALLITAS_POTLEK", "POTLEK")]
        public POTLEK POTLEK {
            get {
                // Value holds the related POTLEK found through FK_OLMBEALLITAS_POTLEK, or null
                // when no POTLEK is held by the reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBGalnoDorModel.FK_OLMBEALLITAS_POTLEK", "POTLEK").Value;
            }
            // Assigning a POTLEK, or null, changes the relationship through the same
            // EntityReference the getter reads.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBGalnoDorModel.FK_OLMBEALLITAS_POTLEK", "POTLEK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<POTLEK> POTLEKReference {
            get {
                // The raw reference allows explicit loading and gives access to the related key
                // without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBGalnoDorModel.FK_OLMBEALLITAS_POTLEK", "POTLEK");
            }
            set {
                // A null is ignored; any other reference is handed to InitializeRelatedReference
                // so a deserialized reference can be joined to this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<POTLEK>("DBGalnoDorModel.FK_OLMBEALLITAS_POTLEK", "POTLEK", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_VALLALAT_OLMBEALLITAS", "VALLAL")]
        public VALLAL VALLAL {
            get {
                // This VALLAL link uses FK_VALLALAT_OLMBEALLITAS, a different relationship name
                // from the ones other entities here use for VALLAL. The string must match the
                // model exactly or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL").Value;
            }
            // Setting VALLAL re-points or clears this relationship only; it does not write the
            // VAzon column above.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                // This returns the same EntityReference the VALLAL property reads, so loading
                // through it also makes VALLAL return the loaded entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL");
            }
            set {
                // As with POTLEKReference, a null is dropped silently rather than clearing the
                // relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL", value);
                }
            }
        }
        #endregion

    }
}
