/*
 * Maps one row of the POTLEK entity set onto an Entity Framework ObjectContext entity, with scalar
 * columns held in private fields and three one-to-many navigation collections. Each scalar setter
 * writes its field between ReportPropertyChanging and ReportPropertyChanged, which is how the
 * owning context's change tracker learns which columns to include in an update.
 * StructuralObject.SetValidValue checks the model's nullability before the field is written.
 * CreatePOTLEK builds an instance with every non-nullable member set. The navigation properties
 * keep no state of their own and hand all work to the entity's RelationshipManager.
 */
namespace Ber.ElozoEviDB {
    
    /// <summary>
    /// Entity Framework entity for the POTLEK entity set of the DBGalnoDorElozoEvModel model.
    /// Property names must match the EDM names used in the attributes and in
    /// ReportPropertyChanging/Changed, or change tracking and materialization fail.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="POTLEK")]
    public class POTLEK : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Backing field for the entity key; the scalar fields that follow use Nullable&lt;T&gt; or
        /// string exactly where the attribute on the matching property says IsNullable=true, so a
        /// database NULL can be held without loss.
        /// </summary>
        private int _POTAZON;
        private string _POTNEV;
        private string _POTLJELL;
        private global::System.Nullable<int> _TAVDIJBA;
        private global::System.Nullable<bool> _TAVDIJSP;
        private global::System.Nullable<bool> _TAVDTTBE;
        private bool _TULORABA;
        private global::System.Nullable<bool> _EUTUL48;
        private string _POTMOD;
        private global::System.Nullable<short> _POTSZORZO;
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        private string _MODNEV;
        private bool _Tulora100AlattAltMunkarend;
        /// <summary>
        /// Takes exactly the four members marked IsNullable=false, so an entity built here can be
        /// saved without a NOT NULL violation on those columns; a null pOTMOD is rejected by the
        /// POTMOD setter with a ConstraintException.
        /// </summary>
        public static POTLEK CreatePOTLEK(int pOTAZON, bool tULORABA, string pOTMOD, bool tulora100AlattAltMunkarend) {
            // The object initializer goes through the public setters, so the change notifications
            // and SetValidValue checks run here too, on an entity that no context is tracking yet.
            return new POTLEK() {
                POTAZON = pOTAZON,
                TULORABA = tULORABA,
                POTMOD = pOTMOD,
                Tulora100AlattAltMunkarend = tulora100AlattAltMunkarend
            };
        }
        /// <summary>
        /// EntityKeyProperty=true makes POTAZON the identity the context uses to match this object
        /// to its row and to other tracked instances.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int POTAZON {
            get {
                return this._POTAZON;
            }
            set {
                // The key setter is the only one that compares before writing: Entity Framework
                // refuses a change to a key member once the entity has a key, so assigning the
                // value it already holds must not report any change.
                if ((this._POTAZON != value)) {
                    this.ReportPropertyChanging("POTAZON");
                    // For int, SetValidValue has no nullability to check and returns the value
                    // unchanged.
                    this._POTAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("POTAZON");
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POTNEV {
            get {
                return this._POTNEV;
            }
            set {
                // Unlike the key setter, there is no equality check, so every assignment reports a
                // change, even one that writes the same value again.
                this.ReportPropertyChanging("POTNEV");
                // The second argument true marks the column as nullable, so null is stored as is
                // rather than rejected.
                this._POTNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("POTNEV");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POTLJELL {
            get {
                return this._POTLJELL;
            }
            set {
                this.ReportPropertyChanging("POTLJELL");
                this._POTLJELL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("POTLJELL");
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; here, and Nullable&lt;bool&gt; in the next two properties, mirror
        /// IsNullable=true, so null means the column holds NULL rather than 0 or false.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TAVDIJBA {
            get {
                return this._TAVDIJBA;
            }
            set {
                this.ReportPropertyChanging("TAVDIJBA");
                this._TAVDIJBA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAVDIJBA");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> TAVDIJSP {
            get {
                return this._TAVDIJSP;
            }
            set {
                this.ReportPropertyChanging("TAVDIJSP");
                this._TAVDIJSP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAVDIJSP");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> TAVDTTBE {
            get {
                return this._TAVDTTBE;
            }
            set {
                this.ReportPropertyChanging("TAVDTTBE");
                this._TAVDTTBE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAVDTTBE");
            }
        }
        /// <summary>
        /// A plain bool with IsNullable=false: an entity that never gets TULORABA set saves false,
        /// not NULL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TULORABA {
            get {
                return this._TULORABA;
            }
            set {
                this.ReportPropertyChanging("TULORABA");
                this._TULORABA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TULORABA");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> EUTUL48 {
            get {
                return this._EUTUL48;
            }
            set {
                this.ReportPropertyChanging("EUTUL48");
                this._EUTUL48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUTUL48");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POTMOD {
            get {
                return this._POTMOD;
            }
            set {
                this.ReportPropertyChanging("POTMOD");
                // Passing false makes SetValidValue throw a ConstraintException on null, enforcing
                // the IsNullable=false declared above; an empty string passes the check.
                this._POTMOD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("POTMOD");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> POTSZORZO {
            get {
                return this._POTSZORZO;
            }
            set {
                this.ReportPropertyChanging("POTSZORZO");
                // Nullable<short> matches a small integer column; values outside -32768 to 32767
                // cannot be assigned without an explicit conversion by the caller.
                this._POTSZORZO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("POTSZORZO");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                // The Nullable<DateTime> is stored as given; no time zone or range adjustment
                // happens here.
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                // Nullable like POTNEV and POTLJELL, so null is accepted.
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        /// <summary>
        /// Non-nullable and also a parameter of CreatePOTLEK, so it is one of the four members that
        /// must be set before saving.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tulora100AlattAltMunkarend {
            get {
                return this._Tulora100AlattAltMunkarend;
            }
            set {
                this.ReportPropertyChanging("Tulora100AlattAltMunkarend");
                this._Tulora100AlattAltMunkarend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tulora100AlattAltMunkarend");
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization, while
        /// DataMember includes it in data-contract serialization, where IsReference=true on the
        /// class preserves the back-references between a POTLEK and its related rows.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGPOTLEK_POTLEK", "JOGPOTLEK")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<JOGPOTLEK> JOGPOTLEK {
            get {
                // The association name must be namespace-qualified and the role name must match
                // the model; otherwise RelationshipManager throws when the property is read.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK");
            }
            set {
                // The setter lets a data-contract deserializer hand over a collection; null is
                // ignored, so assigning null neither clears nor detaches the related rows.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK", value);
                }
            }
        }
        /// <summary>
        /// Same pattern as JOGPOTLEK, here for the OLMImportBeallitas rows whose foreign key points
        /// at this POTLEK through FK_OLMBEALLITAS_POTLEK.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_OLMBEALLITAS_POTLEK", "OLMImportBeallitas")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<OLMImportBeallitas> OLMImportBeallitas {
            get {
                // Reading returns the collection that the relationship manager keeps for this end
                // of the association; the getter itself runs no query.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<OLMImportBeallitas>("DBGalnoDorElozoEvModel.FK_OLMBEALLITAS_POTLEK", "OLMImportBeallitas");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<OLMImportBeallitas>("DBGalnoDorElozoEvModel.FK_OLMBEALLITAS_POTLEK", "OLMImportBeallitas", value);
                }
            }
        }
        /// <summary>
        /// The association name FK_BERPOTLEK_POTLEK differs from the property and entity name
        /// SZBERPOT, so both strings must be copied exactly from the model and not inferred from
        /// the property name.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_BERPOTLEK_POTLEK", "SZBERPOT")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZBERPOT> SZBERPOT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZBERPOT>("DBGalnoDorElozoEvModel.FK_BERPOTLEK_POTLEK", "SZBERPOT");
            }
            set {
                // As with the other two collections, a null assignment is silently skipped.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("DBGalnoDorElozoEvModel.FK_BERPOTLEK_POTLEK", "SZBERPOT", value);
                }
            }
        }
    }
}
