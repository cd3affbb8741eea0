using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="VALLAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VALLAL : EntityObject
    {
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
            // The new instance is not attached to any context, and its fields hold their language
            // defaults: null strings, false, 0 and null nullables. It stays in that state until
            // the assignments below run. The method does not add the entity to a context.
            VALLAL vALLAL = new VALLAL();
            // Each value goes through the public property setter rather than straight into the
            // backing field, so validation and hooks run. For example, passing null as vAzon makes
            // SetValidValue(null, false) throw. The exception leaves this method, and no
            // half-built entity is returned.
            vALLAL.VAzon = vAzon;
            // Assignments run in parameter order. If a later one throws, the earlier ones have
            // already changed the local object, but that object is dropped because the return is
            // never reached.
            vALLAL.VNEV = vNEV;
            vALLAL.VTIPUS = vTIPUS;
            vALLAL.MEP = mEP;
            // Value-type arguments such as adofizetesModja cannot be null, so SetValidValue has
            // nothing to reject. Zero, negative numbers and false are all accepted like any other
            // value.
            vALLAL.AdofizetesModja = adofizetesModja;
            vALLAL.Alapitvany = alapitvany;
            // No range or scale check is applied on this path. Values such as 0.5m, 1.5m or -1m
            // are all stored exactly as passed.
            vALLAL.SzakkepzesiAlapAranya = szakkepzesiAlapAranya;
            vALLAL.VanBevEllenjegyz = vanBevEllenjegyz;
            // These three strings are required even when vanBevEllenjegyz is false. A caller
            // without this data must still pass non-null strings, or the matching setter throws.
            vALLAL.BevEllenjegyzNev = bevEllenjegyzNev;
            vALLAL.BevEllenjegyzAdoszm = bevEllenjegyzAdoszm;
            vALLAL.BevEllenjegyzIgszam = bevEllenjegyzIgszam;
            // After this last assignment only the twelve required members are set. Optional
            // scalars such as VKEPV, ALAKUL or TELEFON are still null, and no related entities are
            // linked through the navigation properties.
            vALLAL.UtolsoLekezeltUzenetSzama = utolsoLekezeltUzenetSzama;
            // The returned entity is detached. Callers must add it to an object set or context
            // before a save can insert it.
            return vALLAL;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon
        {
            // Returns the key value as it is currently stored. For an entity the context tracks,
            // this value is part of the EntityKey the context uses to identify the object.
            get
            {
                return _VAzon;
            }
            set
            {
                // The key setter is the only scalar setter that compares before acting.
                // Reassigning the same string therefore raises no hooks or notifications, and the
                // key is not reported as changed. The comparison is ordinal and case-sensitive, so
                // changing "a1" to "A1" counts as a change and runs the full sequence below.
                if (_VAzon != value)
                {
                    // The Changing hook runs before anything is reported or assigned. An
                    // implementation can inspect the incoming value and reject it by throwing
                    // while the old key is still in place and nothing has been recorded.
                    OnVAzonChanging(value);
                    // Tells the change tracker and any PropertyChanging listeners that this member
                    // is about to change. At this point the field still holds the old value, so
                    // the old value is what they observe.
                    ReportPropertyChanging("VAzon");
                    // Passing false makes SetValidValue throw on null. As a result, this property
                    // can never be set to null, whether through the factory or by direct
                    // assignment.
                    _VAzon = StructuralObject.SetValidValue(value, false);
                    // Runs after the field is updated, so the tracker records the change and
                    // PropertyChanged subscribers read the new value rather than the old one.
                    ReportPropertyChanged("VAzon");
                    // The Changed hook comes last, after both notifications. It therefore sees the
                    // final value and can update dependent state without racing the tracker.
                    OnVAzonChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key. It is null only on an instance whose key has never been assigned, because
        /// the setter refuses null.
        /// </summary>
        private global::System.String _VAzon;
        /// <summary>
        /// A partial method with no implementing declaration is removed together with its calls, so
        /// these hooks cost nothing until implemented. To add validation or reactions, implement
        /// these signatures in a separate partial declaration of VALLAL instead of editing the
        /// setter.
        /// </summary>
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VNEV
        {
            get
            {
                return _VNEV;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check. Assigning VNEV its
                // current value still runs both hooks and both tracker notifications.
                OnVNEVChanging(value);
                ReportPropertyChanging("VNEV");
                // Required string: SetValidValue throws on null here. To blank this field, a
                // caller must assign some non-null string, not null.
                _VNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VNEV");
                OnVNEVChanged();
            }
        }
        /// <summary>
        /// Backing field for VNEV. It is null only until the first successful assignment.
        /// </summary>
        private global::System.String _VNEV;
        partial void OnVNEVChanging(global::System.String value);
        partial void OnVNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VTIPUS
        {
            get
            {
                return _VTIPUS;
            }
            set
            {
                // VTIPUS follows exactly the same required-string sequence as VNEV: it has no
                // equality guard and rejects null through SetValidValue with false.
                OnVTIPUSChanging(value);
                ReportPropertyChanging("VTIPUS");
                _VTIPUS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VTIPUS");
                OnVTIPUSChanged();
            }
        }
        private global::System.String _VTIPUS;
        partial void OnVTIPUSChanging(global::System.String value);
        partial void OnVTIPUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Passing true makes null acceptable, which matches IsNullable=true in the
                // attribute. This property, and each optional string below it, can be cleared by
                // assigning null.
                _VKEPV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VKEPV");
                OnVKEPVChanged();
            }
        }
        /// <summary>
        /// Remains null on an entity created with CreateVALLAL, because the factory has no
        /// parameter for it.
        /// </summary>
        private global::System.String _VKEPV;
        partial void OnVKEPVChanging(global::System.String value);
        partial void OnVKEPVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // IRSZAM through AJTO form a group of optional strings whose setters differ only
                // in name. A change to the setter pattern must be repeated in each of them to stay
                // consistent.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The literal passed to both Report calls must equal the property name exactly. If
                // the property is renamed without updating these strings, change tracking can no
                // longer match the reported member.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Optional and unvalidated apart from the null rule. Any string, including an
                // empty one, is stored exactly as assigned.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VANLEVCIM
        {
            get
            {
                return _VANLEVCIM;
            }
            set
            {
                // Nullable Boolean, so it has three states: true, false, or null for never set.
                // The SetValidValue overload for nullable value types takes no flag, because null
                // passes through.
                OnVANLEVCIMChanging(value);
                ReportPropertyChanging("VANLEVCIM");
                _VANLEVCIM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VANLEVCIM");
                OnVANLEVCIMChanged();
            }
        }
        /// <summary>
        /// Starts as null, not false. Code that reads VANLEVCIM has to decide how null is treated,
        /// for example with GetValueOrDefault().
        /// </summary>
        private Nullable<global::System.Boolean> _VANLEVCIM;
        partial void OnVANLEVCIMChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnVANLEVCIMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LIRSZAM
        {
            get
            {
                return _LIRSZAM;
            }
            set
            {
                OnLIRSZAMChanging(value);
                ReportPropertyChanging("LIRSZAM");
                // LIRSZAM through LAJTO repeat the IRSZAM through AJTO names with an L prefix, one
                // for one. Nothing in this class requires them to be filled when VANLEVCIM is
                // true, or copies values between the two groups.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Like every member of the L-prefixed group, this setter accepts null and has no
                // equality check.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // ADOSZAM accepts any string, including null. No format or length rule is enforced
                // by this setter.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // TBTORZSSZ is an optional string with the same setter sequence. Callers must not
                // assume it is populated.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MEP
        {
            get
            {
                return _MEP;
            }
            set
            {
                OnMEPChanging(value);
                ReportPropertyChanging("MEP");
                // This required string is a separate member from the MEP1 navigation property
                // further down. The navigation property cannot also be named MEP, because this
                // scalar already uses that name.
                _MEP = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MEP");
                OnMEPChanged();
            }
        }
        /// <summary>
        /// Backing field for the required MEP string. It is null only before the first assignment.
        /// </summary>
        private global::System.String _MEP;
        partial void OnMEPChanging(global::System.String value);
        partial void OnMEPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // TELEFON is stored as text. It is not parsed or normalized, so any formatting a
                // caller uses is kept as given.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // TBKIFHELY, KELLKTG and TBFOLYO are independent optional strings. No setter here
                // checks one against another.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BETSZABSZ
        {
            get
            {
                return _BETSZABSZ;
            }
            set
            {
                OnBETSZABSZChanging(value);
                ReportPropertyChanging("BETSZABSZ");
                // Nullable decimal: null means no value and is different from 0m. Lifted
                // arithmetic propagates null, so BETSZABSZ * 2 is null, not 0, when BETSZABSZ is
                // null.
                _BETSZABSZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BETSZABSZ");
                OnBETSZABSZChanged();
            }
        }
        /// <summary>
        /// Backing field for BETSZABSZ. It stays null until a value is assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _BETSZABSZ;
        partial void OnBETSZABSZChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBETSZABSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ALAKUL
        {
            get
            {
                return _ALAKUL;
            }
            set
            {
                OnALAKULChanging(value);
                ReportPropertyChanging("ALAKUL");
                // The DateTime is stored exactly as given. No time-zone conversion or truncation
                // to a date happens here, so a value that carries a time of day keeps it.
                _ALAKUL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALAKUL");
                OnALAKULChanged();
            }
        }
        private Nullable<global::System.DateTime> _ALAKUL;
        partial void OnALAKULChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnALAKULChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> NAPTARKUL
        {
            get
            {
                return _NAPTARKUL;
            }
            set
            {
                OnNAPTARKULChanging(value);
                ReportPropertyChanging("NAPTARKUL");
                // Int16 limits the value to the range -32768 to 32767. A caller holding an int
                // must cast it, and an unchecked cast of 40000 wraps to -25536 before it ever
                // reaches this setter.
                _NAPTARKUL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAPTARKUL");
                OnNAPTARKULChanged();
            }
        }
        private Nullable<global::System.Int16> _NAPTARKUL;
        partial void OnNAPTARKULChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnNAPTARKULChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> MAXTORA
        {
            get
            {
                return _MAXTORA;
            }
            set
            {
                OnMAXTORAChanging(value);
                ReportPropertyChanging("MAXTORA");
                // Like NAPTARKUL, MAXTORA is a nullable Int16. Null and 0 are distinct, so code
                // that sums or compares it must decide how null counts.
                _MAXTORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAXTORA");
                OnMAXTORAChanged();
            }
        }
        private Nullable<global::System.Int16> _MAXTORA;
        partial void OnMAXTORAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnMAXTORAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // EBNYILV and FELVEG are optional strings that can be cleared with null.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> FELSZKOD
        {
            get
            {
                return _FELSZKOD;
            }
            set
            {
                OnFELSZKODChanging(value);
                ReportPropertyChanging("FELSZKOD");
                // FELSZKOD is a nullable Int16. The setter performs no range or lookup check, so
                // any short value or null is kept.
                _FELSZKOD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FELSZKOD");
                OnFELSZKODChanged();
            }
        }
        private Nullable<global::System.Int16> _FELSZKOD;
        partial void OnFELSZKODChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnFELSZKODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CEGVEGE
        {
            get
            {
                return _CEGVEGE;
            }
            set
            {
                OnCEGVEGEChanging(value);
                ReportPropertyChanging("CEGVEGE");
                // Lifted comparisons with a null CEGVEGE return false in both directions. For
                // example, CEGVEGE < DateTime.Now is false when CEGVEGE is null, so a check for a
                // past end date must test HasValue first.
                _CEGVEGE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CEGVEGE");
                OnCEGVEGEChanged();
            }
        }
        private Nullable<global::System.DateTime> _CEGVEGE;
        partial void OnCEGVEGEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCEGVEGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The address text is stored as given. The class does not check its format.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // MJNEV and MJBEOSZT are free-text optional strings with the usual null-accepting
                // setter.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> LEZARTHO
        {
            get
            {
                return _LEZARTHO;
            }
            set
            {
                OnLEZARTHOChanging(value);
                ReportPropertyChanging("LEZARTHO");
                // LEZARTHO is a nullable Int16 with no range check. Values outside any expected
                // interval, such as 0 or 13, are stored as assigned.
                _LEZARTHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEZARTHO");
                OnLEZARTHOChanged();
            }
        }
        private Nullable<global::System.Int16> _LEZARTHO;
        partial void OnLEZARTHOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnLEZARTHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // Nothing in this class fills MODDATE or MODNEV automatically. They change only
                // when a caller assigns them, so they are not updated on every save.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // A non-nullable Int32 needs no null check. An entity built with new instead of
                // CreateVALLAL holds 0 here until it is assigned.
                _AdofizetesModja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdofizetesModja");
                OnAdofizetesModjaChanged();
            }
        }
        /// <summary>
        /// Backing field for AdofizetesModja. Its initial value is 0.
        /// </summary>
        private global::System.Int32 _AdofizetesModja;
        partial void OnAdofizetesModjaChanging(global::System.Int32 value);
        partial void OnAdofizetesModjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The three TBj56A strings are optional and independent of one another. Setting
                // one does not require or clear the others.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Required Boolean. Because it cannot be null, an unset entity reads false, so
                // false cannot tell "not set" apart from "not applicable".
                _Alapitvany = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alapitvany");
                OnAlapitvanyChanged();
            }
        }
        private global::System.Boolean _Alapitvany;
        partial void OnAlapitvanyChanging(global::System.Boolean value);
        partial void OnAlapitvanyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Required decimal with no range check. An entity created without the factory
                // holds 0m here.
                _SzakkepzesiAlapAranya = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiAlapAranya");
                OnSzakkepzesiAlapAranyaChanged();
            }
        }
        private global::System.Decimal _SzakkepzesiAlapAranya;
        partial void OnSzakkepzesiAlapAranyaChanging(global::System.Decimal value);
        partial void OnSzakkepzesiAlapAranyaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VanBevEllenjegyz
        {
            get
            {
                return _VanBevEllenjegyz;
            }
            set
            {
                // This flag does not control the three BevEllenjegyz strings that follow. They
                // stay required whether it is true or false.
                OnVanBevEllenjegyzChanging(value);
                ReportPropertyChanging("VanBevEllenjegyz");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // SetValidValue with false rejects null whatever the value of VanBevEllenjegyz. A
                // caller with no data for this field must still assign a non-null string.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Required string with the same rule as BevEllenjegyzNev: null throws and any
                // other string is stored.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Required string, checked in the same way as the other two BevEllenjegyz strings.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // A plain Int32 with no check, so negative values are stored as given. Code that
                // advances it by adding 1 should keep in mind that int.MaxValue + 1 wraps to
                // int.MinValue in an unchecked context.
                _UtolsoLekezeltUzenetSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoLekezeltUzenetSzama");
                OnUtolsoLekezeltUzenetSzamaChanged();
            }
        }
        /// <summary>
        /// Backing field for UtolsoLekezeltUzenetSzama. Its initial value is 0.
        /// </summary>
        private global::System.Int32 _UtolsoLekezeltUzenetSzama;
        partial void OnUtolsoLekezeltUzenetSzamaChanging(global::System.Int32 value);
        partial void OnUtolsoLekezeltUzenetSzamaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_VALLAL_BAKNSZAM", "BANKSZAM")]
        public EntityCollection<BANKSZAM> BANKSZAM
        {
            get
            {
                // Each read asks the RelationshipManager for the collection by association name
                // and target role. Both strings must match the model as spelled here, including
                // "FK_VALLAL_BAKNSZAM", or the lookup fails. The rows the collection holds depend
                // on what the context has loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BANKSZAM>("DBGalnoDorElozoEvModel.FK_VALLAL_BAKNSZAM", "BANKSZAM");
            }
            set
            {
                // Assigning null is silently ignored, so this setter cannot be used to unlink
                // related entities. A non-null collection is passed to InitializeRelatedCollection
                // and becomes this entity's end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BANKSZAM>("DBGalnoDorElozoEvModel.FK_VALLAL_BAKNSZAM", "BANKSZAM", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas")]
        public EntityCollection<BerstatisztikaBellaitas> BerstatisztikaBellaitas
        {
            get
            {
                // The association name and the role name here are spelled differently ("Beallitas"
                // and "Bellaitas"). Each must stay exactly as the model defines it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BerstatisztikaBellaitas>("DBGalnoDorElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BerstatisztikaBellaitas>("DBGalnoDorElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_CEGAUTOADO_VALLALAT", "CegAutoAdo")]
        public EntityCollection<CegAutoAdo> CegAutoAdo
        {
            get
            {
                // Adding an entity to this collection links it to this VALLAL through
                // FK_CEGAUTOADO_VALLALAT. Removing it drops the link but does not by itself delete
                // the related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CegAutoAdo>("DBGalnoDorElozoEvModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CegAutoAdo>("DBGalnoDorElozoEvModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_FelhasznaloCege_VALLAL", "FelhasznaloCege")]
        public EntityCollection<FelhasznaloCege> FelhasznaloCege
        {
            get
            {
                // XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking this
                // collection. DataMember still includes it in data-contract serialization, where
                // IsReference=true on the class handles references that lead back to this object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FelhasznaloCege>("DBGalnoDorElozoEvModel.FK_FelhasznaloCege_VALLAL", "FelhasznaloCege");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FelhasznaloCege>("DBGalnoDorElozoEvModel.FK_FelhasznaloCege_VALLAL", "FelhasznaloCege", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdat_VALLALAT", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat
        {
            get
            {
                // The association "FK_KontirElemAdat_VALLALAT" uses the role "KontirElemAdat". The
                // getter reads the related collection through the RelationshipManager rather than
                // from a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KOLTSEGHELY_VALLALAT", "KTGHELY")]
        public EntityCollection<KTGHELY> KTGHELY
        {
            get
            {
                // The role name "KTGHELY" differs from the association name
                // "FK_KOLTSEGHELY_VALLALAT". Only the strings written here are used for the
                // lookup.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KTGHELY>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KTGHELY>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_VALLAL_MEP", "MEP")]
        public MEP MEP1
        {
            get
            {
                // Returns the Value of the single-valued reference. It is null when no related MEP
                // is currently attached to or loaded for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEP>("DBGalnoDorElozoEvModel.FK_VALLAL_MEP", "MEP").Value;
            }
            // Setting Value replaces the related MEP. Unlike the collection setters, assigning
            // null here clears the reference instead of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEP>("DBGalnoDorElozoEvModel.FK_VALLAL_MEP", "MEP").Value = value;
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
                // Exposes the EntityReference itself, so callers can call Load, test IsLoaded, or
                // read EntityKey without having the related object. Browsable(false) hides it from
                // property grids and designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEP>("DBGalnoDorElozoEvModel.FK_VALLAL_MEP", "MEP");
            }
            set
            {
                // Null is ignored. A non-null reference is passed to InitializeRelatedReference,
                // mirroring how the collection setters treat their argument.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MEP>("DBGalnoDorElozoEvModel.FK_VALLAL_MEP", "MEP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_NAPTAT_VALLALAT", "NAPTAR")]
        public EntityCollection<NAPTAR> NAPTAR
        {
            get
            {
                // The association name is "FK_NAPTAT_VALLALAT" while the role is "NAPTAR". Both
                // strings must stay as written for the lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NAPTAR>("DBGalnoDorElozoEvModel.FK_NAPTAT_VALLALAT", "NAPTAR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NAPTAR>("DBGalnoDorElozoEvModel.FK_NAPTAT_VALLALAT", "NAPTAR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_NYOMTATVANYKEREKIT_VALLAL", "NyomtatvanyKerekites")]
        public EntityCollection<NyomtatvanyKerekites> NyomtatvanyKerekites
        {
            get
            {
                // The collection for "FK_NYOMTATVANYKEREKIT_VALLAL" is resolved by name on every
                // read. Caching the returned collection gives the same live relationship end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NyomtatvanyKerekites>("DBGalnoDorElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "NyomtatvanyKerekites");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NyomtatvanyKerekites>("DBGalnoDorElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "NyomtatvanyKerekites", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_VALLALAT_OLMBEALLITAS", "OLMImportBeallitas")]
        public EntityCollection<OLMImportBeallitas> OLMImportBeallitas
        {
            get
            {
                // The association name begins with "FK_VALLALAT" rather than "FK_VALLAL", unlike
                // several others. It must be copied exactly when used elsewhere.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OLMImportBeallitas>("DBGalnoDorElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "OLMImportBeallitas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OLMImportBeallitas>("DBGalnoDorElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "OLMImportBeallitas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat")]
        public EntityCollection<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat
        {
            get
            {
                // Like the other collections, OnellenorzesAdatlapAdat has no backing field. Its
                // content lives entirely in the RelationshipManager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OnellenorzesAdatlapAdat>("DBGalnoDorElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OnellenorzesAdatlapAdat>("DBGalnoDorElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEMELY_VALLALAT", "SZEMELY")]
        public EntityCollection<SZEMELY> SZEMELY
        {
            get
            {
                // Entities added to SZEMELY are linked to this VALLAL through
                // "FK_SZEMELY_VALLALAT". When saved, they are stored with the relationship the
                // model defines for that association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "SZEMELY");
            }
            set
            {
                // Assigning null here is ignored, as in every collection setter in this class. To
                // empty the relationship, remove the items from the collection instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "SZEMELY", value);
                }
            }
        }
    }
}
