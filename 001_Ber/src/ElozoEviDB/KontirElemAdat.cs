/*
 * Maps the KontirElemAdat entity type of the DBGalnoDorElozoEvModel model. It holds an integer
 * key, the required strings Vazon, KontirAzon and DinamukisAzon, the optional strings KonyvNaplo,
 * TartozikSzamla, KovetelSzamla and Szoveg, and two optional flags. It is in three associations:
 * it points to one KontirElem through FK_KontirElemAdat_KontirElem, as the inverse of
 * KontirElem.KontirElemAdat; it points to one VALLAL through FK_KontirElemAdat_VALLALAT; and it
 * owns a KontirElemAdatErtek collection through FK_KontirElemAdatErtek. Scalar setters share the
 * hook, report, validate, store, report, hook order, with an equality check only on the key. The
 * string foreign-looking properties and the navigation references are set independently.
 */
namespace Ber.ElozoEviDB {

    #region Contexts
    #endregion

    #region Entities
    #region KontirElemAdat
    [
    global::System.Serializable,
    global::System.Runtime.Serialization.DataContractAttribute(IsReference=true),
    global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="KontirElemAdat")]
    public partial class KontirElemAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new KontirElemAdat object.
        /// </summary>
        public static KontirElemAdat CreateKontirElemAdat(global::System.Int32 id, global::System.String vazon, global::System.String kontirAzon, global::System.String dinamukisAzon)
        {
            // The four arguments fill the four non-nullable properties. Each of the three strings
            // throws on null, while an id of 0 matches the field's default and leaves the key
            // setter silent. None of the three relationships is set, so callers link the
            // KontirElem and VALLAL ends separately.
            KontirElemAdat kontirElemAdat = new KontirElemAdat();
            kontirElemAdat.ID = id;
            kontirElemAdat.Vazon = vazon;
            kontirElemAdat.KontirAzon = kontirAzon;
            kontirElemAdat.DinamukisAzon = dinamukisAzon;
            return kontirElemAdat;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Integer key. Changing it once the entity is tracked makes the change tracker throw in
        /// ReportPropertyChanging.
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
                // The comparison makes a repeated assignment of the same id a no-op, with no hooks
                // and no notifications.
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
        /// Required string. Null throws and empty text is accepted.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Vazon
        {
            get
            {
                return _Vazon;
            }
            set
            {
                OnVazonChanging(value);
                ReportPropertyChanging("Vazon");
                // Passing false marks the value as required. Null throws before the field is
                // written, so the old value stays, even though ReportPropertyChanging has already
                // been raised.
                _Vazon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Vazon");
                OnVazonChanged();
            }
        }
        private global::System.String _Vazon;
        partial void OnVazonChanging(global::System.String value);
        partial void OnVazonChanged();
    
        /// <summary>
        /// Required string stored on its own. This setter does not look up, check or change the
        /// related KontirElem, whose link lives only in the relationship manager.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KontirAzon
        {
            get
            {
                return _KontirAzon;
            }
            set
            {
                OnKontirAzonChanging(value);
                ReportPropertyChanging("KontirAzon");
                _KontirAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KontirAzon");
                OnKontirAzonChanged();
            }
        }
        private global::System.String _KontirAzon;
        partial void OnKontirAzonChanging(global::System.String value);
        partial void OnKontirAzonChanged();
    
        /// <summary>
        /// Required string, named exactly as shown. The name is part of the model mapping.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DinamukisAzon
        {
            get
            {
                return _DinamukisAzon;
            }
            set
            {
                OnDinamukisAzonChanging(value);
                // The string passed to ReportPropertyChanging and ReportPropertyChanged must equal
                // the property name. A rename has to change the property, both strings and the
                // model together.
                ReportPropertyChanging("DinamukisAzon");
                _DinamukisAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DinamukisAzon");
                OnDinamukisAzonChanged();
            }
        }
        private global::System.String _DinamukisAzon;
        partial void OnDinamukisAzonChanging(global::System.String value);
        partial void OnDinamukisAzonChanged();
    
        /// <summary>
        /// Optional text. Null is stored without error.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KonyvNaplo
        {
            get
            {
                return _KonyvNaplo;
            }
            set
            {
                OnKonyvNaploChanging(value);
                ReportPropertyChanging("KonyvNaplo");
                _KonyvNaplo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KonyvNaplo");
                OnKonyvNaploChanged();
            }
        }
        private global::System.String _KonyvNaplo;
        partial void OnKonyvNaploChanging(global::System.String value);
        partial void OnKonyvNaploChanged();
    
        /// <summary>
        /// Optional text. No check ties it to KovetelSzamla, so both, one or neither may be set.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TartozikSzamla
        {
            get
            {
                return _TartozikSzamla;
            }
            set
            {
                OnTartozikSzamlaChanging(value);
                ReportPropertyChanging("TartozikSzamla");
                // True allows null, so clearing the value with null succeeds and is still reported
                // as a change.
                _TartozikSzamla = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TartozikSzamla");
                OnTartozikSzamlaChanged();
            }
        }
        private global::System.String _TartozikSzamla;
        partial void OnTartozikSzamlaChanging(global::System.String value);
        partial void OnTartozikSzamlaChanged();
    
        /// <summary>
        /// Optional, with the same nullability rules as TartozikSzamla.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KovetelSzamla
        {
            get
            {
                return _KovetelSzamla;
            }
            set
            {
                OnKovetelSzamlaChanging(value);
                ReportPropertyChanging("KovetelSzamla");
                _KovetelSzamla = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KovetelSzamla");
                OnKovetelSzamlaChanged();
            }
        }
        private global::System.String _KovetelSzamla;
        partial void OnKovetelSzamlaChanging(global::System.String value);
        partial void OnKovetelSzamlaChanged();
    
        /// <summary>
        /// Optional free text. Any length or content is kept as given by this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Szoveg
        {
            get
            {
                return _Szoveg;
            }
            set
            {
                OnSzovegChanging(value);
                ReportPropertyChanging("Szoveg");
                _Szoveg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Szoveg");
                OnSzovegChanged();
            }
        }
        private global::System.String _Szoveg;
        partial void OnSzovegChanging(global::System.String value);
        partial void OnSzovegChanged();
    
        /// <summary>
        /// Nullable bool, so null is distinct from false. Nothing in this setter checks whether
        /// TartozikSzamla is set.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> TartozikKoltseghelyBontva
        {
            get
            {
                return _TartozikKoltseghelyBontva;
            }
            set
            {
                OnTartozikKoltseghelyBontvaChanging(value);
                ReportPropertyChanging("TartozikKoltseghelyBontva");
                _TartozikKoltseghelyBontva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartozikKoltseghelyBontva");
                OnTartozikKoltseghelyBontvaChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _TartozikKoltseghelyBontva;
        partial void OnTartozikKoltseghelyBontvaChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnTartozikKoltseghelyBontvaChanged();
    
        /// <summary>
        /// Same three-state rules as TartozikKoltseghelyBontva, set independently of it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KovetelKoltseghelyBontva
        {
            get
            {
                return _KovetelKoltseghelyBontva;
            }
            set
            {
                OnKovetelKoltseghelyBontvaChanging(value);
                ReportPropertyChanging("KovetelKoltseghelyBontva");
                _KovetelKoltseghelyBontva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KovetelKoltseghelyBontva");
                OnKovetelKoltseghelyBontvaChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _KovetelKoltseghelyBontva;
        partial void OnKovetelKoltseghelyBontvaChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnKovetelKoltseghelyBontvaChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// The many side of FK_KontirElemAdat_KontirElem. Assigning a KontirElem also adds this
        /// entity to that KontirElem's KontirElemAdat collection and removes it from the previous
        /// parent's collection. Assigning null detaches it. The getter returns null when the parent
        /// is neither loaded nor attached.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdat_KontirElem", "KontirElem")]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public Ber.ElozoEviDB.KontirElem KontirElem
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.KontirElem>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.KontirElem>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference behind KontirElem, for calling Load or reading the parent's
        /// EntityKey without loading it. Browsable(false) keeps it out of property grids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.KontirElem> KontirElemReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.KontirElem>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem");
            }
            set
            {
                // Only a non-null reference is bound, through InitializeRelatedReference. Null is
                // ignored, so it cannot be used to clear the link.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.KontirElem>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem", value);
                }
            }
        }
    
        /// <summary>
        /// The association is named FK_KontirElemAdat_VALLALAT while the role and type are VALLAL.
        /// Every string in this property and in VALLALReference must keep that exact spelling or
        /// the lookup fails at run time.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdat_VALLALAT", "VALLAL")]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public Ber.ElozoEviDB.VALLAL VALLAL
        {
            get
            {
                // Returns null when no VALLAL is related or loaded. Callers must check for null
                // before using it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the VALLAL EntityReference itself, for example to load it on demand.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL");
            }
            set
            {
                // A null assignment is skipped. A non-null reference is attached to the
                // relationship manager as deserialization hands it in.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL", value);
                }
            }
        }
    
        /// <summary>
        /// Child rows of this entity through FK_KontirElemAdatErtek. Adding or removing items here
        /// updates each child's reference back to this KontirElemAdat. The collection is empty
        /// until rows are loaded or attached.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdatErtek", "KontirElemAdatErtek")]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<Ber.ElozoEviDB.KontirElemAdatErtek> KontirElemAdatErtek
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Ber.ElozoEviDB.KontirElemAdatErtek>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek");
            }
            set
            {
                // Null is ignored. A non-null collection is bound through
                // InitializeRelatedCollection, which is the path used when this entity is rebuilt
                // from serialized data.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Ber.ElozoEviDB.KontirElemAdatErtek>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion

}
