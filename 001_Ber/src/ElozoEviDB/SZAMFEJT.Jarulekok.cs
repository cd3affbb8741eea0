/*
 * Holds one group of scalar columns of the SZAMFEJT entity in an Entity Framework ObjectContext
 * model: day counts, leave and hour amounts, rates, contribution bases and sums, flags and dates.
 * Each property keeps its value in a private field, and its setter always runs the same steps in
 * order: the Changing hook, ReportPropertyChanging, SetValidValue and assignment,
 * ReportPropertyChanged, then the Changed hook. The two report calls tie every write to the
 * entity's state entry, and the partial hooks let another part of the class check or react to a
 * value without editing these setters. No property here reads or writes another, so a rule that
 * spans properties must live in hooks or callers. Warning 1591 is off for the whole file, so these
 * public members build without that missing-doc-comment warning.
 */
#pragma warning disable 1591

using System;

namespace Ber.ElozoEviDB
{
    #region Entities
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Every property below follows one setter pattern: a partial hook, then change reporting,
        /// then assignment, then change reporting and a second hook. Keep that order in any new
        /// property so the change tracker and the hooks stay in step.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean EltartottKedvOEPErvenyesiti
        {
            // Reads go straight to the field and make no tracking call, so reading any property in
            // this class never marks the entity as modified.
            get
            {
                return _EltartottKedvOEPErvenyesiti;
            }
            // The setter does not compare the incoming value with the current one, so assigning
            // the value the property already holds still runs both hooks and both reports.
            set
            {
                // The Changing hook runs before any tracking call, with the incoming value. A
                // partial implementation can throw here to reject the value before the entity is
                // marked as modified.
                OnEltartottKedvOEPErvenyesitiChanging(value);
                // This must come before the field is written. The state manager reads the current
                // field value here as the original, and that value is compared against later when
                // saving.
                ReportPropertyChanging("EltartottKedvOEPErvenyesiti");
                // For non-nullable value types SetValidValue hands the value back unchanged. The
                // call is kept so every setter goes through the same path.
                _EltartottKedvOEPErvenyesiti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Raised only after the field holds the new value, so PropertyChanged listeners
                // and the tracker see the updated value.
                ReportPropertyChanged("EltartottKedvOEPErvenyesiti");
                // The Changed hook runs last. A partial implementation can react to the stored
                // value, for example by updating dependent properties, which then go through their
                // own setters and tracking.
                OnEltartottKedvOEPErvenyesitiChanged();
            }
        }
        /// <summary>
        /// A partial method with no implementation in another part of this class is removed by the
        /// compiler, along with its calls. An unimplemented hook costs nothing at runtime.
        /// </summary>
        partial void OnEltartottKedvOEPErvenyesitiChanging(global::System.Boolean value);
        /// <summary>
        /// Changed hooks take no argument, so an implementation reads the property to get the new
        /// value; the old value is gone by then unless the Changing hook saved it.
        /// </summary>
        partial void OnEltartottKedvOEPErvenyesitiChanged();
    
        /// <summary>
        /// Integer day count. No range check is applied in the setter, so negative values reach the
        /// store unless a Changing hook rejects them.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ElozolegKivettBetegszabadsagNapok
        {
            get
            {
                return _ElozolegKivettBetegszabadsagNapok;
            }
            set
            {
                // When this hook runs, the argument is the proposed value while the getter still
                // returns the old one, so a hook can compare them: an old value of 3 and a new
                // value of 5 give a change of 2.
                OnElozolegKivettBetegszabadsagNapokChanging(value);
                ReportPropertyChanging("ElozolegKivettBetegszabadsagNapok");
                _ElozolegKivettBetegszabadsagNapok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegKivettBetegszabadsagNapok");
                OnElozolegKivettBetegszabadsagNapokChanged();
            }
        }
        /// <summary>
        /// Partial methods must return void, so a Changing hook has no return value to refuse the
        /// new value with; it can only reject it by throwing.
        /// </summary>
        partial void OnElozolegKivettBetegszabadsagNapokChanging(global::System.Int32 value);
        partial void OnElozolegKivettBetegszabadsagNapokChanged();
    
        /// <summary>
        /// EntityKeyProperty=false keeps this column out of the entity key, so changing it never
        /// changes the entity's identity in the context; IsNullable=false gives it no null in the
        /// model, which an Int32 could not hold anyway.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ElozolegKivetBetegszabadsagKorrNapok
        {
            get
            {
                return _ElozolegKivetBetegszabadsagKorrNapok;
            }
            set
            {
                OnElozolegKivetBetegszabadsagKorrNapokChanging(value);
                ReportPropertyChanging("ElozolegKivetBetegszabadsagKorrNapok");
                // This value is stored on its own, and the setter neither adds it to
                // ElozolegKivettBetegszabadsagNapok nor checks it against that count, so any
                // combined day figure is up to callers.
                _ElozolegKivetBetegszabadsagKorrNapok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegKivetBetegszabadsagKorrNapok");
                OnElozolegKivetBetegszabadsagKorrNapokChanged();
            }
        }
        partial void OnElozolegKivetBetegszabadsagKorrNapokChanging(global::System.Int32 value);
        partial void OnElozolegKivetBetegszabadsagKorrNapokChanged();
    
