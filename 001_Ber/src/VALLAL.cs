/*
 * Maps one entity of type VALLAL in the DBGalnoDorModel conceptual model onto an object that an
 * Entity Framework ObjectContext can materialize, track and save, by deriving from EntityObject.
 * Each scalar property keeps its value in a private field, and every setter runs the same fixed
 * sequence: a partial Changing hook, ReportPropertyChanging, a null check through
 * StructuralObject.SetValidValue, the field write, ReportPropertyChanged, and a partial Changed
 * hook. The navigation properties hold no state of their own; they return the related ends that
 * the inherited RelationshipManager keeps for each named association. CreateVALLAL builds a
 * detached instance whose constructor arguments cover exactly the properties that the model marks
 * as not nullable.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="VALLAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VALLAL : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new VALLAL object.
        /// </summary>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="vNEV">Initial value of the VNEV property.</param>
        /// <param name="vTIPUS">Initial value of the VTIPUS property.</param>
        /// <param name="mEP">Initial value of the MEP property.</param>
        /// <param name="adofizetesModja">Initial value of the AdofizetesModja property.</param>
        /// <param name="alapitvany">Initial value of the Alapitvany property.</param>
        /// <param name="szakkepzesiAlapAranya">Initial value of the SzakkepzesiAlapAranya property.</param>
        /// <param name="vanBevEllenjegyz">Initial value of the VanBevEllenjegyz property.</param>
        /// <param name="bevEllenjegyzNev">Initial value of the BevEllenjegyzNev property.</param>
        /// <param name="bevEllenjegyzAdoszm">Initial value of the BevEllenjegyzAdoszm property.</param>
        /// <param name="bevEllenjegyzIgszam">Initial value of the BevEllenjegyzIgszam property.</param>
        /// <param name="utolsoLekezeltUzenetSzama">Initial value of the UtolsoLekezeltUzenetSzama property.</param>
        public static VALLAL CreateVALLAL(global::System.String vAzon, global::System.String vNEV, global::System.String vTIPUS, global::System.String mEP, global::System.Int32 adofizetesModja, global::System.Boolean alapitvany, global::System.Decimal szakkepzesiAlapAranya, global::System.Boolean vanBevEllenjegyz, global::System.String bevEllenjegyzNev, global::System.String bevEllenjegyzAdoszm, global::System.String bevEllenjegyzIgszam, global::System.Int32 utolsoLekezeltUzenetSzama)
        {
            // new VALLAL() leaves every field at its default: null for strings and Nullable
            // values, 0 for the numeric fields and false for the bools. The object belongs to no
            // ObjectContext yet, so the setters called below raise their notifications but no
            // state manager records anything.
            VALLAL vALLAL = new VALLAL();
            // Because the VAzon setter skips its whole body when the new value equals the current
            // field, passing a null vAzon to this fresh object leaves _VAzon null without
            // SetValidValue ever running; any non-null value passes the comparison and is
            // validated and stored.
            vALLAL.VAzon = vAzon;
            // From here on, each string assignment always reaches SetValidValue(value, false). A
            // null vNEV, vTIPUS, mEP, bevEllenjegyzNev, bevEllenjegyzAdoszm or bevEllenjegyzIgszam
            // therefore throws ConstraintException partway through, the half-built object is
            // discarded and the caller gets no instance.
            vALLAL.VNEV = vNEV;
            vALLAL.VTIPUS = vTIPUS;
            vALLAL.MEP = mEP;
            // Value-type arguments can't be null, so this assignment and the other int, bool and
            // decimal ones cannot fail validation; each still runs its hooks and raises
            // PropertyChanging and PropertyChanged for its own property name.
            vALLAL.AdofizetesModja = adofizetesModja;
            vALLAL.Alapitvany = alapitvany;
            // Decimal is stored exactly as passed; a value such as 0.25m stays 0.25m because
            // decimal keeps base-10 digits and nothing on this path rounds it.
            vALLAL.SzakkepzesiAlapAranya = szakkepzesiAlapAranya;
            // Nothing in this factory or in the setters links vanBevEllenjegyz to the three
            // BevEllenjegyz strings: all three must be non-null whichever value the flag has, so a
            // caller passing false still has to supply non-null strings.
            vALLAL.VanBevEllenjegyz = vanBevEllenjegyz;
            vALLAL.BevEllenjegyzNev = bevEllenjegyzNev;
            vALLAL.BevEllenjegyzAdoszm = bevEllenjegyzAdoszm;
            vALLAL.BevEllenjegyzIgszam = bevEllenjegyzIgszam;
            vALLAL.UtolsoLekezeltUzenetSzama = utolsoLekezeltUzenetSzama;
            // The returned object has not been added to any ObjectContext, and every nullable
            // property is still null; it is written to the store only after the caller adds it to
            // a context, for example with AddObject, and calls SaveChanges.
            return vALLAL;
        }
        #endregion
    
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String VAzon
        {
            get
            {
                // Reading returns the field as is; a get raises no notification, runs no hook and
                // performs no validation, so reads never change tracking state.
                return _VAzon;
            }
            set
            {
                // String comparison with != is ordinal and case-sensitive, so reassigning the
                // identical key is a no-op while a value differing only in letter case counts as a
                // change. Skipping equal values matters for the key: Entity Framework refuses a
                // change to a key property of an attached, tracked object, and the guard keeps a
                // reassignment of the current value from reaching that refusal.
                if (_VAzon != value)
                {
                    // Runs before any notification, so a partial-class implementation sees the
                    // incoming value while the old key is still in the field; throwing here is the
                    // only way it can reject the value, and it leaves both field and tracker
                    // untouched.
                    OnVAzonChanging(value);
                    // Announces the coming change to the change tracker and to PropertyChanging
                    // listeners under the name "VAzon"; for this key property on a tracked object,
                    // this is the step where Entity Framework throws before the field is written.
                    ReportPropertyChanging("VAzon");
                    // isNullable false makes a null value throw ConstraintException here; since
                    // ReportPropertyChanging has already run, listeners will then have seen a
                    // Changing notice with no matching Changed notice, and the field keeps its old
                    // value.
                    _VAzon = StructuralObject.SetValidValue(value, false);
                    // Raised only after the field holds the new value, so PropertyChanged handlers
                    // and the state manager reading VAzon see the updated key.
                    ReportPropertyChanged("VAzon");
                    // Runs last and only if every step before it succeeded, so an implementation
                    // can rely on _VAzon already holding the validated value.
                    OnVAzonChanged();
                }
            }
        }
        /// <summary>
        /// Backing store of the only property marked EntityKeyProperty=true, so this value alone
        /// identifies a VALLAL; one ObjectContext cannot track two VALLAL objects whose VAzon
        /// values are equal.
        /// </summary>
        private global::System.String _VAzon;
        /// <summary>
        /// Declared without a body; if no other part of this partial class implements it, the call
        /// in the setter and the evaluation of its argument are dropped entirely, so the hook costs
        /// nothing when unused.
        /// </summary>
        partial void OnVAzonChanging(global::System.String value);
        /// <summary>
        /// Takes no parameter because, by the time it runs, the new value is already readable
        /// through the property.
        /// </summary>
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String VNEV
        {
            get
            {
                return _VNEV;
            }
            set
            {
                // Unlike VAzon there is no equality guard: assigning the same name again still
                // runs both hooks and both notifications, which is enough for an attached object
                // to be reported as having a modified VNEV.
                OnVNEVChanging(value);
                ReportPropertyChanging("VNEV");
                // Null is refused with ConstraintException, matching IsNullable=false on the
                // attribute above; the old name stays in place when that happens.
                _VNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VNEV");
                OnVNEVChanged();
            }
        }
        /// <summary>
        /// Starts null on an object created with new and only becomes non-null through the setter,
        /// so code reading VNEV on an instance not built by CreateVALLAL or loaded from the store
        /// can still see null.
        /// </summary>
        private global::System.String _VNEV;
        /// <summary>
        /// Receives the incoming value before validation, so an implementation can be handed null
        /// here and must not assume otherwise.
        /// </summary>
        partial void OnVNEVChanging(global::System.String value);
        partial void OnVNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String VTIPUS
        {
            get
            {
                return _VTIPUS;
            }
            set
            {
                OnVTIPUSChanging(value);
                ReportPropertyChanging("VTIPUS");
                // Same non-null rule as VNEV; no length, format or allowed-value check exists in
                // this class, so any non-null string is accepted here and any further limit lies
                // outside it.
                _VTIPUS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VTIPUS");
                OnVTIPUSChanged();
            }
        }
        /// <summary>
        /// Holds the last value that passed validation; a failed assignment never reaches this
        /// field.
        /// </summary>
        private global::System.String _VTIPUS;
        partial void OnVTIPUSChanging(global::System.String value);
        partial void OnVTIPUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String VKEPV
        {
            get
            {
                return _VKEPV;
            }
            set
            {
                OnVKEPVChanging(value);
                ReportPropertyChanging("VKEPV");
                // isNullable true lets null through unchanged, so this and every other optional
                // string property can be cleared by assigning null.
                _VKEPV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VKEPV");
                OnVKEPVChanged();
            }
        }
        /// <summary>
        /// Remains null until assigned, both on objects made by CreateVALLAL and on those created
        /// with new, because the factory never touches optional properties.
        /// </summary>
        private global::System.String _VKEPV;
        partial void OnVKEPVChanging(global::System.String value);
        partial void OnVKEPVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                OnIRSZAMChanging(value);
                ReportPropertyChanging("IRSZAM");
                // Typed as a string rather than a number, so a value such as 0123 keeps its
                // leading zero and no parsing or normalising happens on assignment.
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
                OnIRSZAMChanged();
            }
        }
        private global::System.String _IRSZAM;
        partial void OnIRSZAMChanging(global::System.String value);
        partial void OnIRSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String HELYSEG
        {
            get
            {
                return _HELYSEG;
            }
            set
            {
                OnHELYSEGChanging(value);
                ReportPropertyChanging("HELYSEG");
                // The same pipeline as every optional string: hook, notify, accept null, store,
                // notify, hook; nothing here trims whitespace or changes case.
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
                OnHELYSEGChanged();
            }
        }
        private global::System.String _HELYSEG;
        partial void OnHELYSEGChanging(global::System.String value);
        partial void OnHELYSEGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UTCA
        {
            get
            {
                return _UTCA;
            }
            set
            {
                OnUTCAChanging(value);
                ReportPropertyChanging("UTCA");
                // The literal passed to ReportPropertyChanging and ReportPropertyChanged must name
                // this property exactly; if the property were renamed while a literal stayed,
                // notifications would point at a different or unknown member.
                _UTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UTCA");
                OnUTCAChanged();
            }
        }
        private global::System.String _UTCA;
        partial void OnUTCAChanging(global::System.String value);
        partial void OnUTCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KOZTER
        {
            get
            {
                return _KOZTER;
            }
            set
            {
                OnKOZTERChanging(value);
                ReportPropertyChanging("KOZTER");
                // Optional string; because there is no equality guard, writing back the value just
                // read still raises both notifications and marks an attached object as changed.
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
                OnKOZTERChanged();
            }
        }
        private global::System.String _KOZTER;
        partial void OnKOZTERChanging(global::System.String value);
        partial void OnKOZTERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String HAZSZAM
        {
            get
            {
                return _HAZSZAM;
            }
            set
            {
                OnHAZSZAMChanging(value);
                ReportPropertyChanging("HAZSZAM");
                // Stored verbatim as a string, so values containing letters or separators are kept
                // exactly as typed; nothing here parses them.
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
                OnHAZSZAMChanged();
            }
        }
        private global::System.String _HAZSZAM;
        partial void OnHAZSZAMChanging(global::System.String value);
        partial void OnHAZSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EPULET
        {
            get
            {
                return _EPULET;
            }
            set
            {
                OnEPULETChanging(value);
                ReportPropertyChanging("EPULET");
                // Optional string with no cross-check against the neighbouring properties; each of
                // these fields can be null or set independently of the others.
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
                OnEPULETChanged();
            }
        }
        private global::System.String _EPULET;
        partial void OnEPULETChanging(global::System.String value);
        partial void OnEPULETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEPCSO
        {
            get
            {
                return _LEPCSO;
            }
            set
            {
                OnLEPCSOChanging(value);
                ReportPropertyChanging("LEPCSO");
                // Accepts null or any string; no method in this class validates combinations of
                // these optional properties.
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
                OnLEPCSOChanged();
            }
        }
        private global::System.String _LEPCSO;
        partial void OnLEPCSOChanging(global::System.String value);
        partial void OnLEPCSOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMELET
        {
            get
            {
                return _EMELET;
            }
            set
            {
                OnEMELETChanging(value);
                ReportPropertyChanging("EMELET");
                // Same optional-string rules as the properties above; an exception thrown by an
                // OnEMELETChanging implementation would stop the assignment before any
                // notification.
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
                OnEMELETChanged();
            }
        }
        private global::System.String _EMELET;
        partial void OnEMELETChanging(global::System.String value);
        partial void OnEMELETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AJTO
        {
            get
            {
                return _AJTO;
            }
            set
            {
                OnAJTOChanging(value);
                ReportPropertyChanging("AJTO");
                // Optional string with the same setter sequence; the old value is lost once the
                // field is written, and nothing in this class keeps it.
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
                OnAJTOChanged();
            }
        }
        private global::System.String _AJTO;
        partial void OnAJTOChanging(global::System.String value);
        partial void OnAJTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> VANLEVCIM
        {
            get
            {
                // Returns the Nullable as stored; callers must handle three states, and a plain if
                // (obj.VANLEVCIM) does not compile, so code writes == true or GetValueOrDefault(),
                // which turns null into false.
                return _VANLEVCIM;
            }
            set
            {
                OnVANLEVCIMChanging(value);
                ReportPropertyChanging("VANLEVCIM");
                // This value-type overload of SetValidValue has no isNullable flag; null is
                // permitted because the property type itself is Nullable and the attribute says
                // IsNullable=true.
                _VANLEVCIM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VANLEVCIM");
                OnVANLEVCIMChanged();
            }
        }
        /// <summary>
        /// Null on a new object, which is distinct from false: null means no value was ever set or
        /// the store had none.
        /// </summary>
        private Nullable<global::System.Boolean> _VANLEVCIM;
        partial void OnVANLEVCIMChanging(Nullable<global::System.Boolean> value);
        partial void OnVANLEVCIMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LIRSZAM
        {
            get
            {
                return _LIRSZAM;
            }
            set
            {
                // Same optional-string pattern as IRSZAM; nothing in this class copies values
                // between IRSZAM and LIRSZAM, or between any other plain and L-prefixed pair, so
                // each pair is kept in step only by callers.
                OnLIRSZAMChanging(value);
                ReportPropertyChanging("LIRSZAM");
                _LIRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LIRSZAM");
                OnLIRSZAMChanged();
            }
        }
        private global::System.String _LIRSZAM;
        partial void OnLIRSZAMChanging(global::System.String value);
        partial void OnLIRSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LHELYSEG
        {
            get
            {
                return _LHELYSEG;
            }
            set
            {
                OnLHELYSEGChanging(value);
                ReportPropertyChanging("LHELYSEG");
                // Optional string; setting it does not clear or change HELYSEG, and setting
                // HELYSEG does not change this one.
                _LHELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHELYSEG");
                OnLHELYSEGChanged();
            }
        }
        private global::System.String _LHELYSEG;
        partial void OnLHELYSEGChanging(global::System.String value);
        partial void OnLHELYSEGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LUTCA
        {
            get
            {
                return _LUTCA;
            }
            set
            {
                OnLUTCAChanging(value);
                ReportPropertyChanging("LUTCA");
                // Null is accepted, so clearing one member of the L-prefixed group leaves the rest
                // of the group as they were.
                _LUTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LUTCA");
                OnLUTCAChanged();
            }
        }
        private global::System.String _LUTCA;
        partial void OnLUTCAChanging(global::System.String value);
        partial void OnLUTCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LKOZTER
        {
            get
            {
                return _LKOZTER;
            }
            set
            {
                OnLKOZTERChanging(value);
                ReportPropertyChanging("LKOZTER");
                // Optional string stored as given; the Changing hook receives the raw value before
                // it is written.
                _LKOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LKOZTER");
                OnLKOZTERChanged();
            }
        }
        private global::System.String _LKOZTER;
        partial void OnLKOZTERChanging(global::System.String value);
        partial void OnLKOZTERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LHAZSZAM
        {
            get
            {
                return _LHAZSZAM;
            }
            set
            {
                OnLHAZSZAMChanging(value);
                ReportPropertyChanging("LHAZSZAM");
                // Optional string with the same notification order; PropertyChanged for LHAZSZAM
                // fires only after the field holds the new value.
                _LHAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHAZSZAM");
                OnLHAZSZAMChanged();
            }
        }
        private global::System.String _LHAZSZAM;
        partial void OnLHAZSZAMChanging(global::System.String value);
        partial void OnLHAZSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEPULET
        {
            get
            {
                return _LEPULET;
            }
            set
            {
                OnLEPULETChanging(value);
                ReportPropertyChanging("LEPULET");
                // Accepts null or any string; no method here checks whether the L-prefixed fields
                // are filled together.
                _LEPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPULET");
                OnLEPULETChanged();
            }
        }
        private global::System.String _LEPULET;
        partial void OnLEPULETChanging(global::System.String value);
        partial void OnLEPULETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LLEPCSO
        {
            get
            {
                return _LLEPCSO;
            }
            set
            {
                OnLLEPCSOChanging(value);
                ReportPropertyChanging("LLEPCSO");
                // Optional string following the shared setter sequence with no additional rule.
                _LLEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LLEPCSO");
                OnLLEPCSOChanged();
            }
        }
        private global::System.String _LLEPCSO;
        partial void OnLLEPCSOChanging(global::System.String value);
        partial void OnLLEPCSOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEMELET
        {
            get
            {
                return _LEMELET;
            }
            set
            {
                OnLEMELETChanging(value);
                ReportPropertyChanging("LEMELET");
                // Optional string; as with every setter here, reassigning the current value still
                // raises notifications.
                _LEMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEMELET");
                OnLEMELETChanged();
            }
        }
        private global::System.String _LEMELET;
        partial void OnLEMELETChanging(global::System.String value);
        partial void OnLEMELETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LAJTO
        {
            get
            {
                return _LAJTO;
            }
            set
            {
                OnLAJTOChanging(value);
                ReportPropertyChanging("LAJTO");
                // Last of the L-prefixed optional strings; like the others it can be null
                // regardless of what the rest hold.
                _LAJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LAJTO");
                OnLAJTOChanged();
            }
        }
        private global::System.String _LAJTO;
        partial void OnLAJTOChanging(global::System.String value);
        partial void OnLAJTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ADOSZAM
        {
            get
            {
                return _ADOSZAM;
            }
            set
            {
                OnADOSZAMChanging(value);
                ReportPropertyChanging("ADOSZAM");
                // Free string to this class: nothing checks its format or compares it with
                // BevEllenjegyzAdoszm, and null is allowed.
                _ADOSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADOSZAM");
                OnADOSZAMChanged();
            }
        }
        private global::System.String _ADOSZAM;
        partial void OnADOSZAMChanging(global::System.String value);
        partial void OnADOSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TBTORZSSZ
        {
            get
            {
                return _TBTORZSSZ;
            }
            set
            {
                OnTBTORZSSZChanging(value);
                ReportPropertyChanging("TBTORZSSZ");
                // Optional string; the value is kept verbatim, with no trimming or case change
                // before storage.
                _TBTORZSSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBTORZSSZ");
                OnTBTORZSSZChanged();
            }
        }
        private global::System.String _TBTORZSSZ;
        partial void OnTBTORZSSZChanging(global::System.String value);
        partial void OnTBTORZSSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String MEP
        {
            get
            {
                return _MEP;
            }
            set
            {
                // MEP is a plain string property and no code in this class ties it to the MEP1
                // navigation property; assigning one here does not update the other.
                OnMEPChanging(value);
                ReportPropertyChanging("MEP");
                // isNullable false: a null MEP throws ConstraintException, so CreateVALLAL
                // requires mEP and it cannot be cleared by assigning null.
                _MEP = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MEP");
                OnMEPChanged();
            }
        }
        /// <summary>
        /// Null on an object created with new until assigned, even though the setter itself never
        /// accepts null.
        /// </summary>
        private global::System.String _MEP;
        partial void OnMEPChanging(global::System.String value);
        partial void OnMEPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KSHSZAM
        {
            get
            {
                return _KSHSZAM;
            }
            set
            {
                OnKSHSZAMChanging(value);
                ReportPropertyChanging("KSHSZAM");
                // Optional string stored without format checks; null clears it.
                _KSHSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KSHSZAM");
                OnKSHSZAMChanged();
            }
        }
        private global::System.String _KSHSZAM;
        partial void OnKSHSZAMChanging(global::System.String value);
        partial void OnKSHSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TELEFON
        {
            get
            {
                return _TELEFON;
            }
            set
            {
                OnTELEFONChanging(value);
                ReportPropertyChanging("TELEFON");
                // Kept as a string, so spaces, plus signs or separators in the value are stored
                // exactly as passed.
                _TELEFON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFON");
                OnTELEFONChanged();
            }
        }
        private global::System.String _TELEFON;
        partial void OnTELEFONChanging(global::System.String value);
        partial void OnTELEFONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UGYINT
        {
            get
            {
                return _UGYINT;
            }
            set
            {
                OnUGYINTChanging(value);
                ReportPropertyChanging("UGYINT");
                // Optional string; no code here relates it to any other property.
                _UGYINT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UGYINT");
                OnUGYINTChanged();
            }
        }
        private global::System.String _UGYINT;
        partial void OnUGYINTChanging(global::System.String value);
        partial void OnUGYINTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TBKIFHELY
        {
            get
            {
                return _TBKIFHELY;
            }
            set
            {
                OnTBKIFHELYChanging(value);
                ReportPropertyChanging("TBKIFHELY");
                // Optional string with the shared setter sequence and no extra rule.
                _TBKIFHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBKIFHELY");
                OnTBKIFHELYChanged();
            }
        }
        private global::System.String _TBKIFHELY;
        partial void OnTBKIFHELYChanging(global::System.String value);
        partial void OnTBKIFHELYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KELLKTG
        {
            get
            {
                return _KELLKTG;
            }
            set
            {
                OnKELLKTGChanging(value);
                ReportPropertyChanging("KELLKTG");
                // Typed as a string even though nothing here restricts its content; null and any
                // text are both accepted.
                _KELLKTG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KELLKTG");
                OnKELLKTGChanged();
            }
        }
        private global::System.String _KELLKTG;
        partial void OnKELLKTGChanging(global::System.String value);
        partial void OnKELLKTGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TBFOLYO
        {
            get
            {
                return _TBFOLYO;
            }
            set
            {
                OnTBFOLYOChanging(value);
                ReportPropertyChanging("TBFOLYO");
                // Optional string; the Changing hook can see and reject the value before
                // notification, the Changed hook only after storage.
                _TBFOLYO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBFOLYO");
                OnTBFOLYOChanged();
            }
        }
        private global::System.String _TBFOLYO;
        partial void OnTBFOLYOChanging(global::System.String value);
        partial void OnTBFOLYOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> BETSZABSZ
        {
            get
            {
                return _BETSZABSZ;
            }
            set
            {
                OnBETSZABSZChanging(value);
                ReportPropertyChanging("BETSZABSZ");
                // Nullable decimal keeps base-10 digits exactly, so 0.1m is stored without binary
                // rounding; any precision or scale limit comes from the model or store, not from
                // this setter.
                _BETSZABSZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BETSZABSZ");
                OnBETSZABSZChanged();
            }
        }
        /// <summary>
        /// Null until set; arithmetic on it yields null when any operand is null, so callers that
        /// sum it need GetValueOrDefault() or an explicit null check.
        /// </summary>
        private Nullable<global::System.Decimal> _BETSZABSZ;
        partial void OnBETSZABSZChanging(Nullable<global::System.Decimal> value);
        partial void OnBETSZABSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ALAKUL
        {
            get
            {
                return _ALAKUL;
            }
            set
            {
                OnALAKULChanging(value);
                ReportPropertyChanging("ALAKUL");
                // Nullable DateTime passed through unchanged; nothing in this class checks its
                // range or converts its Kind.
                _ALAKUL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALAKUL");
                OnALAKULChanged();
            }
        }
        /// <summary>
        /// Null on a new object; comparisons such as ALAKUL &lt; someDate evaluate to false while
        /// it is null, neither true nor an exception.
        /// </summary>
        private Nullable<global::System.DateTime> _ALAKUL;
        partial void OnALAKULChanging(Nullable<global::System.DateTime> value);
        partial void OnALAKULChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> NAPTARKUL
        {
            get
            {
                return _NAPTARKUL;
            }
            set
            {
                OnNAPTARKULChanging(value);
                ReportPropertyChanging("NAPTARKUL");
                // Int16 holds -32768 to 32767; an int computed elsewhere needs a cast, and an
                // unchecked cast of 40000 wraps to -25536 before it ever reaches this setter.
                _NAPTARKUL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAPTARKUL");
                OnNAPTARKULChanged();
            }
        }
        /// <summary>
        /// Null until assigned; a 0 stored here is a value, distinct from null.
        /// </summary>
        private Nullable<global::System.Int16> _NAPTARKUL;
        partial void OnNAPTARKULChanging(Nullable<global::System.Int16> value);
        partial void OnNAPTARKULChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> MAXTORA
        {
            get
            {
                return _MAXTORA;
            }
            set
            {
                OnMAXTORAChanging(value);
                ReportPropertyChanging("MAXTORA");
                // Same Int16 range as NAPTARKUL; no minimum or maximum is enforced here beyond
                // what the type allows.
                _MAXTORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAXTORA");
                OnMAXTORAChanged();
            }
        }
        private Nullable<global::System.Int16> _MAXTORA;
        partial void OnMAXTORAChanging(Nullable<global::System.Int16> value);
        partial void OnMAXTORAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EBNYILV
        {
            get
            {
                return _EBNYILV;
            }
            set
            {
                OnEBNYILVChanging(value);
                ReportPropertyChanging("EBNYILV");
                // Optional string; no allowed-value list is checked in this class.
                _EBNYILV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBNYILV");
                OnEBNYILVChanged();
            }
        }
        private global::System.String _EBNYILV;
        partial void OnEBNYILVChanging(global::System.String value);
        partial void OnEBNYILVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FELVEG
        {
            get
            {
                return _FELVEG;
            }
            set
            {
                OnFELVEGChanging(value);
                ReportPropertyChanging("FELVEG");
                // Optional string stored as given, null included.
                _FELVEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FELVEG");
                OnFELVEGChanged();
            }
        }
        private global::System.String _FELVEG;
        partial void OnFELVEGChanging(global::System.String value);
        partial void OnFELVEGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> FELSZKOD
        {
            get
            {
                return _FELSZKOD;
            }
            set
            {
                OnFELSZKODChanging(value);
                ReportPropertyChanging("FELSZKOD");
                // Nullable Int16 with no range check beyond the type, so any value from -32768 to
                // 32767 or null is accepted.
                _FELSZKOD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FELSZKOD");
                OnFELSZKODChanged();
            }
        }
        private Nullable<global::System.Int16> _FELSZKOD;
        partial void OnFELSZKODChanging(Nullable<global::System.Int16> value);
        partial void OnFELSZKODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CEGVEGE
        {
            get
            {
                return _CEGVEGE;
            }
            set
            {
                OnCEGVEGEChanging(value);
                ReportPropertyChanging("CEGVEGE");
                // Nullable DateTime stored unchanged; nothing here compares it with ALAKUL or any
                // other date.
                _CEGVEGE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CEGVEGE");
                OnCEGVEGEChanged();
            }
        }
        private Nullable<global::System.DateTime> _CEGVEGE;
        partial void OnCEGVEGEChanging(Nullable<global::System.DateTime> value);
        partial void OnCEGVEGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                // No address format is checked; any string, or null, is stored.
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MJNEV
        {
            get
            {
                return _MJNEV;
            }
            set
            {
                OnMJNEVChanging(value);
                ReportPropertyChanging("MJNEV");
                // Optional string; it has no link to BevEllenjegyzNev or any other name property
                // in this class.
                _MJNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MJNEV");
                OnMJNEVChanged();
            }
        }
        private global::System.String _MJNEV;
        partial void OnMJNEVChanging(global::System.String value);
        partial void OnMJNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MJBEOSZT
        {
            get
            {
                return _MJBEOSZT;
            }
            set
            {
                OnMJBEOSZTChanging(value);
                ReportPropertyChanging("MJBEOSZT");
                // Optional string with the shared setter sequence.
                _MJBEOSZT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MJBEOSZT");
                OnMJBEOSZTChanged();
            }
        }
        private global::System.String _MJBEOSZT;
        partial void OnMJBEOSZTChanging(global::System.String value);
        partial void OnMJBEOSZTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> LEZARTHO
        {
            get
            {
                return _LEZARTHO;
            }
            set
            {
                OnLEZARTHOChanging(value);
                ReportPropertyChanging("LEZARTHO");
                // Nullable Int16; as with the other short fields, values outside -32768 to 32767
                // cannot be represented and must be handled before assignment.
                _LEZARTHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEZARTHO");
                OnLEZARTHOChanged();
            }
        }
        private Nullable<global::System.Int16> _LEZARTHO;
        partial void OnLEZARTHOChanging(Nullable<global::System.Int16> value);
        partial void OnLEZARTHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Nothing in this class sets MODDATE automatically; it changes only when a caller
                // assigns it, so it holds whatever the last writer put there.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Like MODDATE, updated only by explicit assignment; saving the entity does not
                // fill it in here.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 AdofizetesModja
        {
            get
            {
                return _AdofizetesModja;
            }
            set
            {
                OnAdofizetesModjaChanging(value);
                ReportPropertyChanging("AdofizetesModja");
                // Non-nullable int: 0 on an object made with new until assigned; SetValidValue has
                // nothing to reject for an int, so only an OnAdofizetesModjaChanging
                // implementation could refuse a value.
                _AdofizetesModja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdofizetesModja");
                OnAdofizetesModjaChanged();
            }
        }
        /// <summary>
        /// Because int has no null state, a row read from the store always supplies a value, and 0
        /// cannot be told apart from unset on a new object.
        /// </summary>
        private global::System.Int32 _AdofizetesModja;
        partial void OnAdofizetesModjaChanging(global::System.Int32 value);
        partial void OnAdofizetesModjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TBj56ATipus
        {
            get
            {
                return _TBj56ATipus;
            }
            set
            {
                OnTBj56ATipusChanging(value);
                ReportPropertyChanging("TBj56ATipus");
                // Optional string; it and the two following TBj56A properties are independent, and
                // none is required when another is set.
                _TBj56ATipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBj56ATipus");
                OnTBj56ATipusChanged();
            }
        }
        private global::System.String _TBj56ATipus;
        partial void OnTBj56ATipusChanging(global::System.String value);
        partial void OnTBj56ATipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TBj56AAzonosito
        {
            get
            {
                return _TBj56AAzonosito;
            }
            set
            {
                OnTBj56AAzonositoChanging(value);
                ReportPropertyChanging("TBj56AAzonosito");
                // Optional string with no format check; null is allowed.
                _TBj56AAzonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBj56AAzonosito");
                OnTBj56AAzonositoChanged();
            }
        }
        private global::System.String _TBj56AAzonosito;
        partial void OnTBj56AAzonositoChanging(global::System.String value);
        partial void OnTBj56AAzonositoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TBj56AAllam
        {
            get
            {
                return _TBj56AAllam;
            }
            set
            {
                OnTBj56AAllamChanging(value);
                ReportPropertyChanging("TBj56AAllam");
                // Optional string; nothing here validates it against a list of allowed values.
                _TBj56AAllam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBj56AAllam");
                OnTBj56AAllamChanged();
            }
        }
        private global::System.String _TBj56AAllam;
        partial void OnTBj56AAllamChanging(global::System.String value);
        partial void OnTBj56AAllamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Alapitvany
        {
            get
            {
                return _Alapitvany;
            }
            set
            {
                OnAlapitvanyChanging(value);
                ReportPropertyChanging("Alapitvany");
                // Non-nullable bool: false on a new object, so an object created with new and
                // saved without setting it is stored as false.
                _Alapitvany = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alapitvany");
                OnAlapitvanyChanged();
            }
        }
        /// <summary>
        /// Required by CreateVALLAL, which always assigns it, even when the value passed is false.
        /// </summary>
        private global::System.Boolean _Alapitvany;
        partial void OnAlapitvanyChanging(global::System.Boolean value);
        partial void OnAlapitvanyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal SzakkepzesiAlapAranya
        {
            get
            {
                return _SzakkepzesiAlapAranya;
            }
            set
            {
                OnSzakkepzesiAlapAranyaChanging(value);
                ReportPropertyChanging("SzakkepzesiAlapAranya");
                // Non-nullable decimal, 0m by default; no range check exists here, so negative
                // values and values above 1 are both accepted.
                _SzakkepzesiAlapAranya = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiAlapAranya");
                OnSzakkepzesiAlapAranyaChanged();
            }
        }
        /// <summary>
        /// Required by the factory; decimal arithmetic with it is exact, so multiplying 1000m by
        /// 0.015m gives 15.000m with no rounding.
        /// </summary>
        private global::System.Decimal _SzakkepzesiAlapAranya;
        partial void OnSzakkepzesiAlapAranyaChanging(global::System.Decimal value);
        partial void OnSzakkepzesiAlapAranyaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean VanBevEllenjegyz
        {
            get
            {
                return _VanBevEllenjegyz;
            }
            set
            {
                OnVanBevEllenjegyzChanging(value);
                ReportPropertyChanging("VanBevEllenjegyz");
                // Non-nullable bool; setting it to false does not clear the three BevEllenjegyz
                // strings, and setting it to true does not check that they hold anything
                // meaningful.
                _VanBevEllenjegyz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VanBevEllenjegyz");
                OnVanBevEllenjegyzChanged();
            }
        }
        private global::System.Boolean _VanBevEllenjegyz;
        partial void OnVanBevEllenjegyzChanging(global::System.Boolean value);
        partial void OnVanBevEllenjegyzChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String BevEllenjegyzNev
        {
            get
            {
                return _BevEllenjegyzNev;
            }
            set
            {
                OnBevEllenjegyzNevChanging(value);
                ReportPropertyChanging("BevEllenjegyzNev");
                // Required non-null like VNEV: a null here throws ConstraintException even when
                // VanBevEllenjegyz is false.
                _BevEllenjegyzNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BevEllenjegyzNev");
                OnBevEllenjegyzNevChanged();
            }
        }
        private global::System.String _BevEllenjegyzNev;
        partial void OnBevEllenjegyzNevChanging(global::System.String value);
        partial void OnBevEllenjegyzNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String BevEllenjegyzAdoszm
        {
            get
            {
                return _BevEllenjegyzAdoszm;
            }
            set
            {
                OnBevEllenjegyzAdoszmChanging(value);
                ReportPropertyChanging("BevEllenjegyzAdoszm");
                // Same non-null rule; nothing here checks its format or compares it with ADOSZAM.
                _BevEllenjegyzAdoszm = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BevEllenjegyzAdoszm");
                OnBevEllenjegyzAdoszmChanged();
            }
        }
        private global::System.String _BevEllenjegyzAdoszm;
        partial void OnBevEllenjegyzAdoszmChanging(global::System.String value);
        partial void OnBevEllenjegyzAdoszmChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String BevEllenjegyzIgszam
        {
            get
            {
                return _BevEllenjegyzIgszam;
            }
            set
            {
                OnBevEllenjegyzIgszamChanging(value);
                ReportPropertyChanging("BevEllenjegyzIgszam");
                // Same non-null rule as the two properties above; null can never be stored, only
                // non-null strings.
                _BevEllenjegyzIgszam = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BevEllenjegyzIgszam");
                OnBevEllenjegyzIgszamChanged();
            }
        }
        private global::System.String _BevEllenjegyzIgszam;
        partial void OnBevEllenjegyzIgszamChanging(global::System.String value);
        partial void OnBevEllenjegyzIgszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UtolsoLekezeltUzenetSzama
        {
            get
            {
                return _UtolsoLekezeltUzenetSzama;
            }
            set
            {
                OnUtolsoLekezeltUzenetSzamaChanging(value);
                ReportPropertyChanging("UtolsoLekezeltUzenetSzama");
                // Int32 tops out at 2147483647; if a caller increments this field past that in an
                // unchecked context, it wraps to -2147483648 and the setter accepts the result.
                _UtolsoLekezeltUzenetSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoLekezeltUzenetSzama");
                OnUtolsoLekezeltUzenetSzamaChanged();
            }
        }
        /// <summary>
        /// 0 on an object created with new; CreateVALLAL always sets it, since the model marks it
        /// as not nullable.
        /// </summary>
        private global::System.Int32 _UtolsoLekezeltUzenetSzama;
        partial void OnUtolsoLekezeltUzenetSzamaChanging(global::System.Int32 value);
        partial void OnUtolsoLekezeltUzenetSzamaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EgyszAlapertFoglMod
        {
            get
            {
                return _EgyszAlapertFoglMod;
            }
            set
            {
                OnEgyszAlapertFoglModChanging(value);
                ReportPropertyChanging("EgyszAlapertFoglMod");
                // Optional string; null is accepted and no allowed-value check happens here.
                _EgyszAlapertFoglMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyszAlapertFoglMod");
                OnEgyszAlapertFoglModChanged();
            }
        }
        private global::System.String _EgyszAlapertFoglMod;
        partial void OnEgyszAlapertFoglModChanging(global::System.String value);
        partial void OnEgyszAlapertFoglModChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Cegjegyzekszam
        {
            get
            {
                return _Cegjegyzekszam;
            }
            set
            {
                OnCegjegyzekszamChanging(value);
                ReportPropertyChanging("Cegjegyzekszam");
                // Optional string stored verbatim; nothing compares it with any other identifier
                // in this class.
                _Cegjegyzekszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cegjegyzekszam");
                OnCegjegyzekszamChanged();
            }
        }
        private global::System.String _Cegjegyzekszam;
        partial void OnCegjegyzekszamChanging(global::System.String value);
        partial void OnCegjegyzekszamChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_VALLAL_BAKNSZAM", "BANKSZAM")]
        public EntityCollection<BANKSZAM> BANKSZAM
        {
            get
            {
                // Returns the EntityCollection that the RelationshipManager holds for the BANKSZAM
                // end of the named association; the relationship and role strings must match the
                // model exactly, and any mismatch shows up only at run time, since they are plain
                // literals.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BANKSZAM>("DBGalnoDorModel.FK_VALLAL_BAKNSZAM", "BANKSZAM");
            }
            set
            {
                // A null assignment is ignored, so setting the property to null neither empties
                // the collection nor detaches anything; items are removed through the collection
                // itself. A non-null value is installed as the related end, which is what a
                // serializer does through this setter when rebuilding the object graph.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BANKSZAM>("DBGalnoDorModel.FK_VALLAL_BAKNSZAM", "BANKSZAM", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas")]
        public EntityCollection<BerstatisztikaBellaitas> BerstatisztikaBellaitas
        {
            get
            {
                // Same pattern as BANKSZAM: the collection comes from the RelationshipManager
                // under the association name given here, not from a field of this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BerstatisztikaBellaitas>("DBGalnoDorModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas");
            }
            set
            {
                // Null is ignored here as in every collection setter; only a non-null collection
                // is handed to the RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BerstatisztikaBellaitas>("DBGalnoDorModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_CEGAUTOADO_VALLALAT", "CegAutoAdo")]
        public EntityCollection<CegAutoAdo> CegAutoAdo
        {
            get
            {
                // Adding a CegAutoAdo to this collection creates the relationship in the
                // RelationshipManager; the change is written to the store only when the owning
                // context saves.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CegAutoAdo>("DBGalnoDorModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CegAutoAdo>("DBGalnoDorModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat")]
        public EntityCollection<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat
        {
            get
            {
                // Collection for the OnellenorzesAdatlapAdat end; its contents are whatever the
                // context has loaded or the caller has added, not necessarily every related row in
                // the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OnellenorzesAdatlapAdat>("DBGalnoDorModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OnellenorzesAdatlapAdat>("DBGalnoDorModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_EGYEBAZ_VALLAL", "EGYEBJUT")]
        public EntityCollection<EGYEBJUT> EGYEBJUT
        {
            get
            {
                // Relationship name and role name are separate literals; both must match the model
                // for this lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGYEBJUT>("DBGalnoDorModel.FK_EGYEBAZ_VALLAL", "EGYEBJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGYEBJUT>("DBGalnoDorModel.FK_EGYEBAZ_VALLAL", "EGYEBJUT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KontirElemAdat_VALLALAT", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat
        {
            get
            {
                // Same collection pattern; the returned object is owned by the
                // RelationshipManager, so callers modify it rather than replace it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("DBGalnoDorModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("DBGalnoDorModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KOLTSEGHELY_VALLALAT", "KTGHELY")]
        public EntityCollection<KTGHELY> KTGHELY
        {
            get
            {
                // Collection for the KTGHELY end of its association; items added here become
                // related to this VALLAL in the RelationshipManager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KTGHELY>("DBGalnoDorModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KTGHELY>("DBGalnoDorModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_Levonas_VALLAL", "Levonas")]
        public EntityCollection<Levonas> Levonas
        {
            get
            {
                // Same collection pattern for Levonas; removing an item breaks the relationship
                // rather than deleting the Levonas entity itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Levonas>("DBGalnoDorModel.FK_Levonas_VALLAL", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Levonas>("DBGalnoDorModel.FK_Levonas_VALLAL", "Levonas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_VALLAL_MEP", "MEP")]
        public MEP MEP1
        {
            get
            {
                // Value is null both when no MEP is related and when the related one has not been
                // loaded into the context; MEP1Reference.Load() fetches it when needed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEP>("DBGalnoDorModel.FK_VALLAL_MEP", "MEP").Value;
            }
            // Unlike the collection setters, null is passed straight through: assigning null here
            // clears the relationship to MEP instead of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEP>("DBGalnoDorModel.FK_VALLAL_MEP", "MEP").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MEP> MEP1Reference
        {
            get
            {
                // Exposes the EntityReference itself, which allows calling Load, checking
                // IsLoaded, or reading and setting EntityKey without materializing the related
                // MEP.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEP>("DBGalnoDorModel.FK_VALLAL_MEP", "MEP");
            }
            set
            {
                // Null is ignored; a non-null EntityReference is installed as this end of
                // FK_VALLAL_MEP, as happens when a serializer restores the object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MEP>("DBGalnoDorModel.FK_VALLAL_MEP", "MEP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_NAPTAT_VALLALAT", "NAPTAR")]
        public EntityCollection<NAPTAR> NAPTAR
        {
            get
            {
                // Collection for the NAPTAR end; as with the others, the getter builds no query
                // and only reflects what the context already tracks.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NAPTAR>("DBGalnoDorModel.FK_NAPTAT_VALLALAT", "NAPTAR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NAPTAR>("DBGalnoDorModel.FK_NAPTAT_VALLALAT", "NAPTAR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_NemRend_VALLAL", "NemRend")]
        public EntityCollection<NemRend> NemRend
        {
            get
            {
                // Same collection pattern for NemRend under its own association name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NemRend>("DBGalnoDorModel.FK_NemRend_VALLAL", "NemRend");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NemRend>("DBGalnoDorModel.FK_NemRend_VALLAL", "NemRend", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_NYOMTATVANYKEREKIT_VALLAL", "NyomtatvanyKerekites")]
        public EntityCollection<NyomtatvanyKerekites> NyomtatvanyKerekites
        {
            get
            {
                // Collection for NyomtatvanyKerekites; the getter and setter use the same two
                // literals, and both must change together if the association is renamed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NyomtatvanyKerekites>("DBGalnoDorModel.FK_NYOMTATVANYKEREKIT_VALLAL", "NyomtatvanyKerekites");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NyomtatvanyKerekites>("DBGalnoDorModel.FK_NYOMTATVANYKEREKIT_VALLAL", "NyomtatvanyKerekites", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZEMELY_VALLALAT", "SZEMELY")]
        public EntityCollection<SZEMELY> SZEMELY
        {
            get
            {
                // Collection for SZEMELY; adding a SZEMELY that is already related to a different
                // VALLAL through this association moves it to this one.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEMELY>("DBGalnoDorModel.FK_SZEMELY_VALLALAT", "SZEMELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEMELY>("DBGalnoDorModel.FK_SZEMELY_VALLALAT", "SZEMELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_VALLALAT_OLMBEALLITAS", "OLMImportBeallitas")]
        public EntityCollection<OLMImportBeallitas> OLMImportBeallitas
        {
            get
            {
                // Same collection pattern for OLMImportBeallitas under FK_VALLALAT_OLMBEALLITAS.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OLMImportBeallitas>("DBGalnoDorModel.FK_VALLALAT_OLMBEALLITAS", "OLMImportBeallitas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OLMImportBeallitas>("DBGalnoDorModel.FK_VALLALAT_OLMBEALLITAS", "OLMImportBeallitas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_POTLEK_VALLAL", "POTLEK")]
        public EntityCollection<POTLEK> POTLEK
        {
            get
            {
                // Last navigation collection; like every other one here, it is read from the
                // RelationshipManager on each access instead of being cached in a field of this
                // class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<POTLEK>("DBGalnoDorModel.FK_POTLEK_VALLAL", "POTLEK");
            }
            set
            {
                // Null is ignored, consistent with every other collection setter in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<POTLEK>("DBGalnoDorModel.FK_POTLEK_VALLAL", "POTLEK", value);
                }
            }
        }

        #endregion

    }
}
