/*
 * Defines the SzamfejtModositottAdat entity, which links one SZAMFEJT and one
 * SzamfejtModosithatoMezo through two references and carries two optional decimals, a required
 * timestamp and a required string alongside its key and two integer values. Scalar setters follow
 * the same hook, report, validate, report, hook order as the other entities in the document, and
 * only the key setter skips equal values. Each reference is the single end of an association whose
 * many end is the SzamfejtModositottAdat collection on SZAMFEJT or on SzamfejtModosithatoMezo, so
 * changing either side updates the other through the RelationshipManager.
 */
namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SzamfejtModositottAdat")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SzamfejtModositottAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SzamfejtModositottAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoID">Initial value of the MezoID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="mODDATE">Initial value of the MODDATE property.</param>
        /// <param name="mODNEV">Initial value of the MODNEV property.</param>
        public static SzamfejtModositottAdat CreateSzamfejtModositottAdat(global::System.Int32 id, global::System.Int32 mezoID, global::System.Int32 sZAMFAZON, global::System.DateTime mODDATE, global::System.String mODNEV)
        {
            // SzamitottAdat and KeziAdat are not parameters and start null; MODDATE must be passed
            // because a DateTime left unset would hold DateTime.MinValue. Example:
            // CreateSzamfejtModositottAdat(5, 2, 42, DateTime.Now, null) runs the first four
            // setters and then throws inside the MODNEV setter, so no object is returned.
            SzamfejtModositottAdat szamfejtModositottAdat = new SzamfejtModositottAdat();
            szamfejtModositottAdat.ID = id;
            szamfejtModositottAdat.MezoID = mezoID;
            szamfejtModositottAdat.SZAMFAZON = sZAMFAZON;
            szamfejtModositottAdat.MODDATE = mODDATE;
            szamfejtModositottAdat.MODNEV = mODNEV;
            return szamfejtModositottAdat;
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
                // Equal key values are skipped, so the key-change error for a tracked entity
                // arises only on a real change.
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
        public global::System.Int32 MezoID
        {
            get
            {
                return _MezoID;
            }
            set
            {
                // No equality check here: reassigning the same MezoID still reports a change. This
                // integer and the SzamfejtModosithatoMezo reference are set separately, and this
                // setter does not touch the reference.
                OnMezoIDChanging(value);
                ReportPropertyChanging("MezoID");
                _MezoID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MezoID");
                OnMezoIDChanged();
            }
        }
        private global::System.Int32 _MezoID;
        partial void OnMezoIDChanging(global::System.Int32 value);
        partial void OnMezoIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // SZAMFAZON likewise is written without touching the SZAMFEJT reference.
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SzamitottAdat
        {
            get
            {
                return _SzamitottAdat;
            }
            set
            {
                // For a nullable decimal, SetValidValue passes null through, so no value and 0m
                // stay distinct.
                OnSzamitottAdatChanging(value);
                ReportPropertyChanging("SzamitottAdat");
                _SzamitottAdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamitottAdat");
                OnSzamitottAdatChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _SzamitottAdat;
        partial void OnSzamitottAdatChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSzamitottAdatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> KeziAdat
        {
            get
            {
                return _KeziAdat;
            }
            set
            {
                // KeziAdat is set independently of SzamitottAdat; both may hold values at once,
                // and nothing in this class picks one over the other.
                OnKeziAdatChanging(value);
                ReportPropertyChanging("KeziAdat");
                _KeziAdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAdat");
                OnKeziAdatChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _KeziAdat;
        partial void OnKeziAdatChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnKeziAdatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                // The DateTime is stored as given, including its Kind; no conversion to UTC or
                // local time happens here.
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private global::System.DateTime _MODDATE;
        partial void OnMODDATEChanging(global::System.DateTime value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // A null string is rejected by SetValidValue with a ConstraintException after the
                // Changing hook and ReportPropertyChanging have already run.
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Ber.SZAMFEJT SZAMFEJT
        {
            get
            {
                // Returns the SZAMFEJT at the other end of FK_SzamfejtModositottAdat_SZAMFEJT, or
                // null when none is related or it has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value;
            }
            // Setting another SZAMFEJT moves this row: the relationship manager takes it out of
            // the old owner's SzamfejtModositottAdat collection and puts it into the new owner's;
            // null removes it from the current one.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                // Exposes the EntityReference for Load, IsLoaded and the related EntityKey;
                // Browsable(false) keeps it out of property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SZAMFEJT>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                // Null is ignored, so the reference object tracked by the relationship manager
                // stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.SZAMFEJT>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Ber.SzamfejtModosithatoMezo SzamfejtModosithatoMezo
        {
            get
            {
                // Returns the SzamfejtModosithatoMezo linked through
                // FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo, or null when none is related
                // or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SzamfejtModosithatoMezo>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value;
            }
            // Assigning a SzamfejtModosithatoMezo adds this row to that object's
            // SzamfejtModositottAdat collection and removes it from any previous one; assigning
            // null drops the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SzamfejtModosithatoMezo>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.SzamfejtModosithatoMezo> SzamfejtModosithatoMezoReference
        {
            get
            {
                // Same EntityReference access as SZAMFEJTReference, for the
                // SzamfejtModosithatoMezo end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.SzamfejtModosithatoMezo>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo");
            }
            set
            {
                // As in every reference setter in this document, a null value is skipped and only
                // a non-null one reaches InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.SzamfejtModosithatoMezo>("DBGalnoDorModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", value);
                }
            }
        }

        #endregion
    }
}
