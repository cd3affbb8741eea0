/*
 * Maps the scalar columns of the SZAMFEJT entity for Entity Framework's object layer. Each public
 * property wraps a private backing field. Each carries EdmScalarPropertyAttribute, which ties it
 * to the model with EntityKeyProperty=false, and DataMemberAttribute, which makes it serializable.
 * Every setter runs the same fixed sequence: the OnXChanging hook with the proposed value,
 * ReportPropertyChanging, the assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then the OnXChanged hook. The paired notifications are how an attached
 * context and any INotifyPropertyChanged listener learn of a change, so writing a backing field
 * directly would bypass both. Apart from the two non-nullable strings, which reject null, values
 * are stored exactly as passed.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAFelett55KedvOsszeg
        {
            // Returns the backing field as is. Null means no amount is held, which is a different
            // state from 0m, so code that sums these amounts has to pick a treatment for null, for
            // example GetValueOrDefault().
            get
            {
                return _KIVAFelett55KedvOsszeg;
            }
            set
            {
                // The Changing hook sees the proposed value while the getter still returns the old
                // one. A body added here can compare the two, or throw to reject the assignment
                // before any notification has gone out.
                OnKIVAFelett55KedvOsszegChanging(value);
                // Must come before the assignment so the tracker learns of the change while the
                // old value is still in place. The name string is the only link between this
                // notification and the mapped column, so it has to match the property name
                // exactly.
                ReportPropertyChanging("KIVAFelett55KedvOsszeg");
                // For a Nullable<decimal>, SetValidValue passes the value through unchanged, null
                // included. The setter has no equality check, so assigning the current value again
                // still runs both hooks and both notifications.
                _KIVAFelett55KedvOsszeg = StructuralObject.SetValidValue(value);
                // Closes the pair opened by ReportPropertyChanging under the same name. The change
                // tracker rejects a Changed notification that has no matching earlier Changing,
                // which is why these three lines keep this order.
                ReportPropertyChanged("KIVAFelett55KedvOsszeg");
                // Runs last, after the field and the notifications are updated, so a body here
                // reads the new value through the getter. An exception thrown here cannot undo the
                // assignment.
                OnKIVAFelett55KedvOsszegChanged();
            }
        }
        /// <summary>
        /// Has no body here. Unless another part of this partial class implements it, the call in
        /// the setter does nothing, and the language also drops the evaluation of its argument.
        /// </summary>
        partial void OnKIVAFelett55KedvOsszegChanging(Nullable<decimal> value);
        partial void OnKIVAFelett55KedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVATartosAllaskereso1Ev2EvKedvOsszeg
        {
            // Nullable like the neighbouring amounts, so a row whose column holds no value reads
            // back as null here, not as zero.
            get
            {
                return _KIVATartosAllaskereso1Ev2EvKedvOsszeg;
            }
            set
            {
                // An exception thrown from this hook leaves both the field and the change tracker
                // untouched, because the hook runs before ReportPropertyChanging.
                OnKIVATartosAllaskereso1Ev2EvKedvOsszegChanging(value);
                ReportPropertyChanging("KIVATartosAllaskereso1Ev2EvKedvOsszeg");
                _KIVATartosAllaskereso1Ev2EvKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVATartosAllaskereso1Ev2EvKedvOsszeg");
                OnKIVATartosAllaskereso1Ev2EvKedvOsszegChanged();
            }
        }
        partial void OnKIVATartosAllaskereso1Ev2EvKedvOsszegChanging(Nullable<decimal> value);
        partial void OnKIVATartosAllaskereso1Ev2EvKedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVATartosAllaskereso3EvKedvOsszeg
        {
            // Same getter shape as the other amounts. It has no lazy computation, so each read
            // returns whatever the last assignment stored.
            get
            {
                return _KIVATartosAllaskereso3EvKedvOsszeg;
            }
            set
            {
                OnKIVATartosAllaskereso3EvKedvOsszegChanging(value);
                ReportPropertyChanging("KIVATartosAllaskereso3EvKedvOsszeg");
                // The stored value is exactly what the caller passed. A negative amount such as
                // -500m, or one with many decimal places, is accepted, because neither this setter
                // nor SetValidValue bounds or rounds decimals.
                _KIVATartosAllaskereso3EvKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVATartosAllaskereso3EvKedvOsszeg");
                OnKIVATartosAllaskereso3EvKedvOsszegChanged();
            }
        }
        partial void OnKIVATartosAllaskereso3EvKedvOsszegChanging(Nullable<decimal> value);
        partial void OnKIVATartosAllaskereso3EvKedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAGyedetKoveto1Ev2EvKedvOsszeg
        {
            // Read and written independently of KIVAGyedetKoveto3EvKedvOsszeg and
            // GyedetKovetoKedvDatumig. Nothing in these setters keeps the three consistent with
            // each other, so any such rule has to be applied by whoever assigns them.
            get
            {
                return _KIVAGyedetKoveto1Ev2EvKedvOsszeg;
            }
            set
            {
                OnKIVAGyedetKoveto1Ev2EvKedvOsszegChanging(value);
                ReportPropertyChanging("KIVAGyedetKoveto1Ev2EvKedvOsszeg");
                _KIVAGyedetKoveto1Ev2EvKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAGyedetKoveto1Ev2EvKedvOsszeg");
                OnKIVAGyedetKoveto1Ev2EvKedvOsszegChanged();
            }
        }
        partial void OnKIVAGyedetKoveto1Ev2EvKedvOsszegChanging(Nullable<decimal> value);
        partial void OnKIVAGyedetKoveto1Ev2EvKedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAGyedetKoveto3EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3EvKedvOsszeg;
            }
            set
            {
                // The hook receives a Nullable<decimal>, matching the property type, so a body can
                // tell clearing the value (null) apart from setting it to 0m.
                OnKIVAGyedetKoveto3EvKedvOsszegChanging(value);
                ReportPropertyChanging("KIVAGyedetKoveto3EvKedvOsszeg");
                _KIVAGyedetKoveto3EvKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAGyedetKoveto3EvKedvOsszeg");
                OnKIVAGyedetKoveto3EvKedvOsszegChanged();
            }
        }
        partial void OnKIVAGyedetKoveto3EvKedvOsszegChanging(Nullable<decimal> value);
        partial void OnKIVAGyedetKoveto3EvKedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzocHoAlatt25KedvOsszeg
        {
            get
            {
                return _SzocHoAlatt25KedvOsszeg;
            }
            set
            {
                OnSzocHoAlatt25KedvOsszegChanging(value);
                ReportPropertyChanging("SzocHoAlatt25KedvOsszeg");
                // Deserialization through DataMemberAttribute also assigns through this setter, so
                // the hooks and change notifications run then as well, not only on assignments in
                // code.
                _SzocHoAlatt25KedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoAlatt25KedvOsszeg");
                OnSzocHoAlatt25KedvOsszegChanged();
            }
        }
        partial void OnSzocHoAlatt25KedvOsszegChanging(Nullable<decimal> value);
        partial void OnSzocHoAlatt25KedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzocHoFelett55KedvOsszeg
        {
            // Shaped like SzocHoAlatt25KedvOsszeg, but it is a separate column. Setting one leaves
            // the other as it was.
            get
            {
                return _SzocHoFelett55KedvOsszeg;
            }
            set
            {
                OnSzocHoFelett55KedvOsszegChanging(value);
                ReportPropertyChanging("SzocHoFelett55KedvOsszeg");
                _SzocHoFelett55KedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoFelett55KedvOsszeg");
                OnSzocHoFelett55KedvOsszegChanged();
            }
        }
        partial void OnSzocHoFelett55KedvOsszegChanging(Nullable<decimal> value);
        partial void OnSzocHoFelett55KedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KoltsegHely
        {
            // The only Nullable<int> property in this class. Null and 0 are distinct states, and
            // the getter yields null whenever no value is stored.
            get
            {
                return _KoltsegHely;
            }
            set
            {
                OnKoltsegHelyChanging(value);
                ReportPropertyChanging("KoltsegHely");
                // SetValidValue's Nullable<int> overload returns its argument unchanged, so any
                // int, negatives included, is kept.
                _KoltsegHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KoltsegHely");
                OnKoltsegHelyChanged();
            }
        }
        partial void OnKoltsegHelyChanging(Nullable<int> value);
        partial void OnKoltsegHelyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SZJAElolegLevonasModja
        {
            // Marked IsNullable=false, and unlike the value-type properties that rule has to be
            // enforced at run time, which the setter below does for every assignment.
            get
            {
                return _SZJAElolegLevonasModja;
            }
            set
            {
                // The hook gets its own copy of the argument and the setter stores the original,
                // so a body here cannot rewrite or normalise the string. It can only observe it or
                // throw.
                OnSZJAElolegLevonasModjaChanging(value);
                ReportPropertyChanging("SZJAElolegLevonasModja");
                // Passing false as isNullable makes SetValidValue throw a ConstraintException for
                // null. At that point the Changing hook and ReportPropertyChanging have already
                // run, while the field keeps its previous value.
                _SZJAElolegLevonasModja = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SZJAElolegLevonasModja");
                OnSZJAElolegLevonasModjaChanged();
            }
        }
        partial void OnSZJAElolegLevonasModjaChanging(string value);
        partial void OnSZJAElolegLevonasModjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EHO27MunkaltatoOsszevonando
        {
            // A plain decimal, so this property cannot represent an absent value. Readers always
            // get a number, unlike the Nullable<decimal> amounts earlier in the class.
            get
            {
                return _EHO27MunkaltatoOsszevonando;
            }
            set
            {
                OnEHO27MunkaltatoOsszevonandoChanging(value);
                ReportPropertyChanging("EHO27MunkaltatoOsszevonando");
                // The decimal overload of SetValidValue returns its argument unchanged, so this is
                // a straight copy of the value.
                _EHO27MunkaltatoOsszevonando = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO27MunkaltatoOsszevonando");
                OnEHO27MunkaltatoOsszevonandoChanged();
            }
        }
        partial void OnEHO27MunkaltatoOsszevonandoChanging(decimal value);
        partial void OnEHO27MunkaltatoOsszevonandoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HozottEKHO
        {
            get
            {
                return _HozottEKHO;
            }
            set
            {
                // For a value-type property the hook receives a decimal, so a body added here has
                // no null case to handle.
                OnHozottEKHOChanging(value);
                ReportPropertyChanging("HozottEKHO");
                _HozottEKHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEKHO");
                OnHozottEKHOChanged();
            }
        }
        partial void OnHozottEKHOChanging(decimal value);
        partial void OnHozottEKHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TeljesReszMunkValtasJarulekAranyElsoIdoszak
        {
            // Held as decimal, so fractions are kept exactly in base ten. For example, 0.1m + 0.2m
            // stores exactly 0.3m, which a double would not.
            get
            {
                return _TeljesReszMunkValtasJarulekAranyElsoIdoszak;
            }
            set
            {
                OnTeljesReszMunkValtasJarulekAranyElsoIdoszakChanging(value);
                ReportPropertyChanging("TeljesReszMunkValtasJarulekAranyElsoIdoszak");
                // No range check happens here. Whatever decimal the caller supplies, including
                // zero or a negative value, is what later reads return.
                _TeljesReszMunkValtasJarulekAranyElsoIdoszak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesReszMunkValtasJarulekAranyElsoIdoszak");
                OnTeljesReszMunkValtasJarulekAranyElsoIdoszakChanged();
            }
        }
        partial void OnTeljesReszMunkValtasJarulekAranyElsoIdoszakChanging(decimal value);
        partial void OnTeljesReszMunkValtasJarulekAranyElsoIdoszakChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HallgatoiMunkaszerzodes
        {
            // This flag and HallgatoiMunkSzerzAdomentesOsszegSZJA are independent columns. Setting
            // the flag to false does not zero the amount, and changing the amount does not touch
            // the flag.
            get
            {
                return _HallgatoiMunkaszerzodes;
            }
            set
            {
                OnHallgatoiMunkaszerzodesChanging(value);
                ReportPropertyChanging("HallgatoiMunkaszerzodes");
                // Setting true twice in a row runs the full sequence twice, since no comparison
                // with the current value is made first. Code that sets flags in loops pays for
                // each notification.
                _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkaszerzodes");
                OnHallgatoiMunkaszerzodesChanged();
            }
        }
        partial void OnHallgatoiMunkaszerzodesChanging(bool value);
        partial void OnHallgatoiMunkaszerzodesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HallgatoiMunkSzerzAdomentesOsszegSZJA
        {
            get
            {
                return _HallgatoiMunkSzerzAdomentesOsszegSZJA;
            }
            set
            {
                // The hook sees a decimal, with no null case. Throwing here is the only point in
                // this setter where an assignment can be vetoed before the tracker is told.
                OnHallgatoiMunkSzerzAdomentesOsszegSZJAChanging(value);
                ReportPropertyChanging("HallgatoiMunkSzerzAdomentesOsszegSZJA");
                _HallgatoiMunkSzerzAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkSzerzAdomentesOsszegSZJA");
                OnHallgatoiMunkSzerzAdomentesOsszegSZJAChanged();
            }
        }
        partial void OnHallgatoiMunkSzerzAdomentesOsszegSZJAChanging(decimal value);
        partial void OnHallgatoiMunkSzerzAdomentesOsszegSZJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string KoltsegelszNyilatkozatKod
        {
            get
            {
                // Returns the same string reference that was assigned. Strings are immutable, so
                // callers cannot alter the stored code through the returned value.
                return _KoltsegelszNyilatkozatKod;
            }
            set
            {
                OnKoltsegelszNyilatkozatKodChanging(value);
                ReportPropertyChanging("KoltsegelszNyilatkozatKod");
                // As with SZJAElolegLevonasModja, the false argument makes a null assignment throw
                // ConstraintException. These two string setters are the only ones in this class
                // whose SetValidValue call can reject a value.
                _KoltsegelszNyilatkozatKod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KoltsegelszNyilatkozatKod");
                OnKoltsegelszNyilatkozatKodChanged();
            }
        }
        partial void OnKoltsegelszNyilatkozatKodChanging(string value);
        partial void OnKoltsegelszNyilatkozatKodChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkanapokSzamaSzemelyes
        {
            // A count held as decimal, so a fractional value such as 0.5m fits. The setter
            // enforces neither whole numbers nor a minimum.
            get
            {
                return _MunkanapokSzamaSzemelyes;
            }
            set
            {
                OnMunkanapokSzamaSzemelyesChanging(value);
                ReportPropertyChanging("MunkanapokSzamaSzemelyes");
                _MunkanapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkanapokSzamaSzemelyes");
                OnMunkanapokSzamaSzemelyesChanged();
            }
        }
        partial void OnMunkanapokSzamaSzemelyesChanging(decimal value);
        partial void OnMunkanapokSzamaSzemelyesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkaEsUnnepnapokSzamaCeges
        {
            // None of the three company day counts is derived from the others in these setters.
            // Setting this one to 23m, for example, leaves MunkanapokSzamaCeges and
            // NaptariUnnepnapokSzamaCeges holding whatever they held before.
            get
            {
                return _MunkaEsUnnepnapokSzamaCeges;
            }
            set
            {
                OnMunkaEsUnnepnapokSzamaCegesChanging(value);
                ReportPropertyChanging("MunkaEsUnnepnapokSzamaCeges");
                _MunkaEsUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaEsUnnepnapokSzamaCeges");
                OnMunkaEsUnnepnapokSzamaCegesChanged();
            }
        }
        partial void OnMunkaEsUnnepnapokSzamaCegesChanging(decimal value);
        partial void OnMunkaEsUnnepnapokSzamaCegesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NaptariUnnepnapokSzamaCeges
        {
            // Each assignment raises its own Changing/Changed pair under its own name, so changing
            // all three company day counts produces three separate property modifications for the
            // tracker.
            get
            {
                return _NaptariUnnepnapokSzamaCeges;
            }
            set
            {
                OnNaptariUnnepnapokSzamaCegesChanging(value);
                ReportPropertyChanging("NaptariUnnepnapokSzamaCeges");
                _NaptariUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NaptariUnnepnapokSzamaCeges");
                OnNaptariUnnepnapokSzamaCegesChanged();
            }
        }
        partial void OnNaptariUnnepnapokSzamaCegesChanging(decimal value);
        partial void OnNaptariUnnepnapokSzamaCegesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkanapokSzamaCeges
        {
            get
            {
                return _MunkanapokSzamaCeges;
            }
            set
            {
                // The hook receives the proposed count before any notification. The getter still
                // returns the previous count while the hook runs.
                OnMunkanapokSzamaCegesChanging(value);
                ReportPropertyChanging("MunkanapokSzamaCeges");
                _MunkanapokSzamaCeges = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkanapokSzamaCeges");
                OnMunkanapokSzamaCegesChanged();
            }
        }
        partial void OnMunkanapokSzamaCegesChanging(decimal value);
        partial void OnMunkanapokSzamaCegesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FizKereseptelenTavolOra
        {
            // Null stays null on read. The getter does not turn a missing value into 0m.
            get
            {
                return _FizKereseptelenTavolOra;
            }
            set
            {
                OnFizKereseptelenTavolOraChanging(value);
                ReportPropertyChanging("FizKereseptelenTavolOra");
                _FizKereseptelenTavolOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizKereseptelenTavolOra");
                OnFizKereseptelenTavolOraChanged();
            }
        }
        partial void OnFizKereseptelenTavolOraChanging(Nullable<decimal> value);
        partial void OnFizKereseptelenTavolOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizKereseptelenTavolOra
        {
            // This property and FizKereseptelenTavolOra are separate nullable columns. The class
            // neither copies one into the other nor prefers one when reading, so any precedence
            // between them is decided by the code that reads them.
            get
            {
                return _KeziFizKereseptelenTavolOra;
            }
            set
            {
                OnKeziFizKereseptelenTavolOraChanging(value);
                ReportPropertyChanging("KeziFizKereseptelenTavolOra");
                _KeziFizKereseptelenTavolOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizKereseptelenTavolOra");
                OnKeziFizKereseptelenTavolOraChanged();
            }
        }
        partial void OnKeziFizKereseptelenTavolOraChanging(Nullable<decimal> value);
        partial void OnKeziFizKereseptelenTavolOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzocSzovetkezetTagja
        {
            // This flag and SzocSzovetkezetTagjaDatumtol are set independently. Setting the flag
            // to false leaves the date as it was, and assigning a date does not set the flag.
            get
            {
                return _SzocSzovetkezetTagja;
            }
            set
            {
                OnSzocSzovetkezetTagjaChanging(value);
                ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagja");
                OnSzocSzovetkezetTagjaChanged();
            }
        }
        partial void OnSzocSzovetkezetTagjaChanging(bool value);
        partial void OnSzocSzovetkezetTagjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> SzocSzovetkezetTagjaDatumtol
        {
            get
            {
                return _SzocSzovetkezetTagjaDatumtol;
            }
            set
            {
                OnSzocSzovetkezetTagjaDatumtolChanging(value);
                ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                // The Nullable<DateTime> overload of SetValidValue returns the value unchanged, so
                // the time of day and the DateTimeKind are kept as passed. Nothing here truncates
                // the value to a date.
                _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
                OnSzocSzovetkezetTagjaDatumtolChanged();
            }
        }
        partial void OnSzocSzovetkezetTagjaDatumtolChanging(Nullable<System.DateTime> value);
        partial void OnSzocSzovetkezetTagjaDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EUSzolgaltatasiJarulekKedvezmeny
        {
            // Nullable, so no value and a zero value stay distinguishable for code that reads this
            // amount.
            get
            {
                return _EUSzolgaltatasiJarulekKedvezmeny;
            }
            set
            {
                OnEUSzolgaltatasiJarulekKedvezmenyChanging(value);
                ReportPropertyChanging("EUSzolgaltatasiJarulekKedvezmeny");
                // Straight assignment of the validated value. SetValidValue changes nothing for a
                // Nullable<decimal>, so the field ends up equal to the argument.
                _EUSzolgaltatasiJarulekKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUSzolgaltatasiJarulekKedvezmeny");
                OnEUSzolgaltatasiJarulekKedvezmenyChanged();
            }
        }
        partial void OnEUSzolgaltatasiJarulekKedvezmenyChanging(Nullable<decimal> value);
        partial void OnEUSzolgaltatasiJarulekKedvezmenyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBJA56BiztFoglJarulekAlap
        {
            // This base and TBJA56BiztFoglJarulekOsszeg are both stored, and neither setter
            // calculates one from the other. Changing this to 100000m, say, leaves the amount
            // column as it was.
            get
            {
                return _TBJA56BiztFoglJarulekAlap;
            }
            set
            {
                OnTBJA56BiztFoglJarulekAlapChanging(value);
                ReportPropertyChanging("TBJA56BiztFoglJarulekAlap");
                _TBJA56BiztFoglJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBJA56BiztFoglJarulekAlap");
                OnTBJA56BiztFoglJarulekAlapChanged();
            }
        }
        partial void OnTBJA56BiztFoglJarulekAlapChanging(Nullable<decimal> value);
        partial void OnTBJA56BiztFoglJarulekAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBJA56BiztFoglJarulekOsszeg
        {
            get
            {
                return _TBJA56BiztFoglJarulekOsszeg;
            }
            set
            {
                OnTBJA56BiztFoglJarulekOsszegChanging(value);
                ReportPropertyChanging("TBJA56BiztFoglJarulekOsszeg");
                // The amount is taken as given rather than recomputed, so after loading, the two
                // TBJA56 values are whatever the row held, even if they do not agree.
                _TBJA56BiztFoglJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBJA56BiztFoglJarulekOsszeg");
                OnTBJA56BiztFoglJarulekOsszegChanged();
            }
        }
        partial void OnTBJA56BiztFoglJarulekOsszegChanging(Nullable<decimal> value);
        partial void OnTBJA56BiztFoglJarulekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AlapBer
        {
            // A non-nullable decimal, while KeziAlapBer next to it is Nullable<decimal>. Only
            // KeziAlapBer can record that no value is present, and neither setter reads or writes
            // the other.
            get
            {
                return _AlapBer;
            }
            set
            {
                OnAlapBerChanging(value);
                ReportPropertyChanging("AlapBer");
                _AlapBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AlapBer");
                OnAlapBerChanged();
            }
        }
        partial void OnAlapBerChanging(decimal value);
        partial void OnAlapBerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziAlapBer
        {
            // Null here reads back as null, not as AlapBer's value. The getter falls back to
            // nothing.
            get
            {
                return _KeziAlapBer;
            }
            set
            {
                OnKeziAlapBerChanging(value);
                ReportPropertyChanging("KeziAlapBer");
                // With a null argument, the field becomes null and the Changed notification still
                // fires under this property's name.
                _KeziAlapBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAlapBer");
                OnKeziAlapBerChanged();
            }
        }
        partial void OnKeziAlapBerChanging(Nullable<decimal> value);
        partial void OnKeziAlapBerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool BeosztasNelkOrakKezelese
        {
            // A two-state flag. The setter does not touch ElteroBeosztasKulonbozet, whatever value
            // it is given.
            get
            {
                return _BeosztasNelkOrakKezelese;
            }
            set
            {
                OnBeosztasNelkOrakKezeleseChanging(value);
                ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasNelkOrakKezelese");
                OnBeosztasNelkOrakKezeleseChanged();
            }
        }
        partial void OnBeosztasNelkOrakKezeleseChanging(bool value);
        partial void OnBeosztasNelkOrakKezeleseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ElteroBeosztasKulonbozet
        {
            get
            {
                return _ElteroBeosztasKulonbozet;
            }
            set
            {
                OnElteroBeosztasKulonbozetChanging(value);
                ReportPropertyChanging("ElteroBeosztasKulonbozet");
                // Null and 0m are both accepted and stored as distinct states. No check ties this
                // value to BeosztasNelkOrakKezelese.
                _ElteroBeosztasKulonbozet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElteroBeosztasKulonbozet");
                OnElteroBeosztasKulonbozetChanged();
            }
        }
        partial void OnElteroBeosztasKulonbozetChanging(Nullable<decimal> value);
        partial void OnElteroBeosztasKulonbozetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AtalanyAdoTargyhaviAdoalap
        {
            // A non-nullable decimal, so every read returns a number. Negative values pass through
            // unchecked.
            get
            {
                return _AtalanyAdoTargyhaviAdoalap;
            }
            set
            {
                OnAtalanyAdoTargyhaviAdoalapChanging(value);
                ReportPropertyChanging("AtalanyAdoTargyhaviAdoalap");
                // INotifyPropertyChanged listeners, such as data bindings, see the new value,
                // because this assignment happens before ReportPropertyChanged raises
                // PropertyChanged.
                _AtalanyAdoTargyhaviAdoalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AtalanyAdoTargyhaviAdoalap");
                OnAtalanyAdoTargyhaviAdoalapChanged();
            }
        }
        partial void OnAtalanyAdoTargyhaviAdoalapChanging(decimal value);
        partial void OnAtalanyAdoTargyhaviAdoalapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FizUnnOra
        {
            // Kept apart from KeziFizUnnOra. Assigning either one leaves the other unchanged.
            get
            {
                return _FizUnnOra;
            }
            set
            {
                OnFizUnnOraChanging(value);
                ReportPropertyChanging("FizUnnOra");
                _FizUnnOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizUnnOra");
                OnFizUnnOraChanged();
            }
        }
        partial void OnFizUnnOraChanging(Nullable<decimal> value);
        partial void OnFizUnnOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizUnnOra
        {
            get
            {
                return _KeziFizUnnOra;
            }
            set
            {
                OnKeziFizUnnOraChanging(value);
                // Raises its own change notifications under its own name, so the tracker marks
                // only this column as modified, not FizUnnOra.
                ReportPropertyChanging("KeziFizUnnOra");
                _KeziFizUnnOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizUnnOra");
                OnKeziFizUnnOraChanged();
            }
        }
        partial void OnKeziFizUnnOraChanging(Nullable<decimal> value);
        partial void OnKeziFizUnnOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MunkaviszonyNemFizetMPiaciJar
        {
            // Plain bool flag. Its getter returns the field directly, with no derived logic.
            get
            {
                return _MunkaviszonyNemFizetMPiaciJar;
            }
            set
            {
                OnMunkaviszonyNemFizetMPiaciJarChanging(value);
                ReportPropertyChanging("MunkaviszonyNemFizetMPiaciJar");
                _MunkaviszonyNemFizetMPiaciJar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaviszonyNemFizetMPiaciJar");
                OnMunkaviszonyNemFizetMPiaciJarChanged();
            }
        }
        partial void OnMunkaviszonyNemFizetMPiaciJarChanging(bool value);
        partial void OnMunkaviszonyNemFizetMPiaciJarChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemFizTavNapokAmiMunkanapCegesNaptarban
        {
            // A day count held as decimal. Nothing links it to the company day counts above, so it
            // is not checked against them.
            get
            {
                return _NemFizTavNapokAmiMunkanapCegesNaptarban;
            }
            set
            {
                OnNemFizTavNapokAmiMunkanapCegesNaptarbanChanging(value);
                ReportPropertyChanging("NemFizTavNapokAmiMunkanapCegesNaptarban");
                // Stored as passed. For example, a value larger than MunkanapokSzamaCeges is not
                // rejected here.
                _NemFizTavNapokAmiMunkanapCegesNaptarban = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemFizTavNapokAmiMunkanapCegesNaptarban");
                OnNemFizTavNapokAmiMunkanapCegesNaptarbanChanged();
            }
        }
        partial void OnNemFizTavNapokAmiMunkanapCegesNaptarbanChanging(decimal value);
        partial void OnNemFizTavNapokAmiMunkanapCegesNaptarbanChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> GyedetKovetoKedvDatumig
        {
            // A nullable date. Null means no end date is held, and any DateTime, including a
            // time-of-day part, is kept as given.
            get
            {
                return _GyedetKovetoKedvDatumig;
            }
            set
            {
                OnGyedetKovetoKedvDatumigChanging(value);
                ReportPropertyChanging("GyedetKovetoKedvDatumig");
                _GyedetKovetoKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvDatumig");
                OnGyedetKovetoKedvDatumigChanged();
            }
        }
        partial void OnGyedetKovetoKedvDatumigChanging(Nullable<System.DateTime> value);
        partial void OnGyedetKovetoKedvDatumigChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KATAMagasabbAdoValasztasa
        {
            // Plain bool flag. Assigning it runs both hooks and both notifications like every
            // other property here.
            get
            {
                return _KATAMagasabbAdoValasztasa;
            }
            set
            {
                OnKATAMagasabbAdoValasztasaChanging(value);
                ReportPropertyChanging("KATAMagasabbAdoValasztasa");
                _KATAMagasabbAdoValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATAMagasabbAdoValasztasa");
                OnKATAMagasabbAdoValasztasaChanged();
            }
        }
        partial void OnKATAMagasabbAdoValasztasaChanging(bool value);
        partial void OnKATAMagasabbAdoValasztasaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool DoktorjeloltUtaniKedv
        {
            // This flag and DoktorjeloltUtaniKedvDatumtol and DoktorjeloltUtaniKedvOsszeg are
            // three separate columns. Setting the flag to false does not clear the date or the
            // amount.
            get
            {
                return _DoktorjeloltUtaniKedv;
            }
            set
            {
                OnDoktorjeloltUtaniKedvChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedv");
                OnDoktorjeloltUtaniKedvChanged();
            }
        }
        partial void OnDoktorjeloltUtaniKedvChanging(bool value);
        partial void OnDoktorjeloltUtaniKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            get
            {
                return _DoktorjeloltUtaniKedvDatumtol;
            }
            set
            {
                OnDoktorjeloltUtaniKedvDatumtolChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                // Stores the date unchanged, including its DateTimeKind, so comparisons against
                // other dates depend on callers using a consistent kind.
                _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
                OnDoktorjeloltUtaniKedvDatumtolChanged();
            }
        }
        partial void OnDoktorjeloltUtaniKedvDatumtolChanging(Nullable<System.DateTime> value);
        partial void OnDoktorjeloltUtaniKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> DoktorjeloltUtaniKedvOsszeg
        {
            get
            {
                // Returns the stored amount. Null is possible even when DoktorjeloltUtaniKedv is
                // true, since no setter enforces a link between them.
                return _DoktorjeloltUtaniKedvOsszeg;
            }
            set
            {
                OnDoktorjeloltUtaniKedvOsszegChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedvOsszeg");
                _DoktorjeloltUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvOsszeg");
                OnDoktorjeloltUtaniKedvOsszegChanged();
            }
        }
        partial void OnDoktorjeloltUtaniKedvOsszegChanging(Nullable<decimal> value);
        partial void OnDoktorjeloltUtaniKedvOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EHO27HallgatoiSzerzOsszeg
        {
            get
            {
                return _EHO27HallgatoiSzerzOsszeg;
            }
            set
            {
                // Non-nullable, like EHO27HallgatoiSzerzAlap. Neither setter computes this amount
                // from that base.
                OnEHO27HallgatoiSzerzOsszegChanging(value);
                ReportPropertyChanging("EHO27HallgatoiSzerzOsszeg");
                _EHO27HallgatoiSzerzOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO27HallgatoiSzerzOsszeg");
                OnEHO27HallgatoiSzerzOsszegChanged();
            }
        }
        partial void OnEHO27HallgatoiSzerzOsszegChanging(decimal value);
        partial void OnEHO27HallgatoiSzerzOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EHO27HallgatoiSzerzAlap
        {
            get
            {
                return _EHO27HallgatoiSzerzAlap;
            }
            set
            {
                // The hook receives the proposed base while the getter still returns the old one,
                // so a body can compute the size of the change before it happens.
                OnEHO27HallgatoiSzerzAlapChanging(value);
                ReportPropertyChanging("EHO27HallgatoiSzerzAlap");
                _EHO27HallgatoiSzerzAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO27HallgatoiSzerzAlap");
                OnEHO27HallgatoiSzerzAlapChanged();
            }
        }
        partial void OnEHO27HallgatoiSzerzAlapChanging(decimal value);
        partial void OnEHO27HallgatoiSzerzAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CsaladiKedvJarulekokbol
        {
            // Independent flag. It does not gate the CsaladiKedv base and amount properties below
            // in this class, which can be set whatever it holds.
            get
            {
                return _CsaladiKedvJarulekokbol;
            }
            set
            {
                OnCsaladiKedvJarulekokbolChanging(value);
                ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvJarulekokbol");
                OnCsaladiKedvJarulekokbolChanged();
            }
        }
        partial void OnCsaladiKedvJarulekokbolChanging(bool value);
        partial void OnCsaladiKedvJarulekokbolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EKHOsKozteherTeljesites
        {
            get
            {
                return _EKHOsKozteherTeljesites;
            }
            set
            {
                // The hook runs before the tracker is notified, so throwing here leaves the flag
                // and the tracker state as they were.
                OnEKHOsKozteherTeljesitesChanging(value);
                ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsKozteherTeljesites");
                OnEKHOsKozteherTeljesitesChanged();
            }
        }
        partial void OnEKHOsKozteherTeljesitesChanging(bool value);
        partial void OnEKHOsKozteherTeljesitesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvNyugdijjarAlap
        {
            // Each CsaladiKedv base has a matching amount property stored separately. Setting this
            // base to 200000m, for example, does not recalculate CsaladiKedvNyugdijjarOsszeg.
            get
            {
                return _CsaladiKedvNyugdijjarAlap;
            }
            set
            {
                OnCsaladiKedvNyugdijjarAlapChanging(value);
                ReportPropertyChanging("CsaladiKedvNyugdijjarAlap");
                _CsaladiKedvNyugdijjarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvNyugdijjarAlap");
                OnCsaladiKedvNyugdijjarAlapChanged();
            }
        }
        partial void OnCsaladiKedvNyugdijjarAlapChanging(decimal value);
        partial void OnCsaladiKedvNyugdijjarAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvNyugdijjarOsszeg
        {
            get
            {
                return _CsaladiKedvNyugdijjarOsszeg;
            }
            set
            {
                // The amount is stored as passed. Nothing checks it against
                // CsaladiKedvNyugdijjarAlap or caps it.
                OnCsaladiKedvNyugdijjarOsszegChanging(value);
                ReportPropertyChanging("CsaladiKedvNyugdijjarOsszeg");
                _CsaladiKedvNyugdijjarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvNyugdijjarOsszeg");
                OnCsaladiKedvNyugdijjarOsszegChanged();
            }
        }
        partial void OnCsaladiKedvNyugdijjarOsszegChanging(decimal value);
        partial void OnCsaladiKedvNyugdijjarOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvPenzbenijarAlap
        {
            // A non-nullable base, so readers always get a number. It has no link to the pension
            // or in-kind pairs.
            get
            {
                return _CsaladiKedvPenzbenijarAlap;
            }
            set
            {
                OnCsaladiKedvPenzbenijarAlapChanging(value);
                ReportPropertyChanging("CsaladiKedvPenzbenijarAlap");
                _CsaladiKedvPenzbenijarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvPenzbenijarAlap");
                OnCsaladiKedvPenzbenijarAlapChanged();
            }
        }
        partial void OnCsaladiKedvPenzbenijarAlapChanging(decimal value);
        partial void OnCsaladiKedvPenzbenijarAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvPenzbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvPenzbenijarOsszeg;
            }
            set
            {
                OnCsaladiKedvPenzbenijarOsszegChanging(value);
                ReportPropertyChanging("CsaladiKedvPenzbenijarOsszeg");
                // Copied into the field unchanged by SetValidValue's decimal overload. Its paired
                // base keeps its own value.
                _CsaladiKedvPenzbenijarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvPenzbenijarOsszeg");
                OnCsaladiKedvPenzbenijarOsszegChanged();
            }
        }
        partial void OnCsaladiKedvPenzbenijarOsszegChanging(decimal value);
        partial void OnCsaladiKedvPenzbenijarOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvTermbenijarAlap
        {
            // Same pattern as the other CsaladiKedv bases: a non-nullable decimal with no range
            // check and no derived partner value.
            get
            {
                return _CsaladiKedvTermbenijarAlap;
            }
            set
            {
                OnCsaladiKedvTermbenijarAlapChanging(value);
                ReportPropertyChanging("CsaladiKedvTermbenijarAlap");
                _CsaladiKedvTermbenijarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTermbenijarAlap");
                OnCsaladiKedvTermbenijarAlapChanged();
            }
        }
        partial void OnCsaladiKedvTermbenijarAlapChanging(decimal value);
        partial void OnCsaladiKedvTermbenijarAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvTermbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvTermbenijarOsszeg;
            }
            set
            {
                // Because the hook runs before ReportPropertyChanging and the Changed hook after
                // ReportPropertyChanged, any body added for this pair sees the old value first and
                // the new one second.
                OnCsaladiKedvTermbenijarOsszegChanging(value);
                ReportPropertyChanging("CsaladiKedvTermbenijarOsszeg");
                _CsaladiKedvTermbenijarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTermbenijarOsszeg");
                OnCsaladiKedvTermbenijarOsszegChanged();
            }
        }
        partial void OnCsaladiKedvTermbenijarOsszegChanging(decimal value);
        partial void OnCsaladiKedvTermbenijarOsszegChanged();

    }

    #endregion
}
