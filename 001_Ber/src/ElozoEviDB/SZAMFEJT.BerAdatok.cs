/*
 * Exposes one stored row as an Entity Framework EntityObject, with each public property mapped to
 * one scalar member of the conceptual model. Every setter goes through the same three steps:
 * ReportPropertyChanging, then StructuralObject.SetValidValue writing the backing field, then
 * ReportPropertyChanged. This fixed order lets an attached ObjectContext capture the original
 * value and mark the member modified for SaveChanges. Whether null is accepted depends on the CLR
 * type, the IsNullable flag and, for strings, the second SetValidValue argument.
 * DataMemberAttribute places every property in DataContractSerializer output, so renaming one
 * changes both the model mapping and the serialized contract.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// MODNEV is an optional string. EntityKeyProperty=false keeps it out of the entity key, so
        /// changing it never alters the identity the context uses to find this object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV
        {
            // The getter returns the backing field directly, with no conversion or lazy loading,
            // and reading it never touches change tracking.
            get
            {
                return _MODNEV;
            }
            set
            {
                // This call must run before the assignment so the tracker can still see the old
                // value as the original. The literal must match the property name exactly, or the
                // state manager cannot relate it to the model member.
                this.ReportPropertyChanging("MODNEV");
                // Passing true permits null, which is stored unchanged. An empty string is also
                // stored as given, so null and an empty string stay distinct values.
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                // This call runs only after the field holds the new value. If SetValidValue
                // throws, it is skipped and the field keeps its previous content. The setter does
                // not compare the old and new values, so assigning identical text still reports a
                // change.
                this.ReportPropertyChanged("MODNEV");
            }
        }
        /// <summary>
        /// FizSzabadsagOra is an optional decimal: null means nothing stored, and 0 is a real value
        /// distinct from null. SetValidValue does no range checking, so negative numbers are kept
        /// as well.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FizSzabadsagOra
        {
            get
            {
                return _FizSzabadsagOra;
            }
            set
            {
                this.ReportPropertyChanging("FizSzabadsagOra");
                // For a nullable decimal, SetValidValue hands the value back as is. Nothing is
                // rounded here, so 7.125 stays 7.125 in the object until it is written.
                this._FizSzabadsagOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizSzabadsagOra");
            }
        }
        /// <summary>
        /// FizIgazoltTavolOra uses the same optional-decimal handling. Keeping null apart from 0
        /// lets callers tell an unset figure from an explicit zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FizIgazoltTavolOra
        {
            get
            {
                return _FizIgazoltTavolOra;
            }
            set
            {
                this.ReportPropertyChanging("FizIgazoltTavolOra");
                this._FizIgazoltTavolOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizIgazoltTavolOra");
            }
        }
        /// <summary>
        /// FizApakMunkKedvOra is another optional decimal, set independently. No setter here
        /// updates or validates it against the other Fiz hour values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FizApakMunkKedvOra
        {
            get
            {
                return _FizApakMunkKedvOra;
            }
            set
            {
                this.ReportPropertyChanging("FizApakMunkKedvOra");
                this._FizApakMunkKedvOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizApakMunkKedvOra");
            }
        }
        /// <summary>
        /// FizAllasidoOra is an optional decimal. Assigning null later clears a previously stored
        /// number and reports that change like any other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FizAllasidoOra
        {
            get
            {
                return _FizAllasidoOra;
            }
            set
            {
                this.ReportPropertyChanging("FizAllasidoOra");
                this._FizAllasidoOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizAllasidoOra");
            }
        }
        /// <summary>
        /// TBEllEBLevontSZJA is the first of three optional decimals with the TBEllEBLevont prefix.
        /// Each is tracked and stored separately, and no total across them is kept in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBEllEBLevontSZJA
        {
            get
            {
                return _TBEllEBLevontSZJA;
            }
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontSZJA");
                this._TBEllEBLevontSZJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontSZJA");
            }
        }
        /// <summary>
        /// TBEllEBLevontNyugdijJar is an optional decimal. Setting it leaves TBEllEBLevontSZJA and
        /// TBEllEBLevontTagdij untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBEllEBLevontNyugdijJar
        {
            get
            {
                return _TBEllEBLevontNyugdijJar;
            }
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontNyugdijJar");
                this._TBEllEBLevontNyugdijJar = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontNyugdijJar");
            }
        }
        /// <summary>
        /// TBEllEBLevontTagdij is an optional decimal that accepts null, zero and negative values
        /// without complaint.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBEllEBLevontTagdij
        {
            get
            {
                return _TBEllEBLevontTagdij;
            }
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontTagdij");
                this._TBEllEBLevontTagdij = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontTagdij");
            }
        }
        /// <summary>
        /// BerezesiForma is a required string (IsNullable=false). Only null is rejected, while an
        /// empty string or any text passes, since no content check happens in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BerezesiForma
        {
            get
            {
                return _BerezesiForma;
            }
            set
            {
                this.ReportPropertyChanging("BerezesiForma");
                // Passing false makes SetValidValue throw a ConstraintException when value is
                // null. By then ReportPropertyChanging has already run, but the field is never
                // assigned.
                this._BerezesiForma = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BerezesiForma");
            }
        }
        /// <summary>
        /// NevTitulus is optional, unlike the two name properties after it. Null is accepted and
        /// stored as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NevTitulus
        {
            get
            {
                return _NevTitulus;
            }
            set
            {
                this.ReportPropertyChanging("NevTitulus");
                this._NevTitulus = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NevTitulus");
            }
        }
        /// <summary>
        /// NevVezeteknev is required: assigning null throws, but whitespace or an empty string is
        /// stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string NevVezeteknev
        {
            get
            {
                return _NevVezeteknev;
            }
            set
            {
                this.ReportPropertyChanging("NevVezeteknev");
                this._NevVezeteknev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevVezeteknev");
            }
        }
        /// <summary>
        /// NevUtonev follows the same required-string rule as NevVezeteknev. The two are set
        /// independently, so one can change without the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string NevUtonev
        {
            get
            {
                return _NevUtonev;
            }
            set
            {
                this.ReportPropertyChanging("NevUtonev");
                this._NevUtonev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevUtonev");
            }
        }
        /// <summary>
        /// Adoazonosito is a required string, and null is the only value the setter refuses.
        /// Length, digits and format are not checked here, so any text reaches the database
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Adoazonosito
        {
            get
            {
                return _Adoazonosito;
            }
            set
            {
                this.ReportPropertyChanging("Adoazonosito");
                this._Adoazonosito = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Adoazonosito");
            }
        }
        /// <summary>
        /// Belepes is a non-nullable DateTime, so there is no "no value" state. SetValidValue
        /// returns the DateTime as given, keeping its Kind and time-of-day part.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Belepes
        {
            get
            {
                return _Belepes;
            }
            set
            {
                this.ReportPropertyChanging("Belepes");
                this._Belepes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Belepes");
            }
        }
        /// <summary>
        /// Kilepes is an optional DateTime, where null means no value recorded. The setter does not
        /// compare it with Belepes, so an earlier date than Belepes is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Kilepes
        {
            get
            {
                return _Kilepes;
            }
            set
            {
                this.ReportPropertyChanging("Kilepes");
                this._Kilepes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Kilepes");
            }
        }
        /// <summary>
        /// UtolsoMunkanap is an optional DateTime, set independently of Kilepes. Neither setter
        /// copies a value into the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UtolsoMunkanap
        {
            get
            {
                return _UtolsoMunkanap;
            }
            set
            {
                this.ReportPropertyChanging("UtolsoMunkanap");
                this._UtolsoMunkanap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UtolsoMunkanap");
            }
        }
        /// <summary>
        /// HuzamosTavolletOk is an optional int. Any integer is stored, and no list of allowed
        /// codes is enforced in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HuzamosTavolletOk
        {
            get
            {
                return _HuzamosTavolletOk;
            }
            set
            {
                this.ReportPropertyChanging("HuzamosTavolletOk");
                this._HuzamosTavolletOk = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HuzamosTavolletOk");
            }
        }
        /// <summary>
        /// HuzamosTavolletKezdet is an optional DateTime. Setting it does not require or change
        /// HuzamosTavolletVeg.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HuzamosTavolletKezdet
        {
            get
            {
                return _HuzamosTavolletKezdet;
            }
            set
            {
                this.ReportPropertyChanging("HuzamosTavolletKezdet");
                this._HuzamosTavolletKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HuzamosTavolletKezdet");
            }
        }
        /// <summary>
        /// HuzamosTavolletVeg is an optional DateTime. No ordering against HuzamosTavolletKezdet is
        /// enforced, so an end before the start is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HuzamosTavolletVeg
        {
            get
            {
                return _HuzamosTavolletVeg;
            }
            set
            {
                this.ReportPropertyChanging("HuzamosTavolletVeg");
                this._HuzamosTavolletVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HuzamosTavolletVeg");
            }
        }
        /// <summary>
        /// KifizetesNapjaString is a required string. It is kept as plain text and not parsed into
        /// a date here, so only null is rejected.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string KifizetesNapjaString
        {
            get
            {
                return _KifizetesNapjaString;
            }
            set
            {
                this.ReportPropertyChanging("KifizetesNapjaString");
                this._KifizetesNapjaString = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KifizetesNapjaString");
            }
        }
        /// <summary>
        /// HaviBer is a non-nullable decimal, so the compiler rejects a null assignment and the
        /// runtime check never applies. Negative values are stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HaviBer
        {
            get
            {
                return _HaviBer;
            }
            set
            {
                this.ReportPropertyChanging("HaviBer");
                this._HaviBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HaviBer");
            }
        }
        /// <summary>
        /// OraBer is a non-nullable decimal, independent of HaviBer. Neither is computed from the
        /// other by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OraBer
        {
            get
            {
                return _OraBer;
            }
            set
            {
                this.ReportPropertyChanging("OraBer");
                this._OraBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraBer");
            }
        }
        /// <summary>
        /// BetegszabadsagSzorzo is a non-nullable decimal. It is stored as given, with no range or
        /// default applied in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BetegszabadsagSzorzo
        {
            get
            {
                return _BetegszabadsagSzorzo;
            }
            set
            {
                this.ReportPropertyChanging("BetegszabadsagSzorzo");
                this._BetegszabadsagSzorzo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagSzorzo");
            }
        }
        /// <summary>
        /// BetegszabadsagKorrekcioPenz is a non-nullable decimal. It is stored separately from
        /// BetegszabadsagKorrekcioNap and not derived from it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BetegszabadsagKorrekcioPenz
        {
            get
            {
                return _BetegszabadsagKorrekcioPenz;
            }
            set
            {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioPenz");
                this._BetegszabadsagKorrekcioPenz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioPenz");
            }
        }
        /// <summary>
        /// BetegszabadsagKorrekcioNap is a non-nullable int, so fractional day values cannot be
        /// held here, unlike the decimal day counts further down.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int BetegszabadsagKorrekcioNap
        {
            get
            {
                return _BetegszabadsagKorrekcioNap;
            }
            set
            {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioNap");
                this._BetegszabadsagKorrekcioNap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioNap");
            }
        }
        /// <summary>
        /// TeljesitmenySzazalek is a non-nullable decimal with no range check. Whatever scale
        /// callers use, such as 0.85 or 85, is stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TeljesitmenySzazalek
        {
            get
            {
                return _TeljesitmenySzazalek;
            }
            set
            {
                this.ReportPropertyChanging("TeljesitmenySzazalek");
                this._TeljesitmenySzazalek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenySzazalek");
            }
        }
        /// <summary>
        /// TeljesitmenyBer is a non-nullable decimal. It is not recalculated when
        /// TeljesitmenySzazalek changes, so the two can disagree unless both are set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TeljesitmenyBer
        {
            get
            {
                return _TeljesitmenyBer;
            }
            set
            {
                this.ReportPropertyChanging("TeljesitmenyBer");
                this._TeljesitmenyBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenyBer");
            }
        }
        /// <summary>
        /// NemFizTavolletNapokSzama is a decimal, not an int, so half days such as 0.5 can be held.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemFizTavolletNapokSzama
        {
            get
            {
                return _NemFizTavolletNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("NemFizTavolletNapokSzama");
                this._NemFizTavolletNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavolletNapokSzama");
            }
        }
        /// <summary>
        /// FizTavolletNapokSzama is a decimal day count kept separately from FizTavolletOrakSzama.
        /// Updating one leaves the other as it was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FizTavolletNapokSzama
        {
            get
            {
                return _FizTavolletNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("FizTavolletNapokSzama");
                this._FizTavolletNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletNapokSzama");
            }
        }
        /// <summary>
        /// FizTavolletBere is a non-nullable decimal, assigned directly rather than computed from
        /// the day or hour counts above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FizTavolletBere
        {
            get
            {
                return _FizTavolletBere;
            }
            set
            {
                this.ReportPropertyChanging("FizTavolletBere");
                this._FizTavolletBere = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletBere");
            }
        }
        /// <summary>
        /// BetegSzabEllatasDija is a non-nullable decimal. It is stored as given, and nothing here
        /// ties it to BetegszabadsagSzorzo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BetegSzabEllatasDija
        {
            get
            {
                return _BetegSzabEllatasDija;
            }
            set
            {
                this.ReportPropertyChanging("BetegSzabEllatasDija");
                this._BetegSzabEllatasDija = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegSzabEllatasDija");
            }
        }
        /// <summary>
        /// LedolgozottNapokSzama is a required decimal day count. Its optional counterpart
        /// KeziLedolgozottNapokSzama is a separate member, and neither getter falls back to the
        /// other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal LedolgozottNapokSzama
        {
            get
            {
                return _LedolgozottNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("LedolgozottNapokSzama");
                this._LedolgozottNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottNapokSzama");
            }
        }
        /// <summary>
        /// LedolgozottOrakSzama is a required decimal hour count, independent of
        /// LedolgozottNapokSzama.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal LedolgozottOrakSzama
        {
            get
            {
                return _LedolgozottOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("LedolgozottOrakSzama");
                this._LedolgozottOrakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottOrakSzama");
            }
        }
        /// <summary>
        /// BerpotlekokBere is a non-nullable decimal, stored directly with no link to any other
        /// amount in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BerpotlekokBere
        {
            get
            {
                return _BerpotlekokBere;
            }
            set
            {
                this.ReportPropertyChanging("BerpotlekokBere");
                this._BerpotlekokBere = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerpotlekokBere");
            }
        }
        /// <summary>
        /// OsszesBer is stored, not derived. Setting HaviBer, OraBer or BerpotlekokBere does not
        /// update it, so the stored total can differ from its parts if only some are written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsszesBer
        {
            get
            {
                return _OsszesBer;
            }
            set
            {
                this.ReportPropertyChanging("OsszesBer");
                this._OsszesBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesBer");
            }
        }
        /// <summary>
        /// KeziLedolgozottNapokSzama is an optional decimal that stays null until explicitly set.
        /// Null is kept distinct from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziLedolgozottNapokSzama
        {
            get
            {
                return _KeziLedolgozottNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("KeziLedolgozottNapokSzama");
                this._KeziLedolgozottNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottNapokSzama");
            }
        }
        /// <summary>
        /// KeziLedolgozottOrakSzama is an optional decimal, independent of
        /// KeziLedolgozottNapokSzama and of LedolgozottOrakSzama.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziLedolgozottOrakSzama
        {
            get
            {
                return _KeziLedolgozottOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("KeziLedolgozottOrakSzama");
                this._KeziLedolgozottOrakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottOrakSzama");
            }
        }
        /// <summary>
        /// KifizetedoOsszeg is an optional decimal. Null here is a separate state from a stored
        /// amount of 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KifizetedoOsszeg
        {
            get
            {
                return _KifizetedoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KifizetedoOsszeg");
                this._KifizetedoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KifizetedoOsszeg");
            }
        }
        /// <summary>
        /// Jovedelem is an optional decimal, assigned directly, with no calculation from other
        /// properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Jovedelem
        {
            get
            {
                return _Jovedelem;
            }
            set
            {
                this.ReportPropertyChanging("Jovedelem");
                this._Jovedelem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Jovedelem");
            }
        }
        /// <summary>
        /// EgyebJuttatasokDijaAdoAlap is a required decimal, paired by name with the NemAdoAlap
        /// property below. The two are stored separately and never summed here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAdoAlap");
                this._EgyebJuttatasokDijaAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAdoAlap");
            }
        }
        /// <summary>
        /// EgyebJuttatasokDijaNemAdoAlap is a required decimal. Changing it leaves
        /// EgyebJuttatasokDijaAdoAlap untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaNemAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaNemAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaNemAdoAlap");
                this._EgyebJuttatasokDijaNemAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaNemAdoAlap");
            }
        }
        /// <summary>
        /// NemRendszeresJovedelemDija is a required decimal, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDija
        {
            get
            {
                return _NemRendszeresJovedelemDija;
            }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDija");
                this._NemRendszeresJovedelemDija = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDija");
            }
        }
        /// <summary>
        /// LevonasokDijaAdoAlap is a required decimal, paired with LevonasokDijaNemAdoAlap. Neither
        /// setter adjusts the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal LevonasokDijaAdoAlap
        {
            get
            {
                return _LevonasokDijaAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("LevonasokDijaAdoAlap");
                this._LevonasokDijaAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaAdoAlap");
            }
        }
        /// <summary>
        /// LevonasokDijaNemAdoAlap is a required decimal that accepts zero and negative values
        /// alike.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal LevonasokDijaNemAdoAlap
        {
            get
            {
                return _LevonasokDijaNemAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("LevonasokDijaNemAdoAlap");
                this._LevonasokDijaNemAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaNemAdoAlap");
            }
        }
        /// <summary>
        /// FizTavolletOrakSzama is a required decimal, so fractional hours such as 3.5 are kept
        /// exactly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FizTavolletOrakSzama
        {
            get
            {
                return _FizTavolletOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("FizTavolletOrakSzama");
                this._FizTavolletOrakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletOrakSzama");
            }
        }
        /// <summary>
        /// OsszevontAdoAlap is a stored required decimal. It is not recomputed from the AdoAlap
        /// properties above, so callers must keep it consistent themselves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsszevontAdoAlap
        {
            get
            {
                return _OsszevontAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("OsszevontAdoAlap");
                this._OsszevontAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszevontAdoAlap");
            }
        }
        /// <summary>
        /// EltartottakSzama is a non-nullable int. Any integer, including negatives, passes
        /// SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EltartottakSzama
        {
            get
            {
                return _EltartottakSzama;
            }
            set
            {
                this.ReportPropertyChanging("EltartottakSzama");
                this._EltartottakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottakSzama");
            }
        }
        /// <summary>
        /// KedvezEltartottakSzama is a non-nullable int. The setter does not check it against
        /// EltartottakSzama, so a larger value than that count is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int KedvezEltartottakSzama
        {
            get
            {
                return _KedvezEltartottakSzama;
            }
            set
            {
                this.ReportPropertyChanging("KedvezEltartottakSzama");
                this._KedvezEltartottakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KedvezEltartottakSzama");
            }
        }
        /// <summary>
        /// EltartottKedvMegosztasMod is a non-nullable int with no allowed-value check. Changing it
        /// does not clear or recompute EltartottKedvMegosztasErteke.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EltartottKedvMegosztasMod
        {
            get
            {
                return _EltartottKedvMegosztasMod;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvMegosztasMod");
                this._EltartottKedvMegosztasMod = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvMegosztasMod");
            }
        }
        /// <summary>
        /// EltartottKedvMegosztasErteke is an optional decimal. It can stay null whatever
        /// EltartottKedvMegosztasMod holds, since nothing here links the two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EltartottKedvMegosztasErteke
        {
            get
            {
                return _EltartottKedvMegosztasErteke;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvMegosztasErteke");
                this._EltartottKedvMegosztasErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvMegosztasErteke");
            }
        }
        /// <summary>
        /// EltartottKedvIgenybeNemVettErteke is a required decimal, stored directly and not derived
        /// from EltartottKedvezmenyErteke.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EltartottKedvIgenybeNemVettErteke
        {
            get
            {
                return _EltartottKedvIgenybeNemVettErteke;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvIgenybeNemVettErteke");
                this._EltartottKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvIgenybeNemVettErteke");
            }
        }
        /// <summary>
        /// JarSzemelyiKedv is a non-nullable bool. Setting it to false does not clear
        /// SzemelyiKedvKezdete, SzemelyiKedvVege or SzemelyiKedvMerteke.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool JarSzemelyiKedv
        {
            get
            {
                return _JarSzemelyiKedv;
            }
            set
            {
                this.ReportPropertyChanging("JarSzemelyiKedv");
                this._JarSzemelyiKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JarSzemelyiKedv");
            }
        }
        /// <summary>
        /// SzemelyiKedvKezdete is an optional DateTime, accepted whatever JarSzemelyiKedv currently
        /// holds.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzemelyiKedvKezdete
        {
            get
            {
                return _SzemelyiKedvKezdete;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvKezdete");
                this._SzemelyiKedvKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvKezdete");
            }
        }
        /// <summary>
        /// SzemelyiKedvVege is an optional DateTime. No check keeps it after SzemelyiKedvKezdete,
        /// so any pair of dates is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzemelyiKedvVege
        {
            get
            {
                return _SzemelyiKedvVege;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvVege");
                this._SzemelyiKedvVege = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvVege");
            }
        }
        /// <summary>
        /// EltartottKedvezmenyErteke is a required decimal, assigned directly rather than computed
        /// from KedvezEltartottakSzama.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EltartottKedvezmenyErteke
        {
            get
            {
                return _EltartottKedvezmenyErteke;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvezmenyErteke");
                this._EltartottKedvezmenyErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvezmenyErteke");
            }
        }
        /// <summary>
        /// SZJAMerteke is a required decimal, stored as given, with no link to OsszevontAdoAlap in
        /// this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMerteke");
                this._SZJAMerteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMerteke");
            }
        }
        /// <summary>
        /// SzemelyiKedvMerteke is a required decimal, so it always holds a number even when
        /// JarSzemelyiKedv is false. Callers read both to decide whether it applies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzemelyiKedvMerteke
        {
            get
            {
                return _SzemelyiKedvMerteke;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvMerteke");
                this._SzemelyiKedvMerteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvMerteke");
            }
        }
    }
}
