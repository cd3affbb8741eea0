/*
 * Defines an Entity Framework entity class, POTLEK, mapped to the entity type POTLEK of the
 * DBGalnoDorModel conceptual model. It holds scalar columns with POTAZON as the key, plus four
 * navigation properties: three collections and one single reference. Every scalar setter follows
 * the same sequence: a partial Changing hook, ReportPropertyChanging, validated assignment,
 * ReportPropertyChanged, then a partial Changed hook. This lets the inherited change tracker
 * record the original and new values. Navigation properties hold no fields and go through the
 * entity's RelationshipManager, so related objects live in the object context's relationship graph
 * rather than in this class.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="POTLEK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class POTLEK : EntityObject
    {
        /// <summary>
        /// Creates a new POTLEK object.
        /// </summary>
        /// <param name="pOTAZON">Initial value of the POTAZON property.</param>
        /// <param name="tULORABA">Initial value of the TULORABA property.</param>
        /// <param name="pOTMOD">Initial value of the POTMOD property.</param>
        /// <param name="tulora100AlattAltMunkarend">Initial value of the Tulora100AlattAltMunkarend property.</param>
        public static POTLEK CreatePOTLEK(int pOTAZON, bool tULORABA, string pOTMOD, bool tulora100AlattAltMunkarend)
        {
            // The factory fills only the four properties whose columns are not nullable. Every
            // other property keeps its default (null) until it is set. Each assignment runs
            // through the full setter, so the partial hooks fire even on this new, detached
            // object.
            POTLEK pOTLEK = new POTLEK();
            pOTLEK.POTAZON = pOTAZON;
            pOTLEK.TULORABA = tULORABA;
            // The POTMOD setter validates with nulls disallowed, so calling CreatePOTLEK with a
            // null pOTMOD throws here instead of returning a half-built object.
            pOTLEK.POTMOD = pOTMOD;
            pOTLEK.Tulora100AlattAltMunkarend = tulora100AlattAltMunkarend;
            return pOTLEK;
        }
        #region Primitive Properties
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int POTAZON
        {
            // The getter only reads the backing field, so reading never touches the change
            // tracker.
            get
            {
                return _POTAZON;
            }
            set
            {
                // Only the key setter compares before writing. Reassigning the same key, for
                // example 5 over 5, raises no notifications. A different value goes through
                // ReportPropertyChanging, and Entity Framework rejects key changes on attached
                // entities that are not in the Added state.
                if (_POTAZON != value)
                {
                    // The Changing hook runs before the field is written, so any implementation of
                    // it still sees the old key in _POTAZON and the proposed one in value.
                    OnPOTAZONChanging(value);
                    ReportPropertyChanging("POTAZON");
                    // For a non-nullable int, SetValidValue returns the value unchanged. The call
                    // keeps this setter in the same shape as the others.
                    _POTAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("POTAZON");
                    OnPOTAZONChanged();
                }
            }
        }
        /// <summary>
        /// The backing field is written only by the setter above, between the two Report calls, so
        /// the tracker's snapshot brackets the actual change.
        /// </summary>
        private int _POTAZON;
        /// <summary>
        /// Partial hooks with no implementing declaration are dropped along with their calls, so
        /// they cost nothing until another part of this partial class supplies a body.
        /// </summary>
        partial void OnPOTAZONChanging(int value);
        partial void OnPOTAZONChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string POTNEV
        {
            get
            {
                return _POTNEV;
            }
            set
            {
                // Unlike the key setter, there is no equality check. Assigning the current value
                // still reports a change, and on a tracked entity that can mark POTNEV as
                // modified.
                OnPOTNEVChanging(value);
                ReportPropertyChanging("POTNEV");
                // The true argument allows null, matching the nullable column, so clearing POTNEV
                // with null is accepted.
                _POTNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("POTNEV");
                OnPOTNEVChanged();
            }
        }
        private string _POTNEV;
        partial void OnPOTNEVChanging(string value);
        partial void OnPOTNEVChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string POTLJELL
        {
            get
            {
                return _POTLJELL;
            }
            set
            {
                OnPOTLJELLChanging(value);
                ReportPropertyChanging("POTLJELL");
                // Passing true lets POTLJELL hold null without a validation exception.
                _POTLJELL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("POTLJELL");
                OnPOTLJELLChanged();
            }
        }
        private string _POTLJELL;
        partial void OnPOTLJELLChanging(string value);
        partial void OnPOTLJELLChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TAVDIJBA
        {
            get
            {
                return _TAVDIJBA;
            }
            set
            {
                OnTAVDIJBAChanging(value);
                ReportPropertyChanging("TAVDIJBA");
                // A null TAVDIJBA is stored as an empty Nullable<int> and passes validation
                // unchanged.
                _TAVDIJBA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJBA");
                OnTAVDIJBAChanged();
            }
        }
        private Nullable<int> _TAVDIJBA;
        partial void OnTAVDIJBAChanging(Nullable<int> value);
        partial void OnTAVDIJBAChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> TAVDIJSP
        {
            get
            {
                return _TAVDIJSP;
            }
            set
            {
                OnTAVDIJSPChanging(value);
                ReportPropertyChanging("TAVDIJSP");
                // For Nullable<bool>, three states are stored: true, false and null. Code reading
                // TAVDIJSP must handle the null case separately from false.
                _TAVDIJSP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJSP");
                OnTAVDIJSPChanged();
            }
        }
        private Nullable<bool> _TAVDIJSP;
        partial void OnTAVDIJSPChanging(Nullable<bool> value);
        partial void OnTAVDIJSPChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> TAVDTTBE
        {
            get
            {
                return _TAVDTTBE;
            }
            set
            {
                OnTAVDTTBEChanging(value);
                ReportPropertyChanging("TAVDTTBE");
                // Like TAVDIJSP, this three-state value has no default other than null until
                // assigned.
                _TAVDTTBE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDTTBE");
                OnTAVDTTBEChanged();
            }
        }
        private Nullable<bool> _TAVDTTBE;
        partial void OnTAVDTTBEChanging(Nullable<bool> value);
        partial void OnTAVDTTBEChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool TULORABA
        {
            get
            {
                return _TULORABA;
            }
            set
            {
                OnTULORABAChanging(value);
                ReportPropertyChanging("TULORABA");
                // TULORABA is a plain bool and cannot be null, so a new instance starts as false
                // unless the factory or caller sets it.
                _TULORABA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TULORABA");
                OnTULORABAChanged();
            }
        }
        private bool _TULORABA;
        partial void OnTULORABAChanging(bool value);
        partial void OnTULORABAChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EUTUL48
        {
            get
            {
                return _EUTUL48;
            }
            set
            {
                OnEUTUL48Changing(value);
                ReportPropertyChanging("EUTUL48");
                // EUTUL48 is a nullable bool. It is not set by the factory, so it stays null on
                // objects built through CreatePOTLEK.
                _EUTUL48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUTUL48");
                OnEUTUL48Changed();
            }
        }
        private Nullable<bool> _EUTUL48;
        partial void OnEUTUL48Changing(Nullable<bool> value);
        partial void OnEUTUL48Changed();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string POTMOD
        {
            get
            {
                return _POTMOD;
            }
            set
            {
                OnPOTMODChanging(value);
                ReportPropertyChanging("POTMOD");
                // Passing false makes SetValidValue throw on null, enforcing the non-nullable
                // POTMOD column before the value reaches the database.
                _POTMOD = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("POTMOD");
                OnPOTMODChanged();
            }
        }
        private string _POTMOD;
        partial void OnPOTMODChanging(string value);
        partial void OnPOTMODChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> POTSZORZO
        {
            get
            {
                return _POTSZORZO;
            }
            set
            {
                OnPOTSZORZOChanging(value);
                ReportPropertyChanging("POTSZORZO");
                // POTSZORZO is a Nullable<short>, so values outside the short range cannot be
                // assigned without an explicit cast by the caller.
                _POTSZORZO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTSZORZO");
                OnPOTSZORZOChanged();
            }
        }
        private Nullable<short> _POTSZORZO;
        partial void OnPOTSZORZOChanging(Nullable<short> value);
        partial void OnPOTSZORZOChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // MODDATE is stored exactly as given, including DateTimeKind. Nothing here stamps
                // it automatically when other properties change.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // MODNEV accepts null, like the other nullable strings.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private string _MODNEV;
        partial void OnMODNEVChanging(string value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Tulora100AlattAltMunkarend
        {
            get
            {
                return _Tulora100AlattAltMunkarend;
            }
            set
            {
                OnTulora100AlattAltMunkarendChanging(value);
                ReportPropertyChanging("Tulora100AlattAltMunkarend");
                // Tulora100AlattAltMunkarend is a non-nullable bool and one of the four values the
                // factory requires.
                _Tulora100AlattAltMunkarend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tulora100AlattAltMunkarend");
                OnTulora100AlattAltMunkarendChanged();
            }
        }
        private bool _Tulora100AlattAltMunkarend;
        partial void OnTulora100AlattAltMunkarendChanging(bool value);
        partial void OnTulora100AlattAltMunkarendChanged();
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // VAzon accepts null because validation is called with true.
                _VAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private string _VAzon;
        partial void OnVAzonChanging(string value);
        partial void OnVAzonChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGPOTLEK_POTLEK", "JOGPOTLEK")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK
        {
            get
            {
                // GetRelatedCollection returns the collection the RelationshipManager keeps for
                // the FK_JOGPOTLEK_POTLEK relationship, creating it on first use. It is empty
                // until related entities are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("DBGalnoDorModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK");
            }
            set
            {
                // A null assignment is ignored, so setting this property to null neither clears
                // nor detaches the related JOGPOTLEK entities. The non-null path exists so
                // DataContract deserialization can attach a collection built outside the context.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("DBGalnoDorModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK", value);
                }
            }
        }
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_OLMBEALLITAS_POTLEK", "OLMImportBeallitas")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<OLMImportBeallitas> OLMImportBeallitas
        {
            get
            {
                // The getter returns the relationship-managed OLMImportBeallitas collection for
                // FK_OLMBEALLITAS_POTLEK. The same collection instance is returned on repeated
                // reads for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OLMImportBeallitas>("DBGalnoDorModel.FK_OLMBEALLITAS_POTLEK", "OLMImportBeallitas");
            }
            set
            {
                // Null is skipped here as with the other collections. InitializeRelatedCollection
                // binds an existing collection to this entity rather than copying its items one by
                // one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OLMImportBeallitas>("DBGalnoDorModel.FK_OLMBEALLITAS_POTLEK", "OLMImportBeallitas", value);
                }
            }
        }
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_BERPOTLEK_POTLEK", "SZBERPOT")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<SZBERPOT> SZBERPOT
        {
            get
            {
                // The property is named SZBERPOT, but the relationship name used here is
                // FK_BERPOTLEK_POTLEK. Any change must keep both strings matching the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("DBGalnoDorModel.FK_BERPOTLEK_POTLEK", "SZBERPOT");
            }
            set
            {
                // Only a non-null collection is initialized. Assigning null leaves the current
                // relationship contents as they are.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("DBGalnoDorModel.FK_BERPOTLEK_POTLEK", "SZBERPOT", value);
                }
            }
        }
    
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_POTLEK_VALLAL", "VALLAL")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public VALLAL VALLAL
        {
            get
            {
                // This reads .Value of the single reference. It returns null when no VALLAL is
                // related or the reference has not been loaded yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_POTLEK_VALLAL", "VALLAL").Value;
            }
            // Unlike the collection setters, there is no null guard here. Assigning null sets the
            // reference's Value to null and so removes the relationship to VALLAL.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_POTLEK_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Az EntityType üzenetekhez nem érhetőek el dokumentációs megjegyzések.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                // The getter exposes the EntityReference object itself rather than its Value,
                // which gives access to loading and to the related key. BrowsableAttribute(false)
                // keeps it out of designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_POTLEK_VALLAL", "VALLAL");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is bound through
                // InitializeRelatedReference, which serves deserialization of the reference
                // together with the entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_POTLEK_VALLAL", "VALLAL", value);
                }
            }
        }

        #endregion

        
    }
}
