/*
 * Holds the scalar columns of the DBGalnoDorModel SZAMFEJT entity as an Entity Framework
 * EntityObject, with one public property over one private backing field per column. Every getter
 * just returns its field. Every setter calls ReportPropertyChanging with the property name, stores
 * the value through StructuralObject.SetValidValue, then calls ReportPropertyChanged, so an
 * ObjectContext tracking the instance records the old value and marks that column modified. The
 * IsNullable flag in each EdmScalarProperty attribute matches the CLR type: Nullable<T> where it
 * is true, and plain decimal, bool or string where it is false. The two string properties pass
 * false to SetValidValue, so their setters throw on null; no property is part of the entity key,
 * and the properties share no state beyond their own fields.
 */
namespace Ber
{
    using System;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SZAMFEJT")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> KoltsegHely
        {
            // Returns the field as stored. A null result means nothing was assigned or the store
            // column held null, so callers need to check HasValue before reading Value.
            get
            {
                // Nullable<int> is a value type, so this returns a copy, and changing the result
                // has no effect on the entity.
                return _KoltsegHely;
            }
            // Every setter here runs the same three steps. When copying the pattern, the name
            // literal, the SetValidValue overload and the backing field must all belong to the
            // same property.
            set
            {
                // Reporting before the assignment lets an attached ObjectContext read the
                // still-current value and keep it as the original. Calling this after the
                // assignment would record the new value as the original instead.
                this.ReportPropertyChanging("KoltsegHely");
                // For Nullable<int>, SetValidValue hands the value back unchanged, so null is
                // accepted here, in line with IsNullable=true on the attribute.
                _KoltsegHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // This comes after the field holds the new value, so the tracker and
                // PropertyChanged listeners see that value. No equality test runs first, so
                // assigning the same number still reports a change.
                this.ReportPropertyChanged("KoltsegHely");
            }
        }
        /// <summary>
        /// Writing this field directly instead of through the property skips both change reports,
        /// so an attached context would not mark the column modified.
        /// </summary>
        private global::System.Nullable<int> _KoltsegHely;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SZJAElolegLevonasModja
        {
            // Returns null on a newly constructed instance because the field has no initializer,
            // although the model declares the column non-nullable.
            get
            {
                return _SZJAElolegLevonasModja;
            }
            // Unlike the numeric setters, this one can fail on its input, so callers assigning
            // from data that may be null should check before assigning.
            set
            {
                // This runs before SetValidValue. When the next line rejects null, the Changing
                // report has already been made, the field keeps its old value, and
                // ReportPropertyChanged is never reached.
                this.ReportPropertyChanging("SZJAElolegLevonasModja");
                // The false argument tells SetValidValue the property is not nullable, so a null
                // value throws a ConstraintException instead of being stored.
                _SZJAElolegLevonasModja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SZJAElolegLevonasModja");
            }
        }
        /// <summary>
        /// Under [Serializable], binary serialization copies this field directly and bypasses the
        /// setter and its null check.
        /// </summary>
        private global::System.String _SZJAElolegLevonasModja;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EHO27MunkaltatoOsszevonando
        {
            // A non-nullable decimal, so a new instance reads 0m until assigned, and an unassigned
            // value cannot be told apart from a stored zero.
            get
            {
                return _EHO27MunkaltatoOsszevonando;
            }
            set
            {
                // Example: on an attached entity, changing 0m to 2500m makes this call capture 0m
                // as the original value. After the assignment, the state entry holds 2500m as the
                // current value.
                this.ReportPropertyChanging("EHO27MunkaltatoOsszevonando");
                // SetValidValue returns a decimal as given, with no rounding, so 2500.125m lands
                // in the field unchanged.
                _EHO27MunkaltatoOsszevonando = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO27MunkaltatoOsszevonando");
            }
        }
        private global::System.Decimal _EHO27MunkaltatoOsszevonando;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal HozottEKHO
        {
            get
            {
                return _HozottEKHO;
            }
            set
            {
                // The name string has to match the property name in the conceptual model exactly.
                // A name that the entity's metadata does not contain makes an attached context
                // reject the call.
                this.ReportPropertyChanging("HozottEKHO");
                _HozottEKHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // The tracker expects this call to name the same member as the pending
                // ReportPropertyChanging call, so the two literals in each setter must stay
                // identical.
                this.ReportPropertyChanged("HozottEKHO");
            }
        }
        /// <summary>
        /// Starts at 0m, matching IsNullable=false on the attribute.
        /// </summary>
        private global::System.Decimal _HozottEKHO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TeljesReszMunkValtasJarulekAranyElsoIdoszak
        {
            // Returns the decimal exactly as stored. The setter imposes no range, so negative
            // values are kept as given.
            get
            {
                return _TeljesReszMunkValtasJarulekAranyElsoIdoszak;
            }
            set
            {
                this.ReportPropertyChanging("TeljesReszMunkValtasJarulekAranyElsoIdoszak");
                // Each setter touches only its own field, so changing this value leaves every
                // other decimal on the entity as it was.
                _TeljesReszMunkValtasJarulekAranyElsoIdoszak = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesReszMunkValtasJarulekAranyElsoIdoszak");
            }
        }
        private global::System.Decimal _TeljesReszMunkValtasJarulekAranyElsoIdoszak;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean HallgatoiMunkaszerzodes
        {
            // A non-nullable bool that is false on a new instance, so false also stands for never
            // set.
            get
            {
                return _HallgatoiMunkaszerzodes;
            }
            set
            {
                // Assigning true when the field is already true still reports Changing and
                // Changed, because the setter does not compare the old and new values.
                this.ReportPropertyChanging("HallgatoiMunkaszerzodes");
                _HallgatoiMunkaszerzodes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HallgatoiMunkaszerzodes");
            }
        }
        /// <summary>
        /// DataMember marks the property rather than this field, so DataContractSerializer goes
        /// through the getter and setter. Deserialization therefore also runs the change reports on
        /// the instance it builds.
        /// </summary>
        private global::System.Boolean _HallgatoiMunkaszerzodes;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal HallgatoiMunkSzerzAdomentesOsszegSZJA
        {
            get
            {
                // Returns the field directly, with no conversion or rounding on read, so the value
                // equals what the setter last stored.
                return _HallgatoiMunkSzerzAdomentesOsszegSZJA;
            }
            set
            {
                // Unlike the nullable decimals of this entity, this setter cannot receive null,
                // because its C# type is plain decimal.
                this.ReportPropertyChanging("HallgatoiMunkSzerzAdomentesOsszegSZJA");
                _HallgatoiMunkSzerzAdomentesOsszegSZJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HallgatoiMunkSzerzAdomentesOsszegSZJA");
            }
        }
        /// <summary>
        /// Holds 0m until a value is assigned.
        /// </summary>
        private global::System.Decimal _HallgatoiMunkSzerzAdomentesOsszegSZJA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KoltsegelszNyilatkozatKod
        {
            // As with SZJAElolegLevonasModja, the field starts null on a new object, so reads
            // before any assignment must allow for null.
            get
            {
                return _KoltsegelszNyilatkozatKod;
            }
            set
            {
                this.ReportPropertyChanging("KoltsegelszNyilatkozatKod");
                // Throws ConstraintException for null because of the false flag, and the field
                // then keeps its previous value.
                _KoltsegelszNyilatkozatKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KoltsegelszNyilatkozatKod");
            }
        }
        /// <summary>
        /// Binary serialization writes this field directly, including a null that the setter would
        /// reject.
        /// </summary>
        private global::System.String _KoltsegelszNyilatkozatKod;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal MunkanapokSzamaSzemelyes
        {
            // Typed as decimal rather than int, so a fractional value such as 20.5m is returned
            // exactly as stored.
            get
            {
                return _MunkanapokSzamaSzemelyes;
            }
            set
            {
                this.ReportPropertyChanging("MunkanapokSzamaSzemelyes");
                // No check ties this value to MunkanapokSzamaCeges or to any other property; each
                // one is set on its own.
                _MunkanapokSzamaSzemelyes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkanapokSzamaSzemelyes");
            }
        }
        private global::System.Decimal _MunkanapokSzamaSzemelyes;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal MunkaEsUnnepnapokSzamaCeges
        {
            get
            {
                // Returns 0m on a new instance. The value is whatever the setter stored and is not
                // computed from other fields in this class.
                return _MunkaEsUnnepnapokSzamaCeges;
            }
            set
            {
                this.ReportPropertyChanging("MunkaEsUnnepnapokSzamaCeges");
                // Example: setting 21m after 20m records 20m as the original on an attached
                // entity, then raises PropertyChanged for this name only.
                _MunkaEsUnnepnapokSzamaCeges = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaEsUnnepnapokSzamaCeges");
            }
        }
        private global::System.Decimal _MunkaEsUnnepnapokSzamaCeges;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NaptariUnnepnapokSzamaCeges
        {
            // Returns 0m on a new instance. Nothing derives this value from the other decimals, so
            // it reads whatever was last assigned.
            get
            {
                return _NaptariUnnepnapokSzamaCeges;
            }
            set
            {
                this.ReportPropertyChanging("NaptariUnnepnapokSzamaCeges");
                _NaptariUnnepnapokSzamaCeges = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NaptariUnnepnapokSzamaCeges");
            }
        }
        private global::System.Decimal _NaptariUnnepnapokSzamaCeges;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal MunkanapokSzamaCeges
        {
            get
            {
                // Reads the backing field without side effects; only the setter raises change
                // reports.
                return _MunkanapokSzamaCeges;
            }
            set
            {
                this.ReportPropertyChanging("MunkanapokSzamaCeges");
                // This setter has no effect beyond its own field and the two reports, so the order
                // in which callers assign related properties does not matter here.
                _MunkanapokSzamaCeges = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkanapokSzamaCeges");
            }
        }
        private global::System.Decimal _MunkanapokSzamaCeges;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizKereseptelenTavolOra
        {
            // A nullable decimal: null is a separate state from 0m here and comes back unchanged
            // from the getter.
            get
            {
                return _FizKereseptelenTavolOra;
            }
            // Any decimal or null is accepted with no range check, so a negative value is stored
            // and reported as given.
            set
            {
                this.ReportPropertyChanging("FizKereseptelenTavolOra");
                // SetValidValue accepts null, and the change is reported like any other, so an
                // attached entity marks the column modified and a save writes a database null.
                _FizKereseptelenTavolOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizKereseptelenTavolOra");
            }
        }
        private Nullable<global::System.Decimal> _FizKereseptelenTavolOra;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizKereseptelenTavolOra
        {
            // Stored independently of FizKereseptelenTavolOra; neither setter reads or changes the
            // other property.
            get
            {
                return _KeziFizKereseptelenTavolOra;
            }
            set
            {
                this.ReportPropertyChanging("KeziFizKereseptelenTavolOra");
                // Example: setting 8m first records the previous value, such as null, as the
                // original, then overwrites the field.
                _KeziFizKereseptelenTavolOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizKereseptelenTavolOra");
            }
        }
        private Nullable<global::System.Decimal> _KeziFizKereseptelenTavolOra;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SzocSzovetkezetTagja
        {
            // A non-nullable bool that defaults to false; changing it does not touch
            // SzocSzovetkezetTagjaDatumtol.
            get
            {
                return _SzocSzovetkezetTagja;
            }
            set
            {
                this.ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocSzovetkezetTagja");
            }
        }
        private global::System.Boolean _SzocSzovetkezetTagja;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzocSzovetkezetTagjaDatumtol
        {
            // A nullable DateTime where null means no value. The setter stores any non-null value
            // with its Kind as passed.
            get
            {
                return _SzocSzovetkezetTagjaDatumtol;
            }
            set
            {
                // Nothing here requires this date to be set when SzocSzovetkezetTagja is true, or
                // cleared when it is false; the two are assigned separately.
                this.ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                _SzocSzovetkezetTagjaDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
            }
        }
        private Nullable<global::System.DateTime> _SzocSzovetkezetTagjaDatumtol;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> EUSzolgaltatasiJarulekKedvezmeny
        {
            // Lifted decimal arithmetic on this value yields null while it is null, so code that
            // combines it with plain decimals needs an explicit fallback.
            get
            {
                return _EUSzolgaltatasiJarulekKedvezmeny;
            }
            set
            {
                this.ReportPropertyChanging("EUSzolgaltatasiJarulekKedvezmeny");
                _EUSzolgaltatasiJarulekKedvezmeny = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUSzolgaltatasiJarulekKedvezmeny");
            }
        }
        private Nullable<global::System.Decimal> _EUSzolgaltatasiJarulekKedvezmeny;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> TBJA56BiztFoglJarulekAlap
        {
            // Nullable, like TBJA56BiztFoglJarulekOsszeg, and neither setter derives one value
            // from the other.
            get
            {
                return _TBJA56BiztFoglJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("TBJA56BiztFoglJarulekAlap");
                _TBJA56BiztFoglJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBJA56BiztFoglJarulekAlap");
            }
        }
        private Nullable<global::System.Decimal> _TBJA56BiztFoglJarulekAlap;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> TBJA56BiztFoglJarulekOsszeg
        {
            get
            {
                return _TBJA56BiztFoglJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("TBJA56BiztFoglJarulekOsszeg");
                // Stores the value as given. This property can hold a number while
                // TBJA56BiztFoglJarulekAlap is null, and the reverse is also possible.
                _TBJA56BiztFoglJarulekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBJA56BiztFoglJarulekOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _TBJA56BiztFoglJarulekOsszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal AlapBer
        {
            // A non-nullable decimal defaulting to 0m. KeziAlapBer below is a nullable property
            // with a similar name and is stored separately.
            get
            {
                // Returns the stored decimal without side effects; reading never marks the entity
                // modified.
                return _AlapBer;
            }
            // Example: assigning 250000m to a new, unattached instance stores the value and raises
            // PropertyChanged. No ObjectContext records an original value, because none tracks the
            // object yet.
            set
            {
                this.ReportPropertyChanging("AlapBer");
                _AlapBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AlapBer");
            }
        }
        private global::System.Decimal _AlapBer;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziAlapBer
        {
            // Unlike AlapBer, this getter can return null, so null and 0m are different states for
            // this property.
            get
            {
                return _KeziAlapBer;
            }
            set
            {
                this.ReportPropertyChanging("KeziAlapBer");
                // Null passes SetValidValue for Nullable<decimal>, so assigning null clears the
                // value and is tracked as a change.
                _KeziAlapBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziAlapBer");
            }
        }
        private Nullable<global::System.Decimal> _KeziAlapBer;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean BeosztasNelkOrakKezelese
        {
            // Defaults to false; setting it does not alter ElteroBeosztasKulonbozet or any other
            // field.
            get
            {
                return _BeosztasNelkOrakKezelese;
            }
            set
            {
                this.ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BeosztasNelkOrakKezelese");
            }
        }
        private global::System.Boolean _BeosztasNelkOrakKezelese;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElteroBeosztasKulonbozet
        {
            // Returns null until assigned, since the nullable field has no initializer.
            get
            {
                return _ElteroBeosztasKulonbozet;
            }
            set
            {
                this.ReportPropertyChanging("ElteroBeosztasKulonbozet");
                _ElteroBeosztasKulonbozet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElteroBeosztasKulonbozet");
            }
        }
        private Nullable<global::System.Decimal> _ElteroBeosztasKulonbozet;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal AtalanyAdoTargyhaviAdoalap
        {
            // A plain decimal that is 0m by default. Negative and fractional values pass through
            // the setter unchanged.
            get
            {
                return _AtalanyAdoTargyhaviAdoalap;
            }
            // Example: assigning -1500m stores -1500m; the setter itself applies no sign check.
            set
            {
                this.ReportPropertyChanging("AtalanyAdoTargyhaviAdoalap");
                _AtalanyAdoTargyhaviAdoalap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AtalanyAdoTargyhaviAdoalap");
            }
        }
        private global::System.Decimal _AtalanyAdoTargyhaviAdoalap;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizUnnOra
        {
            // A nullable decimal stored apart from KeziFizUnnOra; reading one never consults the
            // other.
            get
            {
                return _FizUnnOra;
            }
            set
            {
                this.ReportPropertyChanging("FizUnnOra");
                _FizUnnOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizUnnOra");
            }
        }
        private Nullable<global::System.Decimal> _FizUnnOra;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizUnnOra
        {
            get
            {
                return _KeziFizUnnOra;
            }
            set
            {
                this.ReportPropertyChanging("KeziFizUnnOra");
                // Assigning the value the field already holds still raises both change reports.
                _KeziFizUnnOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizUnnOra");
            }
        }
        private Nullable<global::System.Decimal> _KeziFizUnnOra;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean MunkaviszonyNemFizetMPiaciJar
        {
            get
            {
                return _MunkaviszonyNemFizetMPiaciJar;
            }
            set
            {
                this.ReportPropertyChanging("MunkaviszonyNemFizetMPiaciJar");
                // For a bool, SetValidValue returns the argument unchanged, so no bool value is
                // rejected by this call.
                _MunkaviszonyNemFizetMPiaciJar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaviszonyNemFizetMPiaciJar");
            }
        }
        private global::System.Boolean _MunkaviszonyNemFizetMPiaciJar;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NemFizTavNapokAmiMunkanapCegesNaptarban
        {
            // A decimal rather than an int, so a value like 2.5m is kept exactly. The setter does
            // not check it against MunkaEsUnnepnapokSzamaCeges or MunkanapokSzamaCeges.
            get
            {
                return _NemFizTavNapokAmiMunkanapCegesNaptarban;
            }
            set
            {
                this.ReportPropertyChanging("NemFizTavNapokAmiMunkanapCegesNaptarban");
                _NemFizTavNapokAmiMunkanapCegesNaptarban = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavNapokAmiMunkanapCegesNaptarban");
            }
        }
        private global::System.Decimal _NemFizTavNapokAmiMunkanapCegesNaptarban;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumig
        {
            // Returns null when no date is held. Because this is a nullable DateTime, comparing it
            // with a plain DateTime yields false while it is null.
            get
            {
                return _GyedetKovetoKedvDatumig;
            }
            // Assigning null clears the date and is reported like any other change.
            set
            {
                this.ReportPropertyChanging("GyedetKovetoKedvDatumig");
                _GyedetKovetoKedvDatumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKovetoKedvDatumig");
            }
        }
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumig;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean KATAMagasabbAdoValasztasa
        {
            get
            {
                // Returns false for a new instance, since the bool field has no initializer.
                return _KATAMagasabbAdoValasztasa;
            }
            set
            {
                // The literal passed here must keep the exact spelling of the property, including
                // the uppercase prefix, or the tracker cannot match it to the model.
                this.ReportPropertyChanging("KATAMagasabbAdoValasztasa");
                _KATAMagasabbAdoValasztasa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KATAMagasabbAdoValasztasa");
            }
        }
        private global::System.Boolean _KATAMagasabbAdoValasztasa;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DoktorjeloltUtaniKedv
        {
            // Defaults to false; changing it leaves DoktorjeloltUtaniKedvDatumtol and
            // DoktorjeloltUtaniKedvOsszeg as they were.
            get
            {
                return _DoktorjeloltUtaniKedv;
            }
            set
            {
                this.ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DoktorjeloltUtaniKedv");
            }
        }
        private global::System.Boolean _DoktorjeloltUtaniKedv;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            // Null until assigned; nothing here requires it to be set when DoktorjeloltUtaniKedv
            // is true.
            get
            {
                return _DoktorjeloltUtaniKedvDatumtol;
            }
            // Stores the date as given, including its time part and Kind; nothing here truncates
            // it to a whole day.
            set
            {
                this.ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
            }
        }
        private Nullable<global::System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> DoktorjeloltUtaniKedvOsszeg
        {
            // A nullable decimal. While it is null, lifted arithmetic on it gives null, so totals
            // that include it need an explicit fallback such as GetValueOrDefault().
            get
            {
                return _DoktorjeloltUtaniKedvOsszeg;
            }
            // Assigning null clears the amount, and a value set here is not checked against
            // DoktorjeloltUtaniKedv.
            set
            {
                this.ReportPropertyChanging("DoktorjeloltUtaniKedvOsszeg");
                _DoktorjeloltUtaniKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DoktorjeloltUtaniKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _DoktorjeloltUtaniKedvOsszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EHO27HallgatoiSzerzOsszeg
        {
            // A non-nullable decimal, 0m by default, kept apart from EHO27HallgatoiSzerzAlap;
            // neither setter computes one from the other.
            get
            {
                return _EHO27HallgatoiSzerzOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EHO27HallgatoiSzerzOsszeg");
                _EHO27HallgatoiSzerzOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO27HallgatoiSzerzOsszeg");
            }
        }
        private global::System.Decimal _EHO27HallgatoiSzerzOsszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EHO27HallgatoiSzerzAlap
        {
            get
            {
                return _EHO27HallgatoiSzerzAlap;
            }
            set
            {
                this.ReportPropertyChanging("EHO27HallgatoiSzerzAlap");
                // Example: assigning 10000m after 0m reports the change for this name only, and
                // EHO27HallgatoiSzerzOsszeg keeps its own value.
                _EHO27HallgatoiSzerzAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO27HallgatoiSzerzAlap");
            }
        }
        private global::System.Decimal _EHO27HallgatoiSzerzAlap;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CsaladiKedvJarulekokbol
        {
            // Defaults to false and is independent of the CsaladiKedv decimal properties that
            // follow; setting it neither clears nor fills them.
            get
            {
                return _CsaladiKedvJarulekokbol;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvJarulekokbol");
            }
        }
        private global::System.Boolean _CsaladiKedvJarulekokbol;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean EKHOsKozteherTeljesites
        {
            get
            {
                return _EKHOsKozteherTeljesites;
            }
            set
            {
                // Runs before the assignment, so an attached context can save the old flag value,
                // true or false, as the original.
                this.ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOsKozteherTeljesites");
            }
        }
        private global::System.Boolean _EKHOsKozteherTeljesites;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvNyugdijjarAlap
        {
            // Reads 0m on a new instance. The Alap and Osszeg properties of each CsaladiKedv group
            // are separate fields with no computed link.
            get
            {
                return _CsaladiKedvNyugdijjarAlap;
            }
            // Example: assigning 120000m here leaves CsaladiKedvNyugdijjarOsszeg untouched, so the
            // caller sets each property of the pair itself.
            set
            {
                this.ReportPropertyChanging("CsaladiKedvNyugdijjarAlap");
                _CsaladiKedvNyugdijjarAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvNyugdijjarAlap");
            }
        }
        private global::System.Decimal _CsaladiKedvNyugdijjarAlap;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvNyugdijjarOsszeg
        {
            get
            {
                // Returns the field as stored; the value is not recomputed from
                // CsaladiKedvNyugdijjarAlap.
                return _CsaladiKedvNyugdijjarOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvNyugdijjarOsszeg");
                _CsaladiKedvNyugdijjarOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvNyugdijjarOsszeg");
            }
        }
        private global::System.Decimal _CsaladiKedvNyugdijjarOsszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvPenzbenijarAlap
        {
            get
            {
                return _CsaladiKedvPenzbenijarAlap;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvPenzbenijarAlap");
                // A plain decimal, so SetValidValue returns it unchanged and null cannot reach
                // this setter.
                _CsaladiKedvPenzbenijarAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvPenzbenijarAlap");
            }
        }
        private global::System.Decimal _CsaladiKedvPenzbenijarAlap;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvPenzbenijarOsszeg
        {
            get
            {
                // Returns the last assigned value, or 0m. Neither the getter nor the setter checks
                // sign or size.
                return _CsaladiKedvPenzbenijarOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvPenzbenijarOsszeg");
                _CsaladiKedvPenzbenijarOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvPenzbenijarOsszeg");
            }
        }
        private global::System.Decimal _CsaladiKedvPenzbenijarOsszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvTermbenijarAlap
        {
            // Like the other CsaladiKedv decimals, this getter returns whatever was last assigned,
            // or 0m if nothing was.
            get
            {
                return _CsaladiKedvTermbenijarAlap;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvTermbenijarAlap");
                _CsaladiKedvTermbenijarAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvTermbenijarAlap");
            }
        }
        private global::System.Decimal _CsaladiKedvTermbenijarAlap;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvTermbenijarOsszeg
        {
            // Returns 0m for a new instance. As with the other Osszeg decimals of this entity, a
            // zero result does not prove that an assignment happened.
            get
            {
                return _CsaladiKedvTermbenijarOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvTermbenijarOsszeg");
                _CsaladiKedvTermbenijarOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvTermbenijarOsszeg");
            }
        }
        private global::System.Decimal _CsaladiKedvTermbenijarOsszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean GyedetKoveto3GYKedv
        {
            // Defaults to false; setting it does not touch the GyedetKoveto3GYKedv date and amount
            // properties below.
            get
            {
                return _GyedetKoveto3GYKedv;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKoveto3GYKedv");
                _GyedetKoveto3GYKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedv");
            }
        }
        private global::System.Boolean _GyedetKoveto3GYKedv;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumtol
        {
            // Null until assigned. It is paired in name with GyedetKoveto3GYKedvDatumig, but each
            // date is set separately.
            get
            {
                return _GyedetKoveto3GYKedvDatumtol;
            }
            // Setting this date does not set GyedetKoveto3GYKedv to true; the flag and the dates
            // change only through their own setters.
            set
            {
                this.ReportPropertyChanging("GyedetKoveto3GYKedvDatumtol");
                _GyedetKoveto3GYKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedvDatumtol");
            }
        }
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumtol;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumig
        {
            // Nothing here keeps this date on or after GyedetKoveto3GYKedvDatumtol; each setter
            // stores whatever it is given.
            get
            {
                return _GyedetKoveto3GYKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKoveto3GYKedvDatumig");
                _GyedetKoveto3GYKedvDatumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedvDatumig");
            }
        }
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumig;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> GyedetKoveto3GYKedvOsszeg
        {
            // A nullable decimal where null and 0m are separate states, and the getter returns
            // whichever was stored.
            get
            {
                return _GyedetKoveto3GYKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKoveto3GYKedvOsszeg");
                _GyedetKoveto3GYKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _GyedetKoveto3GYKedvOsszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiGyedetKoveto3GYKedvOsszeg
        {
            // Stored separately from GyedetKoveto3GYKedvOsszeg; no code here copies or sums the
            // two.
            get
            {
                return _SzakkepzesiGyedetKoveto3GYKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiGyedetKoveto3GYKedvOsszeg");
                _SzakkepzesiGyedetKoveto3GYKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiGyedetKoveto3GYKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _SzakkepzesiGyedetKoveto3GYKedvOsszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAGyedetKoveto3GY3EvKedvOsszeg
        {
            // This and KIVAGyedetKoveto3GY2EvKedvOsszeg are two nullable decimals whose names
            // differ only in the 3Ev and 2Ev parts, and they hold separate values.
            get
            {
                return _KIVAGyedetKoveto3GY3EvKedvOsszeg;
            }
            // Null is stored as null and 0m as 0m, so code that reads this value must handle both.
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto3GY3EvKedvOsszeg");
                _KIVAGyedetKoveto3GY3EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3GY3EvKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto3GY3EvKedvOsszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAGyedetKoveto3GY2EvKedvOsszeg
        {
            // Returns null until a value is assigned, so a caller that needs a number must supply
            // a fallback for that case.
            get
            {
                return _KIVAGyedetKoveto3GY2EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto3GY2EvKedvOsszeg");
                // Like every setter here, this reports Changing, stores through SetValidValue,
                // then reports Changed. Keeping that order lets an attached context capture the
                // old value before it is overwritten.
                _KIVAGyedetKoveto3GY2EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3GY2EvKedvOsszeg");
            }
        }
        /// <summary>
        /// Private, so outside code reaches it only through the property above.
        /// </summary>
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto3GY2EvKedvOsszeg;
    }
}
