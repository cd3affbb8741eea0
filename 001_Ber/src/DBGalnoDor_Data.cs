/*
 * Defines two Entity Framework entity classes, NAPTAR and NemRend, which map entities of the
 * DBGalnoDorModel conceptual model onto objects that an ObjectContext can track and serialize.
 * Every scalar setter runs the same sequence: a partial Changing hook, ReportPropertyChanging, a
 * store through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed
 * hook. That sequence lets the change tracker see each old and new value. Whether a string may be
 * null depends on the flag passed to SetValidValue, so a null written to a required string throws.
 * Navigation properties hold no fields of their own; they reach related VALLAL and SZNEMREND
 * entities through the RelationshipManager, using relationship-name and role strings that must
 * match the model.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Ber {
    [	EdmEntityType(NamespaceName="DBGalnoDorModel", Name="NAPTAR")]
    [	Serializable()]
    [DataContract(IsReference=true)]
    public partial class NAPTAR: EntityObject
    {
    	/// <summary>
    	/// Builds a detached NAPTAR from the four values the model marks non-nullable (ID, EV,
    	/// HONAP and VAzon). Everything else stays at its default until assigned. For example,
    	/// CreateNAPTAR(7, 1, 2, "x") gives an object whose ID is 7 and whose N1 through N31,
    	/// MODDATE, MODNEV and VALLAL are all null.
    	/// </summary>
    	public static NAPTAR CreateNAPTAR(int id, short eV, short hONAP, string vAzon)
        {
            // The parameterless constructor gives an object no context tracks yet, so the
            // assignments below only fire change notifications and record nothing until the object
            // is added to or attached to a context.
            NAPTAR nAPTAR = new NAPTAR();
            // Goes through the public setter rather than the field, so the key guard and the
            // notification sequence run here too. On a new object _ID starts at 0, so
            // CreateNAPTAR(0, ...) skips the setter body entirely.
            nAPTAR.ID = id;
            nAPTAR.EV = eV;
            nAPTAR.HONAP = hONAP;
            // VAzon's setter passes false to SetValidValue, so a null vAzon throws
            // ConstraintException here and the factory returns nothing.
            nAPTAR.VAzon = vAzon;
            return nAPTAR;
        }
        /// <summary>
        /// Entity key of NAPTAR (EntityKeyProperty=true). The context uses it to identify the
        /// object, so it must be unique among NAPTAR entities tracked by one context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a real change enters the notification sequence. Entity Framework rejects a
                // key change on an entity that a context tracks, so this guard keeps re-assigning
                // the same key harmless: with ID already 5, setting 5 again does nothing.
                if (_ID != value)
                {
                    // The Changing hook runs before any notification, so an implementation in
                    // another part of the partial class sees the proposed value while _ID still
                    // holds the old one.
                    OnIDChanging(value);
                    // The string must equal the property's name. The tracker uses this call to
                    // take the original value before the field is overwritten.
                    ReportPropertyChanging("ID");
                    // For a non-nullable value type, SetValidValue returns the value unchanged; no
                    // range check is applied to the key.
                    _ID = StructuralObject.SetValidValue(value);
                    // Marks the property as changed and raises PropertyChanged. It must follow the
                    // store so that listeners read the new value.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; it holds 0 until the factory or a caller sets the key.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Partial method declarations. Under C# rules, if no other part of the class implements
        /// one, its calls and their argument evaluation are omitted, so these hooks cost nothing
        /// unless implemented.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();

        /// <summary>
        /// Required short column. Because it is a value type it can never be null, and any short
        /// from -32768 to 32767 is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public short EV
        {
            get
            {
                return _EV;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check, so every assignment
                // runs the full notification sequence even when the value does not change.
                OnEVChanging(value);
                ReportPropertyChanging("EV");
                _EV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EV");
                OnEVChanged();
            }
        }
        private short _EV;
        partial void OnEVChanging(short value);
        partial void OnEVChanged();

        /// <summary>
        /// Required short column built the same way as EV. Nothing here limits its range; any
        /// checking would have to live in the OnHONAPChanging hook.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public short HONAP
        {
            get
            {
                return _HONAP;
            }
            set
            {
                OnHONAPChanging(value);
                ReportPropertyChanging("HONAP");
                // The short is stored as passed. SetValidValue has no nullability flag for value
                // types because they cannot be null.
                _HONAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HONAP");
                OnHONAPChanged();
            }
        }
        private short _HONAP;
        partial void OnHONAPChanging(short value);
        partial void OnHONAPChanged();

        /// <summary>
        /// First of thirty-one optional string properties, N1 through N31. All share this exact
        /// shape and differ only in their name, backing field and hook names.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N1
        {
            get
            {
                return _N1;
            }
            set
            {
                // The hook receives the incoming value before anything is reported, including null
                // or an empty string.
                OnN1Changing(value);
                ReportPropertyChanging("N1");
                // Passing true tells SetValidValue that null is allowed, so null and empty strings
                // are both stored exactly as given.
                _N1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N1");
                OnN1Changed();
            }
        }
        /// <summary>
        /// Null until assigned; the factory never touches any N property.
        /// </summary>
        private string _N1;
        partial void OnN1Changing(string value);
        partial void OnN1Changed();

        /// <summary>
        /// Same pattern as N1. Adding another slot means copying a whole block and renaming all
        /// five places: attribute target, property, field, both hooks and both reported name
        /// strings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N2
        {
            get
            {
                return _N2;
            }
            set
            {
                OnN2Changing(value);
                ReportPropertyChanging("N2");
                _N2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N2");
                OnN2Changed();
            }
        }
        private string _N2;
        partial void OnN2Changing(string value);
        partial void OnN2Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N3
        {
            get
            {
                return _N3;
            }
            set
            {
                OnN3Changing(value);
                ReportPropertyChanging("N3");
                _N3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N3");
                OnN3Changed();
            }
        }
        private string _N3;
        partial void OnN3Changing(string value);
        partial void OnN3Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N4
        {
            get
            {
                return _N4;
            }
            set
            {
                OnN4Changing(value);
                ReportPropertyChanging("N4");
                _N4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N4");
                OnN4Changed();
            }
        }
        private string _N4;
        partial void OnN4Changing(string value);
        partial void OnN4Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N5
        {
            get
            {
                return _N5;
            }
            set
            {
                OnN5Changing(value);
                ReportPropertyChanging("N5");
                _N5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N5");
                OnN5Changed();
            }
        }
        private string _N5;
        partial void OnN5Changing(string value);
        partial void OnN5Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N6
        {
            get
            {
                return _N6;
            }
            set
            {
                OnN6Changing(value);
                ReportPropertyChanging("N6");
                _N6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N6");
                OnN6Changed();
            }
        }
        private string _N6;
        partial void OnN6Changing(string value);
        partial void OnN6Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N7
        {
            get
            {
                return _N7;
            }
            set
            {
                OnN7Changing(value);
                ReportPropertyChanging("N7");
                _N7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N7");
                OnN7Changed();
            }
        }
        private string _N7;
        partial void OnN7Changing(string value);
        partial void OnN7Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N8
        {
            get
            {
                return _N8;
            }
            set
            {
                OnN8Changing(value);
                ReportPropertyChanging("N8");
                _N8 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N8");
                OnN8Changed();
            }
        }
        private string _N8;
        partial void OnN8Changing(string value);
        partial void OnN8Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N9
        {
            get
            {
                return _N9;
            }
            set
            {
                OnN9Changing(value);
                ReportPropertyChanging("N9");
                _N9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N9");
                OnN9Changed();
            }
        }
        private string _N9;
        partial void OnN9Changing(string value);
        partial void OnN9Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N10
        {
            get
            {
                return _N10;
            }
            set
            {
                OnN10Changing(value);
                ReportPropertyChanging("N10");
                // Each block has its own field. Assigning one N property never affects another, so
                // callers may fill them in any order.
                _N10 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N10");
                OnN10Changed();
            }
        }
        private string _N10;
        partial void OnN10Changing(string value);
        partial void OnN10Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N11
        {
            get
            {
                return _N11;
            }
            set
            {
                OnN11Changing(value);
                ReportPropertyChanging("N11");
                _N11 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N11");
                OnN11Changed();
            }
        }
        private string _N11;
        partial void OnN11Changing(string value);
        partial void OnN11Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N12
        {
            get
            {
                return _N12;
            }
            set
            {
                OnN12Changing(value);
                ReportPropertyChanging("N12");
                _N12 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N12");
                OnN12Changed();
            }
        }
        private string _N12;
        partial void OnN12Changing(string value);
        partial void OnN12Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N13
        {
            get
            {
                return _N13;
            }
            set
            {
                OnN13Changing(value);
                ReportPropertyChanging("N13");
                _N13 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N13");
                OnN13Changed();
            }
        }
        private string _N13;
        partial void OnN13Changing(string value);
        partial void OnN13Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N14
        {
            get
            {
                return _N14;
            }
            set
            {
                OnN14Changing(value);
                ReportPropertyChanging("N14");
                _N14 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N14");
                OnN14Changed();
            }
        }
        private string _N14;
        partial void OnN14Changing(string value);
        partial void OnN14Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N15
        {
            get
            {
                return _N15;
            }
            set
            {
                OnN15Changing(value);
                ReportPropertyChanging("N15");
                _N15 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N15");
                OnN15Changed();
            }
        }
        private string _N15;
        partial void OnN15Changing(string value);
        partial void OnN15Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N16
        {
            get
            {
                return _N16;
            }
            set
            {
                OnN16Changing(value);
                ReportPropertyChanging("N16");
                _N16 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N16");
                OnN16Changed();
            }
        }
        private string _N16;
        partial void OnN16Changing(string value);
        partial void OnN16Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N17
        {
            get
            {
                return _N17;
            }
            set
            {
                OnN17Changing(value);
                ReportPropertyChanging("N17");
                _N17 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N17");
                OnN17Changed();
            }
        }
        private string _N17;
        partial void OnN17Changing(string value);
        partial void OnN17Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N18
        {
            get
            {
                return _N18;
            }
            set
            {
                OnN18Changing(value);
                ReportPropertyChanging("N18");
                _N18 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N18");
                OnN18Changed();
            }
        }
        private string _N18;
        partial void OnN18Changing(string value);
        partial void OnN18Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N19
        {
            get
            {
                return _N19;
            }
            set
            {
                OnN19Changing(value);
                ReportPropertyChanging("N19");
                _N19 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N19");
                OnN19Changed();
            }
        }
        private string _N19;
        partial void OnN19Changing(string value);
        partial void OnN19Changed();

        /// <summary>
        /// In copied blocks like this one, both literal strings passed to ReportPropertyChanging
        /// and ReportPropertyChanged must read "N20". A mismatch would report a different property
        /// from the one being changed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N20
        {
            get
            {
                return _N20;
            }
            set
            {
                OnN20Changing(value);
                ReportPropertyChanging("N20");
                _N20 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N20");
                OnN20Changed();
            }
        }
        private string _N20;
        partial void OnN20Changing(string value);
        partial void OnN20Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N21
        {
            get
            {
                return _N21;
            }
            set
            {
                OnN21Changing(value);
                ReportPropertyChanging("N21");
                _N21 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N21");
                OnN21Changed();
            }
        }
        private string _N21;
        partial void OnN21Changing(string value);
        partial void OnN21Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N22
        {
            get
            {
                return _N22;
            }
            set
            {
                OnN22Changing(value);
                ReportPropertyChanging("N22");
                _N22 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N22");
                OnN22Changed();
            }
        }
        private string _N22;
        partial void OnN22Changing(string value);
        partial void OnN22Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N23
        {
            get
            {
                return _N23;
            }
            set
            {
                OnN23Changing(value);
                ReportPropertyChanging("N23");
                _N23 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N23");
                OnN23Changed();
            }
        }
        private string _N23;
        partial void OnN23Changing(string value);
        partial void OnN23Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N24
        {
            get
            {
                return _N24;
            }
            set
            {
                OnN24Changing(value);
                ReportPropertyChanging("N24");
                _N24 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N24");
                OnN24Changed();
            }
        }
        private string _N24;
        partial void OnN24Changing(string value);
        partial void OnN24Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N25
        {
            get
            {
                return _N25;
            }
            set
            {
                OnN25Changing(value);
                ReportPropertyChanging("N25");
                _N25 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N25");
                OnN25Changed();
            }
        }
        private string _N25;
        partial void OnN25Changing(string value);
        partial void OnN25Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N26
        {
            get
            {
                return _N26;
            }
            set
            {
                OnN26Changing(value);
                ReportPropertyChanging("N26");
                _N26 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N26");
                OnN26Changed();
            }
        }
        private string _N26;
        partial void OnN26Changing(string value);
        partial void OnN26Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N27
        {
            get
            {
                return _N27;
            }
            set
            {
                OnN27Changing(value);
                ReportPropertyChanging("N27");
                _N27 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N27");
                OnN27Changed();
            }
        }
        private string _N27;
        partial void OnN27Changing(string value);
        partial void OnN27Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N28
        {
            get
            {
                return _N28;
            }
            set
            {
                OnN28Changing(value);
                ReportPropertyChanging("N28");
                _N28 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N28");
                OnN28Changed();
            }
        }
        private string _N28;
        partial void OnN28Changing(string value);
        partial void OnN28Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N29
        {
            get
            {
                return _N29;
            }
            set
            {
                OnN29Changing(value);
                ReportPropertyChanging("N29");
                _N29 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N29");
                OnN29Changed();
            }
        }
        private string _N29;
        partial void OnN29Changing(string value);
        partial void OnN29Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N30
        {
            get
            {
                return _N30;
            }
            set
            {
                OnN30Changing(value);
                ReportPropertyChanging("N30");
                _N30 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N30");
                OnN30Changed();
            }
        }
        private string _N30;
        partial void OnN30Changing(string value);
        partial void OnN30Changed();

        /// <summary>
        /// Last of the N run. Its setter, like every other N setter, allows null through the true
        /// flag at SetValidValue.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string N31
        {
            get
            {
                return _N31;
            }
            set
            {
                OnN31Changing(value);
                ReportPropertyChanging("N31");
                _N31 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N31");
                OnN31Changed();
            }
        }
        private string _N31;
        partial void OnN31Changing(string value);
        partial void OnN31Changed();

        /// <summary>
        /// Optional timestamp. Nullable&lt;DateTime&gt; keeps "no value" apart from any real date,
        /// and null is stored without complaint.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                // Nothing in this class fills MODDATE automatically; it changes only when code
                // assigns it.
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // The Nullable overload of SetValidValue takes no flag, because null is always
                // allowed for a Nullable type.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();

        /// <summary>
        /// Optional string stored next to MODDATE. As with MODDATE, only an explicit assignment
        /// changes it.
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
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private string _MODNEV;
        partial void OnMODNEVChanging(string value);
        partial void OnMODNEVChanged();

        /// <summary>
        /// Required string (IsNullable=false), also demanded by CreateNAPTAR.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                // The false flag makes a null value throw ConstraintException.
                // ReportPropertyChanging and the Changing hook have already run by then, but
                // _VAzon keeps its old value and ReportPropertyChanged is never reached.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private string _VAzon;
        partial void OnVAzonChanging(string value);
        partial void OnVAzonChanged();

        #region Navigation Properties
    
        /// <summary>
        /// Reference to one related VALLAL. XmlIgnore and SoapIgnore keep the XML and SOAP
        /// serializers from following it, while DataMember keeps it for DataContractSerializer,
        /// where IsReference=true on the class lets shared or cyclic references be written once.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DBGalnoDorModel", "FK_NAPTAT_VALLALAT", "VALLAL")]
        public global::Ber.VALLAL VALLAL
        {
            get
            {
                // Looks up the reference end by the full relationship name and the target role
                // "VALLAL", then returns its Value. The result is null when no related VALLAL is
                // held.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.VALLAL>("DBGalnoDorModel.FK_NAPTAT_VALLALAT", "VALLAL").Value;
            }
            // Assigning Value sets or replaces the relationship on the same EntityReference that
            // VALLALReference exposes, so the two properties always agree.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.VALLAL>("DBGalnoDorModel.FK_NAPTAT_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, through which callers reach members such as Load or
        /// EntityKey that the plain VALLAL property hides. Browsable(false) keeps it out of
        /// designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<global::Ber.VALLAL> VALLALReference
        {
            get
            {
                // Uses the same relationship and role strings as the VALLAL property. If the two
                // are not kept identical, they would address different relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.VALLAL>("DBGalnoDorModel.FK_NAPTAT_VALLALAT", "VALLAL");
            }
            set
            {
                // A null assignment is ignored and the current reference stays. A non-null one is
                // handed to InitializeRelatedReference, which connects a reference object that was
                // built outside this entity, for example during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.VALLAL>("DBGalnoDorModel.FK_NAPTAT_VALLALAT", "VALLAL", value);
                }
            }
        }

        #endregion

    }

    [	EdmEntityType(NamespaceName="DBGalnoDorModel", Name="NemRend")]
    [	Serializable()]
    [DataContract(IsReference=true)]
    public partial class NemRend: EntityObject
    {
        /// <summary>
        /// Builds a detached NemRend from its key alone, because every other scalar column of
        /// NemRend is nullable. For example, CreateNemRend(3) gives NEMRAZ 3 and nulls everywhere
        /// else.
        /// </summary>
        public static NemRend CreateNemRend(int nEMRAZ)
        {
            NemRend nemRend = new NemRend();
            // Goes through the guarded key setter. Since _NEMRAZ starts at 0, CreateNemRend(0)
            // leaves the setter body unexecuted.
            nemRend.NEMRAZ = nEMRAZ;
            return nemRend;
        }
        /// <summary>
        /// Entity key of NemRend, with the same uniqueness role within one context as ID has for
        /// NAPTAR.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int NEMRAZ
        {
            get
            {
                return _NEMRAZ;
            }
            set
            {
                // As with NAPTAR.ID, only a different value enters the sequence, so re-assigning
                // the current key never reaches the tracker.
                if (_NEMRAZ != value)
                {
                    OnNEMRAZChanging(value);
                    ReportPropertyChanging("NEMRAZ");
                    _NEMRAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NEMRAZ");
                    OnNEMRAZChanged();
                }
            }
        }
        private int _NEMRAZ;
        partial void OnNEMRAZChanging(int value);
        partial void OnNEMRAZChanged();

        /// <summary>
        /// Optional string; null accepted by the true flag below.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NEMRNEV
        {
            get
            {
                return _NEMRNEV;
            }
            set
            {
                OnNEMRNEVChanging(value);
                ReportPropertyChanging("NEMRNEV");
                _NEMRNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEMRNEV");
                OnNEMRNEVChanged();
            }
        }
        private string _NEMRNEV;
        partial void OnNEMRNEVChanging(string value);
        partial void OnNEMRNEVChanged();

        /// <summary>
        /// Another optional string column, following the same setter sequence.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ADLAPSOR
        {
            get
            {
                return _ADLAPSOR;
            }
            set
            {
                OnADLAPSORChanging(value);
                ReportPropertyChanging("ADLAPSOR");
                _ADLAPSOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADLAPSOR");
                OnADLAPSORChanged();
            }
        }
        private string _ADLAPSOR;
        partial void OnADLAPSORChanging(string value);
        partial void OnADLAPSORChanged();

        /// <summary>
        /// Optional three-state flag: true, false or null. Null stays distinct from false, so
        /// callers testing it must handle HasValue rather than assume false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> SZOCHOKOT
        {
            get
            {
                return _SZOCHOKOT;
            }
            set
            {
                OnSZOCHOKOTChanging(value);
                ReportPropertyChanging("SZOCHOKOT");
                // The Nullable<bool> overload stores the value unchanged, null included.
                _SZOCHOKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZOCHOKOT");
                OnSZOCHOKOTChanged();
            }
        }
        private Nullable<global::System.Boolean> _SZOCHOKOT;
        partial void OnSZOCHOKOTChanging(Nullable<global::System.Boolean> value);
        partial void OnSZOCHOKOTChanged();

        /// <summary>
        /// Three-state flag built like SZOCHOKOT, with its own field and hooks.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> NYJKOT
        {
            get
            {
                return _NYJKOT;
            }
            set
            {
                OnNYJKOTChanging(value);
                ReportPropertyChanging("NYJKOT");
                _NYJKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NYJKOT");
                OnNYJKOTChanged();
            }
        }
        private Nullable<global::System.Boolean> _NYJKOT;
        partial void OnNYJKOTChanging(Nullable<global::System.Boolean> value);
        partial void OnNYJKOTChanged();

        /// <summary>
        /// Third three-state flag of the same shape; none of the three flags depends on another.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> EBKOT
        {
            get
            {
                return _EBKOT;
            }
            set
            {
                OnEBKOTChanging(value);
                ReportPropertyChanging("EBKOT");
                _EBKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EBKOT");
                OnEBKOTChanged();
            }
        }
        private Nullable<global::System.Boolean> _EBKOT;
        partial void OnEBKOTChanging(Nullable<global::System.Boolean> value);
        partial void OnEBKOTChanged();

        /// <summary>
        /// Optional string column.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NEMRJELL
        {
            get
            {
                return _NEMRJELL;
            }
            set
            {
                OnNEMRJELLChanging(value);
                ReportPropertyChanging("NEMRJELL");
                _NEMRJELL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEMRJELL");
                OnNEMRJELLChanged();
            }
        }
        private string _NEMRJELL;
        partial void OnNEMRJELLChanging(string value);
        partial void OnNEMRJELLChanged();

        /// <summary>
        /// Optional string column; any text, including empty, is stored unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string KONV08
        {
            get
            {
                return _KONV08;
            }
            set
            {
                OnKONV08Changing(value);
                ReportPropertyChanging("KONV08");
                _KONV08 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KONV08");
                OnKONV08Changed();
            }
        }
        private string _KONV08;
        partial void OnKONV08Changing(string value);
        partial void OnKONV08Changed();

        /// <summary>
        /// Same column name and type as NAPTAR.MODDATE but a separate field in a separate class.
        /// Setting one never affects the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();

        /// <summary>
        /// Optional string paired with MODDATE, again set only by explicit assignment.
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
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private string _MODNEV;
        partial void OnMODNEVChanging(string value);
        partial void OnMODNEVChanged();

        /// <summary>
        /// Optional string column with the standard setter sequence.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OEPKod
        {
            get
            {
                return _OEPKod;
            }
            set
            {
                OnOEPKodChanging(value);
                ReportPropertyChanging("OEPKod");
                _OEPKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OEPKod");
                OnOEPKodChanged();
            }
        }
        private string _OEPKod;
        partial void OnOEPKodChanging(string value);
        partial void OnOEPKodChanged();

        /// <summary>
        /// Same name as NAPTAR.VAzon, but here the model marks it nullable.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                // Passes true, so null is accepted here, while the same assignment on NAPTAR.VAzon
                // throws.
                _VAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private string _VAzon;
        partial void OnVAzonChanging(string value);
        partial void OnVAzonChanged();

        #region Navigation Properties
    
        /// <summary>
        /// Reference to one related VALLAL through a different relationship, "FK_NemRend_VALLAL",
        /// so a VALLAL linked to a NemRend is tracked apart from any link to a NAPTAR.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DBGalnoDorModel", "FK_NemRend_VALLAL", "VALLAL")]
        public Ber.VALLAL VALLAL
        {
            get
            {
                // Returns the Value of the reference end named by the relationship and the role
                // "VALLAL"; this is null when no VALLAL is held.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.VALLAL>("DBGalnoDorModel.FK_NemRend_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.VALLAL>("DBGalnoDorModel.FK_NemRend_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Raw EntityReference for the same relationship as VALLAL above. The attributes appear in
        /// a different order than on NAPTAR, but attribute order has no effect.
        /// </summary>
        [DataMember()]
        [BrowsableAttribute(false)]
        public EntityReference<Ber.VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.VALLAL>("DBGalnoDorModel.FK_NemRend_VALLAL", "VALLAL");
            }
            set
            {
                // Ignores null. Otherwise it connects the given reference through
                // InitializeRelatedReference, as NAPTAR.VALLALReference does.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.VALLAL>("DBGalnoDorModel.FK_NemRend_VALLAL", "VALLAL", value);
                }
            }
        }
        /// <summary>
        /// Collection end of the relationship, holding every SZNEMREND related to this NemRend. It
        /// is serialized by DataContractSerializer and skipped by the XML and SOAP serializers.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
    	[DataMember()]
        [EdmRelationshipNavigationProperty("DBGalnoDorModel", "FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND")]
        public EntityCollection<Ber.SZNEMREND> SZNEMREND
        {
            get
            {
                // Returns the EntityCollection that the RelationshipManager keeps for this
                // relationship and role. Callers change membership by calling Add or Remove on it,
                // not by building a new collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Ber.SZNEMREND>("DBGalnoDorModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND");
            }
            set
            {
                // A null assignment leaves the existing collection alone. A non-null one is
                // connected through InitializeRelatedCollection under the same relationship and
                // role strings used by the getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Ber.SZNEMREND>("DBGalnoDorModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND", value);
                }
            }
        }

        #endregion
    }
}
