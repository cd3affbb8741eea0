/*
 * Maps one SZAMFEJT row for an Entity Framework ObjectContext. Each scalar property wraps a
 * private backing field, and each navigation property reads and writes an association through the
 * entity's RelationshipManager. Every scalar setter runs the same steps in order: a partial
 * Changing hook with the proposed value, ReportPropertyChanging so the change tracker can capture
 * the old value, validation through StructuralObject.SetValidValue, ReportPropertyChanged, then a
 * partial Changed hook. That order lets an attached entity be marked Modified and raise
 * property-change events with the correct before and after values. DataMember includes every
 * member in data-contract serialization, while XmlIgnore and SoapIgnore keep the navigation
 * properties out of XML and SOAP output.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Ber
{
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_TGYESSZJAEloleg
        {
            // Returns the backing field directly. Reading a scalar never touches the database or
            // the change tracker, so the value is whatever was last materialized or assigned.
            get
            {
                return _TBEllatas_TGYESSZJAEloleg;
            }
            set
            {
                // Runs before anything is recorded. An implementation elsewhere in this partial
                // class sees the proposed value while the getter still returns the old one. If no
                // body exists, the call has no effect.
                OnTBEllatas_TGYESSZJAElolegChanging(value);
                // This must come before the field write. The tracker reads the current value here
                // as the original, and ReportPropertyChanged without a preceding
                // ReportPropertyChanging throws InvalidOperationException. The string must match
                // the mapped property name exactly, because the tracker looks the member up by
                // this name.
                ReportPropertyChanging("TBEllatas_TGYESSZJAEloleg");
                // For a non-nullable decimal, SetValidValue returns the value unchanged. Any
                // decimal is stored, including zero or a negative amount; the Changing hook is the
                // place for range rules.
                _TBEllatas_TGYESSZJAEloleg = StructuralObject.SetValidValue(value);
                // Marks the property modified on an attached entity and raises PropertyChanged.
                // Example: the old value is 1000 and 1200 is assigned. The tracker keeps 1000 as
                // the original and the entity now reports 1200 as current.
                ReportPropertyChanged("TBEllatas_TGYESSZJAEloleg");
                // Runs last, after the value is stored and both notifications have gone out, so an
                // implementation can read the updated property or derive other values from it.
                OnTBEllatas_TGYESSZJAElolegChanged();
            }
        }
        /// <summary>
        /// Holds 0m on a new instance until it is materialized or assigned.
        /// </summary>
        private decimal _TBEllatas_TGYESSZJAEloleg;
        /// <summary>
        /// Declaration only. A body written elsewhere in the partial class receives the incoming
        /// value and can reject it by throwing; the report and assignment lines after the call then
        /// never run.
        /// </summary>
        partial void OnTBEllatas_TGYESSZJAElolegChanging(decimal value);
        partial void OnTBEllatas_TGYESSZJAElolegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_TappenzSZJAEloleg
        {
            get
            {
                // Plain field read with no notification; reading never changes the entity's state.
                return _TBEllatas_TappenzSZJAEloleg;
            }
            set
            {
                // The setter does no equality check. Assigning the value the property already
                // holds still runs both hooks and both reports.
                OnTBEllatas_TappenzSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_TappenzSZJAEloleg");
                // Same pass-through validation as the other non-nullable decimals. Storage
                // precision beyond what the database column holds is not checked here.
                _TBEllatas_TappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_TappenzSZJAEloleg");
                OnTBEllatas_TappenzSZJAElolegChanged();
            }
        }
        /// <summary>
        /// Backing field for TBEllatas_TappenzSZJAEloleg; writing it directly would skip change
        /// tracking, so assign through the property.
        /// </summary>
        private decimal _TBEllatas_TappenzSZJAEloleg;
        partial void OnTBEllatas_TappenzSZJAElolegChanging(decimal value);
        partial void OnTBEllatas_TappenzSZJAElolegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_BTappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_BTappenzSZJAEloleg;
            }
            set
            {
                // If an implemented Changing hook throws, the field and the tracker stay
                // untouched, because nothing after this call runs.
                OnTBEllatas_BTappenzSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_BTappenzSZJAEloleg");
                _TBEllatas_BTappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_BTappenzSZJAEloleg");
                // If an implemented Changed hook throws, the new value is already stored and
                // reported, so the entity remains modified with the new value.
                OnTBEllatas_BTappenzSZJAElolegChanged();
            }
        }
        /// <summary>
        /// Starts at 0m. Only the setter above keeps the tracker informed of changes to it.
        /// </summary>
        private decimal _TBEllatas_BTappenzSZJAEloleg;
        partial void OnTBEllatas_BTappenzSZJAElolegChanging(decimal value);
        partial void OnTBEllatas_BTappenzSZJAElolegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_GYEDSZJAEloleg
        {
            get
            {
                return _TBEllatas_GYEDSZJAEloleg;
            }
            set
            {
                // The proposed value arrives here before validation. For a decimal nothing is
                // altered by validation, so the hook sees exactly what will be stored.
                OnTBEllatas_GYEDSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_GYEDSZJAEloleg");
                // Stores the value unchanged. Example: assigning 0m on an entity that held 350m
                // records 350m as original and 0m as current.
                _TBEllatas_GYEDSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_GYEDSZJAEloleg");
                OnTBEllatas_GYEDSZJAElolegChanged();
            }
        }
        /// <summary>
        /// Backing field for TBEllatas_GYEDSZJAEloleg; defaults to 0m.
        /// </summary>
        private decimal _TBEllatas_GYEDSZJAEloleg;
        partial void OnTBEllatas_GYEDSZJAElolegChanging(decimal value);
        partial void OnTBEllatas_GYEDSZJAElolegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_GYEDNyugdijjarulekOsszeg
        {
            get
            {
                // Returns the stored amount; a new instance reports 0m, not null, because the type
                // is a plain decimal.
                return _TBEllatas_GYEDNyugdijjarulekOsszeg;
            }
            set
            {
                OnTBEllatas_GYEDNyugdijjarulekOsszegChanging(value);
                ReportPropertyChanging("TBEllatas_GYEDNyugdijjarulekOsszeg");
                // Non-nullable decimal with no range check. The property accepts any amount the
                // Changing hook lets through.
                _TBEllatas_GYEDNyugdijjarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_GYEDNyugdijjarulekOsszeg");
                OnTBEllatas_GYEDNyugdijjarulekOsszegChanged();
            }
        }
        /// <summary>
        /// Backing field for TBEllatas_GYEDNyugdijjarulekOsszeg.
        /// </summary>
        private decimal _TBEllatas_GYEDNyugdijjarulekOsszeg;
        partial void OnTBEllatas_GYEDNyugdijjarulekOsszegChanging(decimal value);
        partial void OnTBEllatas_GYEDNyugdijjarulekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvSZJAIgenybeNemVett
        {
            get
            {
                return _CsaladiKedvSZJAIgenybeNemVett;
            }
            set
            {
                // Any implementation of this hook runs before the tracker captures the original
                // value, so it can still inspect the old value through the getter.
                OnCsaladiKedvSZJAIgenybeNemVettChanging(value);
                ReportPropertyChanging("CsaladiKedvSZJAIgenybeNemVett");
                // Stored as given; nothing links this amount to the other decimal amounts on the
                // entity.
                _CsaladiKedvSZJAIgenybeNemVett = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvSZJAIgenybeNemVett");
                OnCsaladiKedvSZJAIgenybeNemVettChanged();
            }
        }
        /// <summary>
        /// Backing field for CsaladiKedvSZJAIgenybeNemVett; starts at 0m.
        /// </summary>
        private decimal _CsaladiKedvSZJAIgenybeNemVett;
        partial void OnCsaladiKedvSZJAIgenybeNemVettChanging(decimal value);
        partial void OnCsaladiKedvSZJAIgenybeNemVettChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> BetegSzabadsagOra
        {
            get
            {
                // May return null. Arithmetic on it uses lifted operators, so for example
                // BetegSzabadsagOra + 8 yields null when no value is stored; use
                // GetValueOrDefault() where 0 is meant.
                return _BetegSzabadsagOra;
            }
            set
            {
                OnBetegSzabadsagOraChanging(value);
                ReportPropertyChanging("BetegSzabadsagOra");
                // The nullable overload passes both values and null through, matching
                // IsNullable=true in the attribute, so assigning null clears the stored hours.
                _BetegSzabadsagOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BetegSzabadsagOra");
                OnBetegSzabadsagOraChanged();
            }
        }
        /// <summary>
        /// Starts as null on a new instance, unlike the non-nullable decimals, which start at 0m.
        /// </summary>
        private Nullable<decimal> _BetegSzabadsagOra;
        partial void OnBetegSzabadsagOraChanging(Nullable<decimal> value);
        partial void OnBetegSzabadsagOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziBetegSzabadsagOra
        {
            get
            {
                return _KeziBetegSzabadsagOra;
            }
            set
            {
                OnKeziBetegSzabadsagOraChanging(value);
                ReportPropertyChanging("KeziBetegSzabadsagOra");
                // Null and any decimal are accepted. This value is stored separately from
                // BetegSzabadsagOra and is not reconciled with it here.
                _KeziBetegSzabadsagOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziBetegSzabadsagOra");
                OnKeziBetegSzabadsagOraChanged();
            }
        }
        /// <summary>
        /// Backing field for KeziBetegSzabadsagOra; null until assigned.
        /// </summary>
        private Nullable<decimal> _KeziBetegSzabadsagOra;
        partial void OnKeziBetegSzabadsagOraChanging(Nullable<decimal> value);
        partial void OnKeziBetegSzabadsagOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> BerelolegLevonasAzonosito
        {
            get
            {
                // Returns null when no identifier is stored. Callers comparing it to an int must
                // handle null, because a null Nullable<int> compared with == to any number is
                // false.
                return _BerelolegLevonasAzonosito;
            }
            set
            {
                OnBerelolegLevonasAzonositoChanging(value);
                ReportPropertyChanging("BerelolegLevonasAzonosito");
                // The nullable int overload stores the value or null unchanged.
                _BerelolegLevonasAzonosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerelolegLevonasAzonosito");
                OnBerelolegLevonasAzonositoChanged();
            }
        }
        /// <summary>
        /// Backing field for BerelolegLevonasAzonosito; null on a new instance.
        /// </summary>
        private Nullable<int> _BerelolegLevonasAzonosito;
        partial void OnBerelolegLevonasAzonositoChanging(Nullable<int> value);
        partial void OnBerelolegLevonasAzonositoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EHO27MunkaltatoOsszevonandoAlap
        {
            get
            {
                // Non-nullable decimal read; 0m stands for both an explicit zero and a
                // never-assigned value.
                return _EHO27MunkaltatoOsszevonandoAlap;
            }
            set
            {
                OnEHO27MunkaltatoOsszevonandoAlapChanging(value);
                ReportPropertyChanging("EHO27MunkaltatoOsszevonandoAlap");
                // Stored without adjustment; any rounding must happen before assignment.
                _EHO27MunkaltatoOsszevonandoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO27MunkaltatoOsszevonandoAlap");
                OnEHO27MunkaltatoOsszevonandoAlapChanged();
            }
        }
        /// <summary>
        /// Backing field for EHO27MunkaltatoOsszevonandoAlap.
        /// </summary>
        private decimal _EHO27MunkaltatoOsszevonandoAlap;
        partial void OnEHO27MunkaltatoOsszevonandoAlapChanging(decimal value);
        partial void OnEHO27MunkaltatoOsszevonandoAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemFizTavNapokAmiMunkanapSzemelyesNaptarban
        {
            get
            {
                // Returns the stored count as a decimal, so fractional values are possible if they
                // were assigned.
                return _NemFizTavNapokAmiMunkanapSzemelyesNaptarban;
            }
            set
            {
                OnNemFizTavNapokAmiMunkanapSzemelyesNaptarbanChanging(value);
                ReportPropertyChanging("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
                // Any decimal is accepted, including a negative count; there is no lower bound
                // check here.
                _NemFizTavNapokAmiMunkanapSzemelyesNaptarban = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
                OnNemFizTavNapokAmiMunkanapSzemelyesNaptarbanChanged();
            }
        }
        /// <summary>
        /// Backing field for NemFizTavNapokAmiMunkanapSzemelyesNaptarban; starts at 0m.
        /// </summary>
        private decimal _NemFizTavNapokAmiMunkanapSzemelyesNaptarban;
        partial void OnNemFizTavNapokAmiMunkanapSzemelyesNaptarbanChanging(decimal value);
        partial void OnNemFizTavNapokAmiMunkanapSzemelyesNaptarbanChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FelmentesiIdoreEsoUnnepnapokOraberesnek
        {
            get
            {
                // Nullable read; null and 0 are distinct states for this property.
                return _FelmentesiIdoreEsoUnnepnapokOraberesnek;
            }
            set
            {
                OnFelmentesiIdoreEsoUnnepnapokOraberesnekChanging(value);
                ReportPropertyChanging("FelmentesiIdoreEsoUnnepnapokOraberesnek");
                // Null is passed through, so assigning null clears the value rather than setting
                // it to 0.
                _FelmentesiIdoreEsoUnnepnapokOraberesnek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelmentesiIdoreEsoUnnepnapokOraberesnek");
                OnFelmentesiIdoreEsoUnnepnapokOraberesnekChanged();
            }
        }
        /// <summary>
        /// Backing field for FelmentesiIdoreEsoUnnepnapokOraberesnek.
        /// </summary>
        private Nullable<decimal> _FelmentesiIdoreEsoUnnepnapokOraberesnek;
        partial void OnFelmentesiIdoreEsoUnnepnapokOraberesnekChanging(Nullable<decimal> value);
        partial void OnFelmentesiIdoreEsoUnnepnapokOraberesnekChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool JarHazasKedvezmeny
        {
            get
            {
                // Returns false for a new instance until the property is set, since the backing
                // field is a plain bool.
                return _JarHazasKedvezmeny;
            }
            set
            {
                // Example: changing from false to true. The hook receives true while the getter
                // still returns false; after the Changed hook both the field and the getter report
                // true.
                OnJarHazasKedvezmenyChanging(value);
                ReportPropertyChanging("JarHazasKedvezmeny");
                // SetValidValue returns the bool unchanged; only true or false can arrive.
                _JarHazasKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarHazasKedvezmeny");
                OnJarHazasKedvezmenyChanged();
            }
        }
        /// <summary>
        /// Backing field for JarHazasKedvezmeny.
        /// </summary>
        private bool _JarHazasKedvezmeny;
        partial void OnJarHazasKedvezmenyChanging(bool value);
        partial void OnJarHazasKedvezmenyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HazasKedvKezdete
        {
            get
            {
                // Null means no date is stored. Callers need HasValue before reading .Value, which
                // throws InvalidOperationException on null.
                return _HazasKedvKezdete;
            }
            set
            {
                OnHazasKedvKezdeteChanging(value);
                ReportPropertyChanging("HazasKedvKezdete");
                // The nullable DateTime overload stores the value as given, including its time of
                // day and Kind. Nothing here truncates to a date or converts time zones.
                _HazasKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvKezdete");
                OnHazasKedvKezdeteChanged();
            }
        }
        /// <summary>
        /// Backing field for HazasKedvKezdete; null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _HazasKedvKezdete;
        partial void OnHazasKedvKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasKedvKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HazasKedvVege
        {
            get
            {
                // Returns the stored date or null, independent of HazasKedvKezdete.
                return _HazasKedvVege;
            }
            set
            {
                OnHazasKedvVegeChanging(value);
                ReportPropertyChanging("HazasKedvVege");
                // No check ties this date to HazasKedvKezdete; each setter validates only its own
                // value, and either may be null.
                _HazasKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvVege");
                OnHazasKedvVegeChanged();
            }
        }
        /// <summary>
        /// Backing field for HazasKedvVege.
        /// </summary>
        private Nullable<global::System.DateTime> _HazasKedvVege;
        partial void OnHazasKedvVegeChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasKedvVegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvMaxOsszeg
        {
            get
            {
                // Plain decimal read; 0m on a new instance.
                return _HazasKedvMaxOsszeg;
            }
            set
            {
                OnHazasKedvMaxOsszegChanging(value);
                ReportPropertyChanging("HazasKedvMaxOsszeg");
                // Stored independently of HazasKedvezmenyErteke and the other related amounts; the
                // setter enforces no relationship between them.
                _HazasKedvMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvMaxOsszeg");
                OnHazasKedvMaxOsszegChanged();
            }
        }
        /// <summary>
        /// Backing field for HazasKedvMaxOsszeg.
        /// </summary>
        private decimal _HazasKedvMaxOsszeg;
        partial void OnHazasKedvMaxOsszegChanging(decimal value);
        partial void OnHazasKedvMaxOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool FEOR9VEletkoerAlapjanTiltas
        {
            get
            {
                // Returns false until the property is set.
                return _FEOR9VEletkoerAlapjanTiltas;
            }
            set
            {
                OnFEOR9VEletkoerAlapjanTiltasChanging(value);
                ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas");
                // Stores the bool unchanged and then reports the change, so PropertyChanged
                // listeners see the new value.
                _FEOR9VEletkoerAlapjanTiltas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas");
                OnFEOR9VEletkoerAlapjanTiltasChanged();
            }
        }
        /// <summary>
        /// Backing field for FEOR9VEletkoerAlapjanTiltas.
        /// </summary>
        private bool _FEOR9VEletkoerAlapjanTiltas;
        partial void OnFEOR9VEletkoerAlapjanTiltasChanging(bool value);
        partial void OnFEOR9VEletkoerAlapjanTiltasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FelhalmozottCsaladiEsHazasKedvIgenybeveszi
        {
            get
            {
                // Three states are possible: null, false or true. Code that wants null to mean
                // false must say so, for example with GetValueOrDefault().
                return _FelhalmozottCsaladiEsHazasKedvIgenybeveszi;
            }
            set
            {
                OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanging(value);
                ReportPropertyChanging("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
                // Null passes through unchanged, matching IsNullable=true.
                _FelhalmozottCsaladiEsHazasKedvIgenybeveszi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
                OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanged();
            }
        }
        /// <summary>
        /// Backing field for FelhalmozottCsaladiEsHazasKedvIgenybeveszi; null on a new instance.
        /// </summary>
        private Nullable<bool> _FelhalmozottCsaladiEsHazasKedvIgenybeveszi;
        partial void OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanging(Nullable<bool> value);
        partial void OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvezmenyErteke
        {
            get
            {
                // Returns the stored amount. This class does not derive it from other properties.
                return _HazasKedvezmenyErteke;
            }
            set
            {
                OnHazasKedvezmenyErtekeChanging(value);
                ReportPropertyChanging("HazasKedvezmenyErteke");
                // Stored as given; the setter does not cap it at HazasKedvMaxOsszeg.
                _HazasKedvezmenyErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvezmenyErteke");
                OnHazasKedvezmenyErtekeChanged();
            }
        }
        /// <summary>
        /// Backing field for HazasKedvezmenyErteke.
        /// </summary>
        private decimal _HazasKedvezmenyErteke;
        partial void OnHazasKedvezmenyErtekeChanging(decimal value);
        partial void OnHazasKedvezmenyErtekeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltHazasKedv
        {
            get
            {
                // Plain decimal read; defaults to 0m.
                return _ElozoekbolFelhasnzaltHazasKedv;
            }
            set
            {
                OnElozoekbolFelhasnzaltHazasKedvChanging(value);
                ReportPropertyChanging("ElozoekbolFelhasnzaltHazasKedv");
                // Any decimal is stored, and the Changing hook above is the only place to
                // intercept it.
                _ElozoekbolFelhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoekbolFelhasnzaltHazasKedv");
                OnElozoekbolFelhasnzaltHazasKedvChanged();
            }
        }
        /// <summary>
        /// Backing field for ElozoekbolFelhasnzaltHazasKedv.
        /// </summary>
        private decimal _ElozoekbolFelhasnzaltHazasKedv;
        partial void OnElozoekbolFelhasnzaltHazasKedvChanging(decimal value);
        partial void OnElozoekbolFelhasnzaltHazasKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltHazasKedv
        {
            get
            {
                // Plain decimal read, independent of ElozoekbolFelhasnzaltHazasKedv.
                return _ElozoekbolFelNEMhasnzaltHazasKedv;
            }
            set
            {
                OnElozoekbolFelNEMhasnzaltHazasKedvChanging(value);
                ReportPropertyChanging("ElozoekbolFelNEMhasnzaltHazasKedv");
                // Stored without checks, so its sum with ElozoekbolFelhasnzaltHazasKedv is not
                // kept consistent here.
                _ElozoekbolFelNEMhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoekbolFelNEMhasnzaltHazasKedv");
                OnElozoekbolFelNEMhasnzaltHazasKedvChanged();
            }
        }
        /// <summary>
        /// Backing field for ElozoekbolFelNEMhasnzaltHazasKedv.
        /// </summary>
        private decimal _ElozoekbolFelNEMhasnzaltHazasKedv;
        partial void OnElozoekbolFelNEMhasnzaltHazasKedvChanging(decimal value);
        partial void OnElozoekbolFelNEMhasnzaltHazasKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvIgenybeNemVettErteke
        {
            get
            {
                // Returns 0m until assigned.
                return _HazasKedvIgenybeNemVettErteke;
            }
            set
            {
                OnHazasKedvIgenybeNemVettErtekeChanging(value);
                ReportPropertyChanging("HazasKedvIgenybeNemVettErteke");
                // Stored unchanged and then reported, so an attached entity is marked modified.
                _HazasKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvIgenybeNemVettErteke");
                OnHazasKedvIgenybeNemVettErtekeChanged();
            }
        }
        /// <summary>
        /// Backing field for HazasKedvIgenybeNemVettErteke.
        /// </summary>
        private decimal _HazasKedvIgenybeNemVettErteke;
        partial void OnHazasKedvIgenybeNemVettErtekeChanging(decimal value);
        partial void OnHazasKedvIgenybeNemVettErtekeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegIgenybeNemVettHazasKedv
        {
            get
            {
                // Plain decimal read with no side effects.
                return _ElozolegIgenybeNemVettHazasKedv;
            }
            set
            {
                OnElozolegIgenybeNemVettHazasKedvChanging(value);
                ReportPropertyChanging("ElozolegIgenybeNemVettHazasKedv");
                // Any decimal is accepted.
                _ElozolegIgenybeNemVettHazasKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegIgenybeNemVettHazasKedv");
                OnElozolegIgenybeNemVettHazasKedvChanged();
            }
        }
        /// <summary>
        /// Backing field for ElozolegIgenybeNemVettHazasKedv.
        /// </summary>
        private decimal _ElozolegIgenybeNemVettHazasKedv;
        partial void OnElozolegIgenybeNemVettHazasKedvChanging(decimal value);
        partial void OnElozolegIgenybeNemVettHazasKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EgyszKotelezoenFizBer
        {
            get
            {
                // May return null as well as an empty string; the two are different stored values.
                return _EgyszKotelezoenFizBer;
            }
            set
            {
                OnEgyszKotelezoenFizBerChanging(value);
                ReportPropertyChanging("EgyszKotelezoenFizBer");
                // The second argument true lets null through, and an empty string is also stored
                // as is. No length or format is checked here.
                _EgyszKotelezoenFizBer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyszKotelezoenFizBer");
                OnEgyszKotelezoenFizBerChanged();
            }
        }
        /// <summary>
        /// Backing field for EgyszKotelezoenFizBer; null on a new instance.
        /// </summary>
        private string _EgyszKotelezoenFizBer;
        partial void OnEgyszKotelezoenFizBerChanging(string value);
        partial void OnEgyszKotelezoenFizBerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> HatarBerenKivuliEHOKulonbozetOsszeg
        {
            get
            {
                // Nullable read; null means no amount is stored.
                return _HatarBerenKivuliEHOKulonbozetOsszeg;
            }
            set
            {
                OnHatarBerenKivuliEHOKulonbozetOsszegChanging(value);
                ReportPropertyChanging("HatarBerenKivuliEHOKulonbozetOsszeg");
                // Null and any decimal pass through unchanged.
                _HatarBerenKivuliEHOKulonbozetOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HatarBerenKivuliEHOKulonbozetOsszeg");
                OnHatarBerenKivuliEHOKulonbozetOsszegChanged();
            }
        }
        /// <summary>
        /// Backing field for HatarBerenKivuliEHOKulonbozetOsszeg.
        /// </summary>
        private Nullable<decimal> _HatarBerenKivuliEHOKulonbozetOsszeg;
        partial void OnHatarBerenKivuliEHOKulonbozetOsszegChanging(Nullable<decimal> value);
        partial void OnHatarBerenKivuliEHOKulonbozetOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> HatarRekreaciosEHOKulonbozetOsszeg
        {
            get
            {
                // Nullable read, stored separately from HatarBerenKivuliEHOKulonbozetOsszeg.
                return _HatarRekreaciosEHOKulonbozetOsszeg;
            }
            set
            {
                OnHatarRekreaciosEHOKulonbozetOsszegChanging(value);
                ReportPropertyChanging("HatarRekreaciosEHOKulonbozetOsszeg");
                // Stores the value or null as given.
                _HatarRekreaciosEHOKulonbozetOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HatarRekreaciosEHOKulonbozetOsszeg");
                OnHatarRekreaciosEHOKulonbozetOsszegChanged();
            }
        }
        /// <summary>
        /// Backing field for HatarRekreaciosEHOKulonbozetOsszeg.
        /// </summary>
        private Nullable<decimal> _HatarRekreaciosEHOKulonbozetOsszeg;
        partial void OnHatarRekreaciosEHOKulonbozetOsszegChanging(Nullable<decimal> value);
        partial void OnHatarRekreaciosEHOKulonbozetOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NincsSzochoEsEgyeniJarulek
        {
            get
            {
                // Nullable bool. In a condition, use == true or GetValueOrDefault(), because a
                // bool? cannot be used directly in an if.
                return _NincsSzochoEsEgyeniJarulek;
            }
            set
            {
                OnNincsSzochoEsEgyeniJarulekChanging(value);
                ReportPropertyChanging("NincsSzochoEsEgyeniJarulek");
                // Null, false and true are all stored as given.
                _NincsSzochoEsEgyeniJarulek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NincsSzochoEsEgyeniJarulek");
                OnNincsSzochoEsEgyeniJarulekChanged();
            }
        }
        /// <summary>
        /// Backing field for NincsSzochoEsEgyeniJarulek.
        /// </summary>
        private Nullable<bool> _NincsSzochoEsEgyeniJarulek;
        partial void OnNincsSzochoEsEgyeniJarulekChanging(Nullable<bool> value);
        partial void OnNincsSzochoEsEgyeniJarulekChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ValosMunkarendSzerintiOrak
        {
            get
            {
                // Returns the stored hours or null.
                return _ValosMunkarendSzerintiOrak;
            }
            set
            {
                OnValosMunkarendSzerintiOrakChanging(value);
                ReportPropertyChanging("ValosMunkarendSzerintiOrak");
                // Nullable decimal pass-through; assigning null clears the value.
                _ValosMunkarendSzerintiOrak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValosMunkarendSzerintiOrak");
                OnValosMunkarendSzerintiOrakChanged();
            }
        }
        /// <summary>
        /// Backing field for ValosMunkarendSzerintiOrak.
        /// </summary>
        private Nullable<decimal> _ValosMunkarendSzerintiOrak;
        partial void OnValosMunkarendSzerintiOrakChanging(Nullable<decimal> value);
        partial void OnValosMunkarendSzerintiOrakChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MinimumJarulekAlapTagSzocho
        {
            get
            {
                // Can still return null on a new instance, because the non-null rule is enforced
                // only when the setter runs.
                return _MinimumJarulekAlapTagSzocho;
            }
            set
            {
                OnMinimumJarulekAlapTagSzochoChanging(value);
                ReportPropertyChanging("MinimumJarulekAlapTagSzocho");
                // Passing false makes SetValidValue throw ConstraintException on null. By then the
                // Changing hook and ReportPropertyChanging have already run, but the field keeps
                // its old value and ReportPropertyChanged is skipped. An empty string is accepted.
                _MinimumJarulekAlapTagSzocho = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlapTagSzocho");
                OnMinimumJarulekAlapTagSzochoChanged();
            }
        }
        /// <summary>
        /// Backing field for MinimumJarulekAlapTagSzocho. The setter above is the only place in
        /// this code that rejects null for it.
        /// </summary>
        private string _MinimumJarulekAlapTagSzocho;
        partial void OnMinimumJarulekAlapTagSzochoChanging(string value);
        partial void OnMinimumJarulekAlapTagSzochoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> HonapbanLejaroRehabkartyaAranySzaz
        {
            get
            {
                // Nullable read; null and 0 are distinct.
                return _HonapbanLejaroRehabkartyaAranySzaz;
            }
            set
            {
                OnHonapbanLejaroRehabkartyaAranySzazChanging(value);
                ReportPropertyChanging("HonapbanLejaroRehabkartyaAranySzaz");
                // Stores the value or null unchanged; no range such as 0 to 100 is checked here.
                _HonapbanLejaroRehabkartyaAranySzaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HonapbanLejaroRehabkartyaAranySzaz");
                OnHonapbanLejaroRehabkartyaAranySzazChanged();
            }
        }
        /// <summary>
        /// Backing field for HonapbanLejaroRehabkartyaAranySzaz.
        /// </summary>
        private Nullable<decimal> _HonapbanLejaroRehabkartyaAranySzaz;
        partial void OnHonapbanLejaroRehabkartyaAranySzazChanging(Nullable<decimal> value);
        partial void OnHonapbanLejaroRehabkartyaAranySzazChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SZJALenemvonhatoKod
        {
            get
            {
                // Returns null, an empty string or the stored code.
                return _SZJALenemvonhatoKod;
            }
            set
            {
                OnSZJALenemvonhatoKodChanging(value);
                ReportPropertyChanging("SZJALenemvonhatoKod");
                // True allows null; any string content is stored without checks.
                _SZJALenemvonhatoKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZJALenemvonhatoKod");
                OnSZJALenemvonhatoKodChanged();
            }
        }
        /// <summary>
        /// Backing field for SZJALenemvonhatoKod.
        /// </summary>
        private string _SZJALenemvonhatoKod;
        partial void OnSZJALenemvonhatoKodChanging(string value);
        partial void OnSZJALenemvonhatoKodChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MGazdasagbanFoglKedvOsszeg
        {
            get
            {
                // Nullable decimal read.
                return _MGazdasagbanFoglKedvOsszeg;
            }
            set
            {
                OnMGazdasagbanFoglKedvOsszegChanging(value);
                ReportPropertyChanging("MGazdasagbanFoglKedvOsszeg");
                // Null and any amount pass through.
                _MGazdasagbanFoglKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MGazdasagbanFoglKedvOsszeg");
                OnMGazdasagbanFoglKedvOsszegChanged();
            }
        }
        /// <summary>
        /// Backing field for MGazdasagbanFoglKedvOsszeg.
        /// </summary>
        private Nullable<decimal> _MGazdasagbanFoglKedvOsszeg;
        partial void OnMGazdasagbanFoglKedvOsszegChanging(Nullable<decimal> value);
        partial void OnMGazdasagbanFoglKedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakmunkasTanuloAdomentesOsszegSZJAKezi
        {
            get
            {
                // Nullable bool read; null is a separate state from false.
                return _SzakmunkasTanuloAdomentesOsszegSZJAKezi;
            }
            set
            {
                OnSzakmunkasTanuloAdomentesOsszegSZJAKeziChanging(value);
                ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
                // Stores null, false or true unchanged.
                _SzakmunkasTanuloAdomentesOsszegSZJAKezi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
                OnSzakmunkasTanuloAdomentesOsszegSZJAKeziChanged();
            }
        }
        /// <summary>
        /// Backing field for SzakmunkasTanuloAdomentesOsszegSZJAKezi.
        /// </summary>
        private Nullable<bool> _SzakmunkasTanuloAdomentesOsszegSZJAKezi;
        partial void OnSzakmunkasTanuloAdomentesOsszegSZJAKeziChanging(Nullable<bool> value);
        partial void OnSzakmunkasTanuloAdomentesOsszegSZJAKeziChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            // Has no backing field. Each access goes through the RelationshipManager, and the
            // association and role names must match the model exactly or the lookup fails.
            get
            {
                // Value is null both when no related JOGVISZONY exists and when it has not been
                // loaded. Without lazy loading, call JOGVISZONYReference.Load() first to tell the
                // two apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value;
            }
            // Assigning an entity sets the association, and assigning null removes it. The change
            // is tracked on the relationship, not through ReportPropertyChanging.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Returns the EntityReference itself, which offers Load, IsLoaded and EntityKey
                // for the related JOGVISZONY.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null assignment is ignored, so this property cannot clear the relationship;
                // set JOGVISZONY to null instead. A non-null reference is installed through
                // InitializeRelatedReference, which is how a deserialized reference is restored
                // with the entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY
        {
            get
            {
                // Returns the related KTGHELY or null if none is loaded or related; reading does
                // not by itself query the database unless the context loads lazily.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value;
            }
            // Setting a KTGHELY here replaces any previous one, because this end of the
            // association holds a single reference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference
        {
            get
            {
                // Exposes the KTGHELY reference object, for example to call Load or read its
                // EntityKey without materializing the related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZAMFEJT_KTGHELY", "KTGHELY");
            }
            set
            {
                // Null is silently ignored; only a non-null reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZAMFEJT_KTGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZAMFEJT_LEVONAS", "Levonas")]
        public Levonas Levonas
        {
            get
            {
                // Returns the related Levonas through the FK_SZAMFEJT_LEVONAS association, or
                // null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value;
            }
            // Assigning null removes the association; assigning an entity attaches it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Levonas> LevonasReference
        {
            get
            {
                // Returns the EntityReference for Levonas.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorModel.FK_SZAMFEJT_LEVONAS", "Levonas");
            }
            set
            {
                // A null value leaves the current reference unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("DBGalnoDorModel.FK_SZAMFEJT_LEVONAS", "Levonas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_NORA_SZAMFEJT", "NORA")]
        public NORA NORA
        {
            get
            {
                // The association name lists NORA first, but from this side it is still a single
                // reference whose Value may be null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBGalnoDorModel.FK_NORA_SZAMFEJT", "NORA").Value;
            }
            // Setting a NORA replaces the current one; null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBGalnoDorModel.FK_NORA_SZAMFEJT", "NORA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NORA> NORAReference
        {
            get
            {
                // Returns the EntityReference for NORA through FK_NORA_SZAMFEJT.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBGalnoDorModel.FK_NORA_SZAMFEJT", "NORA");
            }
            set
            {
                // Null is ignored; a non-null reference is initialized in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NORA>("DBGalnoDorModel.FK_NORA_SZAMFEJT", "NORA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT")]
        public EntityCollection<SZBERPOT> SZBERPOT
        {
            get
            {
                // Returns the live EntityCollection, so Add and Remove on it change tracked
                // relationships. It holds only items already loaded or added, so an unloaded
                // collection can look empty until Load() is called.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("DBGalnoDorModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT");
            }
            set
            {
                // A null collection is ignored. A non-null one is installed with
                // InitializeRelatedCollection, which is how deserialization restores the
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("DBGalnoDorModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JUTTATAS_SZAMFEJTES", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                // Live EntityCollection of SZEJUT through FK_JUTTATAS_SZAMFEJTES; its contents
                // reflect only what has been loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBGalnoDorModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT");
            }
            set
            {
                // Null leaves the existing collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBGalnoDorModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas")]
        public EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas
        {
            get
            {
                // Live EntityCollection of SzamfejtFelosztas. Removing an item detaches the
                // relationship rather than deleting the item's row by itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("DBGalnoDorModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas");
            }
            set
            {
                // Null is ignored; only a non-null collection is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("DBGalnoDorModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas", value);
                }
            }
        }

        #endregion

    }
}
