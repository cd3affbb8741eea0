/*
 * Represents one NemRend entity of the DBGalnoDorElozoEvModel model as an Entity Framework
 * EntityObject. It holds an Int32 key NEMRAZ, six optional strings, three nullable flags, a
 * nullable MODDATE and a collection of related SZNEMREND entities. CreateNemRend sets only the
 * key, and everything else starts null. Each scalar setter brackets its field write with
 * ReportPropertyChanging and ReportPropertyChanged so an attached context can track original and
 * changed values; only the key setter skips a write of an unchanged value. The SZNEMREND
 * collection comes from the RelationshipManager under the FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT
 * relationship, with this entity on the single side.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="NemRend")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class NemRend : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NemRend object.
        /// </summary>
        /// <param name="nEMRAZ">Initial value of the NEMRAZ property.</param>
        public static NemRend CreateNemRend(global::System.Int32 nEMRAZ)
        {
            // The new object is detached, and its SZNEMREND collection stays empty until entities
            // are added to it or loaded.
            NemRend nemRend = new NemRend();
            // Because of the key setter's equality check, CreateNemRend(0) raises no change
            // events, while any other value raises one Changing and Changed pair.
            nemRend.NEMRAZ = nEMRAZ;
            return nemRend;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NEMRAZ
        {
            get
            {
                return _NEMRAZ;
            }
            set
            {
                // Skipping an unchanged key avoids reporting a change on a key property, which
                // Entity Framework rejects for tracked entities.
                if (_NEMRAZ != value)
                {
                    ReportPropertyChanging("NEMRAZ");
                    _NEMRAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NEMRAZ");
                }
            }
        }
        private global::System.Int32 _NEMRAZ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NEMRNEV
        {
            get
            {
                return _NEMRNEV;
            }
            set
            {
                ReportPropertyChanging("NEMRNEV");
                // Passing true permits null, so clearing NEMRNEV with null succeeds; SetValidValue
                // would throw on null only if the flag were false.
                _NEMRNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEMRNEV");
            }
        }
        private global::System.String _NEMRNEV;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADLAPSOR
        {
            get
            {
                return _ADLAPSOR;
            }
            set
            {
                ReportPropertyChanging("ADLAPSOR");
                // Each string setter keeps the same order of Changing, validated write, then
                // Changed. Reordering the steps would make the tracker record the new value as the
                // original.
                _ADLAPSOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADLAPSOR");
            }
        }
        private global::System.String _ADLAPSOR;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SZOCHOKOT
        {
            // The flag has three states: null when unset, otherwise true or false. A test such as
            // n.SZOCHOKOT == true treats null as false, while n.SZOCHOKOT.Value throws on null.
            get
            {
                return _SZOCHOKOT;
            }
            set
            {
                ReportPropertyChanging("SZOCHOKOT");
                _SZOCHOKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZOCHOKOT");
            }
        }
        private Nullable<global::System.Boolean> _SZOCHOKOT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> NYJKOT
        {
            get
            {
                return _NYJKOT;
            }
            set
            {
                // No equality check is made here, so writing false over false still reports
                // Changing and Changed for NYJKOT.
                ReportPropertyChanging("NYJKOT");
                _NYJKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NYJKOT");
            }
        }
        private Nullable<global::System.Boolean> _NYJKOT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EBKOT
        {
            get
            {
                return _EBKOT;
            }
            set
            {
                ReportPropertyChanging("EBKOT");
                _EBKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EBKOT");
            }
        }
        /// <summary>
        /// Defaults to null, so a new NemRend has none of the three flags set; GetValueOrDefault()
        /// reads null as false.
        /// </summary>
        private Nullable<global::System.Boolean> _EBKOT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NEMRJELL
        {
            get
            {
                return _NEMRJELL;
            }
            set
            {
                ReportPropertyChanging("NEMRJELL");
                _NEMRJELL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEMRJELL");
            }
        }
        private global::System.String _NEMRJELL;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KONV08
        {
            get
            {
                return _KONV08;
            }
            set
            {
                ReportPropertyChanging("KONV08");
                // The value is stored exactly as given, including null and the empty string; this
                // setter does no trimming and no length check.
                _KONV08 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KONV08");
            }
        }
        private global::System.String _KONV08;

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
                // DateTime? keeps whatever Kind the caller's value has, and this class never fills
                // MODDATE or MODNEV on its own.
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
        public global::System.String OEPKod
        {
            get
            {
                return _OEPKod;
            }
            set
            {
                // Both Report calls use the property's mixed-case name, OEPKod, which must match
                // the model's member name exactly.
                ReportPropertyChanging("OEPKod");
                _OEPKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OEPKod");
            }
        }
        private global::System.String _OEPKod;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND
        {
            get
            {
                // Returns the live EntityCollection rather than a copy. Adding a SZNEMREND to it
                // relates that entity to this NemRend, and removing one breaks the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("DBGalnoDorElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND");
            }
            set
            {
                // A null value is ignored and the current collection remains. A non-null
                // collection goes to InitializeRelatedCollection, which lets deserialization
                // restore it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("DBGalnoDorElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "SZNEMREND", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
