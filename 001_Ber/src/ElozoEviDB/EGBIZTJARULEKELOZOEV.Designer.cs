using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="EGBiztJarulekElozoEv")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EGBiztJarulekElozoEv : EntityObject {
        /// <summary>
        /// Create a new EGBiztJarulekElozoEv object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="ho">Initial value of the Ho property.</param>
        /// <param name="rendszeresJarulekAlap">Initial value of the RendszeresJarulekAlap property.</param>
        /// <param name="nemRendszeresJarulekAlap">Initial value of the NemRendszeresJarulekAlap property.</param>
        public static EGBiztJarulekElozoEv CreateEGBiztJarulekElozoEv(int id, int jOGAZON, int ho, global::System.Decimal rendszeresJarulekAlap, global::System.Decimal nemRendszeresJarulekAlap) {
            EGBiztJarulekElozoEv eGBiztJarulekElozoEv = new EGBiztJarulekElozoEv();
            eGBiztJarulekElozoEv.ID = id;
            eGBiztJarulekElozoEv.JOGAZON = jOGAZON;
            eGBiztJarulekElozoEv.Ho = ho;
            eGBiztJarulekElozoEv.RendszeresJarulekAlap = rendszeresJarulekAlap;
            eGBiztJarulekElozoEv.NemRendszeresJarulekAlap = nemRendszeresJarulekAlap;
            return eGBiztJarulekElozoEv;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get {
                return _JOGAZON;
            }
            set {
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private int _JOGAZON;
        partial void OnJOGAZONChanging(int value);
        partial void OnJOGAZONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Ho {
            get {
                return _Ho;
            }
            set {
                OnHoChanging(value);
                ReportPropertyChanging("Ho");
                _Ho = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ho");
                OnHoChanged();
            }
        }
        private int _Ho;
        partial void OnHoChanging(int value);
        partial void OnHoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal RendszeresJarulekAlap {
            get {
                return _RendszeresJarulekAlap;
            }
            set {
                OnRendszeresJarulekAlapChanging(value);
                ReportPropertyChanging("RendszeresJarulekAlap");
                _RendszeresJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendszeresJarulekAlap");
                OnRendszeresJarulekAlapChanged();
            }
        }
        private global::System.Decimal _RendszeresJarulekAlap;
        partial void OnRendszeresJarulekAlapChanging(global::System.Decimal value);
        partial void OnRendszeresJarulekAlapChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJarulekAlap {
            get {
                return _NemRendszeresJarulekAlap;
            }
            set {
                OnNemRendszeresJarulekAlapChanging(value);
                ReportPropertyChanging("NemRendszeresJarulekAlap");
                _NemRendszeresJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJarulekAlap");
                OnNemRendszeresJarulekAlapChanged();
            }
        }
        private global::System.Decimal _NemRendszeresJarulekAlap;
        partial void OnNemRendszeresJarulekAlapChanging(global::System.Decimal value);
        partial void OnNemRendszeresJarulekAlapChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY")]
        public global::Ber.ElozoEviDB.JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Ber.ElozoEviDB.JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