        /// <summary>
        /// Decimal rather than integer, so fractional day values such as 0.5 are kept as entered.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal OsszesLehetsegesSzabadsag
        {
            get
            {
                return _OsszesLehetsegesSzabadsag;
            }
            set
            {
                // The hook receives the decimal with its scale intact, so 2.50m arrives as 2.50m;
                // decimal equality ignores scale, so 2.5m == 2.50m is true in any comparison the
                // hook makes.
                OnOsszesLehetsegesSzabadsagChanging(value);
                ReportPropertyChanging("OsszesLehetsegesSzabadsag");
                // No rounding happens on this path, so a value such as 20.125m reaches the field
                // with all three decimal places.
                _OsszesLehetsegesSzabadsag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsszesLehetsegesSzabadsag");
                OnOsszesLehetsegesSzabadsagChanged();
            }
        }
        partial void OnOsszesLehetsegesSzabadsagChanging(global::System.Decimal value);
        partial void OnOsszesLehetsegesSzabadsagChanged();
    
        /// <summary>
        /// DataMemberAttribute puts this property in data-contract serialization, and on
        /// deserialization the serializer calls the setter, so the hooks and both change reports
        /// run for every incoming value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ElozolegKivettSzabadsagNapok
        {
            get
            {
                return _ElozolegKivettSzabadsagNapok;
            }
            set
            {
                OnElozolegKivettSzabadsagNapokChanging(value);
                ReportPropertyChanging("ElozolegKivettSzabadsagNapok");
                _ElozolegKivettSzabadsagNapok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegKivettSzabadsagNapok");
                OnElozolegKivettSzabadsagNapokChanged();
            }
        }
        partial void OnElozolegKivettSzabadsagNapokChanging(global::System.Decimal value);
        partial void OnElozolegKivettSzabadsagNapokChanged();
    
        /// <summary>
        /// This value and ElozolegKivettSzabadsagNapok are independent decimals; nothing here keeps
        /// one at zero while the other is set, so both can be nonzero at the same time.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ElozolegTulvettSzabadsagNapok
        {
            get
            {
                return _ElozolegTulvettSzabadsagNapok;
            }
            set
            {
                OnElozolegTulvettSzabadsagNapokChanging(value);
                ReportPropertyChanging("ElozolegTulvettSzabadsagNapok");
                _ElozolegTulvettSzabadsagNapok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegTulvettSzabadsagNapok");
                OnElozolegTulvettSzabadsagNapokChanged();
            }
        }
        partial void OnElozolegTulvettSzabadsagNapokChanging(global::System.Decimal value);
        partial void OnElozolegTulvettSzabadsagNapokChanged();
    
        /// <summary>
        /// Like the other decimal day fields, this one takes negative values without complaint:
        /// -1.5m is stored and reported exactly as 1.5m would be.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ElozolegMegvaltottSzabadsagNapok
        {
            get
            {
                return _ElozolegMegvaltottSzabadsagNapok;
            }
            set
            {
                OnElozolegMegvaltottSzabadsagNapokChanging(value);
                ReportPropertyChanging("ElozolegMegvaltottSzabadsagNapok");
                _ElozolegMegvaltottSzabadsagNapok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegMegvaltottSzabadsagNapok");
                OnElozolegMegvaltottSzabadsagNapokChanged();
            }
        }
        partial void OnElozolegMegvaltottSzabadsagNapokChanging(global::System.Decimal value);
        partial void OnElozolegMegvaltottSzabadsagNapokChanged();
    
        /// <summary>
        /// Int32 day counts with no bound in the setter. Any relation between
        /// FelmentesiIdoTargyhoNapok and FelmentesiIdoOsszesNapok is not enforced here.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FelmentesiIdoTargyhoNapok
        {
            get
            {
                return _FelmentesiIdoTargyhoNapok;
            }
            set
            {
                // A hook that caps this value at FelmentesiIdoOsszesNapok reads whatever that
                // property holds at this moment, so the order in which a caller sets the two
                // matters: setting 10 here before raising the total from 5 to 20 makes the hook
                // compare against 5.
                OnFelmentesiIdoTargyhoNapokChanging(value);
                ReportPropertyChanging("FelmentesiIdoTargyhoNapok");
                _FelmentesiIdoTargyhoNapok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelmentesiIdoTargyhoNapok");
                OnFelmentesiIdoTargyhoNapokChanged();
            }
        }
        partial void OnFelmentesiIdoTargyhoNapokChanging(global::System.Int32 value);
        partial void OnFelmentesiIdoTargyhoNapokChanged();
    
        /// <summary>
        /// Int32 arithmetic on these two counts is left to callers; FelmentesiIdoOsszesNapok -
        /// FelmentesiIdoTargyhoNapok gives -5 for 10 and 15, since neither setter checks that the
        /// total is at least the other count.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FelmentesiIdoOsszesNapok
        {
            get
            {
                return _FelmentesiIdoOsszesNapok;
            }
            set
            {
                OnFelmentesiIdoOsszesNapokChanging(value);
                ReportPropertyChanging("FelmentesiIdoOsszesNapok");
                _FelmentesiIdoOsszesNapok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelmentesiIdoOsszesNapok");
                OnFelmentesiIdoOsszesNapokChanged();
            }
        }
        partial void OnFelmentesiIdoOsszesNapokChanging(global::System.Int32 value);
        partial void OnFelmentesiIdoOsszesNapokChanged();
    
