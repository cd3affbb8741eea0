/*
 * Maps two tables of the DBGalnoDorElozoEvModel conceptual model to Entity Framework EntityObject
 * classes, SZTBEL and TAVOK. Each class keeps its columns in private fields behind properties
 * whose setters call ReportPropertyChanging before writing and ReportPropertyChanged after, so an
 * attached ObjectContext can capture the original value and mark the property modified. The static
 * Create methods fill the members the model declares non-nullable before the object is added to a
 * context. Navigation properties reach related entities through the RelationshipManager, looked up
 * by association and role name strings that must match the model exactly. Both classes are
 * DataContract types with IsReference=true, so objects shared between related entities keep their
 * identity when serialized, and cycles do not duplicate them.
 */
using Ber.ElozoEviDB;
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Ber.ElozoEviDB
{
		/// <summary>
		/// The SZTBEL entity has key ID, several required scalar columns and several optional ones.
		/// It holds single-valued references to ELTARTOTT, SZAMFEJT and TBELLATAS.
		/// </summary>
		[EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SZTBEL")]
		[Serializable()]
		[DataContractAttribute(IsReference=true)]
		public class SZTBEL : EntityObject
		{
			/// <summary>
			/// Sets ID and the six other properties marked IsNullable=false. eVHO and sZJATipus
			/// pass through SetValidValue with isNullable false, so a null for either throws
			/// ConstraintException here. Optional members such as ELTARTAZ, MODDATE or BevallasKod
			/// stay null and can be assigned afterwards.
			/// </summary>
			public static SZTBEL CreateSZTBEL(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 eLLAZON, global::System.Decimal eLLATAS, global::System.String eVHO, global::System.String sZJATipus, global::System.Boolean nyugdijJarKoteles)
			{
				SZTBEL sZTBEL = new SZTBEL();
				sZTBEL.ID = id;
				sZTBEL.SZAMFAZON = sZAMFAZON;
				sZTBEL.ELLAZON = eLLAZON;
				sZTBEL.ELLATAS = eLLATAS;
				sZTBEL.EVHO = eVHO;
				sZTBEL.SZJATipus = sZJATipus;
				sZTBEL.NyugdijJarKoteles = nyugdijJarKoteles;
				return sZTBEL;
			}
	
			#region Primitive Properties
			[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
			[DataMemberAttribute()]
			public global::System.Int32 ID
			{
				get
				{
					return _ID;
				}
				set
				{
					// The equality guard makes writing the same ID again a no-op. Changing the key
					// of an entity the context is tracking makes the change tracker throw, so only
					// a real change reaches ReportPropertyChanging.
					if (_ID != value)
					{
						ReportPropertyChanging("ID");
						// For a value type, SetValidValue returns its argument unchanged. The call
						// keeps every setter on the same pattern.
						_ID = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("ID");
					}
				}
			}
			private global::System.Int32 _ID;
			private global::System.Int32 _SZAMFAZON;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public global::System.Int32 SZAMFAZON
			{
				get
				{
					return _SZAMFAZON;
				}
				set
				{
					// Unlike the key setter, there is no equality check. Assigning the current
					// value still raises both notifications, and on a tracked entity the property
					// is marked modified, so it is written on SaveChanges.
					ReportPropertyChanging("SZAMFAZON");
					_SZAMFAZON = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("SZAMFAZON");
				}
			}
			private global::System.Int32 _ELLAZON;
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
			private global::System.Decimal _ELLATAS;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public global::System.Decimal ELLATAS
			{
				get
				{
					return _ELLATAS;
				}
				set
				{
					ReportPropertyChanging("ELLATAS");
					_ELLATAS = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ELLATAS");
				}
			}
			private Nullable<global::System.Int32> _ELTARTAZ;
			/// <summary>
			/// ELTARTAZ is declared IsNullable=true and typed Nullable&lt;int&gt;, so null is a
			/// legal value and is stored as is.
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
					ReportPropertyChanging("ELTARTAZ");
					_ELTARTAZ = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ELTARTAZ");
				}
			}
			private global::System.String _EVHO;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public global::System.String EVHO
			{
				get
				{
					return _EVHO;
				}
				set
				{
					ReportPropertyChanging("EVHO");
					// The false argument tells SetValidValue the column is required, so a null
					// string throws ConstraintException and _EVHO is not overwritten.
					_EVHO = StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("EVHO");
				}
			}
			private Nullable<global::System.DateTime> _MODDATE;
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
			private global::System.String _MODNEV;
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
					// The true argument allows null, so MODNEV can be cleared. The same holds for
					// BevallasKod, KapcsolodoTavolletKod, EBJelentesSora and TappenzJellege below.
					_MODNEV = StructuralObject.SetValidValue(value, true);
					ReportPropertyChanged("MODNEV");
				}
			}
			private global::System.String _SZJATipus;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public global::System.String SZJATipus
			{
				get
				{
					return _SZJATipus;
				}
				set
				{
					ReportPropertyChanging("SZJATipus");
					// SZJATipus is required like EVHO, so null is rejected with
					// ConstraintException.
					_SZJATipus = StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("SZJATipus");
				}
			}
			private global::System.Boolean _NyugdijJarKoteles;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public global::System.Boolean NyugdijJarKoteles
			{
				get
				{
					return _NyugdijJarKoteles;
				}
				set
				{
					ReportPropertyChanging("NyugdijJarKoteles");
					_NyugdijJarKoteles = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("NyugdijJarKoteles");
				}
			}
			private global::System.String _BevallasKod;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.String BevallasKod
			{
				get
				{
					return _BevallasKod;
				}
				set
				{
					ReportPropertyChanging("BevallasKod");
					_BevallasKod = StructuralObject.SetValidValue(value, true);
					ReportPropertyChanged("BevallasKod");
				}
			}
			private global::System.String _KapcsolodoTavolletKod;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.String KapcsolodoTavolletKod
			{
				get
				{
					return _KapcsolodoTavolletKod;
				}
				set
				{
					ReportPropertyChanging("KapcsolodoTavolletKod");
					_KapcsolodoTavolletKod = StructuralObject.SetValidValue(value, true);
					ReportPropertyChanged("KapcsolodoTavolletKod");
				}
			}
			private global::System.String _EBJelentesSora;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.String EBJelentesSora
			{
				get
				{
					return _EBJelentesSora;
				}
				set
				{
					ReportPropertyChanging("EBJelentesSora");
					_EBJelentesSora = StructuralObject.SetValidValue(value, true);
					ReportPropertyChanged("EBJelentesSora");
				}
			}
			private global::System.String _TappenzJellege;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.String TappenzJellege
			{
				get
				{
					return _TappenzJellege;
				}
				set
				{
					ReportPropertyChanging("TappenzJellege");
					_TappenzJellege = StructuralObject.SetValidValue(value, true);
					ReportPropertyChanged("TappenzJellege");
				}
			}
			#endregion
			#region Navigation Properties
	
			/// <summary>
			/// There are no comments for ELTARTOTT in the schema.
			/// </summary>
			[XmlIgnoreAttribute()]
			[SoapIgnoreAttribute()]
			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT")]
			public ELTARTOTT ELTARTOTT
			{
				get
				{
					// Reads the Value of the EntityReference for association
					// FK_SZTBELLATAS_ELTARTOTT, role ELTARTOTT. It is null when no ELTARTOTT is
					// attached to or loaded into that reference. XmlSerializer and SOAP skip this
					// property through the ignore attributes, while the DataContract serializer
					// includes it.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value;
				}
				set
				{
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value = value;
				}
			}
			/// <summary>
			/// There are no comments for ELTARTOTT in the schema.
			/// </summary>
			[BrowsableAttribute(false)]
			[DataMemberAttribute()]
			public EntityReference<ELTARTOTT> ELTARTOTTReference
			{
				get
				{
					// Exposes the EntityReference itself. Callers use its Load, IsLoaded or
					// EntityKey when the related ELTARTOTT object is not in memory.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT");
				}
				set
				{
					// A null assignment is ignored, so the reference cannot be detached this way.
					// A non-null value goes to InitializeRelatedReference, which the framework
					// accepts only while this entity is not attached to a context, as during
					// DataContract deserialization.
					if ((value != null))
					{
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT", value);
					}
				}
			}
			/// <summary>
			/// There are no comments for SZAMFEJT in the schema.
			/// </summary>
			[XmlIgnoreAttribute()]
			[SoapIgnoreAttribute()]
			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT")]
			public SZAMFEJT SZAMFEJT
			{
				get
				{
					// Follows the same pattern as ELTARTOTT, over association
					// FK_SZTBELLATAS_SZAMFEJTES with role SZAMFEJT. Changing either string without
					// changing the model makes the lookup fail at run time.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value;
				}
				set
				{
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
				}
			}
			/// <summary>
			/// There are no comments for SZAMFEJT in the schema.
			/// </summary>
			[BrowsableAttribute(false)]
			[DataMemberAttribute()]
			public EntityReference<SZAMFEJT> SZAMFEJTReference
			{
				get
				{
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT");
				}
				set
				{
					// Null is ignored here as well. Any other value initializes the SZAMFEJT
					// reference of a detached entity.
					if ((value != null))
					{
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", value);
					}
				}
			}
			/// <summary>
			/// There are no comments for TBELLATAS in the schema.
			/// </summary>
			[XmlIgnoreAttribute()]
			[SoapIgnoreAttribute()]
			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTBELL_TBELLATAS", "TBELLATAS")]
			public TBELLATAS TBELLATAS
			{
				get
				{
					// Follows the same pattern over association FK_SZTBELL_TBELLATAS, whose
					// spelling differs from the other two association names. It has to be copied
					// exactly wherever it is used.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBGalnoDorElozoEvModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value;
				}
				set
				{
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBGalnoDorElozoEvModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value = value;
				}
			}
			/// <summary>
			/// There are no comments for TBELLATAS in the schema.
			/// </summary>
			[BrowsableAttribute(false)]
			[DataMemberAttribute()]
			public EntityReference<TBELLATAS> TBELLATASReference
			{
				get
				{
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBGalnoDorElozoEvModel.FK_SZTBELL_TBELLATAS", "TBELLATAS");
				}
				set
				{
					// Null is ignored. A non-null reference is wired in only while the entity is
					// detached.
					if ((value != null))
					{
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBELLATAS>("DBGalnoDorElozoEvModel.FK_SZTBELL_TBELLATAS", "TBELLATAS", value);
					}
				}
			}
	
			#endregion
	    }
		/// <summary>
		/// The TAVOK entity has one required key, TAVOKAZ. Every other scalar is nullable. It holds
		/// collections of ElozoTavollet and SZTAVOL entities rather than single references.
		/// </summary>
		[EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="TAVOK")]
		[Serializable()]
		[DataContractAttribute(IsReference=true)]
		public class TAVOK : EntityObject
		{
			/// <summary>
			/// Only the key is set, because each other column of TAVOK is declared nullable. NEV,
			/// RNEV, FIZETETT, ATLAGKER, JOGSZABALY and OEPKod start as null.
			/// </summary>
			public static TAVOK CreateTAVOK(global::System.Int32 tAVOKAZ)
			{
				TAVOK tAVOK = new TAVOK();
				tAVOK.TAVOKAZ = tAVOKAZ;
				return tAVOK;
			}
	
			#region Primitive Properties
			[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
			[DataMemberAttribute()]
			public global::System.Int32 TAVOKAZ
			{
				get
				{
					return _TAVOKAZ;
				}
				set
				{
					// Uses the same no-op guard as SZTBEL.ID, so re-assigning the current key
					// raises no change notifications.
					if (_TAVOKAZ != value)
					{
						ReportPropertyChanging("TAVOKAZ");
						_TAVOKAZ = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("TAVOKAZ");
					}
				}
			}
			private global::System.Int32 _TAVOKAZ;
			private global::System.String _NEV;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.String NEV
			{
				get
				{
					return _NEV;
				}
				set
				{
					ReportPropertyChanging("NEV");
					// Passing true lets NEV be null. The same rule applies to RNEV, JOGSZABALY and
					// OEPKod.
					_NEV = StructuralObject.SetValidValue(value, true);
					ReportPropertyChanged("NEV");
				}
			}
			private global::System.String _RNEV;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.String RNEV
			{
				get
				{
					return _RNEV;
				}
				set
				{
					ReportPropertyChanging("RNEV");
					_RNEV = StructuralObject.SetValidValue(value, true);
					ReportPropertyChanged("RNEV");
				}
			}
			private Nullable<global::System.Boolean> _FIZETETT;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public Nullable<global::System.Boolean> FIZETETT
			{
				get
				{
					return _FIZETETT;
				}
				set
				{
					ReportPropertyChanging("FIZETETT");
					// FIZETETT is a nullable bool, so null is kept as a third state distinct from
					// false. ATLAGKER below behaves the same way.
					_FIZETETT = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("FIZETETT");
				}
			}
			private Nullable<global::System.Boolean> _ATLAGKER;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public Nullable<global::System.Boolean> ATLAGKER
			{
				get
				{
					return _ATLAGKER;
				}
				set
				{
					ReportPropertyChanging("ATLAGKER");
					_ATLAGKER = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ATLAGKER");
				}
			}
			private global::System.String _JOGSZABALY;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.String JOGSZABALY
			{
				get
				{
					return _JOGSZABALY;
				}
				set
				{
					ReportPropertyChanging("JOGSZABALY");
					_JOGSZABALY = StructuralObject.SetValidValue(value, true);
					ReportPropertyChanged("JOGSZABALY");
				}
			}
			private global::System.String _OEPKod;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.String OEPKod
			{
				get
				{
					return _OEPKod;
				}
				set
				{
					ReportPropertyChanging("OEPKod");
					_OEPKod = StructuralObject.SetValidValue(value, true);
					ReportPropertyChanged("OEPKod");
				}
			}
			#endregion
			#region Navigation Properties
	
			/// <summary>
			/// There are no comments for ElozoTavollet in the schema.
			/// </summary>
			[XmlIgnoreAttribute()]
			[SoapIgnoreAttribute()]
			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet")]
			public EntityCollection<ElozoTavollet> ElozoTavollet
			{
				get
				{
					// Returns the live EntityCollection for association FK_ELOZOTAVOLLET_TAVOK.
					// Adding or removing ElozoTavollet items through it changes the relationship.
					// Items not yet in memory may need Load on the collection.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoTavollet>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet");
				}
				set
				{
					// A null collection is ignored. A non-null one goes to
					// InitializeRelatedCollection, which the framework allows only while this
					// entity is detached. That is how a deserialized collection is attached.
					if ((value != null))
					{
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet", value);
					}
				}
			}
			/// <summary>
			/// There are no comments for SZTAVOL in the schema.
			/// </summary>
			[XmlIgnoreAttribute()]
			[SoapIgnoreAttribute()]
			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTAVOL_TAVOKTATAS", "SZTAVOL")]
			public EntityCollection<SZTAVOL> SZTAVOL
			{
				get
				{
					// Follows the same pattern for SZTAVOL. The association name ends in
					// TAVOKTATAS rather than TAVOK, and it has to match the model exactly or the
					// lookup throws.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("DBGalnoDorElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "SZTAVOL");
				}
				set
				{
					// Null is ignored. A non-null collection initializes SZTAVOL only on a
					// detached entity.
					if ((value != null))
					{
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("DBGalnoDorElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "SZTAVOL", value);
					}
				}
			}
	
			#endregion
	    }
}
