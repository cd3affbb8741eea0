/*
 * Represents one NORA entity of the DBGalnoDorElozoEvModel conceptual model as an Entity Framework
 * EntityObject. It holds an Int32 key SZAMFAZON, a nullable Int32 HONAP, thirty-one nullable
 * decimals N1 through N31, a nullable MODDATE, a nullable string MODNEV and a link to one
 * SZAMFEJT. Every scalar setter places its field write between ReportPropertyChanging and
 * ReportPropertyChanged, which is how an attached ObjectContext learns the old and new values
 * before saving. CreateNORA yields a detached instance that holds only the key. The SZAMFEJT
 * property and SZAMFEJTReference read and write the same relationship end through the
 * RelationshipManager, so a change made through one is seen by the other.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="NORA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class NORA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NORA object.
        /// </summary>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        public static NORA CreateNORA(global::System.Int32 sZAMFAZON)
        {
            // The parameterless constructor leaves every nullable field null and the key at 0, so
            // the new object has no related SZAMFEJT and belongs to no context until a caller adds
            // it.
            NORA nORA = new NORA();
            // Assigning through the property raises the change notifications. Because the key
            // setter skips equal values, CreateNORA(0) raises none, while CreateNORA(42) raises
            // one Changing and one Changed for SZAMFAZON.
            nORA.SZAMFAZON = sZAMFAZON;
            return nORA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // Comparing first means that writing back the same key raises no notifications.
                // Entity Framework rejects a change report on a key property of a tracked entity,
                // so without this check even reassigning the unchanged SZAMFAZON of an attached
                // NORA would fail.
                if (_SZAMFAZON != value)
                {
                    // Changing must be reported before the field is written, while it still holds
                    // the old value that the tracker records as the original.
                    ReportPropertyChanging("SZAMFAZON");
                    // For an Int32, SetValidValue returns the value as given, so nothing is
                    // altered or rejected here.
                    _SZAMFAZON = StructuralObject.SetValidValue(value);
                    // Reporting Changed after the write lets the tracker read the new value, and
                    // it raises PropertyChanged for any bound listeners.
                    ReportPropertyChanged("SZAMFAZON");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until CreateNORA or an assignment sets another
        /// value.
        /// </summary>
        private global::System.Int32 _SZAMFAZON;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HONAP
        {
            get
            {
                return _HONAP;
            }
            // HONAP is an optional whole number. SetValidValue returns a Nullable<int> unchanged,
            // so null and any Int32 value are accepted as written.
            set
            {
                ReportPropertyChanging("HONAP");
                _HONAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HONAP");
            }
        }
        /// <summary>
        /// Null means no value is stored and is distinct from 0. HasValue separates the two, and
        /// GetValueOrDefault() turns null into 0.
        /// </summary>
        private Nullable<global::System.Int32> _HONAP;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N1
        {
            get
            {
                return _N1;
            }
            set
            {
                // The model marks N1 through N31 IsNullable=true, so null and 0m are separate
                // states, and a null is saved as a NULL column.
                ReportPropertyChanging("N1");
                _N1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N1");
            }
        }
        private Nullable<global::System.Decimal> _N1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N2
        {
            get
            {
                return _N2;
            }
            set
            {
                // The string given to both Report calls must equal the property name, because the
                // tracker finds the changed member by that name.
                ReportPropertyChanging("N2");
                _N2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N2");
            }
        }
        private Nullable<global::System.Decimal> _N2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N3
        {
            get
            {
                return _N3;
            }
            set
            {
                ReportPropertyChanging("N3");
                // SetValidValue returns a Nullable<decimal> as given, null included, so no range,
                // scale or precision check happens in this setter.
                _N3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N3");
            }
        }
        private Nullable<global::System.Decimal> _N3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N4
        {
            // The getter does not involve the tracker; it returns the field as last written, which
            // is null on an instance fresh from CreateNORA.
            get
            {
                return _N4;
            }
            set
            {
                ReportPropertyChanging("N4");
                _N4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N4");
            }
        }
        private Nullable<global::System.Decimal> _N4;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N5
        {
            get
            {
                return _N5;
            }
            set
            {
                ReportPropertyChanging("N5");
                _N5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N5");
            }
        }
        /// <summary>
        /// Lifted arithmetic spreads null: with N5 null and N6 = 4m, N5 + N6 is null, while (N5 ??
        /// 0m) + (N6 ?? 0m) is 4m.
        /// </summary>
        private Nullable<global::System.Decimal> _N5;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N6
        {
            get
            {
                return _N6;
            }
            set
            {
                ReportPropertyChanging("N6");
                _N6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N6");
            }
        }
        /// <summary>
        /// Comparisons with a null operand are false, so when N6 is null both N6 &gt; 0m and N6
        /// &lt;= 0m are false.
        /// </summary>
        private Nullable<global::System.Decimal> _N6;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N7
        {
            get
            {
                return _N7;
            }
            set
            {
                ReportPropertyChanging("N7");
                // No rounding takes place. A decimal keeps the scale it was given, so 7.50m and
                // 7.5m compare equal yet format as 7.50 and 7.5.
                _N7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N7");
            }
        }
        private Nullable<global::System.Decimal> _N7;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N8
        {
            get
            {
                return _N8;
            }
            set
            {
                // On a detached NORA no context records this report, but the property-change
                // events are still raised.
                ReportPropertyChanging("N8");
                _N8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N8");
            }
        }
        private Nullable<global::System.Decimal> _N8;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N9
        {
            get
            {
                return _N9;
            }
            // Unlike the key setter, this setter makes no equality check: assigning 3.0m while N9
            // holds 3m still sends Changing and Changed.
            set
            {
                ReportPropertyChanging("N9");
                _N9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N9");
            }
        }
        private Nullable<global::System.Decimal> _N9;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N10
        {
            get
            {
                return _N10;
            }
            set
            {
                // Assigning null clears N10; on an attached entity the next save writes NULL to
                // the column.
                ReportPropertyChanging("N10");
                _N10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N10");
            }
        }
        private Nullable<global::System.Decimal> _N10;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N11
        {
            get
            {
                return _N11;
            }
            set
            {
                ReportPropertyChanging("N11");
                _N11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N11");
            }
        }
        /// <summary>
        /// DataMemberAttribute puts N11 into data contract serialization, so a null value
        /// round-trips as null rather than as 0m.
        /// </summary>
        private Nullable<global::System.Decimal> _N11;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N12
        {
            get
            {
                // Reading .Value on a null N12 throws InvalidOperationException, so check HasValue
                // or use GetValueOrDefault() first.
                return _N12;
            }
            set
            {
                ReportPropertyChanging("N12");
                _N12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N12");
            }
        }
        private Nullable<global::System.Decimal> _N12;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N13
        {
            get
            {
                return _N13;
            }
            set
            {
                ReportPropertyChanging("N13");
                _N13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N13");
            }
        }
        private Nullable<global::System.Decimal> _N13;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N14
        {
            get
            {
                return _N14;
            }
            set
            {
                // Worked case: on an attached, unchanged NORA, setting N14 = 1m reports Changing,
                // writes 1m, then reports Changed, after which the entity counts as modified for
                // the next save.
                ReportPropertyChanging("N14");
                _N14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N14");
            }
        }
        private Nullable<global::System.Decimal> _N14;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N15
        {
            get
            {
                return _N15;
            }
            set
            {
                ReportPropertyChanging("N15");
                _N15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N15");
            }
        }
        private Nullable<global::System.Decimal> _N15;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N16
        {
            get
            {
                return _N16;
            }
            set
            {
                // Every setter here takes a decimal?, so a plain decimal such as 5m converts
                // implicitly, while a double such as 5.0 needs an explicit cast.
                ReportPropertyChanging("N16");
                _N16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N16");
            }
        }
        private Nullable<global::System.Decimal> _N16;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N17
        {
            get
            {
                return _N17;
            }
            set
            {
                ReportPropertyChanging("N17");
                _N17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N17");
            }
        }
        private Nullable<global::System.Decimal> _N17;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N18
        {
            get
            {
                // Equality is lifted as well: when N18 is unset, N18 == null is true and N18 == 0m
                // is false, so a zero check does not catch a missing value.
                return _N18;
            }
            set
            {
                ReportPropertyChanging("N18");
                _N18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N18");
            }
        }
        private Nullable<global::System.Decimal> _N18;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N19
        {
            get
            {
                return _N19;
            }
            set
            {
                ReportPropertyChanging("N19");
                _N19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N19");
            }
        }
        private Nullable<global::System.Decimal> _N19;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N20
        {
            get
            {
                return _N20;
            }
            set
            {
                ReportPropertyChanging("N20");
                _N20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N20");
            }
        }
        private Nullable<global::System.Decimal> _N20;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N21
        {
            get
            {
                return _N21;
            }
            set
            {
                ReportPropertyChanging("N21");
                // Nullable<decimal> is a value type, so the getter hands back a copy; changing a
                // local copy neither alters N21 nor notifies the tracker.
                _N21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N21");
            }
        }
        private Nullable<global::System.Decimal> _N21;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N22
        {
            get
            {
                return _N22;
            }
            set
            {
                ReportPropertyChanging("N22");
                _N22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N22");
            }
        }
        private Nullable<global::System.Decimal> _N22;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N23
        {
            get
            {
                return _N23;
            }
            set
            {
                ReportPropertyChanging("N23");
                _N23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N23");
            }
        }
        /// <summary>
        /// Sorting on N23 with LINQ to Objects places null before every value, because
        /// Comparer&lt;decimal?&gt;.Default ranks null lowest.
        /// </summary>
        private Nullable<global::System.Decimal> _N23;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N24
        {
            get
            {
                return _N24;
            }
            set
            {
                ReportPropertyChanging("N24");
                _N24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N24");
            }
        }
        private Nullable<global::System.Decimal> _N24;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N25
        {
            get
            {
                return _N25;
            }
            set
            {
                ReportPropertyChanging("N25");
                _N25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N25");
            }
        }
        private Nullable<global::System.Decimal> _N25;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N26
        {
            get
            {
                return _N26;
            }
            set
            {
                ReportPropertyChanging("N26");
                _N26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N26");
            }
        }
        private Nullable<global::System.Decimal> _N26;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N27
        {
            get
            {
                return _N27;
            }
            set
            {
                ReportPropertyChanging("N27");
                _N27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N27");
            }
        }
        private Nullable<global::System.Decimal> _N27;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N28
        {
            get
            {
                return _N28;
            }
            set
            {
                ReportPropertyChanging("N28");
                _N28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N28");
            }
        }
        private Nullable<global::System.Decimal> _N28;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N29
        {
            get
            {
                return _N29;
            }
            set
            {
                ReportPropertyChanging("N29");
                // LINQ Sum over decimal? values skips nulls: with N29 = null and N30 = 2m, new[] {
                // N29, N30 }.Sum() is 2m.
                _N29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N29");
            }
        }
        private Nullable<global::System.Decimal> _N29;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N30
        {
            get
            {
                return _N30;
            }
            set
            {
                ReportPropertyChanging("N30");
                _N30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N30");
            }
        }
        private Nullable<global::System.Decimal> _N30;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> N31
        {
            get
            {
                return _N31;
            }
            set
            {
                ReportPropertyChanging("N31");
                // Average over decimal? values also skips nulls: N29 = null, N30 = 2m and N31 = 4m
                // average to 3m, not 2m.
                _N31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N31");
            }
        }
        private Nullable<global::System.Decimal> _N31;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                // This class writes MODDATE only when a caller assigns it; nothing here stamps it
                // on save.
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                // The second argument true makes SetValidValue accept null; with false it would
                // throw a ConstraintException for null.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        /// <summary>
        /// Null and the empty string are distinct values, and both pass the setter unchanged.
        /// </summary>
        private global::System.String _MODNEV;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_NORA_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                // The relationship and role names must match the model's FK_NORA_SZAMFEJT
                // association and SZAMFEJT role for the RelationshipManager to resolve them. The
                // result is null when no SZAMFEJT is currently related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value;
            }
            // Assigning a SZAMFEJT makes it the single related entity and replaces any previous
            // one; assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_NORA_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                // Returns the EntityReference itself, which offers Load, IsLoaded and the related
                // EntityKey; it is the same object whose Value the SZAMFEJT property reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_NORA_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                // A null value is ignored and the existing reference stays. A non-null one goes to
                // InitializeRelatedReference, which lets deserialization restore the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_NORA_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    }
}
