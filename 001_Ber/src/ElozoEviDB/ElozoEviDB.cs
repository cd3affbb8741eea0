/*
 * Defines two Entity Framework entity classes, JOGPOTLEK and JOGTBELL, each mapped by its Edm
 * attributes to an entity type of the DBGalnoDorElozoEvModel conceptual model. Every scalar
 * property keeps its value in a private field and wraps each write in ReportPropertyChanging and
 * ReportPropertyChanged, which is how the EntityObject base class lets an ObjectContext track
 * changes. Each class has one integer key property and a static factory that fills the
 * non-nullable properties. Its navigation properties read and write related entities only through
 * the RelationshipManager, addressed by a relationship name and a target role name.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities
    #region DBGalnoDorElozoEvModel
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="JOGPOTLEK")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class JOGPOTLEK : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGPOTLEK object.
        /// </summary>
        /// <param name="jOGPOTAZ">Initial value of the JOGPOTAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="pOTAZON">Initial value of the POTAZON property.</param>
        public static JOGPOTLEK CreateJOGPOTLEK(global::System.Int32 jOGPOTAZ, global::System.Int32 jOGAZON, global::System.Int32 pOTAZON)
        {
            // The parameterless constructor leaves the entity detached from any context, and
            // POTMERT, MODDATE and MODNEV stay null until set. Example: CreateJOGPOTLEK(5, 12, 40)
            // yields JOGPOTAZ 5, JOGAZON 12 and POTAZON 40, with the three nullable properties
            // still null.
            JOGPOTLEK jOGPOTLEK = new JOGPOTLEK();
            // Each assignment runs the property setter, so change notifications fire during
            // construction too. For the key, the setter's equality check skips them when the
            // argument is 0, because the field already holds that default.
            jOGPOTLEK.JOGPOTAZ = jOGPOTAZ;
            jOGPOTLEK.JOGAZON = jOGAZON;
            jOGPOTLEK.POTAZON = pOTAZON;
            return jOGPOTLEK;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGPOTAZ
        {
            get
            {
                return _JOGPOTAZ;
            }
            set
            {
                // Only the key property compares before writing, so re-assigning an unchanged key
                // to a tracked entity raises no change report. The Entity Framework rejects an
                // actual key change on an entity an ObjectContext tracks.
                if (_JOGPOTAZ != value)
                {
                    // This call has to come before the field write so the change tracker sees the
                    // old value. ReportPropertyChanged afterwards tells it the new value is in
                    // place.
                    ReportPropertyChanging("JOGPOTAZ");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged, so
                    // every integer is accepted here.
                    _JOGPOTAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGPOTAZ");
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key. It holds 0 until the setter or the factory assigns a
        /// value.
        /// </summary>
        private global::System.Int32 _JOGPOTAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // Unlike the key setter, non-key setters run both notifications on every
                // assignment, even when the new value equals the current one.
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 POTAZON
        {
            get
            {
                return _POTAZON;
            }
            set
            {
                ReportPropertyChanging("POTAZON");
                _POTAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTAZON");
            }
        }
        private global::System.Int32 _POTAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> POTMERT
        {
            get
            {
                return _POTMERT;
            }
            set
            {
                // IsNullable=true in the mapping lets null be stored here. A null assignment is
                // reported like any other value.
                ReportPropertyChanging("POTMERT");
                _POTMERT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTMERT");
            }
        }
        private Nullable<global::System.Decimal> _POTMERT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                // The second argument true tells SetValidValue that null is allowed, which matches
                // IsNullable=true. With false, a null assignment would throw a
                // ConstraintException.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this link,
            // while DataMember keeps it for data-contract serialization. There, IsReference=true
            // on the class lets cycles between related entities be written once.
            get
            {
                // Looks up the EntityReference for the FK_JOGPOTLEK_JOGVISZONY relationship and
                // the JOGVISZONY role, then returns the entity it holds. That entity is null when
                // none is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value;
            }
            // Assigning through Value attaches or replaces the related JOGVISZONY. Assigning null
            // removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Exposes the reference object itself so callers can use members such as Load and
                // IsLoaded. It uses the same relationship and role names as the JOGVISZONY
                // property, so both address one relationship end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null value is handed to InitializeRelatedReference, which binds a reference
                // object, such as one produced by data-contract deserialization, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGPOTLEK_POTLEK", "POTLEK")]
        public POTLEK POTLEK
        {
            get
            {
                // Same pattern as JOGVISZONY, on the FK_JOGPOTLEK_POTLEK relationship. The related
                // POTLEK is null until it is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value;
            }
            // Setting null here clears the POTLEK relationship, which the POTLEKReference setter
            // cannot do.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<POTLEK> POTLEKReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_POTLEK", "POTLEK");
            }
            set
            {
                // As with JOGVISZONYReference, a null value does nothing, and a non-null one is
                // bound through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<POTLEK>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_POTLEK", "POTLEK", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="JOGTBELL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JOGTBELL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGTBELL object.
        /// </summary>
        /// <param name="jOGTBELLAZ">Initial value of the JOGTBELLAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="eLLAZON">Initial value of the ELLAZON property.</param>
        public static JOGTBELL CreateJOGTBELL(global::System.Int32 jOGTBELLAZ, global::System.Int32 jOGAZON, global::System.Int32 eLLAZON)
        {
            // Same factory pattern as CreateJOGPOTLEK: only the three non-nullable integers are
            // set, and ELLATAS, ELTARTAZ, MODDATE and MODNEV remain null. Example:
            // CreateJOGTBELL(3, 12, 7) yields JOGTBELLAZ 3, JOGAZON 12 and ELLAZON 7.
            JOGTBELL jOGTBELL = new JOGTBELL();
            jOGTBELL.JOGTBELLAZ = jOGTBELLAZ;
            jOGTBELL.JOGAZON = jOGAZON;
            jOGTBELL.ELLAZON = eLLAZON;
            return jOGTBELL;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGTBELLAZ
        {
            get
            {
                return _JOGTBELLAZ;
            }
            set
            {
                // As for JOGPOTAZ, the equality check lets an unchanged key, including the
                // factory's assignment of 0 to a new object, pass without a change report.
                if (_JOGTBELLAZ != value)
                {
                    ReportPropertyChanging("JOGTBELLAZ");
                    _JOGTBELLAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGTBELLAZ");
                }
            }
        }
        private global::System.Int32 _JOGTBELLAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // Reported on every write, as with the other non-key properties.
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ELLAZON
        {
            get
            {
                return _ELLAZON;
            }
            set
            {
                ReportPropertyChanging("ELLAZON");
                _ELLAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLAZON");
            }
        }
        private global::System.Int32 _ELLAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ELLATAS
        {
            get
            {
                return _ELLATAS;
            }
            set
            {
                // For this nullable decimal, SetValidValue passes null through, so clearing it is
                // tracked as an ordinary change.
                ReportPropertyChanging("ELLATAS");
                _ELLATAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLATAS");
            }
        }
        private Nullable<global::System.Decimal> _ELLATAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ELTARTAZ
        {
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                // Nullable integer with no navigation property of its own in this class. Null and
                // numeric values pass through SetValidValue unchanged.
                ReportPropertyChanging("ELTARTAZ");
                _ELTARTAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTARTAZ");
            }
        }
        private Nullable<global::System.Int32> _ELTARTAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                // Nullable DateTime. Nothing in this class sets it automatically, so it changes
                // only when a caller assigns it.
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                // As in JOGPOTLEK, passing true allows null strings. Any other string is stored as
                // given.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGTBELL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS
        {
            // The attributes match the other navigation properties: XML and SOAP serializers skip
            // this link, and data-contract serialization keeps it.
            get
            {
                // Reads the TBELLATAS end of the FK_JOGTBELL_TBELLATAS relationship. The result is
                // null when no related entity is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBGalnoDorElozoEvModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBGalnoDorElozoEvModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBELLATAS> TBELLATASReference
        {
            get
            {
                // Returns the same EntityReference that TBELLATAS reads and writes, so loading it
                // fills that property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBGalnoDorElozoEvModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS");
            }
            set
            {
                // Null is ignored here as in the other reference setters. A non-null reference is
                // bound through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBELLATAS>("DBGalnoDorElozoEvModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_TBELLATAS_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // This property addresses the relationship named FK_TBELLATAS_JOGVISZONY with the
                // JOGVISZONY role. The getter, the setter and JOGVISZONYReference all use this
                // same name pair, so they act on one relationship end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value;
            }
            // Assigning a JOGVISZONY attaches or replaces the related entity. Assigning null
            // removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Returns the EntityReference behind the JOGVISZONY property, so Load on it fills
                // JOGVISZONY.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // Non-null references are bound through InitializeRelatedReference. Null leaves
                // the current reference unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
    #endregion
}
