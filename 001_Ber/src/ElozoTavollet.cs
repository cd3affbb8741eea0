/*
 * Represents one ElozoTavollet row as an Entity Framework entity: a key, the JOGAZON number, a
 * DatumTol to DatumIg span and the TavolletOKAzonosito number, plus navigations to JOGVISZONY and
 * TAVOK. CreateElozoTavollet builds a detached instance with every required column filled through
 * the setters. Those setters report each edit to the change tracker before and after the field
 * write. Both related entities are reached only through the relationship manager, so they are
 * loaded and assigned apart from the scalar columns.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    /// <summary>
    /// Mapped to the ElozoTavollet entity type of DBGalnoDorModel, with the same serialization
    /// setup as ElozoEvNemRend. IsReference = true lets shared objects reached through JOGVISZONY
    /// and TAVOK be written once.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="ElozoTavollet")]
    public class ElozoTavollet : EntityObject
    {
        /// <summary>
        /// All five parameters are required columns, and this entity has no optional columns, so
        /// the returned object is complete apart from its two relationships, which stay empty.
        /// </summary>
        public static ElozoTavollet CreateElozoTavollet(int id, int jOGAZON, global::System.DateTime datumTol, global::System.DateTime datumIg, int tavolletOKAzonosito)
        {
            ElozoTavollet elozoTavollet = new ElozoTavollet();
            elozoTavollet.ID = id;
            elozoTavollet.JOGAZON = jOGAZON;
            elozoTavollet.DatumTol = datumTol;
            elozoTavollet.DatumIg = datumIg;
            elozoTavollet.TavolletOKAzonosito = tavolletOKAzonosito;
            return elozoTavollet;
        }

        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares before writing, so creating with id 0 raises no ID
                // notification because the field already holds 0.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    
        private int _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // These setters report without comparing, so assigning the same JOGAZON again
                // still raises both notifications.
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
    
        /// <summary>
        /// DatumTol and DatumIg are stored as given; an end earlier than the start is accepted by
        /// this class.
        /// </summary>
        private global::System.DateTime _DatumTol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DatumTol
        {
            get
            {
                return _DatumTol;
            }
            set
            {
                ReportPropertyChanging("DatumTol");
                _DatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatumTol");
            }
        }
    
        private global::System.DateTime _DatumIg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DatumIg
        {
            get
            {
                return _DatumIg;
            }
            set
            {
                ReportPropertyChanging("DatumIg");
                _DatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatumIg");
            }
        }
    
        /// <summary>
        /// Stored apart from the TAVOK navigation; setting one does not change the other in this
        /// code.
        /// </summary>
        private int _TavolletOKAzonosito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int TavolletOKAzonosito
        {
            get
            {
                return _TavolletOKAzonosito;
            }
            set
            {
                ReportPropertyChanging("TavolletOKAzonosito");
                _TavolletOKAzonosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TavolletOKAzonosito");
            }
        }
    
        /// <summary>
        /// Left out of XML and SOAP output but kept for data contracts, where IsReference on the
        /// class writes a shared JOGVISZONY only once.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Returns null when JOGVISZONY is not loaded or not related, so load it through
                // JOGVISZONYReference first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [DataMember()]
        [BrowsableAttribute(false)]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // Null is ignored, so passing null neither clears nor replaces the existing
                // reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// The second relationship, to TAVOK, is handled the same way: skipped by XML and SOAP
        /// serialization, kept for data contracts.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ELOZOTAVOLLET_TAVOK", "TAVOK")]
        public TAVOK TAVOK
        {
            get
            {
                // Each access looks the reference up by the relationship name, which must match
                // the model's FK_ELOZOTAVOLLET_TAVOK association or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBGalnoDorModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBGalnoDorModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK").Value = value;
            }
        }
        [DataMember()]
        [BrowsableAttribute(false)]
        public EntityReference<TAVOK> TAVOKReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBGalnoDorModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK");
            }
            set
            {
                // As with JOGVISZONYReference, a null value is skipped, so this setter cannot
                // remove the TAVOK link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TAVOK>("DBGalnoDorModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK", value);
                }
            }
        }
    
    }
}