        /// <summary>
        /// This amount is stored apart from EltartottKedvOEPErvenyesiti: setting that flag to false
        /// does not zero this amount, and a nonzero amount does not set the flag.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ElozolegIgenybeNemVettEltartottKedv
        {
            get
            {
                return _ElozolegIgenybeNemVettEltartottKedv;
            }
            set
            {
                OnElozolegIgenybeNemVettEltartottKedvChanging(value);
                ReportPropertyChanging("ElozolegIgenybeNemVettEltartottKedv");
                _ElozolegIgenybeNemVettEltartottKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegIgenybeNemVettEltartottKedv");
                OnElozolegIgenybeNemVettEltartottKedvChanged();
            }
        }
        partial void OnElozolegIgenybeNemVettEltartottKedvChanging(global::System.Decimal value);
        partial void OnElozolegIgenybeNemVettEltartottKedvChanged();
    
        /// <summary>
        /// Nullable date. Null stands for no value recorded and is stored as a database null, not
        /// as DateTime.MinValue.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkKeretKezdete
        {
            get
            {
                // Callers that read .Value on this nullable date get an InvalidOperationException
                // when no date is recorded, so check HasValue or use GetValueOrDefault first.
                return _MunkKeretKezdete;
            }
            set
            {
                OnMunkKeretKezdeteChanging(value);
                ReportPropertyChanging("MunkKeretKezdete");
                // The assigned DateTime reaches the field with its Kind and time of day as given;
                // this setter does no time zone shift and no truncation to the date.
                _MunkKeretKezdete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkKeretKezdete");
                OnMunkKeretKezdeteChanged();
            }
        }
        partial void OnMunkKeretKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnMunkKeretKezdeteChanged();
    
        /// <summary>
        /// As a non-nullable Int32, a count that was never filled in cannot be told apart from a
        /// real count of 0.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MunkaEsUnnepnapokSzamaSzemelyes
        {
            get
            {
                return _MunkaEsUnnepnapokSzamaSzemelyes;
            }
            set
            {
                OnMunkaEsUnnepnapokSzamaSzemelyesChanging(value);
                ReportPropertyChanging("MunkaEsUnnepnapokSzamaSzemelyes");
                _MunkaEsUnnepnapokSzamaSzemelyes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaEsUnnepnapokSzamaSzemelyes");
                OnMunkaEsUnnepnapokSzamaSzemelyesChanged();
            }
        }
        partial void OnMunkaEsUnnepnapokSzamaSzemelyesChanging(global::System.Int32 value);
        partial void OnMunkaEsUnnepnapokSzamaSzemelyesChanged();
    
        /// <summary>
        /// This count is set independently of MunkaEsUnnepnapokSzamaSzemelyes, and neither setter
        /// checks that one of the two counts is not larger than the other.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 NaptariUnnepnapokSzamaSzemelyes
        {
            get
            {
                return _NaptariUnnepnapokSzamaSzemelyes;
            }
            set
            {
                OnNaptariUnnepnapokSzamaSzemelyesChanging(value);
                ReportPropertyChanging("NaptariUnnepnapokSzamaSzemelyes");
                _NaptariUnnepnapokSzamaSzemelyes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NaptariUnnepnapokSzamaSzemelyes");
                OnNaptariUnnepnapokSzamaSzemelyesChanged();
            }
        }
        partial void OnNaptariUnnepnapokSzamaSzemelyesChanging(global::System.Int32 value);
        partial void OnNaptariUnnepnapokSzamaSzemelyesChanged();
    
        /// <summary>
        /// The KeziFiz... hour fields are nullable, so null (nothing entered) stays distinct from 0
        /// (zero hours entered). Code reading them must handle HasValue == false.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizSzabadsagOra
        {
            // Lifted arithmetic carries null forward: if a caller adds this property to
            // KeziFizIgazolTavolOra, 8m plus null gives null, not 8m, while GetValueOrDefault() on
            // each first gives 8m.
            get
            {
                return _KeziFizSzabadsagOra;
            }
            set
            {
                OnKeziFizSzabadsagOraChanging(value);
                ReportPropertyChanging("KeziFizSzabadsagOra");
                // Null passes through this assignment, so setting the property to null clears the
                // hours, and the clear is reported as a change like any other value.
                _KeziFizSzabadsagOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizSzabadsagOra");
                OnKeziFizSzabadsagOraChanged();
            }
        }
        partial void OnKeziFizSzabadsagOraChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziFizSzabadsagOraChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizIgazolTavolOra
        {
            get
            {
                return _KeziFizIgazolTavolOra;
            }
            set
            {
                // The hook argument can be null, and a lifted comparison such as value < 0 is
                // false for null, so a negativity check alone lets a missing value through.
                OnKeziFizIgazolTavolOraChanging(value);
                ReportPropertyChanging("KeziFizIgazolTavolOra");
                _KeziFizIgazolTavolOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizIgazolTavolOra");
                OnKeziFizIgazolTavolOraChanged();
            }
        }
        partial void OnKeziFizIgazolTavolOraChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziFizIgazolTavolOraChanged();
    
