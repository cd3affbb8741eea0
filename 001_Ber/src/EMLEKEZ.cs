/*
 * Defines the Entity Framework EntityObject for the EMLEKEZ entity type of DBGalnoDorModel. It
 * holds an int key EMLEKAZ, a required int SZEMELYAZ and Boolean AKTIV, nullable text and date
 * columns, and a single SZEMELY link over FK_EMLEKEZTETO_SZEMELY. Scalar setters run hook, change
 * report, validated write, change report, hook in that order, so an attached context tracks each
 * assignment. The link lives in the RelationshipManager, so SZEMELY and SZEMELYReference share one
 * EntityReference. No collection end is exposed here.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="EMLEKEZ")]
    public partial class EMLEKEZ : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EMLEKEZ object.
        /// </summary>
        /// <param name="eMLEKAZ">Initial value of the EMLEKAZ property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="aKTIV">Initial value of the AKTIV property.</param>
        public static EMLEKEZ CreateEMLEKEZ(global::System.Int32 eMLEKAZ, global::System.Int32 sZEMELYAZ, global::System.Boolean aKTIV)
        {
            EMLEKEZ eMLEKEZ = new EMLEKEZ();
            // EMLEKAZ goes through the guarded key setter, so passing 0 leaves the default and
            // raises nothing.
            eMLEKEZ.EMLEKAZ = eMLEKAZ;
            eMLEKEZ.SZEMELYAZ = sZEMELYAZ;
            // AKTIV is a non-nullable Boolean, so the factory takes it explicitly; passing false
            // on a new object still raises both reports, because the AKTIV setter has no equality
            // check.
            eMLEKEZ.AKTIV = aKTIV;
            // The object is detached; it must be added to a context before SaveChanges will insert
            // it.
            return eMLEKEZ;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMLEKAZ
        {
            get
            {
                return _EMLEKAZ;
            }
            set
            {
                // Equality guard on the key: re-assigning the current value does nothing, while a
                // different value on a tracked entity is refused by the change tracker.
                if (_EMLEKAZ != value)
                {
                    OnEMLEKAZChanging(value);
                    ReportPropertyChanging("EMLEKAZ");
                    _EMLEKAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMLEKAZ");
                    OnEMLEKAZChanged();
                }
            }
        }
        /// <summary>
        /// Backing fields for all seven scalar members are grouped here; in this class each is
        /// written only by its own property setter through SetValidValue.
        /// </summary>
        private global::System.Int32 _EMLEKAZ;
        private global::System.Int32 _SZEMELYAZ;
        private global::System.String _EMLEKSZ;
        private Nullable<global::System.DateTime> _EMLEKD;
        private global::System.Boolean _AKTIV;
        private Nullable<global::System.DateTime> _MODDATE;
        private global::System.String _MODNEV;
        partial void OnEMLEKAZChanging(global::System.Int32 value);
        partial void OnEMLEKAZChanged();
        #endregion
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                // No guard here, so a same-value write still fires both hooks and both reports.
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMLEKSZ
        {
            get
            {
                return _EMLEKSZ;
            }
            set
            {
                OnEMLEKSZChanging(value);
                ReportPropertyChanging("EMLEKSZ");
                // true lets null through; with false, a null string would make SetValidValue throw
                // a ConstraintException.
                _EMLEKSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMLEKSZ");
                OnEMLEKSZChanged();
            }
        }
        partial void OnEMLEKSZChanging(global::System.String value);
        partial void OnEMLEKSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EMLEKD
        {
            get
            {
                return _EMLEKD;
            }
            set
            {
                OnEMLEKDChanging(value);
                ReportPropertyChanging("EMLEKD");
                // Null is accepted and stored as no date; no range check is applied.
                _EMLEKD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMLEKD");
                OnEMLEKDChanged();
            }
        }
        partial void OnEMLEKDChanging(Nullable<global::System.DateTime> value);
        partial void OnEMLEKDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AKTIV
        {
            get
            {
                return _AKTIV;
            }
            set
            {
                OnAKTIVChanging(value);
                ReportPropertyChanging("AKTIV");
                // The Boolean passes through unchanged; writing true over true still reports a
                // change.
                _AKTIV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AKTIV");
                OnAKTIVChanged();
            }
        }
        partial void OnAKTIVChanging(global::System.Boolean value);
        partial void OnAKTIVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // Stored as supplied; the setter does not fill in the current time itself.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_EMLEKEZTETO_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                // May return null when no SZEMELY is set or loaded for this end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY");
            }
            set
            {
                // Null assignments are ignored; a non-null reference, such as one rebuilt by
                // DataContractSerializer, is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorModel.FK_EMLEKEZTETO_SZEMELY", "SZEMELY", value);
                }
            }
        }

        #endregion
    }
}
