/*
 * Maps the DBGalnoDorModel entity NyomtatvanyKerekites, whose key combines Nyomtatvany, EAzon,
 * VAzon and Idoszak, and which also holds two required Decimal amounts and a single-valued link to
 * a VALLAL entity. The factory fills all six scalar properties through their setters, so each one
 * is validated and reported. Key setters skip all work when the value is unchanged, while the two
 * amount setters always report. VALLAL and VALLALReference read the same relationship end from the
 * RelationshipManager: one returns the related entity, the other returns the reference object that
 * tracks and loads it.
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
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="NyomtatvanyKerekites")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NyomtatvanyKerekites : EntityObject {
        /// <summary>
        /// Create a new NyomtatvanyKerekites object.
        /// </summary>
        /// <param name="nyomtatvany">Initial value of the Nyomtatvany property.</param>
        /// <param name="eAzon">Initial value of the EAzon property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="idoszak">Initial value of the Idoszak property.</param>
        /// <param name="pontosOsszeg">Initial value of the PontosOsszeg property.</param>
        /// <param name="nyomtatvanyOsszeg">Initial value of the NyomtatvanyOsszeg property.</param>
        public static NyomtatvanyKerekites CreateNyomtatvanyKerekites(global::System.String nyomtatvany, global::System.String eAzon, global::System.String vAzon, global::System.Int16 idoszak, global::System.Decimal pontosOsszeg, global::System.Decimal nyomtatvanyOsszeg) {
            // The factory leaves the VALLAL link empty; it stays unset until a caller assigns it
            // or a context loads it.
            NyomtatvanyKerekites nyomtatvanyKerekites = new NyomtatvanyKerekites();
            nyomtatvanyKerekites.Nyomtatvany = nyomtatvany;
            nyomtatvanyKerekites.EAzon = eAzon;
            nyomtatvanyKerekites.VAzon = vAzon;
            // Idoszak is an Int16, so a caller holding an int has to cast, and only values from
            // -32768 to 32767 can reach this key member.
            nyomtatvanyKerekites.Idoszak = idoszak;
            // Both amounts are stored exactly as passed, and no rounding happens in this class;
            // 1234.567 stays 1234.567 in memory.
            nyomtatvanyKerekites.PontosOsszeg = pontosOsszeg;
            nyomtatvanyKerekites.NyomtatvanyOsszeg = nyomtatvanyOsszeg;
            return nyomtatvanyKerekites;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nyomtatvany {
            get {
                return _Nyomtatvany;
            }
            set {
                // Because Nyomtatvany is one of four key members, the equality guard lets the
                // current value be assigned again on an attached entity without the key-change
                // exception.
                if ((_Nyomtatvany != value)) {
                    OnNyomtatvanyChanging(value);
                    ReportPropertyChanging("Nyomtatvany");
                    // A null key string is rejected here with a ConstraintException, so a
                    // composite key is never built with a null part.
                    _Nyomtatvany = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Nyomtatvany");
                    OnNyomtatvanyChanged();
                }
            }
        }
        private global::System.String _Nyomtatvany;
        private global::System.String _EAzon;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EAzon {
            get {
                return _EAzon;
            }
            set {
                // EAzon is a key member in this entity, unlike in Nyomtatvany, where a property
                // with the same name is an ordinary column.
                if ((_EAzon != value)) {
                    OnEAzonChanging(value);
                    ReportPropertyChanging("EAzon");
                    _EAzon = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EAzon");
                    OnEAzonChanged();
                }
            }
        }
        private global::System.String _VAzon;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon {
            get {
                return _VAzon;
            }
            set {
                // VAzon follows the same guard and non-null rule as the other key strings.
                if ((_VAzon != value)) {
                    OnVAzonChanging(value);
                    ReportPropertyChanging("VAzon");
                    _VAzon = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VAzon");
                    OnVAzonChanged();
                }
            }
        }
        private global::System.Int16 _Idoszak;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Idoszak {
            get {
                return _Idoszak;
            }
            set {
                // A short can never be null, so this overload of SetValidValue only returns the
                // value; the != check is what keeps a repeated assignment from being reported.
                if ((_Idoszak != value)) {
                    OnIdoszakChanging(value);
                    ReportPropertyChanging("Idoszak");
                    _Idoszak = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Idoszak");
                    OnIdoszakChanged();
                }
            }
        }
        private global::System.Decimal _PontosOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PontosOsszeg {
            get {
                return _PontosOsszeg;
            }
            set {
                // PontosOsszeg and NyomtatvanyOsszeg are not compared with each other or checked
                // against any limit here; each setter accepts any decimal, including negatives.
                OnPontosOsszegChanging(value);
                ReportPropertyChanging("PontosOsszeg");
                _PontosOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PontosOsszeg");
                OnPontosOsszegChanged();
            }
        }
        private global::System.Decimal _NyomtatvanyOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NyomtatvanyOsszeg {
            get {
                return _NyomtatvanyOsszeg;
            }
            set {
                // With no equality check, assigning the amount already held still marks it as a
                // change for the tracker.
                OnNyomtatvanyOsszegChanging(value);
                ReportPropertyChanging("NyomtatvanyOsszeg");
                _NyomtatvanyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyomtatvanyOsszeg");
                OnNyomtatvanyOsszegChanged();
            }
        }

        /// <summary>
        /// These partial hooks do nothing unless another part of the partial class implements them;
        /// for the key members they run only when the value really differs.
        /// </summary>
        partial void OnNyomtatvanyChanging(global::System.String value);
        partial void OnNyomtatvanyChanged();
        partial void OnEAzonChanging(global::System.String value);
        partial void OnEAzonChanged();
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
        partial void OnIdoszakChanging(global::System.Int16 value);
        partial void OnIdoszakChanged();
        partial void OnPontosOsszegChanging(global::System.Decimal value);
        partial void OnPontosOsszegChanged();
        partial void OnNyomtatvanyOsszegChanging(global::System.Decimal value);
        partial void OnNyomtatvanyOsszegChanged();

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            get {
                // GetRelatedReference finds the reference by the full relationship name, which
                // includes the model namespace, together with the target role name. The attribute
                // above gives the namespace and relationship name separately. Both names must
                // match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL").Value;
            }
            // Setting Value changes which VALLAL this row is related to, and assigning null
            // removes the relationship.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                // The getter returns the EntityReference itself, so callers can use Load, IsLoaded
                // or EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL");
            }
            set {
                // A null assignment is ignored. A non-null reference is passed to
                // InitializeRelatedReference, which is how a reference restored by data-contract
                // serialization (the property is a DataMember) is joined to this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL", value);
                }
            }
        }
        #endregion

    }
}
