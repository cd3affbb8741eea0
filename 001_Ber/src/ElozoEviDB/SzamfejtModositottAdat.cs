/*
 * Defines an Entity Framework entity, derived from EntityObject, for one row of
 * SzamfejtModositottAdat in the DBGalnoDorElozoEvModel model. It stores two nullable decimals,
 * SzamitottAdat and KeziAdat, together with a required modification date and name, and links to a
 * SZAMFEJT and a SzamfejtModosithatoMezo. Every scalar setter reports the change before and after
 * writing its field, so an attached ObjectContext can track it. The navigation properties store
 * nothing themselves: they read and write through the entity's RelationshipManager, using
 * association names that must match the model.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SzamfejtModositottAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SzamfejtModositottAdat : EntityObject
    {
        /// <summary>
        /// Fills in the key and the non-nullable scalars only; SzamitottAdat and KeziAdat stay
        /// null, both relationships stay unset, and the new object is detached until it is added to
        /// a context.
        /// </summary>
        public static SzamfejtModositottAdat CreateSzamfejtModositottAdat(global::System.Int32 id, global::System.Int32 mezoID, global::System.Int32 sZAMFAZON, global::System.DateTime mODDATE, global::System.String mODNEV)
        {
            SzamfejtModositottAdat szamfejtModositottAdat = new SzamfejtModositottAdat();
            szamfejtModositottAdat.ID = id;
            szamfejtModositottAdat.MezoID = mezoID;
            szamfejtModositottAdat.SZAMFAZON = sZAMFAZON;
            szamfejtModositottAdat.MODDATE = mODDATE;
            szamfejtModositottAdat.MODNEV = mODNEV;
            return szamfejtModositottAdat;
        }

        private Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The equality check means assigning the current key again raises no change
                // notifications, so the context sees no edit to the entity key.
                if (this._ID != value)
                {
                    // ReportPropertyChanging must run before the field is written and
                    // ReportPropertyChanged after it, so the state manager can capture the old
                    // value and then mark the property as modified.
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
    
        private Int32 _MezoID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 MezoID
        {
            get
            {
                return this._MezoID;
            }
            set
            {
                // Unlike the ID setter, this setter has no equality check, so assigning the same
                // value still raises both notifications.
                this.ReportPropertyChanging("MezoID");
                this._MezoID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MezoID");
            }
        }
    
        private Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 SZAMFAZON
        {
            get
            {
                return this._SZAMFAZON;
            }
            set
            {
                this.ReportPropertyChanging("SZAMFAZON");
                this._SZAMFAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZAMFAZON");
            }
        }
    
        /// <summary>
        /// A null here is stored and reported unchanged, because the column is mapped with
        /// IsNullable=true.
        /// </summary>
        private Nullable<Decimal> _SzamitottAdat;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> SzamitottAdat
        {
            get
            {
                return this._SzamitottAdat;
            }
            set
            {
                this.ReportPropertyChanging("SzamitottAdat");
                this._SzamitottAdat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamitottAdat");
            }
        }
    
        private Nullable<Decimal> _KeziAdat;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> KeziAdat
        {
            get
            {
                return this._KeziAdat;
            }
            set
            {
                this.ReportPropertyChanging("KeziAdat");
                this._KeziAdat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziAdat");
            }
        }
    
        /// <summary>
        /// As a non-nullable DateTime, this holds default(DateTime) unless the factory or a caller
        /// sets it.
        /// </summary>
        private DateTime _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime MODDATE
        {
            get
            {
                return this._MODDATE;
            }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
    
        private String _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String MODNEV
        {
            get
            {
                return this._MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                // Passing false marks the string as non-nullable, so SetValidValue throws a
                // ConstraintException on null instead of storing it, and the change notifications
                // have already fired by then.
                this._MODNEV = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// Excluded from XML and SOAP serialization but kept for DataContract serialization. The
        /// getter returns the reference's Value, which is null if the related SZAMFEJT has not been
        /// loaded or attached.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT")]
        [DataMemberAttribute()]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load or read its EntityKey, and
        /// is hidden from property grids by Browsable(false).
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                // A null assignment is silently ignored. Only a non-null reference is handed to
                // InitializeRelatedReference, which binds it to this entity under the
                // FK_SzamfejtModositottAdat_SZAMFEJT association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }

        /// <summary>
        /// Follows the same RelationshipManager pattern as SZAMFEJT, through the
        /// FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo association. The MezoID scalar above
        /// is a separate field that this code does not keep in step with the relationship.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo")]
        [DataMemberAttribute()]
        public SzamfejtModosithatoMezo SzamfejtModosithatoMezo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SzamfejtModosithatoMezo>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SzamfejtModosithatoMezo>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SzamfejtModosithatoMezo> SzamfejtModosithatoMezoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SzamfejtModosithatoMezo>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo");
            }
            set
            {
                // As with SZAMFEJTReference, assigning null leaves the existing reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SzamfejtModosithatoMezo>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", value);
                }
            }
        }
    }
}
