/*
 * Maps one row of the TAVOK entity set onto an Entity Framework EntityObject keyed by the integer
 * TAVOKAZ, with two name strings, two nullable boolean flags and two code strings, none of which
 * is required. Scalar setters run the same sequence of Changing hook, change report, SetValidValue
 * store, changed report and Changed hook. Only the key setter skips the sequence when the value is
 * unchanged. Two collection navigation properties expose the ElozoTavollet and SZTAVOL rows
 * related to this row, through the RelationshipManager rather than stored fields.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="TAVOK")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class TAVOK : EntityObject
    {
        /// <summary>
        /// Only the key is required by the model, so the factory sets nothing else. Every other
        /// scalar starts as null.
        /// </summary>
        public static TAVOK CreateTAVOK(global::System.Int32 tAVOKAZ)
        {
            return new TAVOK { TAVOKAZ = tAVOKAZ };
        }

        #region Primitive Properties
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TAVOKAZ
        {
            get
            {
                return _TAVOKAZ;
            }
            set
            {
                // Same guard as other key setters: re-assigning the current TAVOKAZ produces no
                // change notification at all.
                if (_TAVOKAZ != value)
                {
                    // Hook, report, store, report, hook: the tracker needs the Changing report
                    // before the field changes and the Changed report after it.
                    OnTAVOKAZChanging(value);
                    ReportPropertyChanging("TAVOKAZ");
                    _TAVOKAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TAVOKAZ");
                    OnTAVOKAZChanged();
                }
            }
        }
        private global::System.Int32 _TAVOKAZ;
        partial void OnTAVOKAZChanging(global::System.Int32 value);
        partial void OnTAVOKAZChanged();
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NEV
        {
            get
            {
                return _NEV;
            }
            set
            {
                // Nullable string. Passing true to SetValidValue means null is stored without an
                // exception, and NEV, RNEV, JOGSZABALY and OEPKod all behave this way.
                OnNEVChanging(value);
                ReportPropertyChanging("NEV");
                _NEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEV");
                OnNEVChanged();
            }
        }
        private global::System.String _NEV;
        partial void OnNEVChanging(global::System.String value);
        partial void OnNEVChanged();
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RNEV
        {
            get
            {
                return _RNEV;
            }
            set
            {
                OnRNEVChanging(value);
                ReportPropertyChanging("RNEV");
                _RNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RNEV");
                OnRNEVChanged();
            }
        }
        private global::System.String _RNEV;
        partial void OnRNEVChanging(global::System.String value);
        partial void OnRNEVChanged();
    
        /// <summary>
        /// Three-state flag. Null is distinct from false and is stored and reported like any other
        /// value.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> FIZETETT
        {
            get
            {
                return _FIZETETT;
            }
            set
            {
                OnFIZETETTChanging(value);
                ReportPropertyChanging("FIZETETT");
                _FIZETETT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIZETETT");
                OnFIZETETTChanged();
            }
        }
        private Nullable<global::System.Boolean> _FIZETETT;
        partial void OnFIZETETTChanging(Nullable<global::System.Boolean> value);
        partial void OnFIZETETTChanged();
    
        /// <summary>
        /// Second nullable flag, with the same three-state behaviour as FIZETETT.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> ATLAGKER
        {
            get
            {
                return _ATLAGKER;
            }
            set
            {
                OnATLAGKERChanging(value);
                ReportPropertyChanging("ATLAGKER");
                _ATLAGKER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATLAGKER");
                OnATLAGKERChanged();
            }
        }
        private Nullable<global::System.Boolean> _ATLAGKER;
        partial void OnATLAGKERChanging(Nullable<global::System.Boolean> value);
        partial void OnATLAGKERChanged();
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String JOGSZABALY
        {
            get
            {
                return _JOGSZABALY;
            }
            set
            {
                OnJOGSZABALYChanging(value);
                ReportPropertyChanging("JOGSZABALY");
                _JOGSZABALY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JOGSZABALY");
                OnJOGSZABALYChanged();
            }
        }
        private global::System.String _JOGSZABALY;
        partial void OnJOGSZABALYChanging(global::System.String value);
        partial void OnJOGSZABALYChanged();
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OEPKod
        {
            get
            {
                return _OEPKod;
            }
            set
            {
                OnOEPKodChanging(value);
                ReportPropertyChanging("OEPKod");
                _OEPKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OEPKod");
                OnOEPKodChanged();
            }
        }
        private global::System.String _OEPKod;
        partial void OnOEPKodChanging(global::System.String value);
        partial void OnOEPKodChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Related ElozoTavollet rows. The getter returns the live EntityCollection, so adding or
        /// removing items changes relationships in the tracking context rather than a copy.
        /// </summary>
        [DataMember()]
        [SoapIgnore]
        [XmlIgnore]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet")]
        public EntityCollection<ElozoTavollet> ElozoTavollet
        {
            get
            {
                // Returns an empty collection when nothing has been loaded. The getter does not
                // query the store itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoTavollet>("DBGalnoDorModel.FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is attached to this entity
                // through InitializeRelatedCollection under the FK_ELOZOTAVOLLET_TAVOK
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("DBGalnoDorModel.FK_ELOZOTAVOLLET_TAVOK", "ElozoTavollet", value);
                }
            }
        }
    
        /// <summary>
        /// Related SZTAVOL rows under FK_SZTAVOL_TAVOKTATAS. XmlIgnore and SoapIgnore leave them
        /// out of XML and SOAP, while DataMember keeps them in DataContract output.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTAVOL_TAVOKTATAS", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("DBGalnoDorModel.FK_SZTAVOL_TAVOKTATAS", "SZTAVOL");
            }
            set
            {
                // Same null rule as ElozoTavollet: assigning null keeps the current collection
                // instead of clearing it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("DBGalnoDorModel.FK_SZTAVOL_TAVOKTATAS", "SZTAVOL", value);
                }
            }
        }

        #endregion

    }
}
