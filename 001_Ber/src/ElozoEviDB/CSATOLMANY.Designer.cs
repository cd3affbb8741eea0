using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="CSATOLMANY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CSATOLMANY : EntityObject {
        /// <summary>
        /// Create a new CSATOLMANY object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        public static CSATOLMANY CreateCSATOLMANY(int id, int jOGAZON) {
            CSATOLMANY cSATOLMANY = new CSATOLMANY();
            cSATOLMANY.ID = id;
            cSATOLMANY.JOGAZON = jOGAZON;
            return cSATOLMANY;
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] ICON {
            get {
                return StructuralObject.GetValidValue(_ICON);
            }
            set {
                OnICONChanging(value);
                ReportPropertyChanging("ICON");
                _ICON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ICON");
                OnICONChanged();
            }
        }
        private byte[] _ICON;
        partial void OnICONChanging(byte[] value);
        partial void OnICONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FAJLNEV {
            get {
                return _FAJLNEV;
            }
            set {
                OnFAJLNEVChanging(value);
                ReportPropertyChanging("FAJLNEV");
                _FAJLNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAJLNEV");
                OnFAJLNEVChanged();
            }
        }
        private string _FAJLNEV;
        partial void OnFAJLNEVChanging(string value);
        partial void OnFAJLNEVChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FajlPath {
            get {
                return _FajlPath;
            }
            set {
                OnFajlPathChanging(value);
                ReportPropertyChanging("FajlPath");
                _FajlPath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FajlPath");
                OnFajlPathChanged();
            }
        }
        private string _FajlPath;
        partial void OnFajlPathChanging(string value);
        partial void OnFajlPathChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get {
                return _MODNEV;
            }
            set {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private string _MODNEV;
        partial void OnMODNEVChanging(string value);
        partial void OnMODNEVChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UjOszlop {
            get {
                return _UjOszlop;
            }
            set {
                OnUjOszlopChanging(value);
                ReportPropertyChanging("UjOszlop");
                _UjOszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UjOszlop");
                OnUjOszlopChanged();
            }
        }
        private string _UjOszlop;
        partial void OnUjOszlopChanging(string value);
        partial void OnUjOszlopChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY")]
        public global::Ber.ElozoEviDB.JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Ber.ElozoEviDB.JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
