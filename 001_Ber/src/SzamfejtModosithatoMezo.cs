/*
 * Defines the SzamfejtModosithatoMezo entity, an integer key with three required strings, plus the
 * collection of SzamfejtModositottAdat entities that point to it. Each string setter validates
 * through SetValidValue with nullability false, and that validation runs after the Changing hook
 * and ReportPropertyChanging but before the field write, so a rejected null leaves the stored
 * value and the Changed notifications untouched. The collection is the many end of
 * FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo, whose single end is the
 * SzamfejtModosithatoMezo reference on SzamfejtModositottAdat.
 */
namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SzamfejtModosithatoMezo")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SzamfejtModosithatoMezo : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SzamfejtModosithatoMezo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoNev">Initial value of the MezoNev property.</param>
        /// <param name="mezoHosszuNev">Initial value of the MezoHosszuNev property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static SzamfejtModosithatoMezo CreateSzamfejtModosithatoMezo(global::System.Int32 id, global::System.String mezoNev, global::System.String mezoHosszuNev, global::System.String kepernyoSorrend)
        {
            // All four values are required; passing null for any string makes its setter throw, so
            // the factory does not return an object with a null string.
            SzamfejtModosithatoMezo szamfejtModosithatoMezo = new SzamfejtModosithatoMezo();
            szamfejtModosithatoMezo.ID = id;
            szamfejtModosithatoMezo.MezoNev = mezoNev;
            szamfejtModosithatoMezo.MezoHosszuNev = mezoHosszuNev;
            szamfejtModosithatoMezo.KepernyoSorrend = kepernyoSorrend;
            return szamfejtModosithatoMezo;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Same key guard as in the other entities: assigning the current ID does nothing,
                // which avoids a key-change error on a tracked entity.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MezoNev
        {
            get
            {
                return _MezoNev;
            }
            set
            {
                // A null value still runs this hook and ReportPropertyChanging before
                // SetValidValue throws a ConstraintException; the field keeps its old value and
                // ReportPropertyChanged and the Changed hook are not reached.
                OnMezoNevChanging(value);
                ReportPropertyChanging("MezoNev");
                // The false argument declares the string non-nullable; only null is rejected, and
                // an empty string passes.
                _MezoNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MezoNev");
                OnMezoNevChanged();
            }
        }
        private global::System.String _MezoNev;
        partial void OnMezoNevChanging(global::System.String value);
        partial void OnMezoNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MezoHosszuNev
        {
            get
            {
                return _MezoHosszuNev;
            }
            set
            {
                OnMezoHosszuNevChanging(value);
                ReportPropertyChanging("MezoHosszuNev");
                // MezoHosszuNev uses the same non-nullable string validation as MezoNev.
                _MezoHosszuNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MezoHosszuNev");
                OnMezoHosszuNevChanged();
            }
        }
        private global::System.String _MezoHosszuNev;
        partial void OnMezoHosszuNevChanging(global::System.String value);
        partial void OnMezoHosszuNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // KepernyoSorrend is stored as text, not as a number, and uses the same null check
                // as the other strings.
                _KepernyoSorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
                OnKepernyoSorrendChanged();
            }
        }
        private global::System.String _KepernyoSorrend;
        partial void OnKepernyoSorrendChanging(global::System.String value);
        partial void OnKepernyoSorrendChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            // This collection shares its association with
            // SzamfejtModositottAdat.SzamfejtModosithatoMezo, so adding an item here points that
            // item back to this object.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.SzamfejtModositottAdat>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat");
            }
            set
            {
                // Null leaves the tracked collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.SzamfejtModositottAdat>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat", value);
                }
            }
        }

        #endregion
    }
}
