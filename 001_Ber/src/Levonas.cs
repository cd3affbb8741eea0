/*
 * Maps the DBGalnoDorModel entity Levonas onto an Entity Framework EntityObject so that Object
 * Services can materialize, track and save its rows. Each scalar property pairs a private backing
 * field with a setter that wraps the write in ReportPropertyChanging and ReportPropertyChanged.
 * Those calls are how the change tracker and any property-changed listeners learn of edits. The
 * navigation properties keep no fields of their own. They ask the entity's RelationshipManager for
 * the related ends named by the FK_ relationship strings, so what they return depends on what the
 * owning context has loaded or attached.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes DataContractSerializer write a shared object once and refer back to
    /// it, so the two-way links to VALLAL, JOGLEVON, SZAMFEJT and SZLEVON can serialize without
    /// looping.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="Levonas")]
    public class Levonas : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the key set; every other scalar stays null and
        /// every navigation end stays empty until assigned or loaded. For example, CreateLevonas(5)
        /// yields LEVAZON 5 and LEVNEV null.
        /// </summary>
        public static Levonas CreateLevonas(int lEVAZON)
        {
            return new Levonas { LEVAZON = lEVAZON };
        }
        /// <summary>
        /// Entity key, declared non-nullable; the context identifies the row by this value.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int LEVAZON
        {
            get
            {
                return _LEVAZON;
            }
            set
            {
                // Object Services refuses a change to the key of an entity it already tracks, so
                // an assignment of the same value is filtered here and never reaches the change
                // notifications.
                if (_LEVAZON != value)
                {
                    // Changing is reported before the field is written and Changed after it, so
                    // the tracker sees the old value before it is replaced.
                    ReportPropertyChanging("LEVAZON");
                    _LEVAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LEVAZON");
                }
            }
        }
        private int _LEVAZON;

        /// <summary>
        /// Unlike the key, non-key setters report a change even when the new value equals the old
        /// one, so every assignment goes through the change notifications.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string LEVNEV
        {
            get
            {
                return _LEVNEV;
            }
            set
            {
                ReportPropertyChanging("LEVNEV");
                // The true argument accepts null; with false, as for a non-nullable string key,
                // SetValidValue throws a constraint exception on null instead of storing it.
                _LEVNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVNEV");
            }
        }
        private string _LEVNEV;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string BRUNET
        {
            get
            {
                return _BRUNET;
            }
            set
            {
                ReportPropertyChanging("BRUNET");
                _BRUNET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BRUNET");
            }
        }
        private string _BRUNET;

        /// <summary>
        /// Nullable&lt;bool&gt; keeps three states: true, false, and null for a column with no
        /// value.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> ADOACSOKK
        {
            get
            {
                return _ADOACSOKK;
            }
            set
            {
                ReportPropertyChanging("ADOACSOKK");
                _ADOACSOKK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ADOACSOKK");
            }
        }
        private Nullable<bool> _ADOACSOKK;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> KIFKORLAT
        {
            get
            {
                return _KIFKORLAT;
            }
            set
            {
                ReportPropertyChanging("KIFKORLAT");
                _KIFKORLAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIFKORLAT");
            }
        }
        private Nullable<bool> _KIFKORLAT;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ADLAPSOR
        {
            get
            {
                return _ADLAPSOR;
            }
            set
            {
                ReportPropertyChanging("ADLAPSOR");
                _ADLAPSOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADLAPSOR");
            }
        }
        private string _ADLAPSOR;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> MILLAPRA
        {
            get
            {
                return _MILLAPRA;
            }
            set
            {
                ReportPropertyChanging("MILLAPRA");
                _MILLAPRA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MILLAPRA");
            }
        }
        private Nullable<bool> _MILLAPRA;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> BIRVEGZ
        {
            get
            {
                return _BIRVEGZ;
            }
            set
            {
                ReportPropertyChanging("BIRVEGZ");
                _BIRVEGZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BIRVEGZ");
            }
        }
        private Nullable<bool> _BIRVEGZ;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MODNEV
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
        private string _MODNEV;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VAzon");
            }
        }
        private string _VAzon;

        /// <summary>
        /// Collection end of FK_JOGLEVON_LEVONAS; XmlIgnore and SoapIgnore keep XML and SOAP
        /// serializers from walking the object graph, while DataMember still includes it in data
        /// contracts.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGLEVON_LEVONAS", "JOGLEVON")]
        public EntityCollection<JOGLEVON> JOGLEVON
        {
            get
            {
                // The relationship name and role string must match the model metadata exactly. The
                // manager creates the collection on first access, and it holds nothing until the
                // context loads or attaches related entities.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGLEVON>("DBGalnoDorModel.FK_JOGLEVON_LEVONAS", "JOGLEVON");
            }
            set
            {
                // A null value is ignored, leaving the current collection in place; a non-null
                // one, such as a deserializer hands back, is attached to this entity by
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("DBGalnoDorModel.FK_JOGLEVON_LEVONAS", "JOGLEVON", value);
                }
            }
        }

        /// <summary>
        /// Single-valued end of FK_Levonas_VALLAL, read and written through the same
        /// EntityReference that VALLALReference exposes.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_Levonas_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Returns null when no VALLAL is related or the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_Levonas_VALLAL", "VALLAL").Value;
            }
            // Assigning an entity relates it through the reference; assigning null removes the
            // relationship on this side.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_Levonas_VALLAL", "VALLAL").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself so callers can call Load or read the related
        /// EntityKey; BrowsableAttribute(false) hides it from property grids.
        /// </summary>
        [DataMember]
        [BrowsableAttribute(false)]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_Levonas_VALLAL", "VALLAL");
            }
            set
            {
                // As with the collections, null is ignored and a non-null reference is attached by
                // InitializeRelatedReference, which is how a serialized relationship is restored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_Levonas_VALLAL", "VALLAL", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as JOGLEVON, over FK_SZAMFEJT_LEVONAS.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZAMFEJT_LEVONAS", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBGalnoDorModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBGalnoDorModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT", value);
                }
            }
        }

        /// <summary>
        /// Same pattern again, but here the relationship name FK_SZLEVONAS_LEVONAS differs from the
        /// property name SZLEVON. Both getter and setter must use the relationship string, not the
        /// property name.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZLEVONAS_LEVONAS", "SZLEVON")]
        public EntityCollection<SZLEVON> SZLEVON
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("DBGalnoDorModel.FK_SZLEVONAS_LEVONAS", "SZLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("DBGalnoDorModel.FK_SZLEVONAS_LEVONAS", "SZLEVON", value);
                }
            }
        }
    }
}
