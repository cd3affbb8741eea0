/*
 * Holds a change-tracked entity keyed by the integer ID, with three required strings (Cimke,
 * VAzon, Nyomtatvany) and a required Int16 Idoszak. It also has two optional value columns: the
 * string StringErtek and the nullable decimal SzamErtek. The static factory sets every
 * non-nullable scalar, while the two value columns and the VALLAL relationship start empty. Scalar
 * setters share the hook, notify, check, store and notify sequence. Both navigation members
 * resolve the same end of FK_ONELLENORZESADAT_VALLAL through the RelationshipManager, so a change
 * made through one is seen through the other.
 */
#pragma warning disable 1591

namespace Ber.ElozoEviDB {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="OnellenorzesAdatlapAdat")]
    [global::System.Serializable()]
    public partial class OnellenorzesAdatlapAdat : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new OnellenorzesAdatlapAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cimke">Initial value of the Cimke property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="idoszak">Initial value of the Idoszak property.</param>
        /// <param name="nyomtatvany">Initial value of the Nyomtatvany property.</param>
        public static OnellenorzesAdatlapAdat CreateOnellenorzesAdatlapAdat(int id, global::System.String cimke, global::System.String vAzon, global::System.Int16 idoszak, global::System.String nyomtatvany) {
            // Each assignment goes through its setter, so a null cimke, vAzon or nyomtatvany
            // throws a ConstraintException and no object is returned. ID and Idoszak are value
            // types and cannot be null.
            OnellenorzesAdatlapAdat onellenorzesAdatlapAdat = new OnellenorzesAdatlapAdat();
            onellenorzesAdatlapAdat.ID = id;
            onellenorzesAdatlapAdat.Cimke = cimke;
            onellenorzesAdatlapAdat.VAzon = vAzon;
            onellenorzesAdatlapAdat.Idoszak = idoszak;
            onellenorzesAdatlapAdat.Nyomtatvany = nyomtatvany;
            return onellenorzesAdatlapAdat;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return _ID;
            }
            set {
                // Setting ID to the value it already has, for example 5 to 5, sends no
                // notification. A different value on an attached entity is refused inside
                // ReportPropertyChanging because ID is part of the entity key.
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns its argument, so any value from
                    // int.MinValue to int.MaxValue is stored as given with no range or null check.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Cimke {
            get {
                return _Cimke;
            }
            set {
                // There is no equality guard here, so writing the same Cimke again still marks the
                // property modified, even though its value did not change.
                OnCimkeChanging(value);
                ReportPropertyChanging("Cimke");
                // Passing false means a null Cimke is rejected with a ConstraintException, in line
                // with the IsNullable=false mapping above.
                _Cimke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cimke");
                OnCimkeChanged();
            }
        }
        private global::System.String _Cimke;
        partial void OnCimkeChanging(global::System.String value);
        partial void OnCimkeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StringErtek {
            get {
                return _StringErtek;
            }
            set {
                OnStringErtekChanging(value);
                ReportPropertyChanging("StringErtek");
                // Passing true allows null, so StringErtek can be cleared or left unset.
                _StringErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StringErtek");
                OnStringErtekChanged();
            }
        }
        private global::System.String _StringErtek;
        partial void OnStringErtekChanging(global::System.String value);
        partial void OnStringErtekChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SzamErtek {
            get {
                return _SzamErtek;
            }
            set {
                OnSzamErtekChanging(value);
                ReportPropertyChanging("SzamErtek");
                // The nullable overload accepts null as well as numbers: SzamErtek = null stores
                // no number, and SzamErtek = 12.5m stores 12.5 unchanged.
                _SzamErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamErtek");
                OnSzamErtekChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _SzamErtek;
        partial void OnSzamErtekChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSzamErtekChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String VAzon {
            get {
                return _VAzon;
            }
            set {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                // A null VAzon throws a ConstraintException here; the factory always routes its
                // vAzon argument through this path.
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 Idoszak {
            get {
                return _Idoszak;
            }
            set {
                OnIdoszakChanging(value);
                ReportPropertyChanging("Idoszak");
                // Idoszak is an Int16, so it holds -32768 to 32767. A wider int must be cast by
                // the caller before it is assigned.
                _Idoszak = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Idoszak");
                OnIdoszakChanged();
            }
        }
        private global::System.Int16 _Idoszak;
        partial void OnIdoszakChanging(global::System.Int16 value);
        partial void OnIdoszakChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Nyomtatvany {
            get {
                return _Nyomtatvany;
            }
            set {
                OnNyomtatvanyChanging(value);
                ReportPropertyChanging("Nyomtatvany");
                // Nyomtatvany follows the same required-string rule: null throws, and any other
                // text is stored as given.
                _Nyomtatvany = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nyomtatvany");
                OnNyomtatvanyChanged();
            }
        }
        private global::System.String _Nyomtatvany;
        partial void OnNyomtatvanyChanging(global::System.String value);
        partial void OnNyomtatvanyChanged();
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ONELLENORZESADAT_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            // Reads the related VALLAL through relationship FK_ONELLENORZESADAT_VALLAL at its
            // VALLAL end. Value is null when nothing is related or loaded. The attributes keep
            // this entity-typed member out of XML and SOAP serialization, while the data-contract
            // serializer still includes it.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value;
            }
            // Assigning here sets the same relationship end that VALLALReference exposes, so the
            // change shows in both members. Assigning null removes the relationship.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference {
            // Returns the EntityReference for the same end, which offers Load, IsLoaded and
            // EntityKey when the related VALLAL object itself is not at hand.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL");
            }
            set {
                // A null assignment is ignored. A non-null reference is handed to
                // InitializeRelatedReference, which binds it to this entity, for example when a
                // serializer rebuilds the object graph.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591
