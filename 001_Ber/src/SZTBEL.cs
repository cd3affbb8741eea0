/*
 * Maps one row of the SZTBEL entity set of the DBGalnoDorModel conceptual model onto an Entity
 * Framework EntityObject. The row holds a decimal ELLATAS amount, several integer identifiers,
 * string codes and four single-valued links to other entities. Every scalar setter runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging, storage through
 * StructuralObject.SetValidValue, ReportPropertyChanged and a partial Changed hook, so the object
 * context tracking the instance sees each edit. Navigation properties keep no fields of their own
 * and read and write through the RelationshipManager, using relationship and role names that must
 * match the model. CreateSZTBEL fills exactly the seven non-nullable scalars.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    [DataContract(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SZTBEL")]
    [global::System.Serializable()]
    public partial class SZTBEL : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with every property the model marks IsNullable=false.
        /// ELTARTAZ, MODDATE, MODNEV, BevallasKod, KapcsolodoTavolletKod, EBJelentesSora,
        /// TappenzJellege and KtgHely stay null, and no relationship is set.
        /// </summary>
        public static SZTBEL CreateSZTBEL(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 eLLAZON, global::System.Decimal eLLATAS, global::System.String eVHO, global::System.String sZJATipus, global::System.Boolean nyugdijJarKoteles)
        {
            // The initializer goes through the public setters, so the hooks and change reports run
            // for each value. Passing null for eVHO or sZJATipus makes SetValidValue throw before
            // the object is returned.
            return new SZTBEL
                       {
                           ID = id,
                           SZAMFAZON = sZAMFAZON,
                           ELLAZON = eLLAZON,
                           ELLATAS = eLLATAS,
                           EVHO = eVHO,
                           SZJATipus = sZJATipus,
                           NyugdijJarKoteles = nyugdijJarKoteles
                       };
        }

        #region Primitive Properties
    
        /// <summary>
        /// Entity key of the row. EntityKeyProperty=true tells the framework to build the EntityKey
        /// from this value, so it identifies the instance inside an object context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter has this equality guard. Assigning the current value, for
                // example 5 to an ID that is already 5, raises no Changing or Changed notification
                // and leaves the key untouched.
                if (_ID != value)
                {
                    // ReportPropertyChanging must come before the field write and
                    // ReportPropertyChanged after it, so that the tracker sees the old value first
                    // and the new one second. Reordering these lines would break change tracking.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For value types SetValidValue returns its argument. The call keeps this
                    // setter in the same shape as the string setters, where the call does
                    // validate.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        /// <summary>
        /// Partial method hooks. If no other part of this partial class implements them, the calls
        /// in the setter do nothing.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// Unlike the key, this setter has no equality check, so assigning the same value still
        /// reports a change to the tracker. The same holds for every other scalar in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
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
        [DataMember()]
        public global::System.Int32 ELLAZON
        {
            get
            {
                return _ELLAZON;
            }
            set
            {
                OnELLAZONChanging(value);
                ReportPropertyChanging("ELLAZON");
                _ELLAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLAZON");
                OnELLAZONChanged();
            }
        }
        private global::System.Int32 _ELLAZON;
        partial void OnELLAZONChanging(global::System.Int32 value);
        partial void OnELLAZONChanged();
    
        /// <summary>
        /// Decimal amount. Precision and scale come from the store schema, and nothing in this
        /// setter rounds or limits the value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal ELLATAS
        {
            get
            {
                return _ELLATAS;
            }
            set
            {
                OnELLATASChanging(value);
                ReportPropertyChanging("ELLATAS");
                _ELLATAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLATAS");
                OnELLATASChanged();
            }
        }
        private global::System.Decimal _ELLATAS;
        partial void OnELLATASChanging(global::System.Decimal value);
        partial void OnELLATASChanged();
    
        /// <summary>
        /// Nullable integer column. A null assignment is stored as is and is still reported as a
        /// change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> ELTARTAZ
        {
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                OnELTARTAZChanging(value);
                ReportPropertyChanging("ELTARTAZ");
                _ELTARTAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTARTAZ");
                OnELTARTAZChanged();
            }
        }
        private Nullable<global::System.Int32> _ELTARTAZ;
        partial void OnELTARTAZChanging(Nullable<global::System.Int32> value);
        partial void OnELTARTAZChanged();
    
        /// <summary>
        /// Required string. Because the model marks it IsNullable=false, the setter passes false to
        /// SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String EVHO
        {
            get
            {
                return _EVHO;
            }
            set
            {
                OnEVHOChanging(value);
                ReportPropertyChanging("EVHO");
                // SetValidValue with false throws a ConstraintException for null, so _EVHO keeps
                // its old value and OnEVHOChanged is not called. ReportPropertyChanging has
                // already run by that point.
                _EVHO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EVHO");
                OnEVHOChanged();
            }
        }
        private global::System.String _EVHO;
        partial void OnEVHOChanging(global::System.String value);
        partial void OnEVHOChanged();
    
        /// <summary>
        /// Nullable timestamp that no shown code fills in. It is set to null by default when an
        /// instance comes from CreateSZTBEL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // Passing true lets null through. Empty strings are accepted either way, because
                // only null is checked.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// Second required string. Like EVHO, a null assignment throws in SetValidValue, and
        /// CreateSZTBEL demands a value for it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String SZJATipus
        {
            get
            {
                return _SZJATipus;
            }
            set
            {
                OnSZJATipusChanging(value);
                ReportPropertyChanging("SZJATipus");
                _SZJATipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SZJATipus");
                OnSZJATipusChanged();
            }
        }
        private global::System.String _SZJATipus;
        partial void OnSZJATipusChanging(global::System.String value);
        partial void OnSZJATipusChanged();
    
        /// <summary>
        /// Non-nullable boolean. The property defaults to false on a new instance only if set
        /// through the field default, but CreateSZTBEL always sets it explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean NyugdijJarKoteles
        {
            get
            {
                return _NyugdijJarKoteles;
            }
            set
            {
                OnNyugdijJarKotelesChanging(value);
                ReportPropertyChanging("NyugdijJarKoteles");
                _NyugdijJarKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijJarKoteles");
                OnNyugdijJarKotelesChanged();
            }
        }
        private global::System.Boolean _NyugdijJarKoteles;
        partial void OnNyugdijJarKotelesChanging(global::System.Boolean value);
        partial void OnNyugdijJarKotelesChanged();
    
        /// <summary>
        /// Optional string. BevallasKod, KapcsolodoTavolletKod, EBJelentesSora and TappenzJellege
        /// all follow the nullable-string pattern with SetValidValue(value, true).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String BevallasKod
        {
            get
            {
                return _BevallasKod;
            }
            set
            {
                OnBevallasKodChanging(value);
                ReportPropertyChanging("BevallasKod");
                _BevallasKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BevallasKod");
                OnBevallasKodChanged();
            }
        }
        private global::System.String _BevallasKod;
        partial void OnBevallasKodChanging(global::System.String value);
        partial void OnBevallasKodChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KapcsolodoTavolletKod
        {
            get
            {
                return _KapcsolodoTavolletKod;
            }
            set
            {
                OnKapcsolodoTavolletKodChanging(value);
                ReportPropertyChanging("KapcsolodoTavolletKod");
                _KapcsolodoTavolletKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KapcsolodoTavolletKod");
                OnKapcsolodoTavolletKodChanged();
            }
        }
        private global::System.String _KapcsolodoTavolletKod;
        partial void OnKapcsolodoTavolletKodChanging(global::System.String value);
        partial void OnKapcsolodoTavolletKodChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EBJelentesSora
        {
            get
            {
                return _EBJelentesSora;
            }
            set
            {
                OnEBJelentesSoraChanging(value);
                ReportPropertyChanging("EBJelentesSora");
                _EBJelentesSora = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBJelentesSora");
                OnEBJelentesSoraChanged();
            }
        }
        private global::System.String _EBJelentesSora;
        partial void OnEBJelentesSoraChanging(global::System.String value);
        partial void OnEBJelentesSoraChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TappenzJellege
        {
            get
            {
                return _TappenzJellege;
            }
            set
            {
                OnTappenzJellegeChanging(value);
                ReportPropertyChanging("TappenzJellege");
                _TappenzJellege = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TappenzJellege");
                OnTappenzJellegeChanged();
            }
        }
        private global::System.String _TappenzJellege;
        partial void OnTappenzJellegeChanging(global::System.String value);
        partial void OnTappenzJellegeChanged();
    
        /// <summary>
        /// Nullable integer scalar stored on this row. It is separate from the KTGHELY1 navigation
        /// property below, and setting one here does not touch the RelationshipManager.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                OnKtgHelyChanging(value);
                ReportPropertyChanging("KtgHely");
                _KtgHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
                OnKtgHelyChanged();
            }
        }
        private Nullable<global::System.Int32> _KtgHely;
        partial void OnKtgHelyChanging(Nullable<global::System.Int32> value);
        partial void OnKtgHelyChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Single related ELTARTOTT entity. XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// output, while DataMember, together with IsReference=true on the class, lets the
        /// DataContract serializer carry it without looping on back-references.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT
        {
            get
            {
                // Reads through the EntityReference for this relationship and role. The result is
                // null when the related entity has not been loaded or does not exist; the getter
                // does not load it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("DBGalnoDorModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("DBGalnoDorModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, for example to call Load or to read its
        /// EntityKey. Browsable(false) hides it from designer property grids.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ELTARTOTT> ELTARTOTTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("DBGalnoDorModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place. Only a
                // non-null reference is handed to InitializeRelatedReference, which binds it to
                // this entity's RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("DBGalnoDorModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT", value);
                }
            }
        }
    
        /// <summary>
        /// The property is named KTGHELY1 while the role and related type are KTGHELY. The
        /// relationship string FK_SZTBELL_KTGHELY, not the property name, decides which link is
        /// used.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTBELL_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                // Both this getter and KTGHELY1Reference must use the same relationship and role
                // strings. If they differ from the model, the RelationshipManager cannot resolve
                // the link at runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZTBELL_KTGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZTBELL_KTGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// Single related SZAMFEJT entity, reached through FK_SZTBELLATAS_SZAMFEJTES. The reference
        /// and value properties follow the same pattern as ELTARTOTT.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
    
        /// <summary>
        /// Single related TBELLATAS entity. Setting Value here changes the relationship as tracked
        /// by the context, not any scalar property of this class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTBELL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBGalnoDorModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBGalnoDorModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<TBELLATAS> TBELLATASReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBGalnoDorModel.FK_SZTBELL_TBELLATAS", "TBELLATAS");
            }
            set
            {
                // As with the other Reference setters, null leaves the current reference in place.
                // There is no way through this setter to clear the reference object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBELLATAS>("DBGalnoDorModel.FK_SZTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }

        #endregion

    }
}
