/*
 * Declares the stored scalar columns of the SZAMFEJT entity for the Entity Framework ObjectContext
 * model. Each column is a public property backed by a private field and marked with
 * EdmScalarPropertyAttribute, so the model maps it, and with DataMemberAttribute, so data contract
 * serialization includes it. Every setter takes the same three steps in order:
 * ReportPropertyChanging, assignment through StructuralObject.SetValidValue, then
 * ReportPropertyChanged. This lets the change tracker see the old value before the write and the
 * new one after it. The values are independent: no property computes, validates or clears another,
 * and only those marked IsNullable=true can hold null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=false keeps this column out of the entity key, so it can change while
        /// the entity is attached. IsNullable=false agrees with the int type, which holds 0 on a
        /// new instance until a value is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ElozolegKivettBetegszabadsagNapok
        {
            // The getter returns the backing field directly. Reading a property never raises a
            // notification and never changes the entity's tracked state.
            get
            {
                return _ElozolegKivettBetegszabadsagNapok;
            }
            set
            {
                // This call must come before the field is written, because the change tracker
                // takes the current value here as the original. The later ReportPropertyChanged
                // call needs this matching call for the same member. The name string must match
                // the property name exactly, and the compiler cannot check it.
                this.ReportPropertyChanging("ElozolegKivettBetegszabadsagNapok");
                // For a plain int, SetValidValue hands the value back unchanged. There is no range
                // check here, so a negative number such as -3 is stored exactly as given.
                _ElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value);
                // This runs after the write, so PropertyChanged listeners and the state manager
                // see the new value. The setter never compares the old and new values, so
                // assigning 4 over an existing 4 still raises both notifications.
                this.ReportPropertyChanged("ElozolegKivettBetegszabadsagNapok");
            }
        }
        /// <summary>
        /// The getter reads this field and the setter writes it. Assigning to it directly from
        /// elsewhere in the class would skip both notifications, and change tracking would not
        /// record the change.
        /// </summary>
        private int _ElozolegKivettBetegszabadsagNapok;
    
        /// <summary>
        /// This is a separate int column from the one above. Setting either one leaves the other as
        /// it was, so any arithmetic link between them has to be kept by whoever assigns them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ElozolegKivetBetegszabadsagKorrNapok
        {
            get
            {
                return _ElozolegKivetBetegszabadsagKorrNapok;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegKivetBetegszabadsagKorrNapok");
                _ElozolegKivetBetegszabadsagKorrNapok = StructuralObject.SetValidValue(value);
                // Same order as the other setters: changing, assignment, changed. Moving this call
                // above the assignment would report the old value as the new one.
                this.ReportPropertyChanged("ElozolegKivetBetegszabadsagKorrNapok");
            }
        }
        private int _ElozolegKivetBetegszabadsagKorrNapok;
    
        /// <summary>
        /// This is a decimal column. No scale or rounding is applied in this class, so a value like
        /// 21.333 reaches the field with all of its digits.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsszesLehetsegesSzabadsag
        {
            get
            {
                return _OsszesLehetsegesSzabadsag;
            }
            set
            {
                this.ReportPropertyChanging("OsszesLehetsegesSzabadsag");
                // SetValidValue for decimal is a pass-through, so 20.5 is stored as 20.5 with no
                // conversion.
                _OsszesLehetsegesSzabadsag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesLehetsegesSzabadsag");
            }
        }
        private decimal _OsszesLehetsegesSzabadsag;
    
        /// <summary>
        /// Unlike the int columns above, this one is decimal, so a fractional value such as 0.5 can
        /// be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegKivettSzabadsagNapok
        {
            get
            {
                return _ElozolegKivettSzabadsagNapok;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegKivettSzabadsagNapok");
                _ElozolegKivettSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegKivettSzabadsagNapok");
            }
        }
        private decimal _ElozolegKivettSzabadsagNapok;
    
        /// <summary>
        /// This decimal is stored independently of the neighbouring decimals. Nothing here adds it
        /// to them or subtracts it from them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegTulvettSzabadsagNapok
        {
            get
            {
                return _ElozolegTulvettSzabadsagNapok;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegTulvettSzabadsagNapok");
                // Non-nullable decimal, so a new entity starts at 0m, and 0 cannot be told apart
                // from a value that was never assigned.
                _ElozolegTulvettSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegTulvettSzabadsagNapok");
            }
        }
        private decimal _ElozolegTulvettSzabadsagNapok;
    
        /// <summary>
        /// Another independent decimal column; its setter reports the change under its own exact
        /// property name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegMegvaltottSzabadsagNapok
        {
            get
            {
                return _ElozolegMegvaltottSzabadsagNapok;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegMegvaltottSzabadsagNapok");
                _ElozolegMegvaltottSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegMegvaltottSzabadsagNapok");
            }
        }
        private decimal _ElozolegMegvaltottSzabadsagNapok;
    
        /// <summary>
        /// This int column and the next one are stored separately. Nothing enforces that one is no
        /// larger than the other, so the pair 30 and 5 is accepted just as 5 and 30 is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FelmentesiIdoTargyhoNapok
        {
            get
            {
                return _FelmentesiIdoTargyhoNapok;
            }
            set
            {
                this.ReportPropertyChanging("FelmentesiIdoTargyhoNapok");
                _FelmentesiIdoTargyhoNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelmentesiIdoTargyhoNapok");
            }
        }
        private int _FelmentesiIdoTargyhoNapok;
    
        /// <summary>
        /// An int with IsNullable=false. The type cannot hold null, so an absent value shows up as
        /// 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FelmentesiIdoOsszesNapok
        {
            get
            {
                return _FelmentesiIdoOsszesNapok;
            }
            set
            {
                this.ReportPropertyChanging("FelmentesiIdoOsszesNapok");
                // Pass-through assignment between the two notifications, the same as every int
                // setter in this class.
                _FelmentesiIdoOsszesNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelmentesiIdoOsszesNapok");
            }
        }
        private int _FelmentesiIdoOsszesNapok;
    
        /// <summary>
        /// A decimal column. No sign check is made, so a negative correction value is stored
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegIgenybeNemVettEltartottKedv
        {
            get
            {
                return _ElozolegIgenybeNemVettEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegIgenybeNemVettEltartottKedv");
                _ElozolegIgenybeNemVettEltartottKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegIgenybeNemVettEltartottKedv");
            }
        }
        private decimal _ElozolegIgenybeNemVettEltartottKedv;
    
        /// <summary>
        /// A nullable DateTime with IsNullable=true. Null means no date is stored and is distinct
        /// from any real date; a new instance returns null here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> MunkKeretKezdete
        {
            get
            {
                return _MunkKeretKezdete;
            }
            set
            {
                this.ReportPropertyChanging("MunkKeretKezdete");
                // The Nullable overload of SetValidValue lets null through without throwing, so
                // clearing the date with null is valid.
                _MunkKeretKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkKeretKezdete");
            }
        }
        private Nullable<System.DateTime> _MunkKeretKezdete;
    
        /// <summary>
        /// An int column that is stored separately from the int that follows. Neither one is
        /// derived from the other in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MunkaEsUnnepnapokSzamaSzemelyes
        {
            get
            {
                return _MunkaEsUnnepnapokSzamaSzemelyes;
            }
            set
            {
                this.ReportPropertyChanging("MunkaEsUnnepnapokSzamaSzemelyes");
                // The value passes through unchanged. There is no upper bound, so a count larger
                // than the number of days in a month would still be stored.
                _MunkaEsUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaEsUnnepnapokSzamaSzemelyes");
            }
        }
        private int _MunkaEsUnnepnapokSzamaSzemelyes;
    
        /// <summary>
        /// An independent int, default 0. Its notifications use its own name string, which must
        /// match the property name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int NaptariUnnepnapokSzamaSzemelyes
        {
            get
            {
                return _NaptariUnnepnapokSzamaSzemelyes;
            }
            set
            {
                this.ReportPropertyChanging("NaptariUnnepnapokSzamaSzemelyes");
                // Written between the changing and changed notifications, so the original value
                // captured before the write is the old count.
                _NaptariUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NaptariUnnepnapokSzamaSzemelyes");
            }
        }
        private int _NaptariUnnepnapokSzamaSzemelyes;
    
        /// <summary>
        /// A Nullable decimal, so null and 0 are different states. Code that reads .Value must
        /// check HasValue first, or it will get an InvalidOperationException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizSzabadsagOra
        {
            get
            {
                return _KeziFizSzabadsagOra;
            }
            set
            {
                this.ReportPropertyChanging("KeziFizSzabadsagOra");
                // SetValidValue stores either null or the given decimal unchanged. For example,
                // 7.5 stays 7.5, and null clears the field.
                _KeziFizSzabadsagOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizSzabadsagOra");
            }
        }
        private Nullable<decimal> _KeziFizSzabadsagOra;
    
        /// <summary>
        /// Nullable decimal, the same as the column above. Each of these nullable decimal columns
        /// is assigned on its own and can be null while the others hold values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizIgazolTavolOra
        {
            get
            {
                return _KeziFizIgazolTavolOra;
            }
            set
            {
                this.ReportPropertyChanging("KeziFizIgazolTavolOra");
                // Pass-through assignment. Setting this column to null later replaces any earlier
                // number with null.
                _KeziFizIgazolTavolOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizIgazolTavolOra");
            }
        }
        private Nullable<decimal> _KeziFizIgazolTavolOra;
    
        /// <summary>
        /// An independent nullable decimal. Null is kept as null and is not turned into 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizApakMunkKedvOra
        {
            get
            {
                return _KeziFizApakMunkKedvOra;
            }
            set
            {
                this.ReportPropertyChanging("KeziFizApakMunkKedvOra");
                // As in every setter, the field changes only between the two notifications, so
                // listeners never see a half-finished update.
                _KeziFizApakMunkKedvOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizApakMunkKedvOra");
            }
        }
        private Nullable<decimal> _KeziFizApakMunkKedvOra;
    
        /// <summary>
        /// The last nullable decimal of this group, again stored on its own with null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizAllasidoOra
        {
            get
            {
                return _KeziFizAllasidoOra;
            }
            set
            {
                this.ReportPropertyChanging("KeziFizAllasidoOra");
                // Assignment is guarded by nothing but the nullable pass-through, so any decimal
                // including negatives is accepted.
                _KeziFizAllasidoOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizAllasidoOra");
            }
        }
        private Nullable<decimal> _KeziFizAllasidoOra;
    
        /// <summary>
        /// A non-nullable decimal, unlike the nullable decimals above. This column always holds a
        /// number and starts at 0m.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KeziTavolletiDijOrara
        {
            get
            {
                return _KeziTavolletiDijOrara;
            }
            set
            {
                this.ReportPropertyChanging("KeziTavolletiDijOrara");
                // The value is stored as given. This column is not derived from the nullable
                // decimal columns above or from the column that follows.
                _KeziTavolletiDijOrara = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziTavolletiDijOrara");
            }
        }
        private decimal _KeziTavolletiDijOrara;
    
        /// <summary>
        /// A non-nullable decimal stored separately from the previous one. No ratio between the two
        /// is maintained here, so changing one leaves the other as it was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KeziTavolletiDijNapra
        {
            get
            {
                return _KeziTavolletiDijNapra;
            }
            set
            {
                this.ReportPropertyChanging("KeziTavolletiDijNapra");
                // Pass-through write between the notifications, the same as the other decimal
                // setters.
                _KeziTavolletiDijNapra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziTavolletiDijNapra");
            }
        }
        private decimal _KeziTavolletiDijNapra;
    
        /// <summary>
        /// This is the only string column in the class. Its IsNullable=true attribute agrees with
        /// the true passed to SetValidValue in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TavolletiDijSzamitasiMod
        {
            get
            {
                return _TavolletiDijSzamitasiMod;
            }
            set
            {
                this.ReportPropertyChanging("TavolletiDijSzamitasiMod");
                // The second argument tells SetValidValue that null is allowed. With false, a null
                // would throw a ConstraintException before the field changed, even though
                // ReportPropertyChanging had already run.
                _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TavolletiDijSzamitasiMod");
            }
        }
        private string _TavolletiDijSzamitasiMod;
    
        /// <summary>
        /// A non-nullable decimal stored as assigned; nothing in this class adds it into the base
        /// columns that follow.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
        {
            get
            {
                return _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
                _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
            }
        }
        private decimal _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
    
        /// <summary>
        /// Each base column here has a separate amount column next to it. The amount is not
        /// computed from the base in this class, so changing the base leaves the amount as it was
        /// until a caller sets it too.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NyugdijJarulekAlap
        {
            get
            {
                return _NyugdijJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijJarulekAlap");
                // Pass-through assignment. A base of 250000 is stored exactly, and no amount is
                // recalculated.
                _NyugdijJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijJarulekAlap");
            }
        }
        private decimal _NyugdijJarulekAlap;
    
        /// <summary>
        /// The name is used exactly as it stands in the property and in both notification strings.
        /// All three must stay identical for the model mapping and change tracking to line up.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NyugdijjJarulekOsszeg
        {
            get
            {
                return _NyugdijjJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijjJarulekOsszeg");
                // Stored as given. The setter does not check this amount against the base column
                // above.
                _NyugdijjJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijjJarulekOsszeg");
            }
        }
        private decimal _NyugdijjJarulekOsszeg;
    
        /// <summary>
        /// The next base column, independent of the other bases; each keeps whatever decimal was
        /// last assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TermEgeszsegBiztJarulekAlap
        {
            get
            {
                return _TermEgeszsegBiztJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("TermEgeszsegBiztJarulekAlap");
                // The field is written only between the two reports, so a rollback of tracked
                // changes can use the original captured just before.
                _TermEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TermEgeszsegBiztJarulekAlap");
            }
        }
        private decimal _TermEgeszsegBiztJarulekAlap;
    
        /// <summary>
        /// The amount column paired with the base above, with no formula or cross-check in this
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TermEgeszsegBiztJarulekOsszeg
        {
            get
            {
                return _TermEgeszsegBiztJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("TermEgeszsegBiztJarulekOsszeg");
                _TermEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TermEgeszsegBiztJarulekOsszeg");
            }
        }
        private decimal _TermEgeszsegBiztJarulekOsszeg;
    
        /// <summary>
        /// Another base column. Like the other bases, it defaults to 0m and is never null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal PenzbeliEgeszsegBiztJarulekAlap
        {
            get
            {
                return _PenzbeliEgeszsegBiztJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekAlap");
                _PenzbeliEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekAlap");
            }
        }
        private decimal _PenzbeliEgeszsegBiztJarulekAlap;
    
        /// <summary>
        /// The amount for the base above, stored separately; there is no rounding step in the
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal PenzbeliEgeszsegBiztJarulekOsszeg
        {
            get
            {
                return _PenzbeliEgeszsegBiztJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekOsszeg");
                // Pass-through write. Any rounding of the amount has to happen before assignment.
                _PenzbeliEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekOsszeg");
            }
        }
        private decimal _PenzbeliEgeszsegBiztJarulekOsszeg;
    
        /// <summary>
        /// The base column of the last base and amount pair in this group.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkaeroPiaciJarulekAlap
        {
            get
            {
                return _MunkaeroPiaciJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiaciJarulekAlap");
                _MunkaeroPiaciJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiaciJarulekAlap");
            }
        }
        private decimal _MunkaeroPiaciJarulekAlap;
    
        /// <summary>
        /// The amount paired with the base above. Assigning it does not touch the base, and
        /// assigning the base does not touch it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkaeroPiaciJarulekOsszeg
        {
            get
            {
                return _MunkaeroPiaciJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiaciJarulekOsszeg");
                // Same three-step setter. Reordering these lines would hand the tracker the new
                // value as the original.
                _MunkaeroPiaciJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiaciJarulekOsszeg");
            }
        }
        private decimal _MunkaeroPiaciJarulekOsszeg;
    
        /// <summary>
        /// A non-nullable decimal stored on its own. It is not folded into the base columns above
        /// by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaEgBiztJarKoteles
        {
            get
            {
                return _NemRendszeresJovedelemDijaEgBiztJarKoteles;
            }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaEgBiztJarKoteles");
                _NemRendszeresJovedelemDijaEgBiztJarKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaEgBiztJarKoteles");
            }
        }
        private decimal _NemRendszeresJovedelemDijaEgBiztJarKoteles;
    
        /// <summary>
        /// A separate decimal with the same prefix as the column above. The two are not kept in
        /// sync with each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKoteles
        {
            get
            {
                return _NemRendszeresJovedelemDijaNyugdijJarKoteles;
            }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKoteles");
                _NemRendszeresJovedelemDijaNyugdijJarKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKoteles");
            }
        }
        private decimal _NemRendszeresJovedelemDijaNyugdijJarKoteles;
    
        /// <summary>
        /// A third separate decimal with the same prefix, stored independently of the two before
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom
        {
            get
            {
                return _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
            }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
                // The value passes through unchanged. Zero is a valid stored value and is also the
                // default.
                _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
            }
        }
        private decimal _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
    
        /// <summary>
        /// A decimal column, so fractional values such as 12.25 are kept exactly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TeljesitemenyBeresOra
        {
            get
            {
                return _TeljesitemenyBeresOra;
            }
            set
            {
                this.ReportPropertyChanging("TeljesitemenyBeresOra");
                _TeljesitemenyBeresOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitemenyBeresOra");
            }
        }
        private decimal _TeljesitemenyBeresOra;
    
        /// <summary>
        /// The first of three decimals sharing a prefix. None of them is derived from another here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoAlap
        {
            get
            {
                return _SzocHoAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoAdoAlap");
                // Stored as given; no bound is applied, so the value may exceed or fall below the
                // next column.
                _SzocHoAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAdoAlap");
            }
        }
        private decimal _SzocHoAdoAlap;
    
        /// <summary>
        /// A separate decimal alongside the one above. Nothing ties the two together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoBruttoAlap
        {
            get
            {
                return _SzocHoAdoBruttoAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoAdoBruttoAlap");
                _SzocHoAdoBruttoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAdoBruttoAlap");
            }
        }
        private decimal _SzocHoAdoBruttoAlap;
    
        /// <summary>
        /// A third decimal with the same prefix, set independently; changing the columns above
        /// leaves it as it was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoOsszeg
        {
            get
            {
                return _SzocHoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoOsszeg");
                // Pass-through assignment. If this value depends on the columns above, it has to
                // be computed before it is set.
                _SzocHoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoOsszeg");
            }
        }
        private decimal _SzocHoOsszeg;
    
        /// <summary>
        /// A non-nullable decimal stored separately from the amount columns above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EHOMunkavallaloOsszeg
        {
            get
            {
                return _EHOMunkavallaloOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EHOMunkavallaloOsszeg");
                _EHOMunkavallaloOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHOMunkavallaloOsszeg");
            }
        }
        private decimal _EHOMunkavallaloOsszeg;
    
        /// <summary>
        /// A nullable bool with three states: null, true and false. A test such as value == true
        /// treats null the same as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzettsegetNemIgenyloMunkakor
        {
            get
            {
                return _SzakkepzettsegetNemIgenyloMunkakor;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                // SetValidValue for Nullable bool lets null through, so the third state survives a
                // round trip.
                _SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
            }
        }
        private Nullable<bool> _SzakkepzettsegetNemIgenyloMunkakor;
    
        /// <summary>
        /// Another three-state nullable bool. Null here is not turned into false on read.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FEOR_OK
        {
            get
            {
                return _FEOR_OK;
            }
            set
            {
                this.ReportPropertyChanging("FEOR_OK");
                // This is stored independently of the nullable bool above; setting one never
                // changes the other.
                _FEOR_OK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FEOR_OK");
            }
        }
        private Nullable<bool> _FEOR_OK;
    
        /// <summary>
        /// A non-nullable bool, so it is false on a new instance. It is followed by a nullable date
        /// column with the same name plus a suffix.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Alatt25Felett55Kedv
        {
            get
            {
                return _Alatt25Felett55Kedv;
            }
            set
            {
                this.ReportPropertyChanging("Alatt25Felett55Kedv");
                // Only the flag is written here. The date column that follows is left as it was,
                // whether true or false is assigned.
                _Alatt25Felett55Kedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alatt25Felett55Kedv");
            }
        }
        private bool _Alatt25Felett55Kedv;
    
        /// <summary>
        /// The date that goes with the flag above. The two are stored independently, so the flag
        /// can be true with this date null, or false with a date still set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Alatt25Felett55KedvDatumtol
        {
            get
            {
                return _Alatt25Felett55KedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("Alatt25Felett55KedvDatumtol");
                // Assigning null clears the date without touching the flag.
                _Alatt25Felett55KedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alatt25Felett55KedvDatumtol");
            }
        }
        private Nullable<System.DateTime> _Alatt25Felett55KedvDatumtol;
    
        /// <summary>
        /// A bool flag that, like the previous one, is paired with a nullable date column with the
        /// same name plus a suffix. It starts false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool TartosAllaskeresoKedv
        {
            get
            {
                return _TartosAllaskeresoKedv;
            }
            set
            {
                this.ReportPropertyChanging("TartosAllaskeresoKedv");
                // Writes only the flag and leaves the paired date column unchanged.
                _TartosAllaskeresoKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TartosAllaskeresoKedv");
            }
        }
        private bool _TartosAllaskeresoKedv;
    
        /// <summary>
        /// The date for the flag above. It can be null even when the flag is true, because nothing
        /// here links them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> TartosAllaskeresoKedvDatumtol
        {
            get
            {
                return _TartosAllaskeresoKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("TartosAllaskeresoKedvDatumtol");
                _TartosAllaskeresoKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TartosAllaskeresoKedvDatumtol");
            }
        }
        private Nullable<System.DateTime> _TartosAllaskeresoKedvDatumtol;
    
        /// <summary>
        /// Another flag and date pair. The bool is non-nullable, so it is false until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool GyedetKovetoKedv
        {
            get
            {
                return _GyedetKovetoKedv;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKovetoKedv");
                // Changing this flag raises notifications only for this property, not for its
                // date.
                _GyedetKovetoKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKovetoKedv");
            }
        }
        private bool _GyedetKovetoKedv;
    
        /// <summary>
        /// The date column paired with the flag above, nullable and independent of it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> GyedetKovetoKedvDatumtol
        {
            get
            {
                return _GyedetKovetoKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKovetoKedvDatumtol");
                _GyedetKovetoKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKovetoKedvDatumtol");
            }
        }
        private Nullable<System.DateTime> _GyedetKovetoKedvDatumtol;
    
        /// <summary>
        /// A bool flag with a companion date below. Each is tracked as its own property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzabadValZonaKedv
        {
            get
            {
                return _SzabadValZonaKedv;
            }
            set
            {
                this.ReportPropertyChanging("SzabadValZonaKedv");
                // Pass-through write of the bool, between the changing and changed reports.
                _SzabadValZonaKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzabadValZonaKedv");
            }
        }
        private bool _SzabadValZonaKedv;
    
        /// <summary>
        /// The companion date for the flag above. Null is allowed and means that no date is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> SzabadValZonaKedvDatumtol
        {
            get
            {
                return _SzabadValZonaKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("SzabadValZonaKedvDatumtol");
                _SzabadValZonaKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzabadValZonaKedvDatumtol");
            }
        }
        private Nullable<System.DateTime> _SzabadValZonaKedvDatumtol;
    
        /// <summary>
        /// A bool flag in the same flag and date pattern, default false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KutatokUtaniKedv
        {
            get
            {
                return _KutatokUtaniKedv;
            }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedv");
                // Only this flag changes; the date that follows is left as it was.
                _KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedv");
            }
        }
        private bool _KutatokUtaniKedv;
    
        /// <summary>
        /// The date paired with the flag above; setting it does not turn the flag on.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> KutatokUtaniKedvDatumtol
        {
            get
            {
                return _KutatokUtaniKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedvDatumtol");
            }
        }
        private Nullable<System.DateTime> _KutatokUtaniKedvDatumtol;
    
        /// <summary>
        /// A bool flag that has two date columns after it instead of one. Neither date is checked
        /// against the flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool RehabilitaciosKartyaKedv
        {
            get
            {
                return _RehabilitaciosKartyaKedv;
            }
            set
            {
                this.ReportPropertyChanging("RehabilitaciosKartyaKedv");
                // Setting the flag to false leaves both of its date columns as they were.
                _RehabilitaciosKartyaKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RehabilitaciosKartyaKedv");
            }
        }
        private bool _RehabilitaciosKartyaKedv;
    
        /// <summary>
        /// The first of the two dates for the flag above. It is nullable and assigned on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> RehabilitaciosKartyaKedvDatumtol
        {
            get
            {
                return _RehabilitaciosKartyaKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("RehabilitaciosKartyaKedvDatumtol");
                // No comparison is made with the second date, so this value may be later than it.
                _RehabilitaciosKartyaKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RehabilitaciosKartyaKedvDatumtol");
            }
        }
        private Nullable<System.DateTime> _RehabilitaciosKartyaKedvDatumtol;
    
        /// <summary>
        /// The second date for the same flag. Nothing orders it after the first date: for example,
        /// a first date in March and a second in January are both accepted as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> RehabilitaciosKartyaKedvDatumig
        {
            get
            {
                return _RehabilitaciosKartyaKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("RehabilitaciosKartyaKedvDatumig");
                // The last setter follows the same order: the change is reported, the pass-through
                // assignment runs, then the changed report fires with the new value in place.
                _RehabilitaciosKartyaKedvDatumig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RehabilitaciosKartyaKedvDatumig");
            }
        }
        private Nullable<System.DateTime> _RehabilitaciosKartyaKedvDatumig;

        #endregion

    }
}
