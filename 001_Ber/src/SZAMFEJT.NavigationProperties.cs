/*
 * Gives a SZAMFEJT entity its one-to-many links to six related entity types, each exposed as an
 * EntityCollection that the entity's RelationshipManager looks up by association name and target
 * role. These properties keep no fields of their own; all link state lives in the relationship
 * manager, so the two strings in each call must match the association and role declared in the
 * DBGalnoDorModel model exactly. XmlIgnore and SoapIgnore keep the collections out of XML and SOAP
 * output, while DataMember includes them in data-contract serialization. The related entity types
 * shown here use DataContract IsReference=true, so a child that points back to its SZAMFEJT is
 * written once instead of looping.
 */
namespace Ber
{
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            // The getter returns the collection the relationship manager tracks for this
            // association, creating an empty one on first use, so Add and Remove on the returned
            // collection change the relationship itself rather than a copy.
            get
            {
                // Adding an item here also sets that item's SZAMFEJT reference, because
                // SzamfejtModositottAdat.SZAMFEJT uses the same association,
                // FK_SzamfejtModositottAdat_SZAMFEJT, from the other end; the two sides stay in
                // step through the relationship manager.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.SzamfejtModositottAdat>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat");
            }
            // Data-contract deserialization needs a setter to restore the collection; it hands the
            // given collection to the relationship manager through InitializeRelatedCollection
            // instead of adding items one by one.
            set
            {
                // A null assignment is ignored and the current collection stays in place, so the
                // relationship cannot be cleared this way; remove items from the collection
                // instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.SzamfejtModositottAdat>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZLEVONAS_SZAMFEJTES", "SZLEVON")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.SZLEVON> SZLEVON
        {
            // The association string FK_SZLEVONAS_SZAMFEJTES differs from the property name; the
            // relationship manager looks up the string, not the property name, so renaming the
            // property keeps working while changing the string breaks the link to the model.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.SZLEVON>("DBGalnoDorModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON");
            }
            set
            {
                // Same null rule as the other collection setters: null leaves the tracked SZLEVON
                // collection untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.SZLEVON>("DBGalnoDorModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.SZNEMREND> SZNEMREND
        {
            get
            {
                // The association name must match the model text character for character; the
                // relationship manager has no other way to find this association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.SZNEMREND>("DBGalnoDorModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.SZNEMREND>("DBGalnoDorModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.SZTAVOL> SZTAVOL
        {
            get
            {
                // Each getter call reaches the relationship manager again; holding on to the
                // returned collection is fine, since it is the same tracked object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.SZTAVOL>("DBGalnoDorModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.SZTAVOL>("DBGalnoDorModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.SZTBEL> SZTBEL
        {
            get
            {
                // Role SZTBEL names the end of FK_SZTBELLATAS_SZAMFEJTES that holds the related
                // rows, which is why the collection is typed EntityCollection of SZTBEL.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.SZTBEL>("DBGalnoDorModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.SZTBEL>("DBGalnoDorModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.TeljBerFelosztas> TeljBerFelosztas
        {
            get
            {
                // Here the role string equals the type name TeljBerFelosztas, as with
                // SzamfejtModositottAdat; for the other collections in this class the association
                // name and role differ from each other.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.TeljBerFelosztas>("DBGalnoDorModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas");
            }
            set
            {
                // A null value is skipped, as in every collection setter in this class.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.TeljBerFelosztas>("DBGalnoDorModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas", value);
                }
            }
        }

        #endregion
    }
}
