using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="CegAutoAdo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CegAutoAdo : EntityObject {
        /// <summary>
        /// Create a new CegAutoAdo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tol">Initial value of the Tol property.</param>
        /// <param name="ig">Initial value of the Ig property.</param>
        /// <param name="kW">Initial value of the KW property.</param>
        /// <param name="kornyVedelmiOsztaly">Initial value of the KornyVedelmiOsztaly property.</param>
        /// <param name="tulajdoniHanyad">Initial value of the TulajdoniHanyad property.</param>
        /// <param name="nyilvNemSzerepel">Initial value of the NyilvNemSzerepel property.</param>
        /// <param name="haviAdoOsszege">Initial value of the HaviAdoOsszege property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        public static CegAutoAdo CreateCegAutoAdo(int id, global::System.DateTime tol, global::System.DateTime ig, int kW, int kornyVedelmiOsztaly, global::System.Decimal tulajdoniHanyad, bool nyilvNemSzerepel, global::System.Decimal haviAdoOsszege, string vAzon) {
            CegAutoAdo cegAutoAdo = new CegAutoAdo();
            cegAutoAdo.ID = id;
            cegAutoAdo.Tol = tol;
            cegAutoAdo.Ig = ig;
            cegAutoAdo.KW = kW;
            cegAutoAdo.KornyVedelmiOsztaly = kornyVedelmiOsztaly;
            cegAutoAdo.TulajdoniHanyad = tulajdoniHanyad;
            cegAutoAdo.NyilvNemSzerepel = nyilvNemSzerepel;
            cegAutoAdo.HaviAdoOsszege = haviAdoOsszege;
            cegAutoAdo.VAzon = vAzon;
            return cegAutoAdo;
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Rendszam {
            get {
                return _Rendszam;
            }
            set {
                OnRendszamChanging(value);
                ReportPropertyChanging("Rendszam");
                _Rendszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Rendszam");
                OnRendszamChanged();
            }
        }
        private string _Rendszam;
        partial void OnRendszamChanging(string value);
        partial void OnRendszamChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Tol {
            get {
                return _Tol;
            }
            set {
                OnTolChanging(value);
                ReportPropertyChanging("Tol");
                _Tol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tol");
                OnTolChanged();
            }
        }
        private global::System.DateTime _Tol;
        partial void OnTolChanging(global::System.DateTime value);
        partial void OnTolChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Ig {
            get {
                return _Ig;
            }
            set {
                OnIgChanging(value);
                ReportPropertyChanging("Ig");
                _Ig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ig");
                OnIgChanged();
            }
        }
        private global::System.DateTime _Ig;
        partial void OnIgChanging(global::System.DateTime value);
        partial void OnIgChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int KW {
            get {
                return _KW;
            }
            set {
                OnKWChanging(value);
                ReportPropertyChanging("KW");
                _KW = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KW");
                OnKWChanged();
            }
        }
        private int _KW;
        partial void OnKWChanging(int value);
        partial void OnKWChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int KornyVedelmiOsztaly {
            get {
                return _KornyVedelmiOsztaly;
            }
            set {
                OnKornyVedelmiOsztalyChanging(value);
                ReportPropertyChanging("KornyVedelmiOsztaly");
                _KornyVedelmiOsztaly = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KornyVedelmiOsztaly");
                OnKornyVedelmiOsztalyChanged();
            }
        }
        private int _KornyVedelmiOsztaly;
        partial void OnKornyVedelmiOsztalyChanging(int value);
        partial void OnKornyVedelmiOsztalyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TulajdoniHanyad {
            get {
                return _TulajdoniHanyad;
            }
            set {
                OnTulajdoniHanyadChanging(value);
                ReportPropertyChanging("TulajdoniHanyad");
                _TulajdoniHanyad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TulajdoniHanyad");
                OnTulajdoniHanyadChanged();
            }
        }
        private global::System.Decimal _TulajdoniHanyad;
        partial void OnTulajdoniHanyadChanging(global::System.Decimal value);
        partial void OnTulajdoniHanyadChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool NyilvNemSzerepel {
            get {
                return _NyilvNemSzerepel;
            }
            set {
                OnNyilvNemSzerepelChanging(value);
                ReportPropertyChanging("NyilvNemSzerepel");
                _NyilvNemSzerepel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyilvNemSzerepel");
                OnNyilvNemSzerepelChanged();
            }
        }
        private bool _NyilvNemSzerepel;
        partial void OnNyilvNemSzerepelChanging(bool value);
        partial void OnNyilvNemSzerepelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HaviAdoOsszege {
            get {
                return _HaviAdoOsszege;
            }
            set {
                OnHaviAdoOsszegeChanging(value);
                ReportPropertyChanging("HaviAdoOsszege");
                _HaviAdoOsszege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviAdoOsszege");
                OnHaviAdoOsszegeChanged();
            }
        }
        private global::System.Decimal _HaviAdoOsszege;
        partial void OnHaviAdoOsszegeChanging(global::System.Decimal value);
        partial void OnHaviAdoOsszegeChanged();
        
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get {
                return _VAzon;
            }
            set {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private string _VAzon;
        partial void OnVAzonChanging(string value);
        partial void OnVAzonChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_CEGAUTOADO_VALLALAT", "VALLAL")]
        public global::Ber.ElozoEviDB.VALLAL VALLAL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Ber.ElozoEviDB.VALLAL> VALLALReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL", value);
                }
            }
        }
    }
}
