/*
 * Maps the KilepoAdatlapAdat entity type of the DBGalnoDorElozoEvModel model. It holds an integer
 * key, an integer JOGAZON, a required label Cimke and a value that can be held as text in
 * StringErtek or as a nullable decimal in SzamErtek. Scalar setters follow the same hook, notify,
 * validate, store, notify, hook order, with an equality guard only on the key. Each instance links
 * to one JOGVISZONY through the FK_KILEPOADATLAPADAT_JOGVISZONY association, which is reachable
 * both as the related object and as its EntityReference.
 */
namespace Ber.ElozoEviDB {

    #region Contexts
    #endregion

    #region Entities
    #region KilepoAdatlapAdat
    [
    global::System.Serializable,
    global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="KilepoAdatlapAdat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class KilepoAdatlapAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new KilepoAdatlapAdat object.
        /// </summary>
        public static KilepoAdatlapAdat CreateKilepoAdatlapAdat(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.String cimke)
        {
            // Sets ID, JOGAZON and Cimke only. StringErtek and SzamErtek stay null and no
            // JOGVISZONY is linked. An id of 0 equals the field's default, so the key setter
            // raises nothing for it. A null cimke throws.
            KilepoAdatlapAdat kilepoAdatlapAdat = new KilepoAdatlapAdat();
            kilepoAdatlapAdat.ID = id;
            kilepoAdatlapAdat.JOGAZON = jOGAZON;
            kilepoAdatlapAdat.Cimke = cimke;
            return kilepoAdatlapAdat;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Integer key. Assigning the stored number again is a no-op because of the guard, and any
        /// other value passes SetValidValue unchanged.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// Stored as a plain number. Nothing in this setter reads or updates the JOGVISZONY
        /// navigation property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// Required label. Null throws a ConstraintException after ReportPropertyChanging has run,
        /// and an empty string is accepted.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cimke
        {
            get
            {
                return _Cimke;
            }
            set
            {
                OnCimkeChanging(value);
                ReportPropertyChanging("Cimke");
                _Cimke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cimke");
                OnCimkeChanged();
            }
        }
        private global::System.String _Cimke;
        partial void OnCimkeChanging(global::System.String value);
        partial void OnCimkeChanged();
    
        /// <summary>
        /// Optional text value. Null is allowed, so an instance can have neither, one or both of
        /// StringErtek and SzamErtek set.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StringErtek
        {
            get
            {
                return _StringErtek;
            }
            set
            {
                OnStringErtekChanging(value);
                ReportPropertyChanging("StringErtek");
                _StringErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StringErtek");
                OnStringErtekChanged();
            }
        }
        private global::System.String _StringErtek;
        partial void OnStringErtekChanging(global::System.String value);
        partial void OnStringErtekChanged();
    
        /// <summary>
        /// Null here means no numeric value and is distinct from 0m. The Nullable overload of
        /// SetValidValue returns the value unchanged.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SzamErtek
        {
            get
            {
                return _SzamErtek;
            }
            set
            {
                OnSzamErtekChanging(value);
                ReportPropertyChanging("SzamErtek");
                _SzamErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamErtek");
                OnSzamErtekChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _SzamErtek;
        partial void OnSzamErtekChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSzamErtekChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Each read looks up the EntityReference and returns its Value, which is null when no
        /// JOGVISZONY is attached or loaded. Assigning replaces the related end, and assigning null
        /// removes the link. XmlIgnore and SoapIgnore stop XML serializers from following the link.
        /// DataMember lets data-contract serialization carry it, with IsReference=true on the class
        /// preserving shared objects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public Ber.ElozoEviDB.JOGVISZONY JOGVISZONY
        {
            get
            {
                // The association name and role strings must match the model exactly. A mismatch
                // is only detected at run time when this lookup executes.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load, check IsLoaded or read the
        /// related EntityKey without loading the entity. Browsable(false) hides it from property
        /// grids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null assignment is ignored. A non-null reference, such as one produced by
                // deserialization, is attached to this entity's relationship manager through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion

}
