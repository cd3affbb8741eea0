/*
 * Holds scalar columns of the SZAMFEJT entity as Entity Framework ObjectContext-style properties,
 * each a public property backed by a private field. Every getter returns its field directly. Every
 * setter runs the same three steps: ReportPropertyChanging, StructuralObject.SetValidValue, then
 * ReportPropertyChanged. These let an attached object state manager capture the old value,
 * validate the new one against the column's nullability, and mark the member modified. For each
 * string, the IsNullable flag in the EdmScalarProperty attribute matches the bool passed to
 * SetValidValue, so required string columns reject null when assigned.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// Optional string column. EntityKeyProperty=false keeps it out of the entity key, and
        /// DataMember includes it in data-contract serialization. Passing true to SetValidValue
        /// lets null through, so clearing the value stores null instead of throwing.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BERFIZMOD
        {
            // The getter has no side effects. Reading never goes through the change tracker, so
            // reads raise no notifications and mark nothing modified.
            get
            {
                return _BERFIZMOD;
            }
            set
            {
                // The Changing report has to come before the assignment so the tracker can take
                // the current field value as the original. If it were moved after the write, the
                // new value would be captured as the original.
                this.ReportPropertyChanging("BERFIZMOD");
                // For a string, SetValidValue returns the value that gets stored. With the
                // nullable flag set to true, both null and text pass unchanged, and no trimming or
                // conversion happens here.
                _BERFIZMOD = StructuralObject.SetValidValue(value, true);
                // Coming after the write, the Changed report marks BERFIZMOD modified and raises
                // PropertyChanged. The literal must be the same name used in the Changing call
                // just above; renaming the property without updating both literals would report a
                // different member than the one that changed.
                this.ReportPropertyChanged("BERFIZMOD");
            }
        }
        /// <summary>
        /// Code that writes this field directly instead of going through the BERFIZMOD setter skips
        /// both report calls. The change tracker would then not see the edit, and it would not be
        /// saved.
        /// </summary>
        private string _BERFIZMOD;
        /// <summary>
        /// Optional timestamp column. Null means no date is stored. SetValidValue on a nullable
        /// value type hands the value back, and this setter adds no range check of its own.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                // The setter makes no equality check. Assigning the value MODDATE already holds
                // still sends both change reports.
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        /// <summary>
        /// MODNEV is an optional string with the same contract as BERFIZMOD: null is accepted and
        /// stored as null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;
        /// <summary>
        /// Nullable decimal, so null and zero are different states. Setting 0m stores a real zero,
        /// while setting null leaves HasValue false. Code that reads the value must handle null
        /// before doing arithmetic.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> FizSzabadsagOra
        {
            get
            {
                return _FizSzabadsagOra;
            }
            // The setter applies no sign or range check. A value such as -1.5m passes
            // SetValidValue unchanged and is stored.
            set
            {
                this.ReportPropertyChanging("FizSzabadsagOra");
                _FizSzabadsagOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizSzabadsagOra");
            }
        }
        private global::System.Nullable<decimal> _FizSzabadsagOra;
        /// <summary>
        /// FizIgazoltTavolOra follows the same nullable-decimal contract. Assigning null clears the
        /// column rather than resetting it to zero.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> FizIgazoltTavolOra
        {
            get
            {
                return _FizIgazoltTavolOra;
            }
            set
            {
                this.ReportPropertyChanging("FizIgazoltTavolOra");
                _FizIgazoltTavolOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizIgazoltTavolOra");
            }
        }
        private global::System.Nullable<decimal> _FizIgazoltTavolOra;
        /// <summary>
        /// Nullable decimal column. Its change reports use the literal "FizApakMunkKedvOra", which
        /// must stay equal to the property name for tracking to hit the right member.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> FizApakMunkKedvOra
        {
            get
            {
                return _FizApakMunkKedvOra;
            }
            set
            {
                this.ReportPropertyChanging("FizApakMunkKedvOra");
                _FizApakMunkKedvOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizApakMunkKedvOra");
            }
        }
        private global::System.Nullable<decimal> _FizApakMunkKedvOra;
        /// <summary>
        /// FizAllasidoOra can be left null. If callers want zero when it is absent, they have to
        /// apply GetValueOrDefault themselves, because nothing here substitutes a default.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> FizAllasidoOra
        {
            get
            {
                return _FizAllasidoOra;
            }
            set
            {
                this.ReportPropertyChanging("FizAllasidoOra");
                _FizAllasidoOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizAllasidoOra");
            }
        }
        private global::System.Nullable<decimal> _FizAllasidoOra;
        /// <summary>
        /// The next three columns (TBEllEBLevontSZJA, TBEllEBLevontNyugdijJar, TBEllEBLevontTagdij)
        /// are all nullable decimals with identical setter logic. Each one reports and stores its
        /// own value independently, and none of them reads another.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> TBEllEBLevontSZJA
        {
            get
            {
                return _TBEllEBLevontSZJA;
            }
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontSZJA");
                _TBEllEBLevontSZJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontSZJA");
            }
        }
        private global::System.Nullable<decimal> _TBEllEBLevontSZJA;
        /// <summary>
        /// Nullable decimal. A null value passes SetValidValue and is stored as null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> TBEllEBLevontNyugdijJar
        {
            get
            {
                return _TBEllEBLevontNyugdijJar;
            }
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontNyugdijJar");
                _TBEllEBLevontNyugdijJar = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontNyugdijJar");
            }
        }
        private global::System.Nullable<decimal> _TBEllEBLevontNyugdijJar;
        /// <summary>
        /// Nullable decimal, written only through this setter so the tracker records each change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> TBEllEBLevontTagdij
        {
            get
            {
                return _TBEllEBLevontTagdij;
            }
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontTagdij");
                _TBEllEBLevontTagdij = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontTagdij");
            }
        }
        private global::System.Nullable<decimal> _TBEllEBLevontTagdij;
        /// <summary>
        /// Required string column, marked IsNullable=false. SetValidValue(value, false) throws
        /// System.Data.ConstraintException for null, so _BerezesiForma keeps its previous value.
        /// Only null is rejected; an empty string is stored as is.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string BerezesiForma
        {
            get
            {
                return _BerezesiForma;
            }
            set
            {
                this.ReportPropertyChanging("BerezesiForma");
                _BerezesiForma = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BerezesiForma");
            }
        }
        private string _BerezesiForma;
        /// <summary>
        /// NevTitulus is optional and may be null. It differs from the required name strings below
        /// only in the nullable flag passed to SetValidValue.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NevTitulus
        {
            get
            {
                return _NevTitulus;
            }
            set
            {
                this.ReportPropertyChanging("NevTitulus");
                _NevTitulus = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NevTitulus");
            }
        }
        private string _NevTitulus;
        /// <summary>
        /// Required string. Setting NevVezeteknev = null throws ConstraintException from
        /// SetValidValue and leaves the old value in the field.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string NevVezeteknev
        {
            get
            {
                return _NevVezeteknev;
            }
            set
            {
                this.ReportPropertyChanging("NevVezeteknev");
                _NevVezeteknev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevVezeteknev");
            }
        }
        private string _NevVezeteknev;
        /// <summary>
        /// Required string with the same null-rejecting contract as NevVezeteknev. Within this
        /// class, the two are validated independently of each other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string NevUtonev
        {
            get
            {
                return _NevUtonev;
            }
            set
            {
                this.ReportPropertyChanging("NevUtonev");
                _NevUtonev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevUtonev");
            }
        }
        private string _NevUtonev;
        /// <summary>
        /// Required string. The setter only checks for null; it checks neither format nor length.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Adoazonosito
        {
            get
            {
                return _Adoazonosito;
            }
            set
            {
                this.ReportPropertyChanging("Adoazonosito");
                _Adoazonosito = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Adoazonosito");
            }
        }
        private string _Adoazonosito;
        /// <summary>
        /// Non-nullable DateTime. Until it is set, the backing field holds default(DateTime), which
        /// equals DateTime.MinValue. Any code testing whether the value was "not set" has to
        /// compare against that value, because null is impossible here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime Belepes
        {
            get
            {
                return _Belepes;
            }
            set
            {
                this.ReportPropertyChanging("Belepes");
                _Belepes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Belepes");
            }
        }
        private global::System.DateTime _Belepes;
        /// <summary>
        /// Kilepes is nullable, so an absent value is null. This setter makes no ordering check
        /// against Belepes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Kilepes
        {
            get
            {
                return _Kilepes;
            }
            set
            {
                this.ReportPropertyChanging("Kilepes");
                _Kilepes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Kilepes");
            }
        }
        private global::System.Nullable<global::System.DateTime> _Kilepes;
        /// <summary>
        /// Optional date. Null and a set value are the only two states, and no comparison with
        /// Kilepes or Belepes happens in this setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> UtolsoMunkanap
        {
            get
            {
                return _UtolsoMunkanap;
            }
            set
            {
                this.ReportPropertyChanging("UtolsoMunkanap");
                _UtolsoMunkanap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UtolsoMunkanap");
            }
        }
        private global::System.Nullable<global::System.DateTime> _UtolsoMunkanap;
        /// <summary>
        /// Required string column. A null assignment throws ConstraintException. The setter does
        /// not parse or check the text content.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string KifizetesNapjaString
        {
            get
            {
                return _KifizetesNapjaString;
            }
            set
            {
                this.ReportPropertyChanging("KifizetesNapjaString");
                _KifizetesNapjaString = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KifizetesNapjaString");
            }
        }
        private string _KifizetesNapjaString;
        /// <summary>
        /// Non-nullable decimal. The field starts at 0m until assigned, and SetValidValue returns
        /// the decimal unchanged, so negative or zero amounts are stored without complaint.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal HaviBer
        {
            get
            {
                return _HaviBer;
            }
            set
            {
                this.ReportPropertyChanging("HaviBer");
                _HaviBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HaviBer");
            }
        }
        private decimal _HaviBer;
        /// <summary>
        /// Non-nullable decimal with the same default of 0m. A freshly created entity therefore
        /// reports zero, not a missing value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal OraBer
        {
            get
            {
                return _OraBer;
            }
            set
            {
                this.ReportPropertyChanging("OraBer");
                _OraBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraBer");
            }
        }
        private decimal _OraBer;
        /// <summary>
        /// Non-nullable decimal. It is stored exactly as given, with no scaling or rounding in the
        /// setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal BetegszabadsagSzorzo
        {
            get
            {
                return _BetegszabadsagSzorzo;
            }
            set
            {
                this.ReportPropertyChanging("BetegszabadsagSzorzo");
                _BetegszabadsagSzorzo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagSzorzo");
            }
        }
        private decimal _BetegszabadsagSzorzo;
        /// <summary>
        /// Decimal column that cannot be null. The setter sends the change reports even when the
        /// new value equals the old one.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal BetegszabadsagKorrekcioPenz
        {
            get
            {
                return _BetegszabadsagKorrekcioPenz;
            }
            set
            {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioPenz");
                _BetegszabadsagKorrekcioPenz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioPenz");
            }
        }
        private decimal _BetegszabadsagKorrekcioPenz;
        /// <summary>
        /// Non-nullable int. The field defaults to 0, and SetValidValue accepts any int, including
        /// negative values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int BetegszabadsagKorrekcioNap
        {
            get
            {
                return _BetegszabadsagKorrekcioNap;
            }
            set
            {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioNap");
                _BetegszabadsagKorrekcioNap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioNap");
            }
        }
        private int _BetegszabadsagKorrekcioNap;
        /// <summary>
        /// Decimal with no range limit in this code. For example, 120m or -5m is stored exactly as
        /// given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TeljesitmenySzazalek
        {
            get
            {
                return _TeljesitmenySzazalek;
            }
            set
            {
                this.ReportPropertyChanging("TeljesitmenySzazalek");
                _TeljesitmenySzazalek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenySzazalek");
            }
        }
        private decimal _TeljesitmenySzazalek;
        /// <summary>
        /// Non-nullable decimal, defaulting to 0m. Reads return the last assigned value with no
        /// recomputation.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TeljesitmenyBer
        {
            get
            {
                return _TeljesitmenyBer;
            }
            set
            {
                this.ReportPropertyChanging("TeljesitmenyBer");
                _TeljesitmenyBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenyBer");
            }
        }
        private decimal _TeljesitmenyBer;
        /// <summary>
        /// Non-nullable decimal count. Because it is a decimal, fractional values such as 0.5m are
        /// allowed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NemFizTavolletNapokSzama
        {
            get
            {
                return _NemFizTavolletNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("NemFizTavolletNapokSzama");
                _NemFizTavolletNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavolletNapokSzama");
            }
        }
        private decimal _NemFizTavolletNapokSzama;
        /// <summary>
        /// Decimal that cannot be null. The setter does not read or update NemFizTavolletNapokSzama
        /// or any other property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal FizTavolletNapokSzama
        {
            get
            {
                return _FizTavolletNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("FizTavolletNapokSzama");
                _FizTavolletNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletNapokSzama");
            }
        }
        private decimal _FizTavolletNapokSzama;
        /// <summary>
        /// Non-nullable decimal amount. It is a stored value, and no getter in this class derives
        /// it from other fields.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal FizTavolletBere
        {
            get
            {
                return _FizTavolletBere;
            }
            set
            {
                this.ReportPropertyChanging("FizTavolletBere");
                _FizTavolletBere = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletBere");
            }
        }
        private decimal _FizTavolletBere;
        /// <summary>
        /// Non-nullable decimal. It is always present and equals 0m until the first assignment.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal BetegSzabEllatasDija
        {
            get
            {
                return _BetegSzabEllatasDija;
            }
            set
            {
                this.ReportPropertyChanging("BetegSzabEllatasDija");
                _BetegSzabEllatasDija = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegSzabEllatasDija");
            }
        }
        private decimal _BetegSzabEllatasDija;
        /// <summary>
        /// Non-nullable decimal. Contrast it with KeziLedolgozottNapokSzama: this one always has a
        /// number, while that one can be absent.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal LedolgozottNapokSzama
        {
            get
            {
                return _LedolgozottNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("LedolgozottNapokSzama");
                _LedolgozottNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottNapokSzama");
            }
        }
        private decimal _LedolgozottNapokSzama;
        /// <summary>
        /// Non-nullable decimal hour count. Fractions are kept at full decimal precision, so 7.5m
        /// stays 7.5m.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal LedolgozottOrakSzama
        {
            get
            {
                return _LedolgozottOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("LedolgozottOrakSzama");
                _LedolgozottOrakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottOrakSzama");
            }
        }
        private decimal _LedolgozottOrakSzama;
        /// <summary>
        /// Non-nullable decimal amount. The setter stores it independently; no total is updated
        /// when it changes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal BerpotlekokBere
        {
            get
            {
                return _BerpotlekokBere;
            }
            set
            {
                this.ReportPropertyChanging("BerpotlekokBere");
                _BerpotlekokBere = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerpotlekokBere");
            }
        }
        private decimal _BerpotlekokBere;
        /// <summary>
        /// Non-nullable decimal. Assigning it does not recalculate anything, so callers must keep
        /// it consistent with the component amounts themselves.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal OsszesBer
        {
            get
            {
                return _OsszesBer;
            }
            set
            {
                this.ReportPropertyChanging("OsszesBer");
                _OsszesBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesBer");
            }
        }
        private decimal _OsszesBer;
        /// <summary>
        /// Nullable counterpart of LedolgozottNapokSzama. It can be null to mean "no value
        /// entered". The two columns are stored separately, and neither setter reads or writes the
        /// other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> KeziLedolgozottNapokSzama
        {
            get
            {
                return _KeziLedolgozottNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("KeziLedolgozottNapokSzama");
                _KeziLedolgozottNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottNapokSzama");
            }
        }
        private global::System.Nullable<decimal> _KeziLedolgozottNapokSzama;
        /// <summary>
        /// Nullable counterpart of LedolgozottOrakSzama. Setting null clears only this column; the
        /// non-nullable one is left untouched.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> KeziLedolgozottOrakSzama
        {
            get
            {
                return _KeziLedolgozottOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("KeziLedolgozottOrakSzama");
                _KeziLedolgozottOrakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottOrakSzama");
            }
        }
        private global::System.Nullable<decimal> _KeziLedolgozottOrakSzama;
        /// <summary>
        /// Nullable decimal. Because null is allowed, a saved entity may lack this amount entirely,
        /// and readers must check HasValue.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> KifizetedoOsszeg
        {
            get
            {
                return _KifizetedoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KifizetedoOsszeg");
                _KifizetedoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KifizetedoOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KifizetedoOsszeg;
        /// <summary>
        /// Nullable decimal. Null and 0m are stored and read back as different states.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> Jovedelem
        {
            get
            {
                return _Jovedelem;
            }
            set
            {
                this.ReportPropertyChanging("Jovedelem");
                _Jovedelem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Jovedelem");
            }
        }
        private global::System.Nullable<decimal> _Jovedelem;
        /// <summary>
        /// Non-nullable decimal, defaulting to 0m. It is paired by name with
        /// EgyebJuttatasokDijaNemAdoAlap, but the two are set and stored independently.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EgyebJuttatasokDijaAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAdoAlap");
                _EgyebJuttatasokDijaAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAdoAlap");
            }
        }
        private decimal _EgyebJuttatasokDijaAdoAlap;
        /// <summary>
        /// Non-nullable decimal. Changing it sends its own pair of reports under the literal
        /// "EgyebJuttatasokDijaNemAdoAlap".
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EgyebJuttatasokDijaNemAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaNemAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaNemAdoAlap");
                _EgyebJuttatasokDijaNemAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaNemAdoAlap");
            }
        }
        private decimal _EgyebJuttatasokDijaNemAdoAlap;
        /// <summary>
        /// Non-nullable decimal. The value is taken as given, with no sign or limit check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NemRendszeresJovedelemDija
        {
            get
            {
                return _NemRendszeresJovedelemDija;
            }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDija");
                _NemRendszeresJovedelemDija = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDija");
            }
        }
        private decimal _NemRendszeresJovedelemDija;
        /// <summary>
        /// Non-nullable decimal. It and LevonasokDijaNemAdoAlap are two separate columns, and a
        /// change to one does not touch the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal LevonasokDijaAdoAlap
        {
            get
            {
                return _LevonasokDijaAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("LevonasokDijaAdoAlap");
                _LevonasokDijaAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaAdoAlap");
            }
        }
        private decimal _LevonasokDijaAdoAlap;
        /// <summary>
        /// Non-nullable decimal, 0m until set. It is written only through this setter, so the
        /// tracker sees every change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal LevonasokDijaNemAdoAlap
        {
            get
            {
                return _LevonasokDijaNemAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("LevonasokDijaNemAdoAlap");
                _LevonasokDijaNemAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaNemAdoAlap");
            }
        }
        private decimal _LevonasokDijaNemAdoAlap;
        /// <summary>
        /// Non-nullable decimal hour count. Unlike the nullable hour columns near the top, it can
        /// never be null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal FizTavolletOrakSzama
        {
            get
            {
                return _FizTavolletOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("FizTavolletOrakSzama");
                _FizTavolletOrakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletOrakSzama");
            }
        }
        private decimal _FizTavolletOrakSzama;
        /// <summary>
        /// Non-nullable decimal. The setter stores it without deriving it from other properties.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal OsszevontAdoAlap
        {
            get
            {
                return _OsszevontAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("OsszevontAdoAlap");
                _OsszevontAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszevontAdoAlap");
            }
        }
        private decimal _OsszevontAdoAlap;
        /// <summary>
        /// Non-nullable int count. It defaults to 0 when the entity is constructed, and the setter
        /// rejects no value, including negatives.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int EltartottakSzama
        {
            get
            {
                return _EltartottakSzama;
            }
            set
            {
                this.ReportPropertyChanging("EltartottakSzama");
                _EltartottakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottakSzama");
            }
        }
        private int _EltartottakSzama;
        /// <summary>
        /// Non-nullable int. No check ties it to EltartottakSzama; for example, 3 here with 2 there
        /// is stored without error.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int KedvezEltartottakSzama
        {
            get
            {
                return _KedvezEltartottakSzama;
            }
            set
            {
                this.ReportPropertyChanging("KedvezEltartottakSzama");
                _KedvezEltartottakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KedvezEltartottakSzama");
            }
        }
        private int _KedvezEltartottakSzama;
        /// <summary>
        /// Non-nullable int used as a mode value. The setter accepts any int and does not limit it
        /// to a fixed set, so an unexpected number is stored as is.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int EltartottKedvMegosztasMod
        {
            get
            {
                return _EltartottKedvMegosztasMod;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvMegosztasMod");
                _EltartottKedvMegosztasMod = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvMegosztasMod");
            }
        }
        private int _EltartottKedvMegosztasMod;
        /// <summary>
        /// Nullable decimal. It can be null independently of EltartottKedvMegosztasMod, because no
        /// setter in this class links the two.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> EltartottKedvMegosztasErteke
        {
            get
            {
                return _EltartottKedvMegosztasErteke;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvMegosztasErteke");
                _EltartottKedvMegosztasErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvMegosztasErteke");
            }
        }
        private global::System.Nullable<decimal> _EltartottKedvMegosztasErteke;
        /// <summary>
        /// Non-nullable decimal, defaulting to 0m. Change reports use the exact literal
        /// "EltartottKedvIgenybeNemVettErteke".
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EltartottKedvIgenybeNemVettErteke
        {
            get
            {
                return _EltartottKedvIgenybeNemVettErteke;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvIgenybeNemVettErteke");
                _EltartottKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvIgenybeNemVettErteke");
            }
        }
        private decimal _EltartottKedvIgenybeNemVettErteke;
        /// <summary>
        /// Non-nullable bool. It starts as false until assigned, so a new entity reads false, never
        /// null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool JarSzemelyiKedv
        {
            get
            {
                return _JarSzemelyiKedv;
            }
            set
            {
                this.ReportPropertyChanging("JarSzemelyiKedv");
                _JarSzemelyiKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JarSzemelyiKedv");
            }
        }
        private bool _JarSzemelyiKedv;
        /// <summary>
        /// Nullable DateTime start value. Null means unset, and the setter does not compare it with
        /// SzemelyiKedvVege.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvKezdete
        {
            get
            {
                return _SzemelyiKedvKezdete;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvKezdete");
                _SzemelyiKedvKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvKezdete");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SzemelyiKedvKezdete;
        /// <summary>
        /// Nullable DateTime end value. An end date earlier than SzemelyiKedvKezdete is not
        /// rejected by this setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvVege
        {
            get
            {
                return _SzemelyiKedvVege;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvVege");
                _SzemelyiKedvVege = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvVege");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SzemelyiKedvVege;
        /// <summary>
        /// Non-nullable decimal amount. It is stored directly, with no link to EltartottakSzama or
        /// KedvezEltartottakSzama in this code.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EltartottKedvezmenyErteke
        {
            get
            {
                return _EltartottKedvezmenyErteke;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvezmenyErteke");
                _EltartottKedvezmenyErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvezmenyErteke");
            }
        }
        private decimal _EltartottKedvezmenyErteke;
        /// <summary>
        /// Non-nullable decimal. The setter passes it through SetValidValue unchanged, and the
        /// value defaults to 0m.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMerteke");
            }
        }
        private decimal _SZJAMerteke;
        /// <summary>
        /// Non-nullable decimal. This setter does not read JarSzemelyiKedv, so a nonzero amount can
        /// be stored while that flag is false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal SzemelyiKedvMerteke
        {
            get
            {
                return _SzemelyiKedvMerteke;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvMerteke");
                _SzemelyiKedvMerteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvMerteke");
            }
        }
        private decimal _SzemelyiKedvMerteke;
        /// <summary>
        /// Non-nullable bool flag, false by default. It is independent of EltartottKedvezmenyErteke
        /// and every other column here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool EltartottKedvOEPErvenyesiti
        {
            get
            {
                return _EltartottKedvOEPErvenyesiti;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvOEPErvenyesiti");
                _EltartottKedvOEPErvenyesiti = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvOEPErvenyesiti");
            }
        }
        /// <summary>
        /// Backing field for the last property. Like every other field in this class, it should be
        /// changed only through its property setter so the change reports are sent.
        /// </summary>
        private bool _EltartottKedvOEPErvenyesiti;
    }
}
