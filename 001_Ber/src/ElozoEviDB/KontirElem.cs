/*
 * Maps the KontirElem entity type of the DBGalnoDorElozoEvModel model. It is keyed by the string
 * Azonosito and holds a required screen-order string plus optional name, three nullable flags, a
 * nullable integer MindigLatszik and an optional AdonemKod code. It is the single end of the
 * FK_KontirElemAdat_KontirElem association. Its KontirElemAdat collection holds the KontirElemAdat
 * entities whose KontirElem reference points here, and the relationship manager keeps the two ends
 * consistent when either one changes. Scalar setters call the Changing hook, report, validate and
 * store, report again and call the Changed hook. Only the key setter skips equal values.
 */
namespace Ber.ElozoEviDB {

    #region Contexts
    #endregion

    #region Entities
    #region KontirElem
    [
    global::System.Serializable,
    global::System.Runtime.Serialization.DataContractAttribute(IsReference=true),
    global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="KontirElem")]
    public partial class KontirElem : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new KontirElem object.
        /// </summary>
        public static KontirElem CreateKontirElem(global::System.String azonosito, global::System.String kepernyoSorrend)
        {
            // Only the key and KepernyoSorrend are required; every other scalar starts null and no
            // child rows are attached. A null kepernyoSorrend throws. A null azonosito does not,
            // because the key setter compares it with the null already in the field and returns
            // early.
            KontirElem kontirElem = new KontirElem();
            kontirElem.Azonosito = azonosito;
            kontirElem.KepernyoSorrend = kepernyoSorrend;
            return kontirElem;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// String key, also used as the parent end of FK_KontirElemAdat_KontirElem. Changing it on
        /// a tracked entity makes the change tracker throw in ReportPropertyChanging.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // Equal strings skip the whole sequence, so re-setting the key raises no
                // notification and a null over null passes without validation.
                if (_Azonosito != value)
                {
                    OnAzonositoChanging(value);
                    ReportPropertyChanging("Azonosito");
                    _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Azonosito");
                    OnAzonositoChanged();
                }
            }
        }
        private global::System.String _Azonosito;
        partial void OnAzonositoChanging(global::System.String value);
        partial void OnAzonositoChanged();
    
        /// <summary>
        /// Required text. SetValidValue with false rejects null but keeps an empty string.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KepernyoSorrend
        {
            get
            {
                return _KepernyoSorrend;
            }
            set
            {
                OnKepernyoSorrendChanging(value);
                ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
                OnKepernyoSorrendChanged();
            }
        }
        private global::System.String _KepernyoSorrend;
        partial void OnKepernyoSorrendChanging(global::System.String value);
        partial void OnKepernyoSorrendChanged();
    
        /// <summary>
        /// Optional here, unlike the required Megnevezes of KilepoAdatlap. SetValidValue is called
        /// with true, so null is stored.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Megnevezes
        {
            get
            {
                return _Megnevezes;
            }
            set
            {
                OnMegnevezesChanging(value);
                ReportPropertyChanging("Megnevezes");
                _Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megnevezes");
                OnMegnevezesChanged();
            }
        }
        private global::System.String _Megnevezes;
        partial void OnMegnevezesChanging(global::System.String value);
        partial void OnMegnevezesChanged();
    
        /// <summary>
        /// Nullable bool with three states: true, false and null. Reading .Value while it holds
        /// null throws InvalidOperationException, so readers must handle null explicitly.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Fejlecsor
        {
            get
            {
                return _Fejlecsor;
            }
            set
            {
                OnFejlecsorChanging(value);
                ReportPropertyChanging("Fejlecsor");
                _Fejlecsor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fejlecsor");
                OnFejlecsorChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _Fejlecsor;
        partial void OnFejlecsorChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnFejlecsorChanged();
    
        /// <summary>
        /// Same three-state rules as Fejlecsor. The setter raises notifications even when the value
        /// does not change.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Adatbevitel
        {
            get
            {
                return _Adatbevitel;
            }
            set
            {
                OnAdatbevitelChanging(value);
                ReportPropertyChanging("Adatbevitel");
                _Adatbevitel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Adatbevitel");
                OnAdatbevitelChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _Adatbevitel;
        partial void OnAdatbevitelChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnAdatbevitelChanged();
    
        /// <summary>
        /// Declared as a nullable Int32, not a bool. Any integer or null is stored unchanged,
        /// because the setter imposes no range.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MindigLatszik
        {
            get
            {
                return _MindigLatszik;
            }
            set
            {
                OnMindigLatszikChanging(value);
                ReportPropertyChanging("MindigLatszik");
                _MindigLatszik = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MindigLatszik");
                OnMindigLatszikChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _MindigLatszik;
        partial void OnMindigLatszikChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMindigLatszikChanged();
    
        /// <summary>
        /// Nullable bool, stored as given. Nothing here ties it to the KontirElemAdat rows, which
        /// carry their own DinamukisAzon.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Dinamikus
        {
            get
            {
                return _Dinamikus;
            }
            set
            {
                OnDinamikusChanging(value);
                ReportPropertyChanging("Dinamikus");
                _Dinamikus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dinamikus");
                OnDinamikusChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _Dinamikus;
        partial void OnDinamikusChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnDinamikusChanged();
    
        /// <summary>
        /// Optional code string. Null is accepted and no format or length is checked in this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdonemKod
        {
            get
            {
                return _AdonemKod;
            }
            set
            {
                OnAdonemKodChanging(value);
                ReportPropertyChanging("AdonemKod");
                _AdonemKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdonemKod");
                OnAdonemKodChanged();
            }
        }
        private global::System.String _AdonemKod;
        partial void OnAdonemKodChanging(global::System.String value);
        partial void OnAdonemKodChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Returns the EntityCollection held by the relationship manager. Adding a KontirElemAdat
        /// here also sets that item's KontirElem reference, and removing it clears the link. Rows
        /// show up only once they are loaded, for example with Load() on the collection, or
        /// attached.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdat_KontirElem", "KontirElemAdat")]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<Ber.ElozoEviDB.KontirElemAdat> KontirElemAdat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Ber.ElozoEviDB.KontirElemAdat>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat");
            }
            set
            {
                // Null is ignored. A non-null collection, such as one produced by deserialization,
                // is bound to this entity through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Ber.ElozoEviDB.KontirElemAdat>("DBGalnoDorElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion

}
