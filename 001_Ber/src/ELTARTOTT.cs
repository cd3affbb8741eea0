/*
 * Defines an Entity Framework EntityObject for the ELTARTOTT entity type of DBGalnoDorModel. It
 * holds an int key, a required int SZEMELYAZ, a run of nullable text, date and int columns, and
 * two navigation members. Every scalar setter runs the same five steps: a partial Changing hook,
 * ReportPropertyChanging, a validated field write, ReportPropertyChanged, then a partial Changed
 * hook. That order lets an attached object context record each assignment and lets PropertyChanged
 * listeners see it. Relationship state is not kept in fields. It is fetched on every access from
 * the RelationshipManager by association name, so SZEMELY and SZEMELYReference always work on one
 * shared reference.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="ELTARTOTT")]
    public partial class ELTARTOTT : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ELTARTOTT object.
        /// </summary>
        /// <param name="eLTARTAZ">Initial value of the ELTARTAZ property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        public static ELTARTOTT CreateELTARTOTT(global::System.Int32 eLTARTAZ, global::System.Int32 sZEMELYAZ)
        {
            // Entity for a dependant that belongs to one employee (SZEMELY), mapped as ELTARTOTT
            // in DBGalnoDorModel. DataContract with IsReference writes each object once and
            // refers back to it on repeats, so an object reached twice through the links is not
            // duplicated. XmlSerializer skips the navigation properties, which are marked
            // XmlIgnore, so an XML copy carries only the scalar ids. This factory builds a
            // detached dependant with only the two non-nullable members set; every string, date
            // and allowance member starts null.
            ELTARTOTT eLTARTOTT = new ELTARTOTT();
            // Assigning through the properties rather than the fields runs the full setter steps;
            // on a brand-new object there is no context behind it, so the reports only raise
            // notifications. For eLTARTAZ = 0 the key setter's guard sees 0 == 0 and skips
            // everything, leaving the default 0 without any event.
            eLTARTOTT.ELTARTAZ = eLTARTAZ;
            // SZEMELYAZ has no equality guard, so even sZEMELYAZ = 0 raises both change
            // notifications on the new object.
            eLTARTOTT.SZEMELYAZ = sZEMELYAZ;
            // The returned object belongs to no context; it has to be added or attached before
            // SaveChanges will insert or update it.
            return eLTARTOTT;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ELTARTAZ
        {
            // Reads the backing field directly, without the relationship manager or the change
            // tracker, so reading never marks the entity as modified.
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                // Only the key property compares before writing. Entity Framework refuses a
                // changed key on an entity that a context is tracking, so the guard lets code
                // re-assign the same key (42 over 42) with no report at all. A real change (42 to
                // 43) on a tracked entity still goes on and is rejected by the change tracker.
                if (_ELTARTAZ != value)
                {
                    // The Changing hook gets the proposed value before anything is recorded; an
                    // exception thrown there leaves _ELTARTAZ and the tracker untouched.
                    OnELTARTAZChanging(value);
                    // Must come before the write: the tracker takes the current value here as the
                    // original, and after the assignment the old key would no longer be readable.
                    ReportPropertyChanging("ELTARTAZ");
                    // For a non-nullable Int32, SetValidValue hands the value back unchanged; only
                    // the string overloads take a nullability flag.
                    _ELTARTAZ = StructuralObject.SetValidValue(value);
                    // Paired with the Changing report above; on a tracked entity this marks the
                    // member as modified, and it raises PropertyChanged for any binding.
                    ReportPropertyChanged("ELTARTAZ");
                    // Runs last, after the value is stored and reported, so a hook that reads
                    // ELTARTAZ sees the new key; if it throws, the change has already taken effect
                    // and been reported.
                    OnELTARTAZChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; in this class only the ELTARTAZ setter writes it.
        /// </summary>
        private global::System.Int32 _ELTARTAZ;
        /// <summary>
        /// Backing field for SZEMELYAZ, declared beside the key field; the SZEMELYAZ property below
        /// is the only code here that reads or writes it.
        /// </summary>
        private global::System.Int32 _SZEMELYAZ;
        /// <summary>
        /// Partial hooks declared without a body; if no part of this partial class supplies one, C#
        /// drops the calls, so an unimplemented hook costs nothing.
        /// </summary>
        partial void OnELTARTAZChanging(global::System.Int32 value);
        partial void OnELTARTAZChanged();
        #endregion
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                // Unlike ELTARTOTT's key, there is no equality check: writing 7 over 7 still runs
                // both hooks and both reports, so listeners get a change event for an unchanged
                // number.
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                // SetValidValue passes the int through; being a non-nullable Int32, the member can
                // never hold null, which matches IsNullable=false on the attribute.
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAJ
        {
            get
            {
                return _TAJ;
            }
            set
            {
                // The hook fires before the null-allowing validation, so an implementation must be
                // ready to receive null.
                OnTAJChanging(value);
                ReportPropertyChanging("TAJ");
                // The second argument, true, lets null through: SetValidValue(null, true) returns
                // null, while with false a null would throw a ConstraintException. The flag
                // matches IsNullable=true on this property.
                _TAJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAJ");
                OnTAJChanged();
            }
        }
        /// <summary>
        /// Holds the reference exactly as passed; an empty string stays empty and is not turned
        /// into null by the setter.
        /// </summary>
        private global::System.String _TAJ;
        partial void OnTAJChanging(global::System.String value);
        partial void OnTAJChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNEV
        {
            get
            {
                return _VNEV;
            }
            set
            {
                OnVNEVChanging(value);
                ReportPropertyChanging("VNEV");
                // No trimming, case change or length check happens in this setter; the string is
                // stored as passed.
                _VNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VNEV");
                OnVNEVChanged();
            }
        }
        private global::System.String _VNEV;
        partial void OnVNEVChanging(global::System.String value);
        partial void OnVNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KNEV
        {
            get
            {
                // Plain field read; a null result means either no value was ever set or null was
                // assigned, and the two cases cannot be told apart here.
                return _KNEV;
            }
            set
            {
                OnKNEVChanging(value);
                ReportPropertyChanging("KNEV");
                // Reported under the literal "KNEV", which has to match the property name because
                // the tracker and bindings look the member up by that string.
                _KNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KNEV");
                OnKNEVChanged();
            }
        }
        private global::System.String _KNEV;
        partial void OnKNEVChanging(global::System.String value);
        partial void OnKNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADOAZON
        {
            get
            {
                return _ADOAZON;
            }
            set
            {
                OnADOAZONChanging(value);
                ReportPropertyChanging("ADOAZON");
                // Kept as text and never parsed, so leading zeros, spaces or separators in the
                // given string are stored exactly as passed.
                _ADOAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADOAZON");
                OnADOAZONChanged();
            }
        }
        private global::System.String _ADOAZON;
        partial void OnADOAZONChanging(global::System.String value);
        partial void OnADOAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZULHELY
        {
            get
            {
                return _SZULHELY;
            }
            set
            {
                OnSZULHELYChanging(value);
                ReportPropertyChanging("SZULHELY");
                // Same nullable-string write as the members above; null and "" are both accepted
                // and kept distinct.
                _SZULHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZULHELY");
                // OnSZULHELYChanged runs after ReportPropertyChanged, so PropertyChanged
                // subscribers are notified before this hook sees the new value.
                OnSZULHELYChanged();
            }
        }
        private global::System.String _SZULHELY;
        partial void OnSZULHELYChanging(global::System.String value);
        partial void OnSZULHELYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZULIDO
        {
            get
            {
                return _SZULIDO;
            }
            set
            {
                OnSZULIDOChanging(value);
                ReportPropertyChanging("SZULIDO");
                // The Nullable<DateTime> overload of SetValidValue returns its argument as given,
                // null included; no range or Kind check is made here, so DateTime.MinValue passes
                // this setter unchanged.
                _SZULIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZULIDO");
                OnSZULIDOChanged();
            }
        }
        /// <summary>
        /// Null means no date; callers must check HasValue before reading Value, or an
        /// InvalidOperationException is thrown.
        /// </summary>
        private Nullable<global::System.DateTime> _SZULIDO;
        partial void OnSZULIDOChanging(Nullable<global::System.DateTime> value);
        partial void OnSZULIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ACSNEV
        {
            get
            {
                return _ACSNEV;
            }
            set
            {
                OnACSNEVChanging(value);
                ReportPropertyChanging("ACSNEV");
                // An exception from OnACSNEVChanging stops the setter before
                // ReportPropertyChanging, so _ACSNEV keeps its old value and nothing is recorded.
                _ACSNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ACSNEV");
                OnACSNEVChanged();
            }
        }
        private global::System.String _ACSNEV;
        partial void OnACSNEVChanging(global::System.String value);
        partial void OnACSNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV1
        {
            get
            {
                return _AUTONEV1;
            }
            set
            {
                OnAUTONEV1Changing(value);
                ReportPropertyChanging("AUTONEV1");
                // AUTONEV1 and AUTONEV2 are separate columns; setting one never reads or changes
                // the other.
                _AUTONEV1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV1");
                OnAUTONEV1Changed();
            }
        }
        private global::System.String _AUTONEV1;
        partial void OnAUTONEV1Changing(global::System.String value);
        partial void OnAUTONEV1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV2
        {
            get
            {
                return _AUTONEV2;
            }
            set
            {
                OnAUTONEV2Changing(value);
                ReportPropertyChanging("AUTONEV2");
                // Like every non-key setter here, this one reports a change even when the new
                // string equals the current one.
                _AUTONEV2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV2");
                OnAUTONEV2Changed();
            }
        }
        private global::System.String _AUTONEV2;
        partial void OnAUTONEV2Changing(global::System.String value);
        partial void OnAUTONEV2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // Kept as string, so a value such as "0123" keeps its leading zero and no numeric
                // conversion happens on write.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // HELYSEG through AJTO all use this same nullable-string setter; each reports
                // under its own literal name, and renaming a property without renaming its literal
                // would make the tracker look up a member that does not exist.
                ReportPropertyChanging("HELYSEG");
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // Stored as passed; combining this with the neighbouring text members into one
                // value is left to callers.
                ReportPropertyChanging("KOZTER");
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTJEL
        {
            get
            {
                return _KOZTJEL;
            }
            set
            {
                OnKOZTJELChanging(value);
                ReportPropertyChanging("KOZTJEL");
                // The order Changing report, write, Changed report must stay as it is; moving the
                // write before ReportPropertyChanging would hand the tracker the new value as the
                // original.
                _KOZTJEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTJEL");
                OnKOZTJELChanged();
            }
        }
        private global::System.String _KOZTJEL;
        partial void OnKOZTJELChanging(global::System.String value);
        partial void OnKOZTJELChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // Text, not a number, so values with letters or slashes are accepted as given.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // Null clears the member; SetValidValue(null, true) returns null rather than
                // throwing.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // Each assignment on a tracked entity raises the entity's state to Modified via
                // the reports, even for a value equal to the old one.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // Same pipeline as the members above; no validation beyond the null flag is
                // applied.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // OnAJTOChanging receives the raw new value, so a hook that wants to reject or log
                // an assignment can do it before anything changes.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELTKOD
        {
            get
            {
                return _ELTKOD;
            }
            set
            {
                OnELTKODChanging(value);
                ReportPropertyChanging("ELTKOD");
                // Stored as free text; nothing here checks it against a list of allowed values.
                _ELTKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELTKOD");
                OnELTKODChanged();
            }
        }
        private global::System.String _ELTKOD;
        partial void OnELTKODChanging(global::System.String value);
        partial void OnELTKODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The setter stores the value it is given; it does not stamp the current time
                // itself, so MODDATE changes only when a caller assigns it.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // As with MODDATE, nothing in this setter fills MODNEV from the environment; it
                // holds whatever string was last assigned.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv01
        {
            get
            {
                return _CsaladiKedv01;
            }
            set
            {
                OnCsaladiKedv01Changing(value);
                ReportPropertyChanging("CsaladiKedv01");
                // The Nullable<Int32> overload returns the value unchanged, so negative numbers
                // and null both pass; no range check is made here.
                _CsaladiKedv01 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv01");
                OnCsaladiKedv01Changed();
            }
        }
        /// <summary>
        /// CsaladiKedv01 to CsaladiKedv12 are twelve separate nullable columns with identical
        /// setters; none is computed from another.
        /// </summary>
        private Nullable<global::System.Int32> _CsaladiKedv01;
        partial void OnCsaladiKedv01Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv01Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv02
        {
            get
            {
                return _CsaladiKedv02;
            }
            set
            {
                OnCsaladiKedv02Changing(value);
                ReportPropertyChanging("CsaladiKedv02");
                _CsaladiKedv02 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv02");
                OnCsaladiKedv02Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv02;
        partial void OnCsaladiKedv02Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv02Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv03
        {
            get
            {
                return _CsaladiKedv03;
            }
            set
            {
                OnCsaladiKedv03Changing(value);
                ReportPropertyChanging("CsaladiKedv03");
                // Writing null here is a valid assignment and is reported like any other change.
                _CsaladiKedv03 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv03");
                OnCsaladiKedv03Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv03;
        partial void OnCsaladiKedv03Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv03Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv04
        {
            get
            {
                return _CsaladiKedv04;
            }
            set
            {
                OnCsaladiKedv04Changing(value);
                ReportPropertyChanging("CsaladiKedv04");
                _CsaladiKedv04 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv04");
                OnCsaladiKedv04Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv04;
        partial void OnCsaladiKedv04Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv04Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv05
        {
            get
            {
                return _CsaladiKedv05;
            }
            set
            {
                OnCsaladiKedv05Changing(value);
                ReportPropertyChanging("CsaladiKedv05");
                // Same unguarded write: assigning 3 over 3 still raises both reports.
                _CsaladiKedv05 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv05");
                OnCsaladiKedv05Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv05;
        partial void OnCsaladiKedv05Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv05Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv06
        {
            get
            {
                return _CsaladiKedv06;
            }
            set
            {
                OnCsaladiKedv06Changing(value);
                ReportPropertyChanging("CsaladiKedv06");
                _CsaladiKedv06 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv06");
                OnCsaladiKedv06Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv06;
        partial void OnCsaladiKedv06Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv06Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv07
        {
            get
            {
                return _CsaladiKedv07;
            }
            set
            {
                OnCsaladiKedv07Changing(value);
                ReportPropertyChanging("CsaladiKedv07");
                // The value is boxed into Nullable<Int32>; HasValue tells a stored 0 apart from no
                // value.
                _CsaladiKedv07 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv07");
                OnCsaladiKedv07Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv07;
        partial void OnCsaladiKedv07Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv07Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv08
        {
            get
            {
                return _CsaladiKedv08;
            }
            set
            {
                OnCsaladiKedv08Changing(value);
                ReportPropertyChanging("CsaladiKedv08");
                _CsaladiKedv08 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv08");
                OnCsaladiKedv08Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv08;
        partial void OnCsaladiKedv08Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv08Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv09
        {
            get
            {
                return _CsaladiKedv09;
            }
            set
            {
                OnCsaladiKedv09Changing(value);
                ReportPropertyChanging("CsaladiKedv09");
                // Independent of the other CsaladiKedv members; changing one reports only its own
                // name.
                _CsaladiKedv09 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv09");
                OnCsaladiKedv09Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv09;
        partial void OnCsaladiKedv09Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv09Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv10
        {
            get
            {
                return _CsaladiKedv10;
            }
            set
            {
                OnCsaladiKedv10Changing(value);
                ReportPropertyChanging("CsaladiKedv10");
                _CsaladiKedv10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv10");
                OnCsaladiKedv10Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv10;
        partial void OnCsaladiKedv10Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv11
        {
            get
            {
                return _CsaladiKedv11;
            }
            set
            {
                OnCsaladiKedv11Changing(value);
                ReportPropertyChanging("CsaladiKedv11");
                // Same Nullable<Int32> pass-through as CsaladiKedv01.
                _CsaladiKedv11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv11");
                OnCsaladiKedv11Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv11;
        partial void OnCsaladiKedv11Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv12
        {
            get
            {
                return _CsaladiKedv12;
            }
            set
            {
                OnCsaladiKedv12Changing(value);
                ReportPropertyChanging("CsaladiKedv12");
                // Last of the twelve; any code that walks them in order has to cover 01 through
                // 12.
                _CsaladiKedv12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv12");
                OnCsaladiKedv12Changed();
            }
        }
        private Nullable<global::System.Int32> _CsaladiKedv12;
        partial void OnCsaladiKedv12Changing(Nullable<global::System.Int32> value);
        partial void OnCsaladiKedv12Changed();

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                // Looks the reference up by the qualified association name each time; Value can be
                // null when no related SZEMELY is set or loaded for this end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value;
            }
            // Assigning sets the reference's Value, which changes the relationship on this end;
            // assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                // Returns the same EntityReference that SZEMELY reads, giving access to members
                // such as Load, IsLoaded and EntityKey for this link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_ELTARTOTT_SZEMELY", "SZEMELY");
            }
            set
            {
                // A null value is ignored, so a null coming from deserialisation leaves the
                // existing reference in place; a non-null one is handed to the relationship
                // manager to adopt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorModel.FK_ELTARTOTT_SZEMELY", "SZEMELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTBELLATAS_ELTARTOTT", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                // Returns the live EntityCollection from the relationship manager; adding or
                // removing SZTBEL items through it changes the relationships on this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("DBGalnoDorModel.FK_SZTBELLATAS_ELTARTOTT", "SZTBEL");
            }
            set
            {
                // Same null guard as SZEMELYReference: only a non-null collection, such as one
                // DataContractSerializer builds on read, is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBGalnoDorModel.FK_SZTBELLATAS_ELTARTOTT", "SZTBEL", value);
                }
            }
        }

        #endregion
    }
}
