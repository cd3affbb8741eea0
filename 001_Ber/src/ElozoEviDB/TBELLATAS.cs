/*
 * Maps one row of the TBELLATAS entity in DBGalnoDorElozoEvModel to an Entity Framework
 * EntityObject, so an object context can track, load and save it. Every scalar setter follows the
 * same sequence: a partial Changing hook, then ReportPropertyChanging, then the field write
 * through StructuralObject.SetValidValue, then ReportPropertyChanged, then a partial Changed hook.
 * That sequence keeps the change tracker and any PropertyChanged listeners informed of each
 * assignment. ELLAZON is the entity key and the only value the factory takes. The JOGTBELL and
 * SZTBEL collections hold no state of their own; each is read from the instance's
 * RelationshipManager by association name.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities
    #region TBELLATAS

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "DBGalnoDorElozoEvModel", Name = "TBELLATAS")]
    public partial class TBELLATAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TBELLATAS object.
        /// </summary>
        /// <param name="eLLAZON">Initial value of the ELLAZON property.</param>
        public static TBELLATAS CreateTBELLATAS(global::System.Int32 eLLAZON)
        {
            // Builds a detached instance through the public setter, so the key's hooks and change
            // reports run as they would for any caller. Every other scalar keeps its default of
            // null, since each of them is nullable. Example: CreateTBELLATAS(0) makes the setter's
            // guard false, because the new field already holds 0, so no hook runs and no
            // notification fires.
            TBELLATAS tBELLATAS = new TBELLATAS();
            tBELLATAS.ELLAZON = eLLAZON;
            return tBELLATAS;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public global::System.Int32 ELLAZON
        {
            get
            {
                return _ELLAZON;
            }
            set
            {
                // Only the key setter compares before writing. Assigning the value ELLAZON already
                // holds skips both hooks and both reports, so the tracker records no change; the
                // other setters in this class have no such check.
                if (_ELLAZON != value)
                {
                    // The Changing hook runs before anything is recorded, so a hook body that
                    // throws leaves the field and the tracker as they were.
                    OnELLAZONChanging(value);
                    // This is reported before the write so the change tracker can still read the
                    // old key value. Moving it after the assignment would show the tracker the new
                    // value instead.
                    ReportPropertyChanging("ELLAZON");
                    _ELLAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ELLAZON");
                    // The Changed hook fires last, after listeners have already seen the new
                    // value.
                    OnELLAZONChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 on a new instance until the factory or the setter
        /// assigns it.
        /// </summary>
        private global::System.Int32 _ELLAZON;
        /// <summary>
        /// When no body is declared for a partial method, calling it does nothing, so these hooks
        /// cost nothing unless implemented.
        /// </summary>
        partial void OnELLAZONChanging(global::System.Int32 value);
        partial void OnELLAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.String ELLNEV
        {
            get
            {
                return _ELLNEV;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the same string
                // again still runs both hooks and reports the property as changed.
                OnELLNEVChanging(value);
                ReportPropertyChanging("ELLNEV");
                // The true argument marks the string as nullable, matching IsNullable = true on
                // the attribute, so null is stored as is; with false, SetValidValue would reject
                // null with an exception.
                _ELLNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLNEV");
                OnELLNEVChanged();
            }
        }
        private global::System.String _ELLNEV;
        partial void OnELLNEVChanging(global::System.String value);
        partial void OnELLNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.Nullable<global::System.Boolean> ELLNYJ
        {
            get
            {
                return _ELLNYJ;
            }
            set
            {
                OnELLNYJChanging(value);
                ReportPropertyChanging("ELLNYJ");
                // The field is a Nullable<bool>, so null, true and false can all be stored; code
                // that reads it must handle all three states.
                _ELLNYJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLNYJ");
                OnELLNYJChanged();
            }
        }
        private Nullable<global::System.Boolean> _ELLNYJ;
        partial void OnELLNYJChanging(Nullable<global::System.Boolean> value);
        partial void OnELLNYJChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.String ELLADO
        {
            get
            {
                return _ELLADO;
            }
            set
            {
                OnELLADOChanging(value);
                ReportPropertyChanging("ELLADO");
                _ELLADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLADO");
                OnELLADOChanged();
            }
        }
        private global::System.String _ELLADO;
        partial void OnELLADOChanging(global::System.String value);
        partial void OnELLADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.Nullable<global::System.Boolean> KILEPO15
        {
            get
            {
                return _KILEPO15;
            }
            set
            {
                OnKILEPO15Changing(value);
                ReportPropertyChanging("KILEPO15");
                // KILEPO15 has the same three-state shape as ELLNYJ, and a fresh instance reads
                // null here, not false.
                _KILEPO15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPO15");
                OnKILEPO15Changed();
            }
        }
        private Nullable<global::System.Boolean> _KILEPO15;
        partial void OnKILEPO15Changing(Nullable<global::System.Boolean> value);
        partial void OnKILEPO15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.String BEVKOD
        {
            get
            {
                return _BEVKOD;
            }
            set
            {
                OnBEVKODChanging(value);
                ReportPropertyChanging("BEVKOD");
                _BEVKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BEVKOD");
                OnBEVKODChanged();
            }
        }
        private global::System.String _BEVKOD;
        partial void OnBEVKODChanging(global::System.String value);
        partial void OnBEVKODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.String TAVOKAZON
        {
            get
            {
                return _TAVOKAZON;
            }
            set
            {
                OnTAVOKAZONChanging(value);
                ReportPropertyChanging("TAVOKAZON");
                _TAVOKAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAVOKAZON");
                OnTAVOKAZONChanged();
            }
        }
        private global::System.String _TAVOKAZON;
        partial void OnTAVOKAZONChanging(global::System.String value);
        partial void OnTAVOKAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.String EBJHSOR
        {
            get
            {
                return _EBJHSOR;
            }
            set
            {
                OnEBJHSORChanging(value);
                ReportPropertyChanging("EBJHSOR");
                _EBJHSOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBJHSOR");
                OnEBJHSORChanged();
            }
        }
        private global::System.String _EBJHSOR;
        partial void OnEBJHSORChanging(global::System.String value);
        partial void OnEBJHSORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.String TAPPJELL
        {
            get
            {
                return _TAPPJELL;
            }
            set
            {
                OnTAPPJELLChanging(value);
                ReportPropertyChanging("TAPPJELL");
                _TAPPJELL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAPPJELL");
                OnTAPPJELLChanged();
            }
        }
        private global::System.String _TAPPJELL;
        partial void OnTAPPJELLChanging(global::System.String value);
        partial void OnTAPPJELLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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
                // The setter stores the supplied DateTime? without changing it. Nothing in this
                // class assigns MODDATE or MODNEV automatically when other properties change.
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
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DBGalnoDorElozoEvModel", "FK_JOGTBELL_TBELLATAS", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL
        {
            get
            {
                // Returns the collection the RelationshipManager tracks for the
                // FK_JOGTBELL_TBELLATAS association. The association and role strings must match
                // DBGalnoDorElozoEvModel exactly. Which rows the collection holds depends on what
                // the context has loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGTBELL>("DBGalnoDorElozoEvModel.FK_JOGTBELL_TBELLATAS", "JOGTBELL");
            }
            set
            {
                // A null assignment is ignored, so the existing collection stays in place. A
                // non-null one is passed to InitializeRelatedCollection, for example when data
                // contract deserialization restores this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("DBGalnoDorElozoEvModel.FK_JOGTBELL_TBELLATAS", "JOGTBELL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("DBGalnoDorElozoEvModel", "FK_SZTBELL_TBELLATAS", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                // This works like JOGTBELL but through FK_SZTBELL_TBELLATAS. The association name
                // ends in SZTBELL while the role and type are SZTBEL, so each string must be kept
                // exactly as written.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("DBGalnoDorElozoEvModel.FK_SZTBELL_TBELLATAS", "SZTBEL");
            }
            set
            {
                // This has the same null guard as JOGTBELL: null is ignored and any other value
                // initializes the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBGalnoDorElozoEvModel.FK_SZTBELL_TBELLATAS", "SZTBEL", value);
                }
            }
        }

        #endregion
    }
    #endregion
    #endregion
}