        /// <summary>
        /// Fractional hours are kept as given, so 7.5m stays 7.5m; none of the KeziFiz hour setters
        /// rounds to whole hours.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizApakMunkKedvOra
        {
            get
            {
                return _KeziFizApakMunkKedvOra;
            }
            set
            {
                OnKeziFizApakMunkKedvOraChanging(value);
                ReportPropertyChanging("KeziFizApakMunkKedvOra");
                _KeziFizApakMunkKedvOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizApakMunkKedvOra");
                OnKeziFizApakMunkKedvOraChanged();
            }
        }
        partial void OnKeziFizApakMunkKedvOraChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziFizApakMunkKedvOraChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizAllasidoOra
        {
            // In C#, null == null is true for nullable decimals, so a hook comparing an incoming
            // null with a stored null sees them as equal, while the setter still runs both
            // reports.
            get
            {
                return _KeziFizAllasidoOra;
            }
            set
            {
                OnKeziFizAllasidoOraChanging(value);
                ReportPropertyChanging("KeziFizAllasidoOra");
                _KeziFizAllasidoOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizAllasidoOra");
                OnKeziFizAllasidoOraChanged();
            }
        }
        partial void OnKeziFizAllasidoOraChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziFizAllasidoOraChanged();
    
        /// <summary>
        /// Non-nullable, unlike the KeziFiz... hour fields, so an unset rate reads as 0m, not null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal KeziTavolletiDijOrara
        {
            // This rate is not linked to KeziTavolletiDijNapra: setting the day rate to 8000m
            // leaves this hourly rate at its earlier value, and no conversion between the two is
            // made here.
            get
            {
                return _KeziTavolletiDijOrara;
            }
            set
            {
                OnKeziTavolletiDijOraraChanging(value);
                ReportPropertyChanging("KeziTavolletiDijOrara");
                _KeziTavolletiDijOrara = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziTavolletiDijOrara");
                OnKeziTavolletiDijOraraChanged();
            }
        }
        partial void OnKeziTavolletiDijOraraChanging(global::System.Decimal value);
        partial void OnKeziTavolletiDijOraraChanged();
    
        /// <summary>
        /// A stored 0m is a valid value for this rate, so code choosing between this rate and
        /// KeziTavolletiDijOrara cannot use null to tell which one was entered.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal KeziTavolletiDijNapra
        {
            get
            {
                return _KeziTavolletiDijNapra;
            }
            set
            {
                OnKeziTavolletiDijNapraChanging(value);
                ReportPropertyChanging("KeziTavolletiDijNapra");
                _KeziTavolletiDijNapra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziTavolletiDijNapra");
                OnKeziTavolletiDijNapraChanged();
            }
        }
        partial void OnKeziTavolletiDijNapraChanging(global::System.Decimal value);
        partial void OnKeziTavolletiDijNapraChanged();
    
        /// <summary>
        /// Strings are reference types, so nullability here comes only from the IsNullable flag and
        /// the second argument of SetValidValue below.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TavolletiDijSzamitasiMod
        {
            get
            {
                // Can return null, since the model allows it and the setter lets null through, so
                // callers must test for null before calling instance methods such as Trim or
                // Equals on the result.
                return _TavolletiDijSzamitasiMod;
            }
            set
            {
                // The string is stored as passed, with no trimming, case change or length check in
                // this setter, so any such rule has to be enforced in this hook.
                OnTavolletiDijSzamitasiModChanging(value);
                ReportPropertyChanging("TavolletiDijSzamitasiMod");
                // The true argument allows null. With false, SetValidValue throws a
                // ConstraintException on null before the field is written, after the Changing
                // report has already been made.
                _TavolletiDijSzamitasiMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TavolletiDijSzamitasiMod");
                OnTavolletiDijSzamitasiModChanged();
            }
        }
        partial void OnTavolletiDijSzamitasiModChanging(global::System.String value);
        partial void OnTavolletiDijSzamitasiModChanged();
    
