/*
 * Maps one row of the DBGalnoDorModel entity Nyomtatvany onto an Entity Framework EntityObject
 * that has eleven required columns and two optional ones. The static factory fills every required
 * column through the public setters, so the same null validation and change notification run as
 * for any later edit. Each setter follows one fixed sequence: partial hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, partial hook. That sequence lets
 * an attached object context capture the old value before the new one is stored. Nyomtatvany1, Kod
 * and Adoazon together form the entity key, and only their setters return early when the value is
 * unchanged.
 */
namespace Ber {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="Nyomtatvany")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Nyomtatvany : EntityObject {
        /// <summary>
        /// Create a new Nyomtatvany object.
        /// </summary>
        /// <param name="nyomtatvany1">Initial value of the Nyomtatvany1 property.</param>
        /// <param name="kod">Initial value of the Kod property.</param>
        /// <param name="adoazon">Initial value of the Adoazon property.</param>
        /// <param name="adattipus">Initial value of the Adattipus property.</param>
        /// <param name="maxHossz">Initial value of the MaxHossz property.</param>
        /// <param name="lap">Initial value of the Lap property.</param>
        /// <param name="sor">Initial value of the Sor property.</param>
        /// <param name="oszlop">Initial value of the Oszlop property.</param>
        /// <param name="dinamikus">Initial value of the Dinamikus property.</param>
        /// <param name="eAzon">Initial value of the EAzon property.</param>
        /// <param name="kotelezo">Initial value of the Kotelezo property.</param>
        public static Nyomtatvany CreateNyomtatvany(global::System.String nyomtatvany1, global::System.String kod, global::System.String adoazon, global::System.String adattipus, global::System.Int32 maxHossz, global::System.String lap, global::System.Int32 sor, global::System.Int32 oszlop, global::System.String dinamikus, global::System.String eAzon, global::System.Boolean kotelezo) {
            // The new instance belongs to no object context, so the key setters below can assign
            // freely; it is persisted only once a caller adds it to a context.
            Nyomtatvany nyomtatvany = new Nyomtatvany();
            // Each assignment goes through the public setter, so a null for any string parameter
            // makes SetValidValue throw a ConstraintException and the factory returns nothing. For
            // example, kod = null fails at the Kod assignment after Nyomtatvany1 has already been
            // set on the instance being discarded.
            nyomtatvany.Nyomtatvany1 = nyomtatvany1;
            nyomtatvany.Kod = kod;
            nyomtatvany.Adoazon = adoazon;
            nyomtatvany.Adattipus = adattipus;
            nyomtatvany.MaxHossz = maxHossz;
            nyomtatvany.Lap = lap;
            nyomtatvany.Sor = sor;
            nyomtatvany.Oszlop = oszlop;
            nyomtatvany.Dinamikus = dinamikus;
            nyomtatvany.EAzon = eAzon;
            // AkcioAzon and Hibauzenet are not parameters, so they stay null, which their
            // IsNullable=true mapping permits.
            nyomtatvany.Kotelezo = kotelezo;
            return nyomtatvany;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nyomtatvany1 {
            get {
                return _Nyomtatvany1;
            }
            set {
                // Key setters compare first, so assigning the value already held is a no-op. When
                // an entity is attached, Entity Framework refuses a reported change to a key
                // member by throwing, so this guard lets code assign the same key again without
                // failing. String != compares by value, ordinally.
                if ((_Nyomtatvany1 != value)) {
                    OnNyomtatvany1Changing(value);
                    // ReportPropertyChanging has to run before the field is overwritten so the
                    // tracker can record the original value. It must be paired with the
                    // ReportPropertyChanged call below, and both calls must use this exact mapped
                    // property name.
                    ReportPropertyChanging("Nyomtatvany1");
                    // SetValidValue with false throws ConstraintException on null, so once this
                    // setter has run the field never holds null.
                    _Nyomtatvany1 = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Nyomtatvany1");
                    // The Changed hook runs only after the new value is stored and reported, so
                    // code in it sees the final state.
                    OnNyomtatvany1Changed();
                }
            }
        }
        /// <summary>
        /// Backing fields are bare storage; writing one directly skips both validation and change
        /// tracking, so a context would not see the edit.
        /// </summary>
        private global::System.String _Nyomtatvany1;
        private global::System.String _Kod;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Kod {
            get {
                return _Kod;
            }
            set {
                // Kod is the second of the three key members. Moving it from one value to another
                // on an attached entity reaches ReportPropertyChanging and throws, while assigning
                // its current value returns at once.
                if ((_Kod != value)) {
                    OnKodChanging(value);
                    ReportPropertyChanging("Kod");
                    // Key members are non-nullable, so a Kod of null is rejected here before any
                    // change is reported as complete.
                    _Kod = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Kod");
                    OnKodChanged();
                }
            }
        }
        private global::System.String _Adoazon;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Adoazon {
            get {
                return _Adoazon;
            }
            set {
                // Adoazon completes the three-part key; an entity needs all three set to non-null
                // strings before its key is fully formed.
                if ((_Adoazon != value)) {
                    OnAdoazonChanging(value);
                    ReportPropertyChanging("Adoazon");
                    _Adoazon = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Adoazon");
                    OnAdoazonChanged();
                }
            }
        }
        private global::System.String _Adattipus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Adattipus {
            get {
                return _Adattipus;
            }
            set {
                // Non-key setters have no equality check, so assigning the value already held
                // still runs both hooks and is reported to the tracker as a change.
                OnAdattipusChanging(value);
                ReportPropertyChanging("Adattipus");
                _Adattipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Adattipus");
                OnAdattipusChanged();
            }
        }
        private global::System.Int32 _MaxHossz;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MaxHossz {
            get {
                return _MaxHossz;
            }
            set {
                // Int32 columns use the value-type overload of SetValidValue, which has no null to
                // reject; any int, including 0 or a negative number, is stored as given.
                OnMaxHosszChanging(value);
                ReportPropertyChanging("MaxHossz");
                _MaxHossz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxHossz");
                OnMaxHosszChanged();
            }
        }
        private global::System.String _Lap;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Lap {
            get {
                return _Lap;
            }
            set {
                // Lap is a required string, so null is rejected the same way as for the key
                // columns, although Lap can be changed on an attached entity.
                OnLapChanging(value);
                ReportPropertyChanging("Lap");
                _Lap = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Lap");
                OnLapChanged();
            }
        }
        private global::System.Int32 _Sor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sor {
            get {
                return _Sor;
            }
            set {
                // Sor and Oszlop are independent ints with no cross-check here; a pair such as Sor
                // = 3 with Oszlop = 0 is kept exactly as assigned.
                OnSorChanging(value);
                ReportPropertyChanging("Sor");
                _Sor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sor");
                OnSorChanged();
            }
        }
        private global::System.Int32 _Oszlop;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Oszlop {
            get {
                return _Oszlop;
            }
            set {
                // Like Sor, Oszlop reports a change even when the same number is assigned again.
                OnOszlopChanging(value);
                ReportPropertyChanging("Oszlop");
                _Oszlop = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Oszlop");
                OnOszlopChanged();
            }
        }
        private global::System.String _Dinamikus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Dinamikus {
            get {
                return _Dinamikus;
            }
            set {
                // Dinamikus is typed as a required string rather than a Boolean, so any non-null
                // text is accepted without parsing.
                OnDinamikusChanging(value);
                ReportPropertyChanging("Dinamikus");
                _Dinamikus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Dinamikus");
                OnDinamikusChanged();
            }
        }
        private global::System.String _EAzon;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EAzon {
            get {
                return _EAzon;
            }
            set {
                // EAzon is mapped with EntityKeyProperty=false here, so unlike the three key
                // members it may be changed after the entity is attached.
                OnEAzonChanging(value);
                ReportPropertyChanging("EAzon");
                _EAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EAzon");
                OnEAzonChanged();
            }
        }
        private global::System.String _AkcioAzon;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AkcioAzon {
            get {
                return _AkcioAzon;
            }
            set {
                // AkcioAzon is optional: SetValidValue with true lets null through, so assigning
                // null clears the column instead of throwing.
                OnAkcioAzonChanging(value);
                ReportPropertyChanging("AkcioAzon");
                _AkcioAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AkcioAzon");
                OnAkcioAzonChanged();
            }
        }
        private global::System.Boolean _Kotelezo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Kotelezo {
            get {
                return _Kotelezo;
            }
            set {
                // Kotelezo uses the Boolean overload; until the factory or a caller sets it, the
                // field holds the default false.
                OnKotelezoChanging(value);
                ReportPropertyChanging("Kotelezo");
                _Kotelezo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Kotelezo");
                OnKotelezoChanged();
            }
        }
        private global::System.String _Hibauzenet;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Hibauzenet {
            get {
                return _Hibauzenet;
            }
            set {
                OnHibauzenetChanging(value);
                ReportPropertyChanging("Hibauzenet");
                // Hibauzenet is the other optional string, so null is a valid value here just as
                // for AkcioAzon.
                _Hibauzenet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hibauzenet");
                OnHibauzenetChanged();
            }
        }

        /// <summary>
        /// Each Changing/Changed pair is a partial method. If no part of this partial class
        /// supplies a body, the calls in the setters do nothing. A body gets the proposed value
        /// before it is stored; because partial methods return void, a Changing hook can stop an
        /// assignment only by throwing, which happens before ReportPropertyChanging.
        /// </summary>
        partial void OnNyomtatvany1Changing(global::System.String value);
        partial void OnNyomtatvany1Changed();
        partial void OnKodChanging(global::System.String value);
        partial void OnKodChanged();
        partial void OnAdoazonChanging(global::System.String value);
        partial void OnAdoazonChanged();
        partial void OnAdattipusChanging(global::System.String value);
        partial void OnAdattipusChanged();
        partial void OnMaxHosszChanging(global::System.Int32 value);
        partial void OnMaxHosszChanged();
        partial void OnLapChanging(global::System.String value);
        partial void OnLapChanged();
        partial void OnSorChanging(global::System.Int32 value);
        partial void OnSorChanged();
        partial void OnOszlopChanging(global::System.Int32 value);
        partial void OnOszlopChanged();
        partial void OnDinamikusChanging(global::System.String value);
        partial void OnDinamikusChanged();
        partial void OnEAzonChanging(global::System.String value);
        partial void OnEAzonChanged();
        partial void OnAkcioAzonChanging(global::System.String value);
        partial void OnAkcioAzonChanged();
        partial void OnKotelezoChanging(global::System.Boolean value);
        partial void OnKotelezoChanged();
        partial void OnHibauzenetChanging(global::System.String value);
        /// <summary>
        /// Hibauzenet's Changed hook is the last one declared; the order of these declarations does
        /// not affect the order in which hooks run, which the setters fix.
        /// </summary>
        partial void OnHibauzenetChanged();

    }
}
