/*
 * Holds the scalar values of one Entity Framework entity derived from EntityObject, each kept in a
 * private field and exposed as a public property that is marked both as an entity data model
 * scalar and as a data-contract member. Every setter runs the same five steps: a partial Changing
 * hook, ReportPropertyChanging with the property's name, assignment through
 * StructuralObject.SetValidValue, ReportPropertyChanged with the same name, and a partial Changed
 * hook. The paired Report calls let an ObjectContext that tracks the object record the change, and
 * they let PropertyChanging and PropertyChanged listeners react. Getters only return the field.
 * Only the two string setters that pass false to SetValidValue reject null, and no setter checks
 * the range or sign of a number.
 */
namespace Ber
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SZJALenemvonhato
        {
            // Returns the field directly, with no tracking call. A new instance reads false here,
            // the default for bool, until the setter assigns something else.
            get
            {
                return _SZJALenemvonhato;
            }
            set
            {
                // The Changing hook runs before any tracking call, so an implementing body that
                // throws leaves both the field and the change tracker untouched. If the partial
                // class declares no body for it, the call and the evaluation of its argument
                // disappear entirely.
                OnSZJALenemvonhatoChanging(value);
                // This literal must equal the property name exactly, because Entity Framework uses
                // it to find the mapped member. Renaming the property without also renaming this
                // string and the one passed to ReportPropertyChanged breaks tracking for it.
                ReportPropertyChanging("SZJALenemvonhato");
                // For a bool, SetValidValue returns the value unchanged. The call is kept so that
                // every setter follows the same sequence, whatever its type.
                _SZJALenemvonhato = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged must follow ReportPropertyChanging for the same name.
                // Together the two calls bracket the write, so an attached ObjectContext sees the
                // value before and after the change and can mark the property modified.
                ReportPropertyChanged("SZJALenemvonhato");
                // The Changed hook runs last, after the new value is stored and reported. An
                // implementation that reads the property here therefore gets the new value, and
                // any change it records is already known to the tracker.
                OnSZJALenemvonhatoChanged();
            }
        }
        /// <summary>
        /// The backing field is read only by the getter and written only by the setter in this
        /// file. A direct write to it would skip both the hooks and the change notifications.
        /// </summary>
        private bool _SZJALenemvonhato;
        partial void OnSZJALenemvonhatoChanging(bool value);
        partial void OnSZJALenemvonhatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJALenemvonhatoOsszeg
        {
            get
            {
                // A new instance reads 0m here. Because the type is not nullable, that default
                // looks the same as an explicitly stored zero.
                return _SZJALenemvonhatoOsszeg;
            }
            set
            {
                OnSZJALenemvonhatoOsszegChanging(value);
                ReportPropertyChanging("SZJALenemvonhatoOsszeg");
                // SetValidValue passes a decimal through unchanged, so values such as -500m, 0m or
                // 1234.56m are stored exactly as given. Nothing in this setter limits the amount
                // or rounds it.
                _SZJALenemvonhatoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJALenemvonhatoOsszeg");
                OnSZJALenemvonhatoOsszegChanged();
            }
        }
        /// <summary>
        /// This field has no notion of being unset. Code that needs to tell "never entered" apart
        /// from zero cannot do so from this property alone.
        /// </summary>
        private decimal _SZJALenemvonhatoOsszeg;
        partial void OnSZJALenemvonhatoOsszegChanging(decimal value);
        partial void OnSZJALenemvonhatoOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String EgyebJogviszonyMegnevezese
        {
            get
            {
                // A new instance returns null here, and null is also a valid stored value, because
                // the attribute above declares IsNullable=true.
                return _EgyebJogviszonyMegnevezese;
            }
            set
            {
                // The hook receives the raw argument, so an implementation must expect null here.
                OnEgyebJogviszonyMegnevezeseChanging(value);
                ReportPropertyChanging("EgyebJogviszonyMegnevezese");
                // The second argument, true, tells SetValidValue that null is allowed, so null is
                // stored as given. With false, the same call would throw ConstraintException on
                // null.
                _EgyebJogviszonyMegnevezese = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyebJogviszonyMegnevezese");
                OnEgyebJogviszonyMegnevezeseChanged();
            }
        }
        private String _EgyebJogviszonyMegnevezese;
        partial void OnEgyebJogviszonyMegnevezeseChanging(String value);
        partial void OnEgyebJogviszonyMegnevezeseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EgyebSzerzodesTipusa
        {
            get
            {
                // Returns null for a new instance. Callers must therefore handle the empty case,
                // for example by calling GetValueOrDefault(), which yields 0.
                return _EgyebSzerzodesTipusa;
            }
            set
            {
                OnEgyebSzerzodesTipusaChanging(value);
                ReportPropertyChanging("EgyebSzerzodesTipusa");
                // A Nullable<int> passes through SetValidValue unchanged. Null and any int, for
                // example 0 or -1, are all kept, and null and 0 remain distinct values.
                _EgyebSzerzodesTipusa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebSzerzodesTipusa");
                OnEgyebSzerzodesTipusaChanged();
            }
        }
        /// <summary>
        /// The nullable field lets "no value" be stored separately from 0. That matches
        /// IsNullable=true on the property's attribute.
        /// </summary>
        private Nullable<int> _EgyebSzerzodesTipusa;
        partial void OnEgyebSzerzodesTipusaChanging(Nullable<int> value);
        partial void OnEgyebSzerzodesTipusaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FelhasznalioSzerzodesDatum
        {
            get
            {
                // Returns null until a date is set.
                return _FelhasznalioSzerzodesDatum;
            }
            set
            {
                OnFelhasznalioSzerzodesDatumChanging(value);
                ReportPropertyChanging("FelhasznalioSzerzodesDatum");
                // The DateTime is stored as given, including its time-of-day part and its Kind.
                // SetValidValue does not truncate it to a date, convert its time zone or check its
                // range.
                _FelhasznalioSzerzodesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhasznalioSzerzodesDatum");
                OnFelhasznalioSzerzodesDatumChanged();
            }
        }
        /// <summary>
        /// The backing field for the nullable date. It starts as null on a new instance.
        /// </summary>
        private Nullable<global::System.DateTime> _FelhasznalioSzerzodesDatum;
        partial void OnFelhasznalioSzerzodesDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnFelhasznalioSzerzodesDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FelhasznalioSzerzodesDijarany
        {
            get
            {
                // Returns the stored decimal exactly. The getter does not convert it, so it is the
                // value most recently passed to the setter, or 0m if the setter has not run.
                return _FelhasznalioSzerzodesDijarany;
            }
            set
            {
                OnFelhasznalioSzerzodesDijaranyChanging(value);
                ReportPropertyChanging("FelhasznalioSzerzodesDijarany");
                // The decimal is stored exactly as passed. The setter does not convert between a
                // fraction and a percentage, so 0.15m and 15m are simply two different values to
                // this code.
                _FelhasznalioSzerzodesDijarany = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhasznalioSzerzodesDijarany");
                OnFelhasznalioSzerzodesDijaranyChanged();
            }
        }
        private decimal _FelhasznalioSzerzodesDijarany;
        partial void OnFelhasznalioSzerzodesDijaranyChanging(decimal value);
        partial void OnFelhasznalioSzerzodesDijaranyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String FelhasznalioSzerzodesTevekenyseg
        {
            get
            {
                // May return null, because the setter accepts null for this string.
                return _FelhasznalioSzerzodesTevekenyseg;
            }
            set
            {
                OnFelhasznalioSzerzodesTevekenysegChanging(value);
                ReportPropertyChanging("FelhasznalioSzerzodesTevekenyseg");
                // Passing true makes null acceptable, so clearing the property by assigning null
                // succeeds and is reported to the tracker like any other change.
                _FelhasznalioSzerzodesTevekenyseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FelhasznalioSzerzodesTevekenyseg");
                OnFelhasznalioSzerzodesTevekenysegChanged();
            }
        }
        private String _FelhasznalioSzerzodesTevekenyseg;
        partial void OnFelhasznalioSzerzodesTevekenysegChanging(String value);
        partial void OnFelhasznalioSzerzodesTevekenysegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebOsztalekElolegAdoja
        {
            get
            {
                // Returns the field, which is 0m on a new instance.
                return _EgyebOsztalekElolegAdoja;
            }
            set
            {
                // In this pattern, an implementing Changing hook is the only place where a value
                // can be inspected before tracking sees it. Throwing there cancels the whole
                // assignment, because nothing after this line has run yet.
                OnEgyebOsztalekElolegAdojaChanging(value);
                ReportPropertyChanging("EgyebOsztalekElolegAdoja");
                // There is no sign check, so a negative amount is stored as given.
                _EgyebOsztalekElolegAdoja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebOsztalekElolegAdoja");
                OnEgyebOsztalekElolegAdojaChanged();
            }
        }
        private decimal _EgyebOsztalekElolegAdoja;
        partial void OnEgyebOsztalekElolegAdojaChanging(decimal value);
        partial void OnEgyebOsztalekElolegAdojaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MashonnanHozott14SzEHOOsszeg
        {
            get
            {
                // A new instance reads 0m.
                return _MashonnanHozott14SzEHOOsszeg;
            }
            set
            {
                OnMashonnanHozott14SzEHOOsszegChanging(value);
                ReportPropertyChanging("MashonnanHozott14SzEHOOsszeg");
                // The attribute's IsNullable=false matches the non-nullable decimal type. Changing
                // one without the other would make the model and the class disagree about whether
                // this value may be missing.
                _MashonnanHozott14SzEHOOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MashonnanHozott14SzEHOOsszeg");
                OnMashonnanHozott14SzEHOOsszegChanged();
            }
        }
        private decimal _MashonnanHozott14SzEHOOsszeg;
        partial void OnMashonnanHozott14SzEHOOsszegChanging(decimal value);
        partial void OnMashonnanHozott14SzEHOOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EgyebLeszeMasJovedelmeKerdes
        {
            get
            {
                // Returns one of three states: null, true or false. A plain if statement cannot
                // test it directly, so callers need .Value, GetValueOrDefault() or a comparison
                // such as == true.
                return _EgyebLeszeMasJovedelmeKerdes;
            }
            set
            {
                OnEgyebLeszeMasJovedelmeKerdesChanging(value);
                ReportPropertyChanging("EgyebLeszeMasJovedelmeKerdes");
                // SetValidValue keeps null as well as true and false. Assigning null is reported
                // as an ordinary change, just like switching between true and false.
                _EgyebLeszeMasJovedelmeKerdes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebLeszeMasJovedelmeKerdes");
                OnEgyebLeszeMasJovedelmeKerdesChanged();
            }
        }
        /// <summary>
        /// Null here means that no answer has been stored. It is the starting state of every new
        /// instance.
        /// </summary>
        private Nullable<bool> _EgyebLeszeMasJovedelmeKerdes;
        partial void OnEgyebLeszeMasJovedelmeKerdesChanging(Nullable<bool> value);
        partial void OnEgyebLeszeMasJovedelmeKerdesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OnalloTevKoltseghanyad
        {
            get
            {
                // Returns the stored decimal, 0m by default.
                return _OnalloTevKoltseghanyad;
            }
            set
            {
                OnOnalloTevKoltseghanyadChanging(value);
                ReportPropertyChanging("OnalloTevKoltseghanyad");
                // The decimal is passed through without any check, so any amount, including a
                // negative one, is accepted.
                _OnalloTevKoltseghanyad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OnalloTevKoltseghanyad");
                OnOnalloTevKoltseghanyadChanged();
            }
        }
        private decimal _OnalloTevKoltseghanyad;
        partial void OnOnalloTevKoltseghanyadChanging(decimal value);
        partial void OnOnalloTevKoltseghanyadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoAdoalap
        {
            get
            {
                // Returns the field, which is 0m until the setter runs.
                return _NemOsszevonandoAdoalap;
            }
            set
            {
                OnNemOsszevonandoAdoalapChanging(value);
                ReportPropertyChanging("NemOsszevonandoAdoalap");
                // The setter stores only this value. No other property of the entity is
                // recalculated when it changes.
                _NemOsszevonandoAdoalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoAdoalap");
                OnNemOsszevonandoAdoalapChanged();
            }
        }
        private decimal _NemOsszevonandoAdoalap;
        partial void OnNemOsszevonandoAdoalapChanging(decimal value);
        partial void OnNemOsszevonandoAdoalapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoSZJA_
        {
            get
            {
                // Returns the field. The trailing underscore is part of the property name.
                return _NemOsszevonandoSZJA_;
            }
            set
            {
                OnNemOsszevonandoSZJA_Changing(value);
                // The trailing underscore appears in this literal, in the one on the
                // ReportPropertyChanged line and in both hook names. All four must stay identical
                // to the property name, or tracking for this property fails.
                ReportPropertyChanging("NemOsszevonandoSZJA_");
                _NemOsszevonandoSZJA_ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoSZJA_");
                OnNemOsszevonandoSZJA_Changed();
            }
        }
        private decimal _NemOsszevonandoSZJA_;
        partial void OnNemOsszevonandoSZJA_Changing(decimal value);
        partial void OnNemOsszevonandoSZJA_Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekElolegOsszeg
        {
            get
            {
                // Returns the stored amount, 0m for a new instance.
                return _NemOsszevonandoOsztalekElolegOsszeg;
            }
            set
            {
                OnNemOsszevonandoOsztalekElolegOsszegChanging(value);
                ReportPropertyChanging("NemOsszevonandoOsztalekElolegOsszeg");
                // The amount is stored exactly as passed. It is independent of
                // NemOsszevonandoOsztalekElolegSZJA, and nothing here derives one from the other.
                _NemOsszevonandoOsztalekElolegOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekElolegOsszeg");
                OnNemOsszevonandoOsztalekElolegOsszegChanged();
            }
        }
        private decimal _NemOsszevonandoOsztalekElolegOsszeg;
        partial void OnNemOsszevonandoOsztalekElolegOsszegChanging(decimal value);
        partial void OnNemOsszevonandoOsztalekElolegOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekElolegSZJA
        {
            get
            {
                // Returns the field, 0m by default.
                return _NemOsszevonandoOsztalekElolegSZJA;
            }
            set
            {
                OnNemOsszevonandoOsztalekElolegSZJAChanging(value);
                ReportPropertyChanging("NemOsszevonandoOsztalekElolegSZJA");
                // The value is stored without any check, and no other field is updated along with
                // it.
                _NemOsszevonandoOsztalekElolegSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekElolegSZJA");
                OnNemOsszevonandoOsztalekElolegSZJAChanged();
            }
        }
        private decimal _NemOsszevonandoOsztalekElolegSZJA;
        partial void OnNemOsszevonandoOsztalekElolegSZJAChanging(decimal value);
        partial void OnNemOsszevonandoOsztalekElolegSZJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KATA
        {
            get
            {
                // Returns false for a new instance.
                return _KATA;
            }
            set
            {
                // The setter does no equality check. Assigning true while the property is already
                // true still runs both hooks and both notifications.
                OnKATAChanging(value);
                ReportPropertyChanging("KATA");
                _KATA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATA");
                OnKATAChanged();
            }
        }
        private bool _KATA;
        partial void OnKATAChanging(bool value);
        partial void OnKATAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AltalanyAdoHalmozottArbevetel
        {
            get
            {
                // Returns the stored decimal, 0m until it is set.
                return _AltalanyAdoHalmozottArbevetel;
            }
            set
            {
                OnAltalanyAdoHalmozottArbevetelChanging(value);
                ReportPropertyChanging("AltalanyAdoHalmozottArbevetel");
                // The whole amount passed in is stored. The setter does not add it to the previous
                // value; any accumulation has to happen before the assignment.
                _AltalanyAdoHalmozottArbevetel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AltalanyAdoHalmozottArbevetel");
                OnAltalanyAdoHalmozottArbevetelChanged();
            }
        }
        private decimal _AltalanyAdoHalmozottArbevetel;
        partial void OnAltalanyAdoHalmozottArbevetelChanging(decimal value);
        partial void OnAltalanyAdoHalmozottArbevetelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AltalanyAdoKoltseghanyad
        {
            get
            {
                // Returns the field, which is 0m on a new instance.
                return _AltalanyAdoKoltseghanyad;
            }
            set
            {
                OnAltalanyAdoKoltseghanyadChanging(value);
                ReportPropertyChanging("AltalanyAdoKoltseghanyad");
                // Any decimal is accepted unchanged, so the setter enforces neither a range nor a
                // scale.
                _AltalanyAdoKoltseghanyad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AltalanyAdoKoltseghanyad");
                OnAltalanyAdoKoltseghanyadChanged();
            }
        }
        private decimal _AltalanyAdoKoltseghanyad;
        partial void OnAltalanyAdoKoltseghanyadChanging(decimal value);
        partial void OnAltalanyAdoKoltseghanyadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EVANegyedevesBevetel
        {
            get
            {
                // Returns the stored amount.
                return _EVANegyedevesBevetel;
            }
            set
            {
                OnEVANegyedevesBevetelChanging(value);
                ReportPropertyChanging("EVANegyedevesBevetel");
                // The value is stored as given. No rounding is applied, so 1000.005m keeps all its
                // digits in the field.
                _EVANegyedevesBevetel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EVANegyedevesBevetel");
                OnEVANegyedevesBevetelChanged();
            }
        }
        private decimal _EVANegyedevesBevetel;
        partial void OnEVANegyedevesBevetelChanging(decimal value);
        partial void OnEVANegyedevesBevetelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MegvaltozottMunkakepesseg
        {
            get
            {
                // Returns false until the setter assigns true.
                return _MegvaltozottMunkakepesseg;
            }
            set
            {
                OnMegvaltozottMunkakepessegChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepesseg");
                // Changing this flag does not clear or set the related date and amount properties
                // below. Each of those keeps its value until it is assigned separately.
                _MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepesseg");
                OnMegvaltozottMunkakepessegChanged();
            }
        }
        private bool _MegvaltozottMunkakepesseg;
        partial void OnMegvaltozottMunkakepessegChanging(bool value);
        partial void OnMegvaltozottMunkakepessegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumtol
        {
            get
            {
                // Returns null when no start date has been stored.
                return _MegvaltozottMunkakepessegDatumtol;
            }
            set
            {
                OnMegvaltozottMunkakepessegDatumtolChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
                // The start date and the end date below are set independently, and no setter here
                // compares the two.
                _MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
                OnMegvaltozottMunkakepessegDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumtol;
        partial void OnMegvaltozottMunkakepessegDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumig
        {
            get
            {
                // Returns null when no end date has been stored.
                return _MegvaltozottMunkakepessegDatumig;
            }
            set
            {
                OnMegvaltozottMunkakepessegDatumigChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
                // The date is stored as given. A null end date is accepted whether or not a start
                // date is set.
                _MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
                OnMegvaltozottMunkakepessegDatumigChanged();
            }
        }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumig;
        partial void OnMegvaltozottMunkakepessegDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegDatumigChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MegvaltozottMunkakepessegKedvOsszeg
        {
            get
            {
                // Returns null when no amount has been stored, which is different from an
                // explicitly stored 0m.
                return _MegvaltozottMunkakepessegKedvOsszeg;
            }
            set
            {
                OnMegvaltozottMunkakepessegKedvOsszegChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegKedvOsszeg");
                // Nullable<decimal> passes through unchanged. Assigning null reports a change
                // exactly like assigning a number does.
                _MegvaltozottMunkakepessegKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegKedvOsszeg");
                OnMegvaltozottMunkakepessegKedvOsszegChanged();
            }
        }
        private Nullable<decimal> _MegvaltozottMunkakepessegKedvOsszeg;
        partial void OnMegvaltozottMunkakepessegKedvOsszegChanging(Nullable<decimal> value);
        partial void OnMegvaltozottMunkakepessegKedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoLevontEgyeniJarulekok
        {
            get
            {
                // Returns the stored amount, 0m by default.
                return _VallalkozoLevontEgyeniJarulekok;
            }
            set
            {
                OnVallalkozoLevontEgyeniJarulekokChanging(value);
                ReportPropertyChanging("VallalkozoLevontEgyeniJarulekok");
                // The amount is stored unchanged. No other amount on the entity is recalculated
                // from it here.
                _VallalkozoLevontEgyeniJarulekok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoLevontEgyeniJarulekok");
                OnVallalkozoLevontEgyeniJarulekokChanged();
            }
        }
        private decimal _VallalkozoLevontEgyeniJarulekok;
        partial void OnVallalkozoLevontEgyeniJarulekokChanging(decimal value);
        partial void OnVallalkozoLevontEgyeniJarulekokChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAEloleg
        {
            get
            {
                // Returns the field.
                return _VallalkozoiSZJAEloleg;
            }
            set
            {
                OnVallalkozoiSZJAElolegChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAEloleg");
                // The decimal is stored as passed, with no check on sign or size.
                _VallalkozoiSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAEloleg");
                OnVallalkozoiSZJAElolegChanged();
            }
        }
        private decimal _VallalkozoiSZJAEloleg;
        partial void OnVallalkozoiSZJAElolegChanging(decimal value);
        partial void OnVallalkozoiSZJAElolegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAArbevetel
        {
            get
            {
                // Returns the stored amount, 0m until it is set.
                return _VallalkozoiSZJAArbevetel;
            }
            set
            {
                OnVallalkozoiSZJAArbevetelChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAArbevetel");
                // This setter changes only this field. VallalkozoiSZJAKoltseg and the other
                // related amounts are not recalculated.
                _VallalkozoiSZJAArbevetel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAArbevetel");
                OnVallalkozoiSZJAArbevetelChanged();
            }
        }
        private decimal _VallalkozoiSZJAArbevetel;
        partial void OnVallalkozoiSZJAArbevetelChanging(decimal value);
        partial void OnVallalkozoiSZJAArbevetelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAKoltseg
        {
            get
            {
                // Returns the stored amount.
                return _VallalkozoiSZJAKoltseg;
            }
            set
            {
                OnVallalkozoiSZJAKoltsegChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAKoltseg");
                // Stored unchanged. Like the neighbouring amounts, it is reported to the tracker
                // on its own.
                _VallalkozoiSZJAKoltseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAKoltseg");
                OnVallalkozoiSZJAKoltsegChanged();
            }
        }
        private decimal _VallalkozoiSZJAKoltseg;
        partial void OnVallalkozoiSZJAKoltsegChanging(decimal value);
        partial void OnVallalkozoiSZJAKoltsegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAAthozottVeszteseg
        {
            get
            {
                // Returns the field, 0m by default.
                return _VallalkozoiSZJAAthozottVeszteseg;
            }
            set
            {
                OnVallalkozoiSZJAAthozottVesztesegChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAAthozottVeszteseg");
                // A negative value is accepted like any other decimal, so the sign convention is
                // left to the code that assigns it.
                _VallalkozoiSZJAAthozottVeszteseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAAthozottVeszteseg");
                OnVallalkozoiSZJAAthozottVesztesegChanged();
            }
        }
        private decimal _VallalkozoiSZJAAthozottVeszteseg;
        partial void OnVallalkozoiSZJAAthozottVesztesegChanging(decimal value);
        partial void OnVallalkozoiSZJAAthozottVesztesegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAErtekcsokkenes
        {
            get
            {
                // Returns the stored amount.
                return _VallalkozoiSZJAErtekcsokkenes;
            }
            set
            {
                OnVallalkozoiSZJAErtekcsokkenesChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAErtekcsokkenes");
                // The value is passed through SetValidValue unchanged.
                _VallalkozoiSZJAErtekcsokkenes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAErtekcsokkenes");
                OnVallalkozoiSZJAErtekcsokkenesChanged();
            }
        }
        private decimal _VallalkozoiSZJAErtekcsokkenes;
        partial void OnVallalkozoiSZJAErtekcsokkenesChanging(decimal value);
        partial void OnVallalkozoiSZJAErtekcsokkenesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EvaElolegOsszeg
        {
            get
            {
                // Returns the field, 0m on a new instance.
                return _EvaElolegOsszeg;
            }
            set
            {
                OnEvaElolegOsszegChanging(value);
                ReportPropertyChanging("EvaElolegOsszeg");
                // The amount is stored exactly as given.
                _EvaElolegOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EvaElolegOsszeg");
                OnEvaElolegOsszegChanged();
            }
        }
        private decimal _EvaElolegOsszeg;
        partial void OnEvaElolegOsszegChanging(decimal value);
        partial void OnEvaElolegOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KATAOsszeg
        {
            get
            {
                // Returns the stored amount. It is not kept in step with the KATA flag; the two
                // are separate fields.
                return _KATAOsszeg;
            }
            set
            {
                OnKATAOsszegChanging(value);
                ReportPropertyChanging("KATAOsszeg");
                // Setting an amount here does not change KATA, and setting KATA does not clear
                // this amount.
                _KATAOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATAOsszeg");
                OnKATAOsszegChanged();
            }
        }
        private decimal _KATAOsszeg;
        partial void OnKATAOsszegChanging(decimal value);
        partial void OnKATAOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int VallalatAdofizetesModja
        {
            get
            {
                // Returns the stored int, 0 for a new instance. This file gives no meaning to
                // particular numbers.
                return _VallalatAdofizetesModja;
            }
            set
            {
                OnVallalatAdofizetesModjaChanging(value);
                ReportPropertyChanging("VallalatAdofizetesModja");
                // Any int is accepted, including 0 and negative values. For example, assigning 3
                // passes 3 to the Changing hook, stores 3 and reports the change.
                _VallalatAdofizetesModja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalatAdofizetesModja");
                OnVallalatAdofizetesModjaChanged();
            }
        }
        private int _VallalatAdofizetesModja;
        partial void OnVallalatAdofizetesModjaChanging(int value);
        partial void OnVallalatAdofizetesModjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EHOMunkavallalo14Alap
        {
            get
            {
                // Returns null when nothing has been stored.
                return _EHOMunkavallalo14Alap;
            }
            set
            {
                OnEHOMunkavallalo14AlapChanging(value);
                ReportPropertyChanging("EHOMunkavallalo14Alap");
                // Nullable<decimal> is kept as given, whether it is null or a number.
                _EHOMunkavallalo14Alap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHOMunkavallalo14Alap");
                OnEHOMunkavallalo14AlapChanged();
            }
        }
        private Nullable<decimal> _EHOMunkavallalo14Alap;
        partial void OnEHOMunkavallalo14AlapChanging(Nullable<decimal> value);
        partial void OnEHOMunkavallalo14AlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String MinimumJarulekAlap
        {
            get
            {
                // A new instance returns null here even though the setter rejects null, because
                // the field starts at its default until the setter or a load assigns it.
                return _MinimumJarulekAlap;
            }
            set
            {
                OnMinimumJarulekAlapChanging(value);
                ReportPropertyChanging("MinimumJarulekAlap");
                // The second argument, false, makes SetValidValue throw ConstraintException when
                // the value is null. By then the Changing hook and ReportPropertyChanging have
                // already run, and the field keeps its old value.
                _MinimumJarulekAlap = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlap");
                OnMinimumJarulekAlapChanged();
            }
        }
        /// <summary>
        /// The field holds text, even though the name suggests an amount. The setter does not parse
        /// the text or check it as a number.
        /// </summary>
        private String _MinimumJarulekAlap;
        partial void OnMinimumJarulekAlapChanging(String value);
        partial void OnMinimumJarulekAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String VallalatTipus
        {
            get
            {
                // May return null on a new instance, before any value has been assigned.
                return _VallalatTipus;
            }
            set
            {
                OnVallalatTipusChanging(value);
                ReportPropertyChanging("VallalatTipus");
                // As with MinimumJarulekAlap, false makes a null assignment throw
                // ConstraintException, so once this setter has stored a value it can only be
                // replaced with another non-null string.
                _VallalatTipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VallalatTipus");
                OnVallalatTipusChanged();
            }
        }
        private String _VallalatTipus;
        partial void OnVallalatTipusChanging(String value);
        partial void OnVallalatTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String EgyeniVallalkozoSZJASzamitasiMod
        {
            get
            {
                // May return null.
                return _EgyeniVallalkozoSZJASzamitasiMod;
            }
            set
            {
                OnEgyeniVallalkozoSZJASzamitasiModChanging(value);
                ReportPropertyChanging("EgyeniVallalkozoSZJASzamitasiMod");
                // Passing true allows null. The text is stored without being checked against any
                // fixed set of values.
                _EgyeniVallalkozoSZJASzamitasiMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyeniVallalkozoSZJASzamitasiMod");
                OnEgyeniVallalkozoSZJASzamitasiModChanged();
            }
        }
        private String _EgyeniVallalkozoSZJASzamitasiMod;
        partial void OnEgyeniVallalkozoSZJASzamitasiModChanging(String value);
        partial void OnEgyeniVallalkozoSZJASzamitasiModChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Mashol36orasJogviszony
        {
            get
            {
                // Returns false by default. The digits in the name are part of the name only.
                return _Mashol36orasJogviszony;
            }
            set
            {
                OnMashol36orasJogviszonyChanging(value);
                ReportPropertyChanging("Mashol36orasJogviszony");
                // The bool is stored unchanged and reported like any other property.
                _Mashol36orasJogviszony = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mashol36orasJogviszony");
                OnMashol36orasJogviszonyChanged();
            }
        }
        private bool _Mashol36orasJogviszony;
        partial void OnMashol36orasJogviszonyChanging(bool value);
        partial void OnMashol36orasJogviszonyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MasVallalkozasbanTag
        {
            get
            {
                // Returns false until the setter assigns true.
                return _MasVallalkozasbanTag;
            }
            set
            {
                OnMasVallalkozasbanTagChanging(value);
                ReportPropertyChanging("MasVallalkozasbanTag");
                // No other flag is cleared or set when this one changes.
                _MasVallalkozasbanTag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasVallalkozasbanTag");
                OnMasVallalkozasbanTagChanged();
            }
        }
        private bool _MasVallalkozasbanTag;
        partial void OnMasVallalkozasbanTagChanging(bool value);
        partial void OnMasVallalkozasbanTagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Diak
        {
            get
            {
                // Returns false for a new instance.
                return _Diak;
            }
            set
            {
                OnDiakChanging(value);
                ReportPropertyChanging("Diak");
                // The setter stores the flag. The setter does not change any related amount when
                // it changes.
                _Diak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Diak");
                OnDiakChanged();
            }
        }
        private bool _Diak;
        partial void OnDiakChanging(bool value);
        partial void OnDiakChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallaltMagasabbEVATBAlap
        {
            get
            {
                // Returns the stored amount, 0m by default.
                return _VallaltMagasabbEVATBAlap;
            }
            set
            {
                OnVallaltMagasabbEVATBAlapChanging(value);
                ReportPropertyChanging("VallaltMagasabbEVATBAlap");
                // The decimal is stored as given, with no minimum or maximum enforced here.
                _VallaltMagasabbEVATBAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallaltMagasabbEVATBAlap");
                OnVallaltMagasabbEVATBAlapChanged();
            }
        }
        private decimal _VallaltMagasabbEVATBAlap;
        partial void OnVallaltMagasabbEVATBAlapChanging(decimal value);
        partial void OnVallaltMagasabbEVATBAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EUSzolgaltatasiJarulekOsszeg
        {
            get
            {
                // Returns null when no amount has been stored.
                return _EUSzolgaltatasiJarulekOsszeg;
            }
            set
            {
                OnEUSzolgaltatasiJarulekOsszegChanging(value);
                ReportPropertyChanging("EUSzolgaltatasiJarulekOsszeg");
                // Null and numbers are both kept. A stored 0m is different from null.
                _EUSzolgaltatasiJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUSzolgaltatasiJarulekOsszeg");
                OnEUSzolgaltatasiJarulekOsszegChanged();
            }
        }
        private Nullable<decimal> _EUSzolgaltatasiJarulekOsszeg;
        partial void OnEUSzolgaltatasiJarulekOsszegChanging(Nullable<decimal> value);
        partial void OnEUSzolgaltatasiJarulekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekOsszeg
        {
            get
            {
                // Returns the field.
                return _NemOsszevonandoOsztalekOsszeg;
            }
            set
            {
                OnNemOsszevonandoOsztalekOsszegChanging(value);
                ReportPropertyChanging("NemOsszevonandoOsztalekOsszeg");
                // The amount is stored independently of NemOsszevonandoOsztalekSZJA, and changing
                // one never updates the other.
                _NemOsszevonandoOsztalekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekOsszeg");
                OnNemOsszevonandoOsztalekOsszegChanged();
            }
        }
        private decimal _NemOsszevonandoOsztalekOsszeg;
        partial void OnNemOsszevonandoOsztalekOsszegChanging(decimal value);
        partial void OnNemOsszevonandoOsztalekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekSZJA
        {
            get
            {
                // Returns the stored decimal, 0m by default.
                return _NemOsszevonandoOsztalekSZJA;
            }
            set
            {
                OnNemOsszevonandoOsztalekSZJAChanging(value);
                ReportPropertyChanging("NemOsszevonandoOsztalekSZJA");
                // Stored unchanged. The setter does not derive it from the dividend amount above.
                _NemOsszevonandoOsztalekSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekSZJA");
                OnNemOsszevonandoOsztalekSZJAChanged();
            }
        }
        private decimal _NemOsszevonandoOsztalekSZJA;
        partial void OnNemOsszevonandoOsztalekSZJAChanging(decimal value);
        partial void OnNemOsszevonandoOsztalekSZJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EKHOSzerintAdozik
        {
            get
            {
                // Returns false until the setter assigns true.
                return _EKHOSzerintAdozik;
            }
            set
            {
                OnEKHOSzerintAdozikChanging(value);
                ReportPropertyChanging("EKHOSzerintAdozik");
                // The flag is stored and reported. No other property changes along with it.
                _EKHOSzerintAdozik = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOSzerintAdozik");
                OnEKHOSzerintAdozikChanged();
            }
        }
        private bool _EKHOSzerintAdozik;
        partial void OnEKHOSzerintAdozikChanging(bool value);
        partial void OnEKHOSzerintAdozikChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzakmunkasTanuloAdomentesOsszegSZJA
        {
            get
            {
                // Returns the stored amount.
                return _SzakmunkasTanuloAdomentesOsszegSZJA;
            }
            set
            {
                OnSzakmunkasTanuloAdomentesOsszegSZJAChanging(value);
                ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJA");
                // The decimal is passed through unchanged.
                _SzakmunkasTanuloAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJA");
                OnSzakmunkasTanuloAdomentesOsszegSZJAChanged();
            }
        }
        private decimal _SzakmunkasTanuloAdomentesOsszegSZJA;
        partial void OnSzakmunkasTanuloAdomentesOsszegSZJAChanging(decimal value);
        partial void OnSzakmunkasTanuloAdomentesOsszegSZJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EHO27SzakmunkasTanuloAlap
        {
            get
            {
                // Returns the field, 0m on a new instance.
                return _EHO27SzakmunkasTanuloAlap;
            }
            set
            {
                OnEHO27SzakmunkasTanuloAlapChanging(value);
                ReportPropertyChanging("EHO27SzakmunkasTanuloAlap");
                // The value is stored without recalculating EHO27SzakmunkasTanuloOsszeg. Nothing
                // here derives the one from the other.
                _EHO27SzakmunkasTanuloAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO27SzakmunkasTanuloAlap");
                OnEHO27SzakmunkasTanuloAlapChanged();
            }
        }
        private decimal _EHO27SzakmunkasTanuloAlap;
        partial void OnEHO27SzakmunkasTanuloAlapChanging(decimal value);
        partial void OnEHO27SzakmunkasTanuloAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EHO27SzakmunkasTanuloOsszeg
        {
            get
            {
                // Returns the stored amount.
                return _EHO27SzakmunkasTanuloOsszeg;
            }
            set
            {
                OnEHO27SzakmunkasTanuloOsszegChanging(value);
                ReportPropertyChanging("EHO27SzakmunkasTanuloOsszeg");
                // Stored as given. It is not checked against EHO27SzakmunkasTanuloAlap.
                _EHO27SzakmunkasTanuloOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO27SzakmunkasTanuloOsszeg");
                OnEHO27SzakmunkasTanuloOsszegChanged();
            }
        }
        private decimal _EHO27SzakmunkasTanuloOsszeg;
        partial void OnEHO27SzakmunkasTanuloOsszegChanging(decimal value);
        partial void OnEHO27SzakmunkasTanuloOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SzakmTanJarulekFizMod
        {
            get
            {
                // May return null.
                return _SzakmTanJarulekFizMod;
            }
            set
            {
                OnSzakmTanJarulekFizModChanging(value);
                ReportPropertyChanging("SzakmTanJarulekFizMod");
                // Passing true allows null. The text is not checked against any fixed set of
                // codes.
                _SzakmTanJarulekFizMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzakmTanJarulekFizMod");
                OnSzakmTanJarulekFizModChanged();
            }
        }
        private String _SzakmTanJarulekFizMod;
        partial void OnSzakmTanJarulekFizModChanging(String value);
        partial void OnSzakmTanJarulekFizModChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String IskolaiVegzettseg
        {
            get
            {
                // May return null, because the setter accepts null.
                return _IskolaiVegzettseg;
            }
            set
            {
                OnIskolaiVegzettsegChanging(value);
                ReportPropertyChanging("IskolaiVegzettseg");
                // The string is stored as given, with no trimming or case change.
                _IskolaiVegzettseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IskolaiVegzettseg");
                OnIskolaiVegzettsegChanged();
            }
        }
        private String _IskolaiVegzettseg;
        partial void OnIskolaiVegzettsegChanging(String value);
        partial void OnIskolaiVegzettsegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String FEORSzam
        {
            get
            {
                // May return null.
                return _FEORSzam;
            }
            set
            {
                OnFEORSzamChanging(value);
                ReportPropertyChanging("FEORSzam");
                // Because this is kept as a string, a value such as "0123" keeps its leading zero.
                // Nothing here parses it as a number.
                _FEORSzam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORSzam");
                OnFEORSzamChanged();
            }
        }
        private String _FEORSzam;
        partial void OnFEORSzamChanging(String value);
        partial void OnFEORSzamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String FEORSzamRegi
        {
            get
            {
                // May return null.
                return _FEORSzamRegi;
            }
            set
            {
                OnFEORSzamRegiChanging(value);
                ReportPropertyChanging("FEORSzamRegi");
                // This string is separate from FEORSzam, and setting one never copies the value
                // into the other.
                _FEORSzamRegi = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORSzamRegi");
                OnFEORSzamRegiChanged();
            }
        }
        private String _FEORSzamRegi;
        partial void OnFEORSzamRegiChanging(String value);
        partial void OnFEORSzamRegiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SzakmunkasTanuloKepzseiIdeje
        {
            get
            {
                // May return null.
                return _SzakmunkasTanuloKepzseiIdeje;
            }
            set
            {
                OnSzakmunkasTanuloKepzseiIdejeChanging(value);
                ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                // The value is held as free text rather than as a number or a date, and the setter
                // does no parsing or format check.
                _SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
                OnSzakmunkasTanuloKepzseiIdejeChanged();
            }
        }
        private String _SzakmunkasTanuloKepzseiIdeje;
        partial void OnSzakmunkasTanuloKepzseiIdejeChanging(String value);
        partial void OnSzakmunkasTanuloKepzseiIdejeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OstermeloHaviJarulekAlap
        {
            get
            {
                // Returns the stored decimal, 0m by default.
                return _OstermeloHaviJarulekAlap;
            }
            set
            {
                OnOstermeloHaviJarulekAlapChanging(value);
                ReportPropertyChanging("OstermeloHaviJarulekAlap");
                // The amount is stored exactly as given, like every other decimal property of this
                // entity.
                _OstermeloHaviJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloHaviJarulekAlap");
                OnOstermeloHaviJarulekAlapChanged();
            }
        }
        /// <summary>
        /// A DataContractSerializer writes this property on deserialization through the same
        /// setter, because of DataMemberAttribute. The hooks and notifications therefore run then
        /// too.
        /// </summary>
        private decimal _OstermeloHaviJarulekAlap;
        partial void OnOstermeloHaviJarulekAlapChanging(decimal value);
        partial void OnOstermeloHaviJarulekAlapChanged();

        #endregion

    }
}
