/*
 * Maps the DBGalnoDorModel entity MEP, keyed by a string, onto an Entity Framework EntityObject.
 * Every scalar is a nullable string whose setter raises ReportPropertyChanging and
 * ReportPropertyChanged around the write, so the change tracker records edits. The one navigation
 * property, VALLAL, reads the many side of FK_VALLAL_MEP from the entity's RelationshipManager.
 * Its contents reflect what the owning context has loaded or attached.
 */
namespace Ber
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true lets DataContractSerializer write this object once even when several VALLAL
    /// entries point back to it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="MEP")]
    public class MEP : EntityObject
    {
        /// <summary>
        /// Sets only the key and leaves all other strings null. For example, CreateMEP("A1") gives
        /// MEPAZON "A1" and an empty VALLAL collection. Passing null leaves the key null without an
        /// exception: a fresh instance already holds null, so the setter's comparison skips the
        /// assignment.
        /// </summary>
        public static MEP CreateMEP(string mEPAZON)
        {
            return new MEP { MEPAZON = mEPAZON };
        }
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string MEPAZON
        {
            get
            {
                return _MEPAZON;
            }
            set
            {
                // Strings compare by value here. Only a different key reaches the notifications,
                // because the key of a tracked entity may not change.
                if (_MEPAZON != value)
                {
                    ReportPropertyChanging("MEPAZON");
                    // false marks the key as non-nullable, so SetValidValue throws a
                    // ConstraintException for null instead of storing it.
                    _MEPAZON = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MEPAZON");
                }
            }
        }
        private string _MEPAZON;

        /// <summary>
        /// Non-key strings pass true to SetValidValue and so accept null. They report a change on
        /// every assignment, even when the value is unchanged.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MEPSZEK
        {
            get
            {
                return _MEPSZEK;
            }
            set
            {
                ReportPropertyChanging("MEPSZEK");
                _MEPSZEK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MEPSZEK");
            }
        }
        private string _MEPSZEK;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MEPKIR
        {
            get
            {
                return _MEPKIR;
            }
            set
            {
                ReportPropertyChanging("MEPKIR");
                _MEPKIR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MEPKIR");
            }
        }
        private string _MEPKIR;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MEPKOD
        {
            get
            {
                return _MEPKOD;
            }
            set
            {
                ReportPropertyChanging("MEPKOD");
                _MEPKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MEPKOD");
            }
        }
        private string _MEPKOD;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MEPBANKSZ
        {
            get
            {
                return _MEPBANKSZ;
            }
            set
            {
                ReportPropertyChanging("MEPBANKSZ");
                _MEPBANKSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MEPBANKSZ");
            }
        }
        private string _MEPBANKSZ;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MEPBANKN
        {
            get
            {
                return _MEPBANKN;
            }
            set
            {
                ReportPropertyChanging("MEPBANKN");
                _MEPBANKN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MEPBANKN");
            }
        }
        private string _MEPBANKN;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                ReportPropertyChanging("IRSZAM");
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
            }
        }
        private string _IRSZAM;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string UTCA
        {
            get
            {
                return _UTCA;
            }
            set
            {
                ReportPropertyChanging("UTCA");
                _UTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UTCA");
            }
        }
        private string _UTCA;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string JARIGKODC
        {
            get
            {
                return _JARIGKODC;
            }
            set
            {
                ReportPropertyChanging("JARIGKODC");
                _JARIGKODC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JARIGKODC");
            }
        }
        private string _JARIGKODC;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string JARIGKODE
        {
            get
            {
                return _JARIGKODE;
            }
            set
            {
                ReportPropertyChanging("JARIGKODE");
                _JARIGKODE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JARIGKODE");
            }
        }
        private string _JARIGKODE;

        /// <summary>
        /// Collection end of FK_VALLAL_MEP; XmlIgnore and SoapIgnore exclude it from XML and SOAP
        /// serialization, while DataMember keeps it in data contracts.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_VALLAL_MEP", "VALLAL")]
        public EntityCollection<VALLAL> VALLAL
        {
            get
            {
                // The relationship and role strings must match the model metadata. The manager
                // creates the collection on first use, and it stays empty until related VALLAL
                // entities are loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VALLAL>("DBGalnoDorModel.FK_VALLAL_MEP", "VALLAL");
            }
            set
            {
                // Null is ignored, so the existing collection stays; a non-null collection, as
                // produced by deserialization, is attached to this entity by
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VALLAL>("DBGalnoDorModel.FK_VALLAL_MEP", "VALLAL", value);
                }
            }
        }
    }
}
