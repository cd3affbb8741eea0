/*
 * Defines the SzamfejtFelosztas entity of the DBGalnoDorModel model, holding an integer key,
 * required integer and decimal values, an optional integer, and single-valued links to a KTGHELY
 * and a SZAMFEJT entity. Scalar values live in private fields and each write passes through the
 * same sequence: partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, partial Changed hook, so the change tracker and PropertyChanged listeners
 * see each assignment. Link values have no fields; they are read and written through the
 * RelationshipManager by association name and role. The static factory builds an instance with
 * every non-nullable value given.
 */
namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SzamfejtFelosztas")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SzamfejtFelosztas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SzamfejtFelosztas object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="osszeg">Initial value of the Osszeg property.</param>
        /// <param name="ora">Initial value of the Ora property.</param>
        public static SzamfejtFelosztas CreateSzamfejtFelosztas(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Decimal osszeg, global::System.Decimal ora)
        {
            // Only non-nullable properties are parameters, so KtgHely starts null and both
            // references start empty. Example: CreateSzamfejtFelosztas(0, 7, 1500m, 8m) leaves ID
            // at 0 without running its hooks, because the ID setter skips a value equal to the
            // current 0, but it does run the hooks for SZAMFAZON, Osszeg and Ora.
            SzamfejtFelosztas szamfejtFelosztas = new SzamfejtFelosztas();
            // Values go through the public setters, not the fields, so the partial hooks and
            // change notifications run even on a new object that no context tracks yet.
            szamfejtFelosztas.ID = id;
            szamfejtFelosztas.SZAMFAZON = sZAMFAZON;
            szamfejtFelosztas.Osszeg = osszeg;
            szamfejtFelosztas.Ora = ora;
            return szamfejtFelosztas;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Reassigning the current key is a no-op. Entity Framework rejects key changes on
                // an entity the context tracks as unchanged or modified, so skipping equal values
                // keeps a harmless reassignment from raising that error.
                if (_ID != value)
                {
                    // The hook runs while _ID still holds the old value, so an implementation can
                    // compare old and new; if no partial implementation exists, the language drops
                    // the call.
                    OnIDChanging(value);
                    // ReportPropertyChanging must precede the field write and
                    // ReportPropertyChanged must follow it, so the tracker can capture the
                    // original value first; reversing them would make it record the new value as
                    // the original.
                    ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue returns the value unchanged; the call keeps
                    // every scalar setter in the same shape.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // Unlike ID there is no equality check: every assignment, even of the same number,
                // runs both hooks and reports a change to the tracker.
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                OnOsszegChanging(value);
                ReportPropertyChanging("Osszeg");
                // Decimals are stored as given, e.g. 1500.50m stays 1500.50; no rounding happens
                // in this setter.
                _Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
                OnOsszegChanged();
            }
        }
        private global::System.Decimal _Osszeg;
        partial void OnOsszegChanging(global::System.Decimal value);
        partial void OnOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Ora
        {
            get
            {
                return _Ora;
            }
            set
            {
                OnOraChanging(value);
                ReportPropertyChanging("Ora");
                // Ora follows the same non-nullable decimal path as Osszeg, with its own hooks and
                // property name in the notifications.
                _Ora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ora");
                OnOraChanged();
            }
        }
        private global::System.Decimal _Ora;
        partial void OnOraChanging(global::System.Decimal value);
        partial void OnOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                // The model marks KtgHely IsNullable=true, so null is accepted and stored as no
                // value, which is why the factory does not ask for it.
                OnKtgHelyChanging(value);
                ReportPropertyChanging("KtgHely");
                _KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
                OnKtgHelyChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _KtgHely;
        partial void OnKtgHelyChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnKtgHelyChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SzamfejtFelosztas_KTGHELY", "KTGHELY")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Ber.KTGHELY KTGHELY1
        {
            // Returns the related KTGHELY, or null when none is related or it has not been loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.KTGHELY>("DBGalnoDorModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY").Value;
            }
            // Assigning an entity replaces the KTGHELY linked through
            // FK_SzamfejtFelosztas_KTGHELY; assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.KTGHELY>("DBGalnoDorModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.KTGHELY> KTGHELY1Reference
        {
            // Exposes the EntityReference itself, which offers Load, IsLoaded and the EntityKey of
            // the related KTGHELY; Browsable(false) hides it from property grids and designers.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.KTGHELY>("DBGalnoDorModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY");
            }
            set
            {
                // Null is ignored, so an existing reference object cannot be swapped out for
                // nothing through this setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.KTGHELY>("DBGalnoDorModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Ber.SZAMFEJT SZAMFEJT
        {
            get
            {
                // Same association-name lookup as KTGHELY1, using FK_SzamfejtFelosztas_SZAMFEJT
                // and role SZAMFEJT.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("DBGalnoDorModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT").Value;
            }
            // Setting another SZAMFEJT relinks this row to it; null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("DBGalnoDorModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("DBGalnoDorModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                // As with KTGHELY1Reference, null is skipped and non-null values go through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.SZAMFEJT>("DBGalnoDorModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    }
}
