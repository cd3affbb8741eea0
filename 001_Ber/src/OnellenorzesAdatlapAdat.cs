/*
 * Maps the DBGalnoDorModel entity OnellenorzesAdatlapAdat, keyed by an Int32 ID. It holds the
 * required Cimke, VAzon, Idoszak and Nyomtatvany, two optional value columns, StringErtek and
 * SzamErtek, and a single-valued link to a VALLAL. Nothing here ties the two optional columns
 * together, so a row may set both, one or neither. The factory fills the five required values
 * through their setters, so each one is validated and reported, and the optional values and the
 * VALLAL link start empty.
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
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="OnellenorzesAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OnellenorzesAdatlapAdat : EntityObject {
        /// <summary>
        /// Create a new OnellenorzesAdatlapAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cimke">Initial value of the Cimke property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="idoszak">Initial value of the Idoszak property.</param>
        /// <param name="nyomtatvany">Initial value of the Nyomtatvany property.</param>
        public static OnellenorzesAdatlapAdat CreateOnellenorzesAdatlapAdat(global::System.Int32 id, global::System.String cimke, global::System.String vAzon, global::System.Int16 idoszak, global::System.String nyomtatvany) {
            // The new object has no context or relationships; a VALLAL has to be assigned
            // separately.
            OnellenorzesAdatlapAdat onellenorzesAdatlapAdat = new OnellenorzesAdatlapAdat();
            // ID is supplied by the caller, and because this runs on a detached object, setting
            // the key here is allowed.
            onellenorzesAdatlapAdat.ID = id;
            onellenorzesAdatlapAdat.Cimke = cimke;
            onellenorzesAdatlapAdat.VAzon = vAzon;
            // Idoszak must already be a short; out-of-range ints cannot be passed without an
            // explicit cast.
            onellenorzesAdatlapAdat.Idoszak = idoszak;
            // A null nyomtatvany throws from SetValidValue during this assignment and nothing is
            // returned.
            onellenorzesAdatlapAdat.Nyomtatvany = nyomtatvany;
            return onellenorzesAdatlapAdat;
        }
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
                // ID is the only key member; the guard makes re-assigning the same ID silent,
                // while a different ID on an attached entity raises the key-change exception.
                if ((_ID != value)) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        private global::System.String _Cimke;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Cimke {
            get {
                return _Cimke;
            }
            set {
                OnCimkeChanging(value);
                ReportPropertyChanging("Cimke");
                // Cimke is required, so SetValidValue with false throws ConstraintException on
                // null.
                _Cimke = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cimke");
                OnCimkeChanged();
            }
        }
        private global::System.String _StringErtek;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StringErtek {
            get {
                return _StringErtek;
            }
            set {
                // StringErtek is optional; null is accepted and clears it.
                OnStringErtekChanging(value);
                ReportPropertyChanging("StringErtek");
                _StringErtek = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StringErtek");
                OnStringErtekChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzamErtek;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek {
            get {
                return _SzamErtek;
            }
            set {
                // SzamErtek is Nullable<Decimal>, so null means no number stored, which is
                // distinct from 0; any decimal value is kept unrounded.
                OnSzamErtekChanging(value);
                ReportPropertyChanging("SzamErtek");
                _SzamErtek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamErtek");
                OnSzamErtekChanged();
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
                // VAzon is a plain required string. This setter does not read or change the VALLAL
                // reference below.
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.Int16 _Idoszak;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Idoszak {
            get {
                return _Idoszak;
            }
            set {
                // Idoszak is an ordinary Int16 column here, not a key member, so it can change
                // after attach; every assignment is reported.
                OnIdoszakChanging(value);
                ReportPropertyChanging("Idoszak");
                _Idoszak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Idoszak");
                OnIdoszakChanged();
            }
        }
        private global::System.String _Nyomtatvany;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nyomtatvany {
            get {
                return _Nyomtatvany;
            }
            set {
                // Nyomtatvany is a required string; null is rejected with a ConstraintException.
                OnNyomtatvanyChanging(value);
                ReportPropertyChanging("Nyomtatvany");
                _Nyomtatvany = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nyomtatvany");
                OnNyomtatvanyChanged();
            }
        }

        /// <summary>
        /// Hooks for the optional columns take the nullable types, so an implementation sees a
        /// proposed null before it is stored.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        partial void OnCimkeChanging(global::System.String value);
        partial void OnCimkeChanged();
        partial void OnStringErtekChanging(global::System.String value);
        partial void OnStringErtekChanged();
        partial void OnSzamErtekChanging(Nullable<global::System.Decimal> value);
        partial void OnSzamErtekChanged();
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
        partial void OnIdoszakChanging(global::System.Int16 value);
        partial void OnIdoszakChanged();
        partial void OnNyomtatvanyChanging(global::System.String value);
        partial void OnNyomtatvanyChanged();

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ONELLENORZESADAT_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            get {
                // Value holds the VALLAL related through FK_ONELLENORZESADAT_VALLAL, or null when
                // nothing is held by the reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value;
            }
            // Assigning VALLAL re-points or clears this relationship; it does not write the VAzon
            // column.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                // Returns the tracking EntityReference, so callers can call Load or read EntityKey
                // without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL");
            }
            set {
                // A null is ignored; a non-null reference is passed to InitializeRelatedReference
                // so a deserialized reference can be joined to this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL", value);
                }
            }
        }
        #endregion

    }
}