        /// <summary>
        /// The decimal amounts below are all non-nullable. A fresh entity holds 0m in each, which
        /// saves as zero, not as a missing value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
        {
            get
            {
                return _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            }
            set
            {
                // A negative amount such as -1200m passes through unchanged unless this hook
                // rejects it, since the setter has no sign check.
                OnEgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesChanging(value);
                ReportPropertyChanging("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
                _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
                OnEgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesChanged();
            }
        }
        partial void OnEgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesChanging(global::System.Decimal value);
        partial void OnEgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesChanged();
    
        /// <summary>
        /// This base and NyugdijjJarulekOsszeg are separate columns; assigning a new base does not
        /// recompute the sum, so the sum keeps its earlier value until it is set too.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NyugdijJarulekAlap
        {
            get
            {
                return _NyugdijJarulekAlap;
            }
            set
            {
                OnNyugdijJarulekAlapChanging(value);
                ReportPropertyChanging("NyugdijJarulekAlap");
                _NyugdijJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijJarulekAlap");
                OnNyugdijJarulekAlapChanged();
            }
        }
        partial void OnNyugdijJarulekAlapChanging(global::System.Decimal value);
        partial void OnNyugdijJarulekAlapChanged();
    
        /// <summary>
        /// The property name, the backing field, the hook names and the tracking strings all use
        /// the same spelling. Renaming one without the others breaks the mapping or the change
        /// tracking.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NyugdijjJarulekOsszeg
        {
            get
            {
                return _NyugdijjJarulekOsszeg;
            }
            set
            {
                OnNyugdijjJarulekOsszegChanging(value);
                ReportPropertyChanging("NyugdijjJarulekOsszeg");
                _NyugdijjJarulekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijjJarulekOsszeg");
                OnNyugdijjJarulekOsszegChanged();
            }
        }
        partial void OnNyugdijjJarulekOsszegChanging(global::System.Decimal value);
        partial void OnNyugdijjJarulekOsszegChanged();
    
        /// <summary>
        /// Same base-and-sum layout as the pension pair above: TermEgeszsegBiztJarulekOsszeg is
        /// never computed from this value by any setter here.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TermEgeszsegBiztJarulekAlap
        {
            get
            {
                return _TermEgeszsegBiztJarulekAlap;
            }
            set
            {
                OnTermEgeszsegBiztJarulekAlapChanging(value);
                ReportPropertyChanging("TermEgeszsegBiztJarulekAlap");
                _TermEgeszsegBiztJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TermEgeszsegBiztJarulekAlap");
                OnTermEgeszsegBiztJarulekAlapChanged();
            }
        }
        partial void OnTermEgeszsegBiztJarulekAlapChanging(global::System.Decimal value);
        partial void OnTermEgeszsegBiztJarulekAlapChanged();
    
        /// <summary>
        /// Every assignment raises PropertyChanged through ReportPropertyChanged, so code that
        /// reassigns all sums during a recalculation notifies listeners once per property, even
        /// where the number does not change.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TermEgeszsegBiztJarulekOsszeg
        {
            get
            {
                return _TermEgeszsegBiztJarulekOsszeg;
            }
            set
            {
                OnTermEgeszsegBiztJarulekOsszegChanging(value);
                ReportPropertyChanging("TermEgeszsegBiztJarulekOsszeg");
                _TermEgeszsegBiztJarulekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TermEgeszsegBiztJarulekOsszeg");
                OnTermEgeszsegBiztJarulekOsszegChanged();
            }
        }
        partial void OnTermEgeszsegBiztJarulekOsszegChanging(global::System.Decimal value);
        partial void OnTermEgeszsegBiztJarulekOsszegChanged();
    
        /// <summary>
        /// INotifyPropertyChanged listeners get this exact string as the property name, so a data
        /// binding or handler that matches by name has to use the same spelling.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PenzbeliEgeszsegBiztJarulekAlap
        {
            get
            {
                return _PenzbeliEgeszsegBiztJarulekAlap;
            }
            set
            {
                OnPenzbeliEgeszsegBiztJarulekAlapChanging(value);
                ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekAlap");
                _PenzbeliEgeszsegBiztJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekAlap");
                OnPenzbeliEgeszsegBiztJarulekAlapChanged();
            }
        }
        partial void OnPenzbeliEgeszsegBiztJarulekAlapChanging(global::System.Decimal value);
        partial void OnPenzbeliEgeszsegBiztJarulekAlapChanged();
    
        /// <summary>
        /// No setter checks the ratio between this sum and PenzbeliEgeszsegBiztJarulekAlap, so a
        /// base of 100000m can sit beside a sum of 0m.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PenzbeliEgeszsegBiztJarulekOsszeg
        {
            get
            {
                return _PenzbeliEgeszsegBiztJarulekOsszeg;
            }
            set
            {
                OnPenzbeliEgeszsegBiztJarulekOsszegChanging(value);
                ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekOsszeg");
                _PenzbeliEgeszsegBiztJarulekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekOsszeg");
                OnPenzbeliEgeszsegBiztJarulekOsszegChanged();
            }
        }
        partial void OnPenzbeliEgeszsegBiztJarulekOsszegChanging(global::System.Decimal value);
        partial void OnPenzbeliEgeszsegBiztJarulekOsszegChanged();
    
        /// <summary>
        /// MunkaeroPiaciJarulekAlap and MunkaeroPiaciJarulekOsszeg follow the same independent
        /// base-and-sum layout, each written by its own setter and reported under its own name.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal MunkaeroPiaciJarulekAlap
        {
            get
            {
                return _MunkaeroPiaciJarulekAlap;
            }
            set
            {
                OnMunkaeroPiaciJarulekAlapChanging(value);
                ReportPropertyChanging("MunkaeroPiaciJarulekAlap");
                _MunkaeroPiaciJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiaciJarulekAlap");
                OnMunkaeroPiaciJarulekAlapChanged();
            }
        }
        partial void OnMunkaeroPiaciJarulekAlapChanging(global::System.Decimal value);
        partial void OnMunkaeroPiaciJarulekAlapChanged();
    
        /// <summary>
        /// The tracking names in the setter below are plain string literals, so a misspelled name
        /// compiles without error and only shows up at runtime when the tracker does not recognize
        /// the member.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal MunkaeroPiaciJarulekOsszeg
        {
            get
            {
                return _MunkaeroPiaciJarulekOsszeg;
            }
            set
            {
                OnMunkaeroPiaciJarulekOsszegChanging(value);
                ReportPropertyChanging("MunkaeroPiaciJarulekOsszeg");
                _MunkaeroPiaciJarulekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiaciJarulekOsszeg");
                OnMunkaeroPiaciJarulekOsszegChanged();
            }
        }
        partial void OnMunkaeroPiaciJarulekOsszegChanging(global::System.Decimal value);
        partial void OnMunkaeroPiaciJarulekOsszegChanged();
    
        /// <summary>
        /// This amount is stored separately from NemRendszeresJovedelemDijaNyugdijJarKoteles; the
        /// two are not required to match or to add up to anything in these setters.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJovedelemDijaEgBiztJarKoteles
        {
            get
            {
                return _NemRendszeresJovedelemDijaEgBiztJarKoteles;
            }
            set
            {
                OnNemRendszeresJovedelemDijaEgBiztJarKotelesChanging(value);
                ReportPropertyChanging("NemRendszeresJovedelemDijaEgBiztJarKoteles");
                _NemRendszeresJovedelemDijaEgBiztJarKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJovedelemDijaEgBiztJarKoteles");
                OnNemRendszeresJovedelemDijaEgBiztJarKotelesChanged();
            }
        }
        partial void OnNemRendszeresJovedelemDijaEgBiztJarKotelesChanging(global::System.Decimal value);
        partial void OnNemRendszeresJovedelemDijaEgBiztJarKotelesChanged();
    
        /// <summary>
        /// A hook on this property sees only this amount;
        /// NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom is not folded in, so a caller needing
        /// both has to read and add them itself.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJovedelemDijaNyugdijJarKoteles
        {
            get
            {
                return _NemRendszeresJovedelemDijaNyugdijJarKoteles;
            }
            set
            {
                OnNemRendszeresJovedelemDijaNyugdijJarKotelesChanging(value);
                ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKoteles");
                _NemRendszeresJovedelemDijaNyugdijJarKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKoteles");
                OnNemRendszeresJovedelemDijaNyugdijJarKotelesChanged();
            }
        }
        partial void OnNemRendszeresJovedelemDijaNyugdijJarKotelesChanging(global::System.Decimal value);
        partial void OnNemRendszeresJovedelemDijaNyugdijJarKotelesChanged();
    
        /// <summary>
        /// No setter here adds this amount into NemRendszeresJovedelemDijaNyugdijJarKoteles or
        /// subtracts it from that property; the two change independently.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom
        {
            get
            {
                return _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
            }
            set
            {
                OnNemRendszeresJovedelemDijaNyugdijJarKotelesJutalomChanging(value);
                ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
                _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
                OnNemRendszeresJovedelemDijaNyugdijJarKotelesJutalomChanged();
            }
        }
        partial void OnNemRendszeresJovedelemDijaNyugdijJarKotelesJutalomChanging(global::System.Decimal value);
        partial void OnNemRendszeresJovedelemDijaNyugdijJarKotelesJutalomChanged();
    
        /// <summary>
        /// Unlike the KeziFiz hour fields, this hour value is a non-nullable decimal, so arithmetic
        /// on it alone never gives null, though adding a null KeziFiz value to it still does.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TeljesitemenyBeresOra
        {
            get
            {
                return _TeljesitemenyBeresOra;
            }
            set
            {
                OnTeljesitemenyBeresOraChanging(value);
                ReportPropertyChanging("TeljesitemenyBeresOra");
                _TeljesitemenyBeresOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitemenyBeresOra");
                OnTeljesitemenyBeresOraChanged();
            }
        }
        partial void OnTeljesitemenyBeresOraChanging(global::System.Decimal value);
        partial void OnTeljesitemenyBeresOraChanged();
    
        /// <summary>
        /// SzocHoAdoAlap and SzocHoAdoBruttoAlap are two separately stored bases; no setter derives
        /// one from the other or keeps either at or below the other.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SzocHoAdoAlap
        {
            get
            {
                return _SzocHoAdoAlap;
            }
            set
            {
                OnSzocHoAdoAlapChanging(value);
                ReportPropertyChanging("SzocHoAdoAlap");
                _SzocHoAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoAdoAlap");
                OnSzocHoAdoAlapChanged();
            }
        }
        partial void OnSzocHoAdoAlapChanging(global::System.Decimal value);
        partial void OnSzocHoAdoAlapChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SzocHoAdoBruttoAlap
        {
            get
            {
                return _SzocHoAdoBruttoAlap;
            }
            set
            {
                OnSzocHoAdoBruttoAlapChanging(value);
                ReportPropertyChanging("SzocHoAdoBruttoAlap");
                _SzocHoAdoBruttoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoAdoBruttoAlap");
                OnSzocHoAdoBruttoAlapChanged();
            }
        }
        partial void OnSzocHoAdoBruttoAlapChanging(global::System.Decimal value);
        partial void OnSzocHoAdoBruttoAlapChanged();
    
        /// <summary>
        /// These fields are written one at a time, so between two assignments the entity can hold a
        /// new base beside an old SzocHoOsszeg, and PropertyChanged handlers that read several of
        /// them during that gap see the mix.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SzocHoOsszeg
        {
            get
            {
                return _SzocHoOsszeg;
            }
            set
            {
                OnSzocHoOsszegChanging(value);
                ReportPropertyChanging("SzocHoOsszeg");
                _SzocHoOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoOsszeg");
                OnSzocHoOsszegChanged();
            }
        }
        partial void OnSzocHoOsszegChanging(global::System.Decimal value);
        partial void OnSzocHoOsszegChanged();
    
        /// <summary>
        /// Assignment changes only the object and its state entry; nothing reaches the database
        /// until the owning ObjectContext saves its changes.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EHOMunkavallaloOsszeg
        {
            get
            {
                return _EHOMunkavallaloOsszeg;
            }
            set
            {
                OnEHOMunkavallaloOsszegChanging(value);
                ReportPropertyChanging("EHOMunkavallaloOsszeg");
                _EHOMunkavallaloOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHOMunkavallaloOsszeg");
                OnEHOMunkavallaloOsszegChanged();
            }
        }
        partial void OnEHOMunkavallaloOsszegChanging(global::System.Decimal value);
        partial void OnEHOMunkavallaloOsszegChanged();
    
        /// <summary>
        /// Nullable bool with three states: true, false, and null (not set). Comparing with == true
        /// treats null the same as false.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzettsegetNemIgenyloMunkakor
        {
            // An unset value must be turned into a bool before use in an if: GetValueOrDefault()
            // gives false for null while ?? true gives true, so the default chosen decides how an
            // unset flag is read.
            get
            {
                return _SzakkepzettsegetNemIgenyloMunkakor;
            }
            set
            {
                OnSzakkepzettsegetNemIgenyloMunkakorChanging(value);
                ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                _SzakkepzettsegetNemIgenyloMunkakor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
                OnSzakkepzettsegetNemIgenyloMunkakorChanged();
            }
        }
        partial void OnSzakkepzettsegetNemIgenyloMunkakorChanging(Nullable<global::System.Boolean> value);
        partial void OnSzakkepzettsegetNemIgenyloMunkakorChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> FEOR_OK
        {
            get
            {
                return _FEOR_OK;
            }
            set
            {
                // For a null FEOR_OK, a test of FEOR_OK == false is false while FEOR_OK != true is
                // true, so the two ways of writing "not OK" disagree exactly on the unset case.
                OnFEOR_OKChanging(value);
                ReportPropertyChanging("FEOR_OK");
                _FEOR_OK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FEOR_OK");
                OnFEOR_OKChanged();
            }
        }
        partial void OnFEOR_OKChanging(Nullable<global::System.Boolean> value);
        partial void OnFEOR_OKChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaKezdete
        {
            // Lifted comparisons are false when either side is null, so with StartKartyaKezdete
            // null both StartKartyaKezdete < StartKartyaVege and StartKartyaKezdete >=
            // StartKartyaVege are false.
            get
            {
                return _StartKartyaKezdete;
            }
            set
            {
                OnStartKartyaKezdeteChanging(value);
                ReportPropertyChanging("StartKartyaKezdete");
                _StartKartyaKezdete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartKartyaKezdete");
                OnStartKartyaKezdeteChanged();
            }
        }
        partial void OnStartKartyaKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnStartKartyaKezdeteChanged();
    
        /// <summary>
        /// StartKartyaKezdete and StartKartyaVege are separate nullable dates. No ordering between
        /// them is checked in these setters.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaVege
        {
            // Subtracting StartKartyaKezdete from this date gives a nullable TimeSpan that is null
            // when either date is missing, so a day count from it needs a HasValue check first.
            get
            {
                return _StartKartyaVege;
            }
            set
            {
                OnStartKartyaVegeChanging(value);
                ReportPropertyChanging("StartKartyaVege");
                _StartKartyaVege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartKartyaVege");
                OnStartKartyaVegeChanged();
            }
        }
        partial void OnStartKartyaVegeChanging(Nullable<global::System.DateTime> value);
        partial void OnStartKartyaVegeChanged();
    
        /// <summary>
        /// A third date in this group, stored on its own; nothing places it between
        /// StartKartyaKezdete and StartKartyaVege.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaFoglKezdete
        {
            get
            {
                return _StartKartyaFoglKezdete;
            }
            set
            {
                OnStartKartyaFoglKezdeteChanging(value);
                ReportPropertyChanging("StartKartyaFoglKezdete");
                _StartKartyaFoglKezdete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartKartyaFoglKezdete");
                OnStartKartyaFoglKezdeteChanged();
            }
        }
        partial void OnStartKartyaFoglKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnStartKartyaFoglKezdeteChanged();
    
        /// <summary>
        /// The pairs formed by this bool and a following nullable date, such as
        /// StartKartyaIgenybevetele with StartKartyaKezdete, are set independently. Nothing here
        /// stops a true flag with a null date, or a date with a false flag.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean StartKartyaIgenybevetele
        {
            get
            {
                return _StartKartyaIgenybevetele;
            }
            set
            {
                // A hook here that requires StartKartyaKezdete reads it at this moment, so if a
                // caller sets the flag first and the date after, the hook sees the earlier or null
                // date.
                OnStartKartyaIgenybeveteleChanging(value);
                ReportPropertyChanging("StartKartyaIgenybevetele");
                _StartKartyaIgenybevetele = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartKartyaIgenybevetele");
                OnStartKartyaIgenybeveteleChanged();
            }
        }
        partial void OnStartKartyaIgenybeveteleChanging(global::System.Boolean value);
        partial void OnStartKartyaIgenybeveteleChanged();
    
        /// <summary>
        /// Flag and start date are separate columns. Clearing the flag does not clear
        /// Alatt25Felett55KedvDatumtol, and the reverse is also true.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Alatt25Felett55Kedv
        {
            // The field is non-nullable, so reading false cannot tell a flag cleared on purpose
            // from one that was never assigned.
            get
            {
                return _Alatt25Felett55Kedv;
            }
            set
            {
                OnAlatt25Felett55KedvChanging(value);
                ReportPropertyChanging("Alatt25Felett55Kedv");
                _Alatt25Felett55Kedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25Felett55Kedv");
                OnAlatt25Felett55KedvChanged();
            }
        }
        partial void OnAlatt25Felett55KedvChanging(global::System.Boolean value);
        partial void OnAlatt25Felett55KedvChanged();
    
        /// <summary>
        /// Setting this date to null leaves Alatt25Felett55Kedv as it was, since the setter writes
        /// only its own field.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Alatt25Felett55KedvDatumtol
        {
            get
            {
                return _Alatt25Felett55KedvDatumtol;
            }
            set
            {
                OnAlatt25Felett55KedvDatumtolChanging(value);
                ReportPropertyChanging("Alatt25Felett55KedvDatumtol");
                _Alatt25Felett55KedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25Felett55KedvDatumtol");
                OnAlatt25Felett55KedvDatumtolChanged();
            }
        }
        partial void OnAlatt25Felett55KedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnAlatt25Felett55KedvDatumtolChanged();
    
        /// <summary>
        /// Same flag-and-date pairing as above. TartosAllaskeresoKedvDatumtol can stay null while
        /// the flag is true.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TartosAllaskeresoKedv
        {
            get
            {
                return _TartosAllaskeresoKedv;
            }
            set
            {
                OnTartosAllaskeresoKedvChanging(value);
                ReportPropertyChanging("TartosAllaskeresoKedv");
                _TartosAllaskeresoKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartosAllaskeresoKedv");
                OnTartosAllaskeresoKedvChanged();
            }
        }
        partial void OnTartosAllaskeresoKedvChanging(global::System.Boolean value);
        partial void OnTartosAllaskeresoKedvChanged();
    
        /// <summary>
        /// A check such as DateTime.Today &gt;= TartosAllaskeresoKedvDatumtol is false when the
        /// date is null, even while TartosAllaskeresoKedv is true, so date tests need a HasValue
        /// check.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> TartosAllaskeresoKedvDatumtol
        {
            get
            {
                return _TartosAllaskeresoKedvDatumtol;
            }
            set
            {
                OnTartosAllaskeresoKedvDatumtolChanging(value);
                ReportPropertyChanging("TartosAllaskeresoKedvDatumtol");
                _TartosAllaskeresoKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartosAllaskeresoKedvDatumtol");
                OnTartosAllaskeresoKedvDatumtolChanged();
            }
        }
        partial void OnTartosAllaskeresoKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnTartosAllaskeresoKedvDatumtolChanged();
    
        /// <summary>
        /// Same flag-and-date pairing. GyedetKovetoKedvDatumtol is not derived from or checked
        /// against the flag.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean GyedetKovetoKedv
        {
            // Returns the stored flag only; it does not look at GyedetKovetoKedvDatumtol, so true
            // can come back while that date is null.
            get
            {
                return _GyedetKovetoKedv;
            }
            set
            {
                OnGyedetKovetoKedvChanging(value);
                ReportPropertyChanging("GyedetKovetoKedv");
                _GyedetKovetoKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedv");
                OnGyedetKovetoKedvChanged();
            }
        }
        partial void OnGyedetKovetoKedvChanging(global::System.Boolean value);
        partial void OnGyedetKovetoKedvChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumtol
        {
            get
            {
                return _GyedetKovetoKedvDatumtol;
            }
            set
            {
                // GyedetKovetoKedv can be read in this hook, but it holds whatever the caller last
                // assigned, which may still change after this date is set.
                OnGyedetKovetoKedvDatumtolChanging(value);
                ReportPropertyChanging("GyedetKovetoKedvDatumtol");
                _GyedetKovetoKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvDatumtol");
                OnGyedetKovetoKedvDatumtolChanged();
            }
        }
        partial void OnGyedetKovetoKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnGyedetKovetoKedvDatumtolChanged();
    
        /// <summary>
        /// Same flag-and-date pairing. SzabadValZonaKedvDatumtol is set on its own.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SzabadValZonaKedv
        {
            // Like the other Kedv flags, this getter reports only the bool; whether
            // SzabadValZonaKedvDatumtol holds a date has to be checked separately.
            get
            {
                return _SzabadValZonaKedv;
            }
            set
            {
                OnSzabadValZonaKedvChanging(value);
                ReportPropertyChanging("SzabadValZonaKedv");
                _SzabadValZonaKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadValZonaKedv");
                OnSzabadValZonaKedvChanged();
            }
        }
        partial void OnSzabadValZonaKedvChanging(global::System.Boolean value);
        partial void OnSzabadValZonaKedvChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzabadValZonaKedvDatumtol
        {
            get
            {
                return _SzabadValZonaKedvDatumtol;
            }
            set
            {
                OnSzabadValZonaKedvDatumtolChanging(value);
                ReportPropertyChanging("SzabadValZonaKedvDatumtol");
                // Null is kept as null here, so clearing the date stores a database null while
                // SzabadValZonaKedv keeps its value.
                _SzabadValZonaKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadValZonaKedvDatumtol");
                OnSzabadValZonaKedvDatumtolChanged();
            }
        }
        partial void OnSzabadValZonaKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// Every Changed hook, this one included, runs after PropertyChanged has been raised, so
        /// PropertyChanged handlers act before the hook's own reaction and see none of its
        /// follow-up writes.
        /// </summary>
        partial void OnSzabadValZonaKedvDatumtolChanged();

    }

    #endregion
    
}

#pragma warning restore 1591
