/*
 * Defines an Entity Framework entity for the SZNEMREND type of the DBGalnoDorElozoEvModel
 * conceptual model, with scalar values and references to one NemRend and one SZAMFEJT. Every
 * scalar setter runs the same sequence: the OnXChanging partial hook, ReportPropertyChanging so
 * the change tracker can record the old value, StructuralObject.SetValidValue for the null rule,
 * the field write, ReportPropertyChanged, then the OnXChanged hook. The navigation properties have
 * no fields of their own. They read and write through the RelationshipManager by relationship
 * name, so the related objects live in the context's relationship state. CreateSZNEMREND builds an
 * object with only the non-nullable scalars filled.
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
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SZNEMREND")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZNEMREND : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new SZNEMREND object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="nEMRAZ">Initial value of the NEMRAZ property.</param>
        /// <param name="nEMRJELL">Initial value of the NEMRJELL property.</param>
        /// <param name="oSSZEG">Initial value of the OSSZEG property.</param>
        /// <param name="nyugdijJarulekKoteles">Initial value of the NyugdijJarulekKoteles property.</param>
        /// <param name="egBiztJarulekKoteles">Initial value of the EgBiztJarulekKoteles property.</param>
        /// <param name="szocHoKoteles">Initial value of the SzocHoKoteles property.</param>
        public static SZNEMREND CreateSZNEMREND(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 nEMRAZ, global::System.String nEMRJELL, global::System.Decimal oSSZEG, global::System.Boolean nyugdijJarulekKoteles, global::System.Boolean egBiztJarulekKoteles, global::System.Boolean szocHoKoteles) {
            // Only properties the model marks non-nullable are parameters. KONV08, NAPOK, MODDATE,
            // MODNEV, KeziOsszeg and AdatlapSor stay null, and both navigation references stay
            // unset. Each assignment goes through the public setter, so the hooks and
            // notifications run even though the new object is detached from any context.
            SZNEMREND sZNEMREND = new SZNEMREND();
            sZNEMREND.ID = id;
            sZNEMREND.SZAMFAZON = sZAMFAZON;
            sZNEMREND.NEMRAZ = nEMRAZ;
            // NEMRJELL is a required string, so a null nEMRJELL makes SetValidValue throw here and
            // no object is returned.
            sZNEMREND.NEMRJELL = nEMRJELL;
            sZNEMREND.OSSZEG = oSSZEG;
            sZNEMREND.NyugdijJarulekKoteles = nyugdijJarulekKoteles;
            sZNEMREND.EgBiztJarulekKoteles = egBiztJarulekKoteles;
            sZNEMREND.SzocHoKoteles = szocHoKoteles;
            return sZNEMREND;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// ID is the entity key. Unlike the other setters, this one compares first, so assigning
        /// the value it already holds raises no notifications and calls neither partial hook.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                // The equality test keeps a same-value write from being reported as a key change.
                // For an entity a context already tracks, change tracking refuses key changes, so
                // without the test even re-assigning the current ID would fail.
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For a non-nullable value type, SetValidValue returns the value unchanged.
                    // The call only keeps every setter on the same pattern.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read directly by the getter. Writing it directly from elsewhere in the
        /// class would bypass the hooks and change tracking.
        /// </summary>
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// This setter and all later ones have no equality guard. Assigning the current value still
        /// calls both hooks and reports a change to the tracker and to property-change listeners.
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
        public global::System.Int32 NEMRAZ {
            get {
                return _NEMRAZ;
            }
            set {
                OnNEMRAZChanging(value);
                ReportPropertyChanging("NEMRAZ");
                _NEMRAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEMRAZ");
                OnNEMRAZChanged();
            }
        }
        private global::System.Int32 _NEMRAZ;
        partial void OnNEMRAZChanging(global::System.Int32 value);
        partial void OnNEMRAZChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NEMRJELL {
            get {
                return _NEMRJELL;
            }
            set {
                OnNEMRJELLChanging(value);
                ReportPropertyChanging("NEMRJELL");
                // The false argument makes NEMRJELL required, so a null assignment throws before
                // the field changes. OnNEMRJELLChanging and ReportPropertyChanging have already
                // run by then, so hook code must not assume the write succeeded.
                _NEMRJELL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NEMRJELL");
                OnNEMRJELLChanged();
            }
        }
        private global::System.String _NEMRJELL;
        partial void OnNEMRJELLChanging(global::System.String value);
        partial void OnNEMRJELLChanged();
    
        /// <summary>
        /// KONV08 is nullable, so true is passed and SetValidValue accepts null. MODNEV and
        /// AdatlapSor follow the same rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KONV08 {
            get {
                return _KONV08;
            }
            set {
                OnKONV08Changing(value);
                ReportPropertyChanging("KONV08");
                _KONV08 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KONV08");
                OnKONV08Changed();
            }
        }
        private global::System.String _KONV08;
        partial void OnKONV08Changing(global::System.String value);
        partial void OnKONV08Changed();
    
        /// <summary>
        /// NAPOK is a Nullable&lt;decimal&gt;, so null means no value is stored. OSSZEG below is a
        /// plain decimal whose unset value is 0, not null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NAPOK {
            get {
                return _NAPOK;
            }
            set {
                OnNAPOKChanging(value);
                ReportPropertyChanging("NAPOK");
                _NAPOK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAPOK");
                OnNAPOKChanged();
            }
        }
        private Nullable<global::System.Decimal> _NAPOK;
        partial void OnNAPOKChanging(Nullable<global::System.Decimal> value);
        partial void OnNAPOKChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OSSZEG {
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
        private global::System.Decimal _OSSZEG;
        partial void OnOSSZEGChanging(global::System.Decimal value);
        partial void OnOSSZEGChanged();
    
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
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// KeziOsszeg is a nullable decimal kept apart from the required OSSZEG. Nothing here
        /// derives one from the other, so each is set on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOsszeg {
            get {
                return _KeziOsszeg;
            }
            set {
                OnKeziOsszegChanging(value);
                ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
                OnKeziOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _KeziOsszeg;
        partial void OnKeziOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziOsszegChanged();
    
        /// <summary>
        /// This Boolean and the two that follow are non-nullable. An object made with the
        /// constructor instead of the factory starts with all three false until they are assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NyugdijJarulekKoteles {
            get {
                return _NyugdijJarulekKoteles;
            }
            set {
                OnNyugdijJarulekKotelesChanging(value);
                ReportPropertyChanging("NyugdijJarulekKoteles");
                _NyugdijJarulekKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijJarulekKoteles");
                OnNyugdijJarulekKotelesChanged();
            }
        }
        private global::System.Boolean _NyugdijJarulekKoteles;
        partial void OnNyugdijJarulekKotelesChanging(global::System.Boolean value);
        partial void OnNyugdijJarulekKotelesChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EgBiztJarulekKoteles {
            get {
                return _EgBiztJarulekKoteles;
            }
            set {
                OnEgBiztJarulekKotelesChanging(value);
                ReportPropertyChanging("EgBiztJarulekKoteles");
                _EgBiztJarulekKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgBiztJarulekKoteles");
                OnEgBiztJarulekKotelesChanged();
            }
        }
        private global::System.Boolean _EgBiztJarulekKoteles;
        partial void OnEgBiztJarulekKotelesChanging(global::System.Boolean value);
        partial void OnEgBiztJarulekKotelesChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdatlapSor {
            get {
                return _AdatlapSor;
            }
            set {
                OnAdatlapSorChanging(value);
                ReportPropertyChanging("AdatlapSor");
                _AdatlapSor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
                OnAdatlapSorChanged();
            }
        }
        private global::System.String _AdatlapSor;
        partial void OnAdatlapSorChanging(global::System.String value);
        partial void OnAdatlapSorChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SzocHoKoteles {
            get {
                return _SzocHoKoteles;
            }
            set {
                OnSzocHoKotelesChanging(value);
                ReportPropertyChanging("SzocHoKoteles");
                _SzocHoKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoKoteles");
                OnSzocHoKotelesChanged();
            }
        }
        private global::System.Boolean _SzocHoKoteles;
        partial void OnSzocHoKotelesChanging(global::System.Boolean value);
        partial void OnSzocHoKotelesChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend")]
        public NemRend NemRend {
            // Reads the related NemRend from the EntityReference that the relationship manager
            // keeps under this relationship name. The result is null when no NemRend is related.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("DBGalnoDorElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend").Value;
            }
            // Assigning sets or replaces the related NemRend, and assigning null removes the
            // relationship. On a tracked entity, the context records the relationship change
            // instead of a scalar change.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("DBGalnoDorElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NemRend> NemRendReference {
            // Returns the EntityReference itself rather than the related object, giving access to
            // members such as Load, IsLoaded and EntityKey. It is the same reference the NemRend
            // property reads through.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("DBGalnoDorElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend");
            }
            set {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null reference, such as one rebuilt by the DataContract serializer, is
                // handed to InitializeRelatedReference to be adopted.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NemRend>("DBGalnoDorElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT")]
        [XmlIgnoreAttribute()]
        public SZAMFEJT SZAMFEJT {
            // Same pattern as NemRend, but over the SZAMFEJT relationship. Like NemRend, it is
            // excluded from XML and SOAP serialization while DataContract serialization includes
            // it. The class-level IsReference=true lets object cycles through these references
            // serialize.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value;
            }
            // Assigning null removes the link to SZAMFEJT. A non-null value sets or replaces it in
            // the relationship state, not in a field of this object.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            // Gives the raw EntityReference for SZAMFEJT. It lets callers load or inspect the
            // reference without reading its Value.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT");
            }
            set {
                // Same null rule as NemRendReference: only a non-null reference is adopted, and
                // null leaves the current one untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    }
}
