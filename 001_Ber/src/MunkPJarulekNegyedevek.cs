/*
 * Maps the DBGalnoDorModel entity MunkPJarulekNegyedevek onto an Entity Framework EntityObject,
 * with an integer ID key and five further non-nullable scalars. Setters wrap each write in
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker records it. Each row
 * links to one JOGVISZONY through FK_MunkPJarulekNegyedevek_JOGVISZONY. That link is reached
 * through the entity's RelationshipManager, either as the entity value or as its EntityReference.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="MunkPJarulekNegyedevek")]
    public class MunkPJarulekNegyedevek : EntityObject
    {
        /// <summary>
        /// Requires every non-nullable scalar, so no field keeps a default the caller did not
        /// choose. The JOGVISZONY navigation property is not set by this method.
        /// </summary>
        public static MunkPJarulekNegyedevek CreateMunkPJarulekNegyedevek(int id, int jOGAZON, int ev, int negyed, decimal jarulekAlap, decimal honapokSzama)
        {
            return new MunkPJarulekNegyedevek { ID = id, JOGAZON = jOGAZON, Ev = ev, Negyed = negyed, JarulekAlap = jarulekAlap, HonapokSzama = honapokSzama };
        }
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a different ID reaches the notifications, because Object Services rejects a
                // changed key on an entity it already tracks.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;

        /// <summary>
        /// Non-nullable int with no equality check, so every assignment, even of the current value,
        /// goes through the change notifications.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private int _JOGAZON;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Ev
        {
            get
            {
                return _Ev;
            }
            set
            {
                ReportPropertyChanging("Ev");
                _Ev = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ev");
            }
        }
        private int _Ev;

        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Negyed
        {
            get
            {
                return _Negyed;
            }
            set
            {
                ReportPropertyChanging("Negyed");
                _Negyed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Negyed");
            }
        }
        private int _Negyed;

        /// <summary>
        /// decimal keeps exact base-ten values, so amounts read from the database are not rounded
        /// through binary floating point.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal JarulekAlap
        {
            get
            {
                return _JarulekAlap;
            }
            set
            {
                ReportPropertyChanging("JarulekAlap");
                _JarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarulekAlap");
            }
        }
        private decimal _JarulekAlap;

        /// <summary>
        /// Also a decimal, so fractional values are stored exactly rather than limited to whole
        /// numbers.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal HonapokSzama
        {
            get
            {
                return _HonapokSzama;
            }
            set
            {
                ReportPropertyChanging("HonapokSzama");
                _HonapokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HonapokSzama");
            }
        }
        private decimal _HonapokSzama;

        /// <summary>
        /// Returns the related JOGVISZONY, or null if none is related or it has not been loaded.
        /// Assigning an entity sets the relationship, and assigning null clears it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }

        /// <summary>
        /// Gives access to the EntityReference itself, for Load or its EntityKey; Browsable(false)
        /// hides it from property grids.
        /// </summary>
        [DataMember]
        [BrowsableAttribute(false)]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null argument is ignored; a non-null reference, such as one restored by
                // deserialization, is attached with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
