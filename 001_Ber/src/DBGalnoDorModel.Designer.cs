#pragma warning disable 1591

using System;

namespace Ber
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="NORA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NORA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new NORA object.
        /// </summary>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        public static NORA CreateNORA(global::System.Int32 sZAMFAZON)
        {
            return new NORA
            {
                SZAMFAZON = sZAMFAZON,
            };
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return this._SZAMFAZON;
            }
            set
            {
                if (this._SZAMFAZON != value)
                {
                    this.OnSZAMFAZONChanging(value);
                    this.ReportPropertyChanging("SZAMFAZON");
                    this._SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SZAMFAZON");
                    this.OnSZAMFAZONChanged();
                }
            }
        }
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> HONAP
        {
            get
            {
                return this._HONAP;
            }
            set
            {
                this.OnHONAPChanging(value);
                this.ReportPropertyChanging("HONAP");
                this._HONAP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HONAP");
                this.OnHONAPChanged();
            }
        }
        private Nullable<global::System.Int32> _HONAP;
        partial void OnHONAPChanging(Nullable<global::System.Int32> value);
        partial void OnHONAPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N1
        {
            get
            {
                return this._N1;
            }
            set
            {
                this.OnN1Changing(value);
                this.ReportPropertyChanging("N1");
                this._N1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N1");
                this.OnN1Changed();
            }
        }
        private Nullable<global::System.Decimal> _N1;
        partial void OnN1Changing(Nullable<global::System.Decimal> value);
        partial void OnN1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N2
        {
            get
            {
                return this._N2;
            }
            set
            {
                this.OnN2Changing(value);
                this.ReportPropertyChanging("N2");
                this._N2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N2");
                this.OnN2Changed();
            }
        }
        private Nullable<global::System.Decimal> _N2;
        partial void OnN2Changing(Nullable<global::System.Decimal> value);
        partial void OnN2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N3
        {
            get
            {
                return this._N3;
            }
            set
            {
                this.OnN3Changing(value);
                this.ReportPropertyChanging("N3");
                this._N3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N3");
                this.OnN3Changed();
            }
        }
        private Nullable<global::System.Decimal> _N3;
        partial void OnN3Changing(Nullable<global::System.Decimal> value);
        partial void OnN3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N4
        {
            get
            {
                return this._N4;
            }
            set
            {
                this.OnN4Changing(value);
                this.ReportPropertyChanging("N4");
                this._N4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N4");
                this.OnN4Changed();
            }
        }
        private Nullable<global::System.Decimal> _N4;
        partial void OnN4Changing(Nullable<global::System.Decimal> value);
        partial void OnN4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N5
        {
            get
            {
                return this._N5;
            }
            set
            {
                this.OnN5Changing(value);
                this.ReportPropertyChanging("N5");
                this._N5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N5");
                this.OnN5Changed();
            }
        }
        private Nullable<global::System.Decimal> _N5;
        partial void OnN5Changing(Nullable<global::System.Decimal> value);
        partial void OnN5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N6
        {
            get
            {
                return this._N6;
            }
            set
            {
                this.OnN6Changing(value);
                this.ReportPropertyChanging("N6");
                this._N6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N6");
                this.OnN6Changed();
            }
        }
        private Nullable<global::System.Decimal> _N6;
        partial void OnN6Changing(Nullable<global::System.Decimal> value);
        partial void OnN6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N7
        {
            get
            {
                return this._N7;
            }
            set
            {
                this.OnN7Changing(value);
                this.ReportPropertyChanging("N7");
                this._N7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N7");
                this.OnN7Changed();
            }
        }
        private Nullable<global::System.Decimal> _N7;
        partial void OnN7Changing(Nullable<global::System.Decimal> value);
        partial void OnN7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N8
        {
            get
            {
                return this._N8;
            }
            set
            {
                this.OnN8Changing(value);
                this.ReportPropertyChanging("N8");
                this._N8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N8");
                this.OnN8Changed();
            }
        }
        private Nullable<global::System.Decimal> _N8;
        partial void OnN8Changing(Nullable<global::System.Decimal> value);
        partial void OnN8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N9
        {
            get
            {
                return this._N9;
            }
            set
            {
                this.OnN9Changing(value);
                this.ReportPropertyChanging("N9");
                this._N9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N9");
                this.OnN9Changed();
            }
        }
        private Nullable<global::System.Decimal> _N9;
        partial void OnN9Changing(Nullable<global::System.Decimal> value);
        partial void OnN9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N10
        {
            get
            {
                return this._N10;
            }
            set
            {
                this.OnN10Changing(value);
                this.ReportPropertyChanging("N10");
                this._N10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N10");
                this.OnN10Changed();
            }
        }
        private Nullable<global::System.Decimal> _N10;
        partial void OnN10Changing(Nullable<global::System.Decimal> value);
        partial void OnN10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N11
        {
            get
            {
                return this._N11;
            }
            set
            {
                this.OnN11Changing(value);
                this.ReportPropertyChanging("N11");
                this._N11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N11");
                this.OnN11Changed();
            }
        }
        private Nullable<global::System.Decimal> _N11;
        partial void OnN11Changing(Nullable<global::System.Decimal> value);
        partial void OnN11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N12
        {
            get
            {
                return this._N12;
            }
            set
            {
                this.OnN12Changing(value);
                this.ReportPropertyChanging("N12");
                this._N12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N12");
                this.OnN12Changed();
            }
        }
        private Nullable<global::System.Decimal> _N12;
        partial void OnN12Changing(Nullable<global::System.Decimal> value);
        partial void OnN12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N13
        {
            get
            {
                return this._N13;
            }
            set
            {
                this.OnN13Changing(value);
                this.ReportPropertyChanging("N13");
                this._N13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N13");
                this.OnN13Changed();
            }
        }
        private Nullable<global::System.Decimal> _N13;
        partial void OnN13Changing(Nullable<global::System.Decimal> value);
        partial void OnN13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N14
        {
            get
            {
                return this._N14;
            }
            set
            {
                this.OnN14Changing(value);
                this.ReportPropertyChanging("N14");
                this._N14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N14");
                this.OnN14Changed();
            }
        }
        private Nullable<global::System.Decimal> _N14;
        partial void OnN14Changing(Nullable<global::System.Decimal> value);
        partial void OnN14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N15
        {
            get
            {
                return this._N15;
            }
            set
            {
                this.OnN15Changing(value);
                this.ReportPropertyChanging("N15");
                this._N15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N15");
                this.OnN15Changed();
            }
        }
        private Nullable<global::System.Decimal> _N15;
        partial void OnN15Changing(Nullable<global::System.Decimal> value);
        partial void OnN15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N16
        {
            get
            {
                return this._N16;
            }
            set
            {
                this.OnN16Changing(value);
                this.ReportPropertyChanging("N16");
                this._N16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N16");
                this.OnN16Changed();
            }
        }
        private Nullable<global::System.Decimal> _N16;
        partial void OnN16Changing(Nullable<global::System.Decimal> value);
        partial void OnN16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N17
        {
            get
            {
                return this._N17;
            }
            set
            {
                this.OnN17Changing(value);
                this.ReportPropertyChanging("N17");
                this._N17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N17");
                this.OnN17Changed();
            }
        }
        private Nullable<global::System.Decimal> _N17;
        partial void OnN17Changing(Nullable<global::System.Decimal> value);
        partial void OnN17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N18
        {
            get
            {
                return this._N18;
            }
            set
            {
                this.OnN18Changing(value);
                this.ReportPropertyChanging("N18");
                this._N18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N18");
                this.OnN18Changed();
            }
        }
        private Nullable<global::System.Decimal> _N18;
        partial void OnN18Changing(Nullable<global::System.Decimal> value);
        partial void OnN18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N19
        {
            get
            {
                return this._N19;
            }
            set
            {
                this.OnN19Changing(value);
                this.ReportPropertyChanging("N19");
                this._N19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N19");
                this.OnN19Changed();
            }
        }
        private Nullable<global::System.Decimal> _N19;
        partial void OnN19Changing(Nullable<global::System.Decimal> value);
        partial void OnN19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N20
        {
            get
            {
                return this._N20;
            }
            set
            {
                this.OnN20Changing(value);
                this.ReportPropertyChanging("N20");
                this._N20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N20");
                this.OnN20Changed();
            }
        }
        private Nullable<global::System.Decimal> _N20;
        partial void OnN20Changing(Nullable<global::System.Decimal> value);
        partial void OnN20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N21
        {
            get
            {
                return this._N21;
            }
            set
            {
                this.OnN21Changing(value);
                this.ReportPropertyChanging("N21");
                this._N21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N21");
                this.OnN21Changed();
            }
        }
        private Nullable<global::System.Decimal> _N21;
        partial void OnN21Changing(Nullable<global::System.Decimal> value);
        partial void OnN21Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N22
        {
            get
            {
                return this._N22;
            }
            set
            {
                this.OnN22Changing(value);
                this.ReportPropertyChanging("N22");
                this._N22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N22");
                this.OnN22Changed();
            }
        }
        private Nullable<global::System.Decimal> _N22;
        partial void OnN22Changing(Nullable<global::System.Decimal> value);
        partial void OnN22Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N23
        {
            get
            {
                return this._N23;
            }
            set
            {
                this.OnN23Changing(value);
                this.ReportPropertyChanging("N23");
                this._N23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N23");
                this.OnN23Changed();
            }
        }
        private Nullable<global::System.Decimal> _N23;
        partial void OnN23Changing(Nullable<global::System.Decimal> value);
        partial void OnN23Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N24
        {
            get
            {
                return this._N24;
            }
            set
            {
                this.OnN24Changing(value);
                this.ReportPropertyChanging("N24");
                this._N24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N24");
                this.OnN24Changed();
            }
        }
        private Nullable<global::System.Decimal> _N24;
        partial void OnN24Changing(Nullable<global::System.Decimal> value);
        partial void OnN24Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N25
        {
            get
            {
                return this._N25;
            }
            set
            {
                this.OnN25Changing(value);
                this.ReportPropertyChanging("N25");
                this._N25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N25");
                this.OnN25Changed();
            }
        }
        private Nullable<global::System.Decimal> _N25;
        partial void OnN25Changing(Nullable<global::System.Decimal> value);
        partial void OnN25Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N26
        {
            get
            {
                return this._N26;
            }
            set
            {
                this.OnN26Changing(value);
                this.ReportPropertyChanging("N26");
                this._N26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N26");
                this.OnN26Changed();
            }
        }
        private Nullable<global::System.Decimal> _N26;
        partial void OnN26Changing(Nullable<global::System.Decimal> value);
        partial void OnN26Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N27
        {
            get
            {
                return this._N27;
            }
            set
            {
                this.OnN27Changing(value);
                this.ReportPropertyChanging("N27");
                this._N27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N27");
                this.OnN27Changed();
            }
        }
        private Nullable<global::System.Decimal> _N27;
        partial void OnN27Changing(Nullable<global::System.Decimal> value);
        partial void OnN27Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N28
        {
            get
            {
                return this._N28;
            }
            set
            {
                this.OnN28Changing(value);
                this.ReportPropertyChanging("N28");
                this._N28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N28");
                this.OnN28Changed();
            }
        }
        private Nullable<global::System.Decimal> _N28;
        partial void OnN28Changing(Nullable<global::System.Decimal> value);
        partial void OnN28Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N29
        {
            get
            {
                return this._N29;
            }
            set
            {
                this.OnN29Changing(value);
                this.ReportPropertyChanging("N29");
                this._N29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N29");
                this.OnN29Changed();
            }
        }
        private Nullable<global::System.Decimal> _N29;
        partial void OnN29Changing(Nullable<global::System.Decimal> value);
        partial void OnN29Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N30
        {
            get
            {
                return this._N30;
            }
            set
            {
                this.OnN30Changing(value);
                this.ReportPropertyChanging("N30");
                this._N30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N30");
                this.OnN30Changed();
            }
        }
        private Nullable<global::System.Decimal> _N30;
        partial void OnN30Changing(Nullable<global::System.Decimal> value);
        partial void OnN30Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> N31
        {
            get
            {
                return this._N31;
            }
            set
            {
                this.OnN31Changing(value);
                this.ReportPropertyChanging("N31");
                this._N31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N31");
                this.OnN31Changed();
            }
        }
        private Nullable<global::System.Decimal> _N31;
        partial void OnN31Changing(Nullable<global::System.Decimal> value);
        partial void OnN31Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return this._MODDATE;
            }
            set
            {
                this.OnMODDATEChanging(value);
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
                this.OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return this._MODNEV;
            }
            set
            {
                this.OnMODNEVChanging(value);
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
                this.OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion
    
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_NORA_SZAMFEJT", "SZAMFEJT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Ber.SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.SZAMFEJT>("DBGalnoDorModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.SZAMFEJT>("DBGalnoDorModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.SZAMFEJT>("DBGalnoDorModel.FK_NORA_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.SZAMFEJT>("DBGalnoDorModel.FK_NORA_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="NYENYI")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NYENYI : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new NYENYI object.
        /// </summary>
        /// <param name="nYENYIAZ">Initial value of the NYENYIAZ property.</param>
        public static NYENYI CreateNYENYI(global::System.Int16 nYENYIAZ)
        {
            return new NYENYI
            {
                NYENYIAZ = nYENYIAZ,
            };
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 NYENYIAZ
        {
            get
            {
                return this._NYENYIAZ;
            }
            set
            {
                if (this._NYENYIAZ != value)
                {
                    this.OnNYENYIAZChanging(value);
                    this.ReportPropertyChanging("NYENYIAZ");
                    this._NYENYIAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NYENYIAZ");
                    this.OnNYENYIAZChanged();
                }
            }
        }
        private global::System.Int16 _NYENYIAZ;
        partial void OnNYENYIAZChanging(global::System.Int16 value);
        partial void OnNYENYIAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NYENYINEV
        {
            get
            {
                return this._NYENYINEV;
            }
            set
            {
                this.OnNYENYINEVChanging(value);
                this.ReportPropertyChanging("NYENYINEV");
                this._NYENYINEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NYENYINEV");
                this.OnNYENYINEVChanged();
            }
        }
        private global::System.String _NYENYINEV;
        partial void OnNYENYINEVChanging(global::System.String value);
        partial void OnNYENYINEVChanged();

        #endregion
    
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="Nyilatkozatok")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Nyilatkozatok : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Nyilatkozatok object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="megnevezes">Initial value of the Megnevezes property.</param>
        /// <param name="fileNev">Initial value of the FileNev property.</param>
        /// <param name="szerkesztheto">Initial value of the Szerkesztheto property.</param>
        public static Nyilatkozatok CreateNyilatkozatok(global::System.Int32 id, global::System.String megnevezes, global::System.String fileNev, global::System.Boolean szerkesztheto)
        {
            return new Nyilatkozatok
            {
                ID = id,
                Megnevezes = megnevezes,
                FileNev = fileNev,
                Szerkesztheto = szerkesztheto,
            };
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Megnevezes
        {
            get
            {
                return this._Megnevezes;
            }
            set
            {
                this.OnMegnevezesChanging(value);
                this.ReportPropertyChanging("Megnevezes");
                this._Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Megnevezes");
                this.OnMegnevezesChanged();
            }
        }
        private global::System.String _Megnevezes;
        partial void OnMegnevezesChanging(global::System.String value);
        partial void OnMegnevezesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FileNev
        {
            get
            {
                return this._FileNev;
            }
            set
            {
                this.OnFileNevChanging(value);
                this.ReportPropertyChanging("FileNev");
                this._FileNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FileNev");
                this.OnFileNevChanged();
            }
        }
        private global::System.String _FileNev;
        partial void OnFileNevChanging(global::System.String value);
        partial void OnFileNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Megjegyzes
        {
            get
            {
                return this._Megjegyzes;
            }
            set
            {
                this.OnMegjegyzesChanging(value);
                this.ReportPropertyChanging("Megjegyzes");
                this._Megjegyzes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Megjegyzes");
                this.OnMegjegyzesChanged();
            }
        }
        private global::System.String _Megjegyzes;
        partial void OnMegjegyzesChanging(global::System.String value);
        partial void OnMegjegyzesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Szerkesztheto
        {
            get
            {
                return this._Szerkesztheto;
            }
            set
            {
                this.OnSzerkeszthetoChanging(value);
                this.ReportPropertyChanging("Szerkesztheto");
                this._Szerkesztheto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Szerkesztheto");
                this.OnSzerkeszthetoChanged();
            }
        }
        private global::System.Boolean _Szerkesztheto;
        partial void OnSzerkeszthetoChanging(global::System.Boolean value);
        partial void OnSzerkeszthetoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Peldanyszam
        {
            get
            {
                return this._Peldanyszam;
            }
            set
            {
                this.OnPeldanyszamChanging(value);
                this.ReportPropertyChanging("Peldanyszam");
                this._Peldanyszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Peldanyszam");
                this.OnPeldanyszamChanged();
            }
        }
        private Nullable<global::System.Int32> _Peldanyszam;
        partial void OnPeldanyszamChanging(Nullable<global::System.Int32> value);
        partial void OnPeldanyszamChanged();

        #endregion
    
    }

    #endregion

    #region ComplexTypes
    
    #endregion
    
}

#pragma warning restore 1591
