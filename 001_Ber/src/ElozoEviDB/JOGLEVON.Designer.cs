using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="JOGLEVON")]
    public partial class JOGLEVON : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGLEVON object.
        /// </summary>
        /// <param name="jOGLEVAZ">Initial value of the JOGLEVAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="lEVAZON">Initial value of the LEVAZON property.</param>
        /// <param name="sorrend">Initial value of the Sorrend property.</param>
        public static JOGLEVON CreateJOGLEVON(global::System.Int32 jOGLEVAZ, global::System.Int32 jOGAZON, global::System.Int32 lEVAZON, global::System.Int32 sorrend)
        {
            JOGLEVON jOGLEVON = new JOGLEVON();
            jOGLEVON.JOGLEVAZ = jOGLEVAZ;
            jOGLEVON.JOGAZON = jOGAZON;
            jOGLEVON.LEVAZON = lEVAZON;
            jOGLEVON.Sorrend = sorrend;
            return jOGLEVON;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 JOGLEVAZ
        {
            get
            {
                return _JOGLEVAZ;
            }
            set
            {
                if (_JOGLEVAZ != value)
                {
                    OnJOGLEVAZChanging(value);
                    ReportPropertyChanging("JOGLEVAZ");
                    _JOGLEVAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGLEVAZ");
                    OnJOGLEVAZChanged();
                }
            }
        }
        private global::System.Int32 _JOGLEVAZ;
        partial void OnJOGLEVAZChanging(global::System.Int32 value);
        partial void OnJOGLEVAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 LEVAZON
        {
            get
            {
                return _LEVAZON;
            }
            set
            {
                OnLEVAZONChanging(value);
                ReportPropertyChanging("LEVAZON");
                _LEVAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVAZON");
                OnLEVAZONChanged();
            }
        }
        private global::System.Int32 _LEVAZON;
        partial void OnLEVAZONChanging(global::System.Int32 value);
        partial void OnLEVAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> LEVFT
        {
            get
            {
                return _LEVFT;
            }
            set
            {
                OnLEVFTChanging(value);
                ReportPropertyChanging("LEVFT");
                _LEVFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVFT");
                OnLEVFTChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _LEVFT;
        partial void OnLEVFTChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnLEVFTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> LEVSZAZ
        {
            get
            {
                return _LEVSZAZ;
            }
            set
            {
                OnLEVSZAZChanging(value);
                ReportPropertyChanging("LEVSZAZ");
                _LEVSZAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVSZAZ");
                OnLEVSZAZChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _LEVSZAZ;
        partial void OnLEVSZAZChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnLEVSZAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> LEVSZMIN
        {
            get
            {
                return _LEVSZMIN;
            }
            set
            {
                OnLEVSZMINChanging(value);
                ReportPropertyChanging("LEVSZMIN");
                _LEVSZMIN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVSZMIN");
                OnLEVSZMINChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _LEVSZMIN;
        partial void OnLEVSZMINChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnLEVSZMINChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> LEVMAX
        {
            get
            {
                return _LEVMAX;
            }
            set
            {
                OnLEVMAXChanging(value);
                ReportPropertyChanging("LEVMAX");
                _LEVMAX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVMAX");
                OnLEVMAXChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _LEVMAX;
        partial void OnLEVMAXChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnLEVMAXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> LEVMAXFT
        {
            get
            {
                return _LEVMAXFT;
            }
            set
            {
                OnLEVMAXFTChanging(value);
                ReportPropertyChanging("LEVMAXFT");
                _LEVMAXFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVMAXFT");
                OnLEVMAXFTChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _LEVMAXFT;
        partial void OnLEVMAXFTChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnLEVMAXFTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEVBANK
        {
            get
            {
                return _LEVBANK;
            }
            set
            {
                OnLEVBANKChanging(value);
                ReportPropertyChanging("LEVBANK");
                _LEVBANK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVBANK");
                OnLEVBANKChanged();
            }
        }
        private global::System.String _LEVBANK;
        partial void OnLEVBANKChanging(global::System.String value);
        partial void OnLEVBANKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEVKEDV
        {
            get
            {
                return _LEVKEDV;
            }
            set
            {
                OnLEVKEDVChanging(value);
                ReportPropertyChanging("LEVKEDV");
                _LEVKEDV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVKEDV");
                OnLEVKEDVChanged();
            }
        }
        private global::System.String _LEVKEDV;
        partial void OnLEVKEDVChanging(global::System.String value);
        partial void OnLEVKEDVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEVKCIM
        {
            get
            {
                return _LEVKCIM;
            }
            set
            {
                OnLEVKCIMChanging(value);
                ReportPropertyChanging("LEVKCIM");
                _LEVKCIM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVKCIM");
                OnLEVKCIMChanged();
            }
        }
        private global::System.String _LEVKCIM;
        partial void OnLEVKCIMChanging(global::System.String value);
        partial void OnLEVKCIMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEVKOZL
        {
            get
            {
                return _LEVKOZL;
            }
            set
            {
                OnLEVKOZLChanging(value);
                ReportPropertyChanging("LEVKOZL");
                _LEVKOZL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVKOZL");
                OnLEVKOZLChanged();
            }
        }
        private global::System.String _LEVKOZL;
        partial void OnLEVKOZLChanging(global::System.String value);
        partial void OnLEVKOZLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEVHAT
        {
            get
            {
                return _LEVHAT;
            }
            set
            {
                OnLEVHATChanging(value);
                ReportPropertyChanging("LEVHAT");
                _LEVHAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVHAT");
                OnLEVHATChanged();
            }
        }
        private global::System.String _LEVHAT;
        partial void OnLEVHATChanging(global::System.String value);
        partial void OnLEVHATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> LEVTILTMER
        {
            get
            {
                return _LEVTILTMER;
            }
            set
            {
                OnLEVTILTMERChanging(value);
                ReportPropertyChanging("LEVTILTMER");
                _LEVTILTMER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVTILTMER");
                OnLEVTILTMERChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _LEVTILTMER;
        partial void OnLEVTILTMERChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnLEVTILTMERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SZAZMAX
        {
            get
            {
                return _SZAZMAX;
            }
            set
            {
                OnSZAZMAXChanging(value);
                ReportPropertyChanging("SZAZMAX");
                _SZAZMAX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAZMAX");
                OnSZAZMAXChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _SZAZMAX;
        partial void OnSZAZMAXChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSZAZMAXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 Sorrend
        {
            get
            {
                return _Sorrend;
            }
            set
            {
                OnSorrendChanging(value);
                ReportPropertyChanging("Sorrend");
                _Sorrend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorrend");
                OnSorrendChanged();
            }
        }
        private global::System.Int32 _Sorrend;
        partial void OnSorrendChanging(global::System.Int32 value);
        partial void OnSorrendChanged();
        #endregion
    
        #region Navigation Properties
    	
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGLEVON_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.SoapIgnore()]
    	public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
    	
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    	
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGLEVON_LEVONAS", "Levonas")]
        [global::System.Xml.Serialization.SoapIgnore()]
    	public Levonas Levonas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorElozoEvModel.FK_JOGLEVON_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorElozoEvModel.FK_JOGLEVON_LEVONAS", "Levonas").Value = value;
            }
        }
    	
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Levonas> LevonasReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorElozoEvModel.FK_JOGLEVON_LEVONAS", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("DBGalnoDorElozoEvModel.FK_JOGLEVON_LEVONAS", "Levonas", value);
                }
            }
        }

        #endregion
        
    }
    #endregion
}
