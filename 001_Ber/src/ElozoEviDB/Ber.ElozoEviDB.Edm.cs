/*
 * Defines two Entity Framework entity classes, ELTARTOTT and EMLEKEZ, for an ObjectContext model.
 * Their instances are tracked for changes and serialized by DataContract. Each class has an
 * integer key, a required integer SZEMELYAZ, optional columns and a reference to one SZEMELY, and
 * ELTARTOTT also owns a collection of SZTBEL. Every scalar setter passes the value through
 * StructuralObject.SetValidValue and places the field write between ReportPropertyChanging and
 * ReportPropertyChanged, so an attached context's change tracker sees both the old and the new
 * value. Navigation properties have no fields of their own: they ask the RelationshipManager for
 * the association and role names, so those strings must match the model metadata.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="ELTARTOTT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ELTARTOTT : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ELTARTOTT object.
        /// </summary>
        /// <param name="eLTARTAZ">Initial value of the ELTARTAZ property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        public static ELTARTOTT CreateELTARTOTT(global::System.Int32 eLTARTAZ, global::System.Int32 sZEMELYAZ)
        {
            // The factory takes only the two non-nullable columns as arguments. Every other
            // property stays null until it is set, which the model allows because each of them is
            // declared IsNullable=true.
            ELTARTOTT eLTARTOTT = new ELTARTOTT();
            // Assigning through the property rather than the field keeps the tracking path. On a
            // new detached object no context is listening, so this only stores the value. Passing
            // 0 raises nothing, because the key setter skips a value equal to the field's default
            // of 0.
            eLTARTOTT.ELTARTAZ = eLTARTAZ;
            // Without this line the object would carry 0 here, since an Int32 field defaults to 0.
            // The model marks the column non-nullable, so 0 would be saved as a real value rather
            // than rejected.
            eLTARTOTT.SZEMELYAZ = sZEMELYAZ;
            // The object is returned detached. Nothing here adds it to a context, so it is neither
            // inserted nor tracked until the caller attaches or adds it.
            return eLTARTOTT;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ELTARTAZ
        {
            // Returns the stored key. Together with the entity set, this value forms the EntityKey
            // a context uses to identify the row and to find duplicates among tracked objects.
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                // Equal values skip both notifications. For example, setting ELTARTAZ to 5 when it
                // already holds 5 does nothing. A real change on an entity already tracked by a
                // context is rejected by the change tracker, because key members cannot be
                // modified there.
                if (_ELTARTAZ != value)
                {
                    // This must come before the write, because at this call the tracker captures
                    // the current value as the property's original value. Writing the field first
                    // would make old and new values look the same.
                    ReportPropertyChanging("ELTARTAZ");
                    // For a non-nullable Int32 there is no null to reject, so SetValidValue
                    // returns the value unchanged.
                    _ELTARTAZ = StructuralObject.SetValidValue(value);
                    // Tells the tracker the new value is in place, which marks the property
                    // modified on an attached entity. It also raises PropertyChanged for any bound
                    // listeners.
                    ReportPropertyChanged("ELTARTAZ");
                }
            }
        }
        /// <summary>
        /// This field is written only through the setter above, so every change passes through the
        /// tracking calls. Serialization reads and writes the property marked DataMember, not this
        /// field directly.
        /// </summary>
        private global::System.Int32 _ELTARTAZ;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                // Unlike the key setter, this one has no equality check. Assigning the value
                // SZEMELYAZ already holds still raises both notifications, and on a tracked entity
                // it marks the property modified.
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
            }
        }
        /// <summary>
        /// Defaults to 0 until set. Because the column is non-nullable, a new object needs a real
        /// value, which is why the factory asks for one.
        /// </summary>
        private global::System.Int32 _SZEMELYAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAJ
        {
            get
            {
                return _TAJ;
            }
            set
            {
                ReportPropertyChanging("TAJ");
                // The second argument is isNullable. With true, null passes through; with false,
                // SetValidValue would throw a ConstraintException for null. Neither length nor
                // content is checked here, so any string reaches the database as given.
                _TAJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAJ");
            }
        }
        /// <summary>
        /// Null on a fresh instance. An empty string is stored as given and stays distinct from
        /// null, because nothing here converts one into the other.
        /// </summary>
        private global::System.String _TAJ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNEV
        {
            get
            {
                return _VNEV;
            }
            set
            {
                ReportPropertyChanging("VNEV");
                // Same nullable-string path as TAJ: null is accepted, and notifications fire even
                // when the text is unchanged.
                _VNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VNEV");
            }
        }
        private global::System.String _VNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KNEV
        {
            get
            {
                return _KNEV;
            }
            set
            {
                ReportPropertyChanging("KNEV");
                // Setting KNEV does not touch VNEV or any other property. Each column is tracked
                // on its own, and only the properties actually assigned are reported as changing.
                _KNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KNEV");
            }
        }
        private global::System.String _KNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADOAZON
        {
            get
            {
                return _ADOAZON;
            }
            set
            {
                ReportPropertyChanging("ADOAZON");
                // ADOAZON is stored as text, not as a number, so leading zeros or other characters
                // are kept exactly as assigned.
                _ADOAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADOAZON");
            }
        }
        private global::System.String _ADOAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZULHELY
        {
            get
            {
                return _SZULHELY;
            }
            set
            {
                ReportPropertyChanging("SZULHELY");
                _SZULHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZULHELY");
            }
        }
        private global::System.String _SZULHELY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SZULIDO
        {
            // SZULIDO is a Nullable DateTime: HasValue is false when the column holds NULL, so
            // readers must check it before reading Value.
            get
            {
                return _SZULIDO;
            }
            set
            {
                ReportPropertyChanging("SZULIDO");
                // The nullable DateTime overload of SetValidValue returns the value as is. No
                // range or calendar check happens here, so any DateTime or null is accepted.
                _SZULIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZULIDO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SZULIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ACSNEV
        {
            get
            {
                return _ACSNEV;
            }
            set
            {
                ReportPropertyChanging("ACSNEV");
                // Nullable text, tracked like the other strings. A null assignment clears the
                // stored value rather than being ignored.
                _ACSNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ACSNEV");
            }
        }
        private global::System.String _ACSNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV1
        {
            get
            {
                return _AUTONEV1;
            }
            set
            {
                ReportPropertyChanging("AUTONEV1");
                // AUTONEV1 and AUTONEV2 are separate columns with separate notifications.
                // Assigning one leaves the other as it was.
                _AUTONEV1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV1");
            }
        }
        private global::System.String _AUTONEV1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV2
        {
            get
            {
                return _AUTONEV2;
            }
            set
            {
                ReportPropertyChanging("AUTONEV2");
                _AUTONEV2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV2");
            }
        }
        private global::System.String _AUTONEV2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                ReportPropertyChanging("IRSZAM");
                // IRSZAM is kept as a string, so formatting and padding are whatever the caller
                // assigns. Nothing here validates or normalizes it.
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
            }
        }
        private global::System.String _IRSZAM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG
        {
            get
            {
                return _HELYSEG;
            }
            set
            {
                ReportPropertyChanging("HELYSEG");
                // Each address part from here to AJTO is an independent nullable string. No setter
                // checks that the parts are consistent with one another.
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
            }
        }
        private global::System.String _HELYSEG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER
        {
            get
            {
                return _KOZTER;
            }
            set
            {
                ReportPropertyChanging("KOZTER");
                // Because there is no comparison before ReportPropertyChanging, writing back the
                // same KOZTER text still reports a change to the tracker.
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
            }
        }
        private global::System.String _KOZTER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTJEL
        {
            get
            {
                return _KOZTJEL;
            }
            set
            {
                ReportPropertyChanging("KOZTJEL");
                _KOZTJEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTJEL");
            }
        }
        private global::System.String _KOZTJEL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM
        {
            get
            {
                return _HAZSZAM;
            }
            set
            {
                ReportPropertyChanging("HAZSZAM");
                // HAZSZAM is a string rather than an integer, so values that are not purely
                // numeric are stored unchanged.
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
            }
        }
        private global::System.String _HAZSZAM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPULET
        {
            get
            {
                return _EPULET;
            }
            set
            {
                ReportPropertyChanging("EPULET");
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
            }
        }
        private global::System.String _EPULET;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO
        {
            get
            {
                return _LEPCSO;
            }
            set
            {
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
            }
        }
        private global::System.String _LEPCSO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMELET
        {
            get
            {
                return _EMELET;
            }
            set
            {
                ReportPropertyChanging("EMELET");
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
            }
        }
        private global::System.String _EMELET;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AJTO
        {
            get
            {
                return _AJTO;
            }
            set
            {
                ReportPropertyChanging("AJTO");
                // Last of the address strings. Like the others, a null assignment is allowed
                // because SetValidValue is called with isNullable true.
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
            }
        }
        private global::System.String _AJTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELTKOD
        {
            get
            {
                return _ELTKOD;
            }
            set
            {
                ReportPropertyChanging("ELTKOD");
                // ELTKOD accepts any string or null. No list of allowed codes is checked in this
                // class.
                _ELTKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELTKOD");
            }
        }
        private global::System.String _ELTKOD;
    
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
                // Set like any other column: nothing in this class fills MODDATE or MODNEV
                // automatically when other properties change, so callers that want them updated
                // must assign them.
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
    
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
                // MODNEV stores whatever text is assigned. It is not linked to MODDATE, so one can
                // change without the other.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv01
        {
            get
            {
                return _CsaladiKedv01;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv01");
                // The twelve CsaladiKedv properties are independent nullable integers. No setter
                // checks a range or any relation between them, so any Int32 or null is accepted.
                _CsaladiKedv01 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv01");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv01;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv02
        {
            get
            {
                return _CsaladiKedv02;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv02");
                // Same nullable Int32 path as CsaladiKedv01: SetValidValue returns the value
                // unchanged, and null stands for a NULL column.
                _CsaladiKedv02 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv02");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv02;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv03
        {
            get
            {
                return _CsaladiKedv03;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv03");
                _CsaladiKedv03 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv03");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv03;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv04
        {
            get
            {
                return _CsaladiKedv04;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv04");
                _CsaladiKedv04 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv04");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv04;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv05
        {
            get
            {
                return _CsaladiKedv05;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv05");
                // HasValue is false for a NULL column, so arithmetic over several of these values
                // needs a null check or a default, for example GetValueOrDefault().
                _CsaladiKedv05 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv05");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv05;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv06
        {
            get
            {
                return _CsaladiKedv06;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv06");
                _CsaladiKedv06 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv06");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv06;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv07
        {
            get
            {
                return _CsaladiKedv07;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv07");
                _CsaladiKedv07 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv07");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv07;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv08
        {
            get
            {
                return _CsaladiKedv08;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv08");
                _CsaladiKedv08 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv08");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv08;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv09
        {
            get
            {
                return _CsaladiKedv09;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv09");
                // Setting CsaladiKedv09 leaves all the other CsaladiKedv values untouched. Each
                // one is reported to the tracker under its own property name.
                _CsaladiKedv09 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv09");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv09;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv10
        {
            get
            {
                return _CsaladiKedv10;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv10");
                _CsaladiKedv10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv10");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv10;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv11
        {
            get
            {
                return _CsaladiKedv11;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv11");
                _CsaladiKedv11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv11");
            }
        }
        private global::System.Nullable<global::System.Int32> _CsaladiKedv11;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsaladiKedv12
        {
            get
            {
                return _CsaladiKedv12;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedv12");
                _CsaladiKedv12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedv12");
            }
        }
        /// <summary>
        /// The last scalar field. Every scalar property carries DataMember, so a DataContract round
        /// trip transfers all column values, including nulls.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _CsaladiKedv12;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                // No field backs this property: the EntityReference is looked up on every call by
                // the namespace-qualified association name and the target role. Value holds
                // whatever entity the reference currently contains, and is null when no SZEMELY is
                // loaded or attached for it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value;
            }
            // Assigning Value relates this entity to the given SZEMELY, and assigning null removes
            // that relationship. A string that does not match the model's association makes the
            // lookup fail at run time.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can call Load on it or read its
                // EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_ELTARTOTT_SZEMELY", "SZEMELY");
            }
            set
            {
                // A null value is ignored. A non-null reference is adopted for the association
                // through InitializeRelatedReference, which is the path DataContract
                // deserialization takes for this DataMember property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_ELTARTOTT_SZEMELY", "SZEMELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTBELLATAS_ELTARTOTT", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                // Returns the live collection for the association in which many SZTBEL rows point
                // to one ELTARTOTT. Adding or removing items here changes relationships that the
                // context will save. The collection is empty until related rows are loaded or
                // added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "SZTBEL");
            }
            set
            {
                // As with the reference, null is ignored. A non-null collection is adopted through
                // InitializeRelatedCollection, so a deserialized collection becomes this entity's
                // collection for the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_ELTARTOTT", "SZTBEL", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="EMLEKEZ")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EMLEKEZ : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EMLEKEZ object.
        /// </summary>
        /// <param name="eMLEKAZ">Initial value of the EMLEKAZ property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="aKTIV">Initial value of the AKTIV property.</param>
        public static EMLEKEZ CreateEMLEKEZ(global::System.Int32 eMLEKAZ, global::System.Int32 sZEMELYAZ, global::System.Boolean aKTIV)
        {
            // AKTIV is a non-nullable Boolean, so the factory takes it along with the key and
            // SZEMELYAZ. The remaining properties start as null.
            EMLEKEZ eMLEKEZ = new EMLEKEZ();
            eMLEKEZ.EMLEKAZ = eMLEKAZ;
            eMLEKEZ.SZEMELYAZ = sZEMELYAZ;
            // Unlike the key, AKTIV has no equality guard, so this assignment raises notifications
            // even when it passes false, which is the field's default.
            eMLEKEZ.AKTIV = aKTIV;
            return eMLEKEZ;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMLEKAZ
        {
            get
            {
                return _EMLEKAZ;
            }
            set
            {
                // Same guard as on the other key. For example, setting EMLEKAZ to 0 on a new
                // EMLEKEZ does nothing, because the field already holds 0.
                if (_EMLEKAZ != value)
                {
                    ReportPropertyChanging("EMLEKAZ");
                    _EMLEKAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMLEKAZ");
                }
            }
        }
        private global::System.Int32 _EMLEKAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                ReportPropertyChanging("SZEMELYAZ");
                // Required column with no equality check. Reassigning the same number still
                // reports a change.
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
            }
        }
        private global::System.Int32 _SZEMELYAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMLEKSZ
        {
            get
            {
                return _EMLEKSZ;
            }
            set
            {
                ReportPropertyChanging("EMLEKSZ");
                // Nullable text: SetValidValue with isNullable true lets null through, and content
                // is not inspected.
                _EMLEKSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMLEKSZ");
            }
        }
        private global::System.String _EMLEKSZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EMLEKD
        {
            get
            {
                return _EMLEKD;
            }
            set
            {
                ReportPropertyChanging("EMLEKD");
                // Nullable date: null means no date is stored, and no range check is applied.
                _EMLEKD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMLEKD");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EMLEKD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AKTIV
        {
            get
            {
                // A new instance reads false unless AKTIV is set, because a Boolean field defaults
                // to false. The model gives this column no NULL state.
                return _AKTIV;
            }
            set
            {
                ReportPropertyChanging("AKTIV");
                _AKTIV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AKTIV");
            }
        }
        private global::System.Boolean _AKTIV;
    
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
                ReportPropertyChanging("MODDATE");
                // As in ELTARTOTT, MODDATE and MODNEV are ordinary columns that nothing here
                // updates automatically.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
    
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
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_EMLEKEZTETO_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                // This uses FK_EMLEKEZTETO_SZEMELY, a different association from the one ELTARTOTT
                // uses, even though the target role is named SZEMELY in both. Code copied between
                // the two classes needs the association name changed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                // Returns the EntityReference for FK_EMLEKEZTETO_SZEMELY, so callers can Load it
                // or inspect its EntityKey. Value stays null until the related SZEMELY is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY");
            }
            set
            {
                // A null value is skipped. A non-null reference is adopted for this association,
                // which is how a reference restored by DataContract deserialization gets attached
                // to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
