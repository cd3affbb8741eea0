/*
 * Defines a persisted entity with an integer key, a required integer, a required string and two
 * optional values, plus a navigation link to a related SZEMELY. Every scalar setter runs the same
 * steps in the same order: a partial "changing" hook, change reporting to the base EntityObject,
 * storing the value through StructuralObject.SetValidValue, change reporting again, then a partial
 * "changed" hook. Each navigation accessor goes through the entity's RelationshipManager,
 * addressed by the association name and target role in the attributes. The attributes also control
 * which members reach data-contract, XML and SOAP serialization.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SZJAAdatlapAdat")]
    public partial class SZJAAdatlapAdat : EntityObject
    {
 /// <summary>
 /// The object initializer assigns through the property setters, so hooks and change reporting run
 /// for all three values. A null cimke is rejected by the Cimke setter before the object is
 /// returned; StringErtek and SzamErtek stay null.
 /// </summary>
 public static SZJAAdatlapAdat CreateSZJAAdatlapAdat(global::System.Int32 id, global::System.Int32 sZEMELYAZ, global::System.String cimke)
        {
            return new SZJAAdatlapAdat 
            {
                ID = id, 
                SZEMELYAZ = sZEMELYAZ, 
                Cimke = cimke
            };
        }
        /// <summary>
        /// The entity key; the EdmScalarProperty attribute marks it as the key and as non-nullable.
        /// </summary>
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
                // Only this setter compares first, so assigning the same key again reports
                // nothing, while the other setters report even an unchanged value.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Reporting must come before the field write and ReportPropertyChanged after
                    // it, so the base class sees the value change between the two calls.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                // The integer passes through SetValidValue unchanged; no range check is made here.
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Cimke
        {
            get
            {
                return _Cimke;
            }
            set
            {
                OnCimkeChanging(value);
                ReportPropertyChanging("Cimke");
                // The false argument marks the value as non-nullable, so null is rejected,
                // matching IsNullable=false; any non-null text is kept as given.
                _Cimke = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cimke");
                OnCimkeChanged();
            }
        }
        private global::System.String _Cimke;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StringErtek
        {
            get
            {
                return _StringErtek;
            }
            set
            {
                OnStringErtekChanging(value);
                ReportPropertyChanging("StringErtek");
                // The true argument lets null through, matching IsNullable=true on this column.
                _StringErtek = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StringErtek");
                OnStringErtekChanged();
            }
        }
        private global::System.String _StringErtek;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek
        {
            get
            {
                return _SzamErtek;
            }
            set
            {
                OnSzamErtekChanging(value);
                ReportPropertyChanging("SzamErtek");
                // Null and any decimal value are stored as given, with no range or sign check.
                _SzamErtek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamErtek");
                OnSzamErtekChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzamErtek;

    	[XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                // Reads the Value of the same EntityReference that SZEMELYReference returns, so
                // both properties always show the same related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY");
            }
            set
            {
                // A null assignment is ignored rather than clearing the link; the existing
                // reference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorModel.FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY", value);
                }
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// The implementations are optional: a call to a partial method that no other part of the
        /// class implements is dropped, so these hooks cost nothing until one is written.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
        partial void OnCimkeChanging(global::System.String value);
        partial void OnCimkeChanged();
        partial void OnStringErtekChanging(global::System.String value);
        partial void OnStringErtekChanged();
        partial void OnSzamErtekChanging(Nullable<global::System.Decimal> value);
        partial void OnSzamErtekChanged();

        #endregion
    }
}
