using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="JOGVISZONY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGVISZONY : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGVISZONY object.
        /// </summary>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="hETIMIDO">Initial value of the HETIMIDO property.</param>
        /// <param name="kERETHO">Initial value of the KERETHO property.</param>
        /// <param name="eltartottKedvMegosztasMod">Initial value of the EltartottKedvMegosztasMod property.</param>
        /// <param name="minimumJarulekAlap">Initial value of the MinimumJarulekAlap property.</param>
        /// <param name="hallgatoiMunkaszerzodes">Initial value of the HallgatoiMunkaszerzodes property.</param>
        /// <param name="beosztasNelkOrakKezelese">Initial value of the BeosztasNelkOrakKezelese property.</param>
        /// <param name="kATAMagasabbAdoValasztasa">Initial value of the KATAMagasabbAdoValasztasa property.</param>
        /// <param name="csaladiKedvJarulekokbol">Initial value of the CsaladiKedvJarulekokbol property.</param>
        /// <param name="eKHOsKozteherTeljesites">Initial value of the EKHOsKozteherTeljesites property.</param>
        /// <param name="gYEDMelletiMunkavegzes">Initial value of the GYEDMelletiMunkavegzes property.</param>
        /// <param name="gYESMelletiMunkavegzes">Initial value of the GYESMelletiMunkavegzes property.</param>
        /// <param name="hozottJarulekAdatokIgazolasra">Initial value of the HozottJarulekAdatokIgazolasra property.</param>
        /// <param name="jarHazasKedvezmeny">Initial value of the JarHazasKedvezmeny property.</param>
        /// <param name="hazasKedvMaxOsszeg">Initial value of the HazasKedvMaxOsszeg property.</param>
        /// <param name="minimumJarulekAlapTagSzocho">Initial value of the MinimumJarulekAlapTagSzocho property.</param>
        public static JOGVISZONY CreateJOGVISZONY(global::System.Int32 jOGAZON, global::System.Int32 sZEMELYAZ, global::System.Decimal hETIMIDO, global::System.Int16 kERETHO, global::System.Int16 eltartottKedvMegosztasMod, global::System.String minimumJarulekAlap, global::System.Boolean hallgatoiMunkaszerzodes, global::System.Boolean beosztasNelkOrakKezelese, global::System.Boolean kATAMagasabbAdoValasztasa, global::System.Boolean csaladiKedvJarulekokbol, global::System.Boolean eKHOsKozteherTeljesites, global::System.Boolean gYEDMelletiMunkavegzes, global::System.Boolean gYESMelletiMunkavegzes, global::System.Boolean hozottJarulekAdatokIgazolasra, global::System.Boolean jarHazasKedvezmeny, global::System.Decimal hazasKedvMaxOsszeg, global::System.String minimumJarulekAlapTagSzocho)
        {
            JOGVISZONY jOGVISZONY = new JOGVISZONY();
            jOGVISZONY.JOGAZON = jOGAZON;
            jOGVISZONY.SZEMELYAZ = sZEMELYAZ;
            jOGVISZONY.HETIMIDO = hETIMIDO;
            jOGVISZONY.KERETHO = kERETHO;
            jOGVISZONY.EltartottKedvMegosztasMod = eltartottKedvMegosztasMod;
            jOGVISZONY.MinimumJarulekAlap = minimumJarulekAlap;
            jOGVISZONY.HallgatoiMunkaszerzodes = hallgatoiMunkaszerzodes;
            jOGVISZONY.BeosztasNelkOrakKezelese = beosztasNelkOrakKezelese;
            jOGVISZONY.KATAMagasabbAdoValasztasa = kATAMagasabbAdoValasztasa;
            jOGVISZONY.CsaladiKedvJarulekokbol = csaladiKedvJarulekokbol;
            jOGVISZONY.EKHOsKozteherTeljesites = eKHOsKozteherTeljesites;
            jOGVISZONY.GYEDMelletiMunkavegzes = gYEDMelletiMunkavegzes;
            jOGVISZONY.GYESMelletiMunkavegzes = gYESMelletiMunkavegzes;
            jOGVISZONY.HozottJarulekAdatokIgazolasra = hozottJarulekAdatokIgazolasra;
            jOGVISZONY.JarHazasKedvezmeny = jarHazasKedvezmeny;
            jOGVISZONY.HazasKedvMaxOsszeg = hazasKedvMaxOsszeg;
            jOGVISZONY.MinimumJarulekAlapTagSzocho = minimumJarulekAlapTagSzocho;
            return jOGVISZONY;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                if (_JOGAZON != value)
                {
                    OnJOGAZONChanging(value);
                    ReportPropertyChanging("JOGAZON");
                    _JOGAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGAZON");
                    OnJOGAZONChanged();
                }
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FoglalkozasJellege
        {
            get
            {
                return _FoglalkozasJellege;
            }
            set
            {
                OnFoglalkozasJellegeChanging(value);
                ReportPropertyChanging("FoglalkozasJellege");
                _FoglalkozasJellege = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FoglalkozasJellege");
                OnFoglalkozasJellegeChanged();
            }
        }
        private global::System.String _FoglalkozasJellege;
        partial void OnFoglalkozasJellegeChanging(global::System.String value);
        partial void OnFoglalkozasJellegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGMOD
        {
            get
            {
                return _FOGMOD;
            }
            set
            {
                OnFOGMODChanging(value);
                ReportPropertyChanging("FOGMOD");
                _FOGMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOGMOD");
                OnFOGMODChanged();
            }
        }
        private global::System.String _FOGMOD;
        partial void OnFOGMODChanging(global::System.String value);
        partial void OnFOGMODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> BELEPES
        {
            get
            {
                return _BELEPES;
            }
            set
            {
                OnBELEPESChanging(value);
                ReportPropertyChanging("BELEPES");
                _BELEPES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BELEPES");
                OnBELEPESChanged();
            }
        }
        private Nullable<global::System.DateTime> _BELEPES;
        partial void OnBELEPESChanging(Nullable<global::System.DateTime> value);
        partial void OnBELEPESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KILEPES
        {
            get
            {
                return _KILEPES;
            }
            set
            {
                OnKILEPESChanging(value);
                ReportPropertyChanging("KILEPES");
                _KILEPES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPES");
                OnKILEPESChanged();
            }
        }
        private Nullable<global::System.DateTime> _KILEPES;
        partial void OnKILEPESChanging(Nullable<global::System.DateTime> value);
        partial void OnKILEPESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> KILEPOK
        {
            get
            {
                return _KILEPOK;
            }
            set
            {
                OnKILEPOKChanging(value);
                ReportPropertyChanging("KILEPOK");
                _KILEPOK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPOK");
                OnKILEPOKChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _KILEPOK;
        partial void OnKILEPOKChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnKILEPOKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UTMUNKNAP
        {
            get
            {
                return _UTMUNKNAP;
            }
            set
            {
                OnUTMUNKNAPChanging(value);
                ReportPropertyChanging("UTMUNKNAP");
                _UTMUNKNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTMUNKNAP");
                OnUTMUNKNAPChanged();
            }
        }
        private Nullable<global::System.DateTime> _UTMUNKNAP;
        partial void OnUTMUNKNAPChanging(Nullable<global::System.DateTime> value);
        partial void OnUTMUNKNAPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORSZAM
        {
            get
            {
                return _FEORSZAM;
            }
            set
            {
                OnFEORSZAMChanging(value);
                ReportPropertyChanging("FEORSZAM");
                _FEORSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORSZAM");
                OnFEORSZAMChanged();
            }
        }
        private global::System.String _FEORSZAM;
        partial void OnFEORSZAMChanging(global::System.String value);
        partial void OnFEORSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORREGI
        {
            get
            {
                return _FEORREGI;
            }
            set
            {
                OnFEORREGIChanging(value);
                ReportPropertyChanging("FEORREGI");
                _FEORREGI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORREGI");
                OnFEORREGIChanged();
            }
        }
        private global::System.String _FEORREGI;
        partial void OnFEORREGIChanging(global::System.String value);
        partial void OnFEORREGIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MUNKAKOR
        {
            get
            {
                return _MUNKAKOR;
            }
            set
            {
                OnMUNKAKORChanging(value);
                ReportPropertyChanging("MUNKAKOR");
                _MUNKAKOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MUNKAKOR");
                OnMUNKAKORChanged();
            }
        }
        private global::System.String _MUNKAKOR;
        partial void OnMUNKAKORChanging(global::System.String value);
        partial void OnMUNKAKORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MUNKATR
        {
            get
            {
                return _MUNKATR;
            }
            set
            {
                OnMUNKATRChanging(value);
                ReportPropertyChanging("MUNKATR");
                _MUNKATR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MUNKATR");
                OnMUNKATRChanged();
            }
        }
        private global::System.String _MUNKATR;
        partial void OnMUNKATRChanging(global::System.String value);
        partial void OnMUNKATRChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HETIMIDO
        {
            get
            {
                return _HETIMIDO;
            }
            set
            {
                OnHETIMIDOChanging(value);
                ReportPropertyChanging("HETIMIDO");
                _HETIMIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HETIMIDO");
                OnHETIMIDOChanged();
            }
        }
        private global::System.Decimal _HETIMIDO;
        partial void OnHETIMIDOChanging(global::System.Decimal value);
        partial void OnHETIMIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPKEZD
        {
            get
            {
                return _NAPKEZD;
            }
            set
            {
                OnNAPKEZDChanging(value);
                ReportPropertyChanging("NAPKEZD");
                _NAPKEZD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPKEZD");
                OnNAPKEZDChanged();
            }
        }
        private global::System.String _NAPKEZD;
        partial void OnNAPKEZDChanging(global::System.String value);
        partial void OnNAPKEZDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPVEG
        {
            get
            {
                return _NAPVEG;
            }
            set
            {
                OnNAPVEGChanging(value);
                ReportPropertyChanging("NAPVEG");
                _NAPVEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPVEG");
                OnNAPVEGChanged();
            }
        }
        private global::System.String _NAPVEG;
        partial void OnNAPVEGChanging(global::System.String value);
        partial void OnNAPVEGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ELTERO
        {
            get
            {
                return _ELTERO;
            }
            set
            {
                OnELTEROChanging(value);
                ReportPropertyChanging("ELTERO");
                _ELTERO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTERO");
                OnELTEROChanged();
            }
        }
        private Nullable<global::System.Boolean> _ELTERO;
        partial void OnELTEROChanging(Nullable<global::System.Boolean> value);
        partial void OnELTEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 KERETHO
        {
            get
            {
                return _KERETHO;
            }
            set
            {
                OnKERETHOChanging(value);
                ReportPropertyChanging("KERETHO");
                _KERETHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KERETHO");
                OnKERETHOChanged();
            }
        }
        private global::System.Int16 _KERETHO;
        partial void OnKERETHOChanging(global::System.Int16 value);
        partial void OnKERETHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> KTGHELY
        {
            get
            {
                return _KTGHELY;
            }
            set
            {
                OnKTGHELYChanging(value);
                ReportPropertyChanging("KTGHELY");
                _KTGHELY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KTGHELY");
                OnKTGHELYChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _KTGHELY;
        partial void OnKTGHELYChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnKTGHELYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KIFNAP
        {
            get
            {
                return _KIFNAP;
            }
            set
            {
                OnKIFNAPChanging(value);
                ReportPropertyChanging("KIFNAP");
                _KIFNAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KIFNAP");
                OnKIFNAPChanged();
            }
        }
        private global::System.String _KIFNAP;
        partial void OnKIFNAPChanging(global::System.String value);
        partial void OnKIFNAPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFORM
        {
            get
            {
                return _BERFORM;
            }
            set
            {
                OnBERFORMChanging(value);
                ReportPropertyChanging("BERFORM");
                _BERFORM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFORM");
                OnBERFORMChanged();
            }
        }
        private global::System.String _BERFORM;
        partial void OnBERFORMChanging(global::System.String value);
        partial void OnBERFORMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HAVIBER
        {
            get
            {
                return _HAVIBER;
            }
            set
            {
                OnHAVIBERChanging(value);
                ReportPropertyChanging("HAVIBER");
                _HAVIBER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HAVIBER");
                OnHAVIBERChanged();
            }
        }
        private Nullable<global::System.Decimal> _HAVIBER;
        partial void OnHAVIBERChanging(Nullable<global::System.Decimal> value);
        partial void OnHAVIBERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ORABER
        {
            get
            {
                return _ORABER;
            }
            set
            {
                OnORABERChanging(value);
                ReportPropertyChanging("ORABER");
                _ORABER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORABER");
                OnORABERChanged();
            }
        }
        private Nullable<global::System.Decimal> _ORABER;
        partial void OnORABERChanging(Nullable<global::System.Decimal> value);
        partial void OnORABERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KTGELSZ
        {
            get
            {
                return _KTGELSZ;
            }
            set
            {
                OnKTGELSZChanging(value);
                ReportPropertyChanging("KTGELSZ");
                _KTGELSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KTGELSZ");
                OnKTGELSZChanged();
            }
        }
        private global::System.String _KTGELSZ;
        partial void OnKTGELSZChanging(global::System.String value);
        partial void OnKTGELSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELLEVONMOD
        {
            get
            {
                return _ELLEVONMOD;
            }
            set
            {
                OnELLEVONMODChanging(value);
                ReportPropertyChanging("ELLEVONMOD");
                _ELLEVONMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLEVONMOD");
                OnELLEVONMODChanged();
            }
        }
        private global::System.String _ELLEVONMOD;
        partial void OnELLEVONMODChanging(global::System.String value);
        partial void OnELLEVONMODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MASHOLTAG
        {
            get
            {
                return _MASHOLTAG;
            }
            set
            {
                OnMASHOLTAGChanging(value);
                ReportPropertyChanging("MASHOLTAG");
                _MASHOLTAG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MASHOLTAG");
                OnMASHOLTAGChanged();
            }
        }
        private Nullable<global::System.Boolean> _MASHOLTAG;
        partial void OnMASHOLTAGChanging(Nullable<global::System.Boolean> value);
        partial void OnMASHOLTAGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASHOLASZ
        {
            get
            {
                return _MASHOLASZ;
            }
            set
            {
                OnMASHOLASZChanging(value);
                ReportPropertyChanging("MASHOLASZ");
                _MASHOLASZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASHOLASZ");
                OnMASHOLASZChanged();
            }
        }
        private global::System.String _MASHOLASZ;
        partial void OnMASHOLASZChanging(global::System.String value);
        partial void OnMASHOLASZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASHOLNEV
        {
            get
            {
                return _MASHOLNEV;
            }
            set
            {
                OnMASHOLNEVChanging(value);
                ReportPropertyChanging("MASHOLNEV");
                _MASHOLNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASHOLNEV");
                OnMASHOLNEVChanged();
            }
        }
        private global::System.String _MASHOLNEV;
        partial void OnMASHOLNEVChanging(global::System.String value);
        partial void OnMASHOLNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MASHOL36
        {
            get
            {
                return _MASHOL36;
            }
            set
            {
                OnMASHOL36Changing(value);
                ReportPropertyChanging("MASHOL36");
                _MASHOL36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MASHOL36");
                OnMASHOL36Changed();
            }
        }
        private Nullable<global::System.Boolean> _MASHOL36;
        partial void OnMASHOL36Changing(Nullable<global::System.Boolean> value);
        partial void OnMASHOL36Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MVISZONY
        {
            get
            {
                return _MVISZONY;
            }
            set
            {
                OnMVISZONYChanging(value);
                ReportPropertyChanging("MVISZONY");
                _MVISZONY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MVISZONY");
                OnMVISZONYChanged();
            }
        }
        private Nullable<global::System.Boolean> _MVISZONY;
        partial void OnMVISZONYChanging(Nullable<global::System.Boolean> value);
        partial void OnMVISZONYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ONALLSZAZ
        {
            get
            {
                return _ONALLSZAZ;
            }
            set
            {
                OnONALLSZAZChanging(value);
                ReportPropertyChanging("ONALLSZAZ");
                _ONALLSZAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONALLSZAZ");
                OnONALLSZAZChanged();
            }
        }
        private Nullable<global::System.Decimal> _ONALLSZAZ;
        partial void OnONALLSZAZChanging(Nullable<global::System.Decimal> value);
        partial void OnONALLSZAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EVSZJAMOD
        {
            get
            {
                return _EVSZJAMOD;
            }
            set
            {
                OnEVSZJAMODChanging(value);
                ReportPropertyChanging("EVSZJAMOD");
                _EVSZJAMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EVSZJAMOD");
                OnEVSZJAMODChanged();
            }
        }
        private global::System.String _EVSZJAMOD;
        partial void OnEVSZJAMODChanging(global::System.String value);
        partial void OnEVSZJAMODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> EVATBALAP
        {
            get
            {
                return _EVATBALAP;
            }
            set
            {
                OnEVATBALAPChanging(value);
                ReportPropertyChanging("EVATBALAP");
                _EVATBALAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EVATBALAP");
                OnEVATBALAPChanged();
            }
        }
        private Nullable<global::System.Decimal> _EVATBALAP;
        partial void OnEVATBALAPChanging(Nullable<global::System.Decimal> value);
        partial void OnEVATBALAPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> OSTNEMH
        {
            get
            {
                return _OSTNEMH;
            }
            set
            {
                OnOSTNEMHChanging(value);
                ReportPropertyChanging("OSTNEMH");
                _OSTNEMH = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTNEMH");
                OnOSTNEMHChanged();
            }
        }
        private Nullable<global::System.Boolean> _OSTNEMH;
        partial void OnOSTNEMHChanging(Nullable<global::System.Boolean> value);
        partial void OnOSTNEMHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> OSTMAGAS
        {
            get
            {
                return _OSTMAGAS;
            }
            set
            {
                OnOSTMAGASChanging(value);
                ReportPropertyChanging("OSTMAGAS");
                _OSTMAGAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTMAGAS");
                OnOSTMAGASChanged();
            }
        }
        private Nullable<global::System.Boolean> _OSTMAGAS;
        partial void OnOSTMAGASChanging(Nullable<global::System.Boolean> value);
        partial void OnOSTMAGASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> OSTHAVI
        {
            get
            {
                return _OSTHAVI;
            }
            set
            {
                OnOSTHAVIChanging(value);
                ReportPropertyChanging("OSTHAVI");
                _OSTHAVI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTHAVI");
                OnOSTHAVIChanged();
            }
        }
        private Nullable<global::System.Decimal> _OSTHAVI;
        partial void OnOSTHAVIChanging(Nullable<global::System.Decimal> value);
        partial void OnOSTHAVIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TavolletiDijSzamitasiMod
        {
            get
            {
                return _TavolletiDijSzamitasiMod;
            }
            set
            {
                OnTavolletiDijSzamitasiModChanging(value);
                ReportPropertyChanging("TavolletiDijSzamitasiMod");
                _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TavolletiDijSzamitasiMod");
                OnTavolletiDijSzamitasiModChanged();
            }
        }
        private global::System.String _TavolletiDijSzamitasiMod;
        partial void OnTavolletiDijSzamitasiModChanging(global::System.String value);
        partial void OnTavolletiDijSzamitasiModChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ALLASKERJAR
        {
            get
            {
                return _ALLASKERJAR;
            }
            set
            {
                OnALLASKERJARChanging(value);
                ReportPropertyChanging("ALLASKERJAR");
                _ALLASKERJAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALLASKERJAR");
                OnALLASKERJARChanged();
            }
        }
        private Nullable<global::System.Boolean> _ALLASKERJAR;
        partial void OnALLASKERJARChanging(Nullable<global::System.Boolean> value);
        partial void OnALLASKERJARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ALLASKERFT
        {
            get
            {
                return _ALLASKERFT;
            }
            set
            {
                OnALLASKERFTChanging(value);
                ReportPropertyChanging("ALLASKERFT");
                _ALLASKERFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALLASKERFT");
                OnALLASKERFTChanged();
            }
        }
        private Nullable<global::System.Decimal> _ALLASKERFT;
        partial void OnALLASKERFTChanging(Nullable<global::System.Decimal> value);
        partial void OnALLASKERFTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> RESZMUNKKEDV
        {
            get
            {
                return _RESZMUNKKEDV;
            }
            set
            {
                OnRESZMUNKKEDVChanging(value);
                ReportPropertyChanging("RESZMUNKKEDV");
                _RESZMUNKKEDV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RESZMUNKKEDV");
                OnRESZMUNKKEDVChanged();
            }
        }
        private Nullable<global::System.Boolean> _RESZMUNKKEDV;
        partial void OnRESZMUNKKEDVChanging(Nullable<global::System.Boolean> value);
        partial void OnRESZMUNKKEDVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> RESZMUNKDATE
        {
            get
            {
                return _RESZMUNKDATE;
            }
            set
            {
                OnRESZMUNKDATEChanging(value);
                ReportPropertyChanging("RESZMUNKDATE");
                _RESZMUNKDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RESZMUNKDATE");
                OnRESZMUNKDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _RESZMUNKDATE;
        partial void OnRESZMUNKDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnRESZMUNKDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KOZCELUFOGL
        {
            get
            {
                return _KOZCELUFOGL;
            }
            set
            {
                OnKOZCELUFOGLChanging(value);
                ReportPropertyChanging("KOZCELUFOGL");
                _KOZCELUFOGL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KOZCELUFOGL");
                OnKOZCELUFOGLChanged();
            }
        }
        private Nullable<global::System.Boolean> _KOZCELUFOGL;
        partial void OnKOZCELUFOGLChanging(Nullable<global::System.Boolean> value);
        partial void OnKOZCELUFOGLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KULFDOLG
        {
            get
            {
                return _KULFDOLG;
            }
            set
            {
                OnKULFDOLGChanging(value);
                ReportPropertyChanging("KULFDOLG");
                _KULFDOLG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLG");
                OnKULFDOLGChanged();
            }
        }
        private Nullable<global::System.Boolean> _KULFDOLG;
        partial void OnKULFDOLGChanging(Nullable<global::System.Boolean> value);
        partial void OnKULFDOLGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KULFDOLGTOL
        {
            get
            {
                return _KULFDOLGTOL;
            }
            set
            {
                OnKULFDOLGTOLChanging(value);
                ReportPropertyChanging("KULFDOLGTOL");
                _KULFDOLGTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLGTOL");
                OnKULFDOLGTOLChanged();
            }
        }
        private Nullable<global::System.DateTime> _KULFDOLGTOL;
        partial void OnKULFDOLGTOLChanging(Nullable<global::System.DateTime> value);
        partial void OnKULFDOLGTOLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KULFDOLGIG
        {
            get
            {
                return _KULFDOLGIG;
            }
            set
            {
                OnKULFDOLGIGChanging(value);
                ReportPropertyChanging("KULFDOLGIG");
                _KULFDOLGIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLGIG");
                OnKULFDOLGIGChanged();
            }
        }
        private Nullable<global::System.DateTime> _KULFDOLGIG;
        partial void OnKULFDOLGIGChanging(Nullable<global::System.DateTime> value);
        partial void OnKULFDOLGIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ISKSZOVTAG
        {
            get
            {
                return _ISKSZOVTAG;
            }
            set
            {
                OnISKSZOVTAGChanging(value);
                ReportPropertyChanging("ISKSZOVTAG");
                _ISKSZOVTAG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISKSZOVTAG");
                OnISKSZOVTAGChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISKSZOVTAG;
        partial void OnISKSZOVTAGChanging(Nullable<global::System.Boolean> value);
        partial void OnISKSZOVTAGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> OSZTONDIJAS
        {
            get
            {
                return _OSZTONDIJAS;
            }
            set
            {
                OnOSZTONDIJASChanging(value);
                ReportPropertyChanging("OSZTONDIJAS");
                _OSZTONDIJAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSZTONDIJAS");
                OnOSZTONDIJASChanged();
            }
        }
        private Nullable<global::System.Boolean> _OSZTONDIJAS;
        partial void OnOSZTONDIJASChanging(Nullable<global::System.Boolean> value);
        partial void OnOSZTONDIJASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EGYHAZISZEM
        {
            get
            {
                return _EGYHAZISZEM;
            }
            set
            {
                OnEGYHAZISZEMChanging(value);
                ReportPropertyChanging("EGYHAZISZEM");
                _EGYHAZISZEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGYHAZISZEM");
                OnEGYHAZISZEMChanged();
            }
        }
        private Nullable<global::System.Boolean> _EGYHAZISZEM;
        partial void OnEGYHAZISZEMChanging(Nullable<global::System.Boolean> value);
        partial void OnEGYHAZISZEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> REHAB
        {
            get
            {
                return _REHAB;
            }
            set
            {
                OnREHABChanging(value);
                ReportPropertyChanging("REHAB");
                _REHAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REHAB");
                OnREHABChanged();
            }
        }
        private Nullable<global::System.Boolean> _REHAB;
        partial void OnREHABChanging(Nullable<global::System.Boolean> value);
        partial void OnREHABChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> REHABTOL
        {
            get
            {
                return _REHABTOL;
            }
            set
            {
                OnREHABTOLChanging(value);
                ReportPropertyChanging("REHABTOL");
                _REHABTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REHABTOL");
                OnREHABTOLChanged();
            }
        }
        private Nullable<global::System.DateTime> _REHABTOL;
        partial void OnREHABTOLChanging(Nullable<global::System.DateTime> value);
        partial void OnREHABTOLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> REHABIG
        {
            get
            {
                return _REHABIG;
            }
            set
            {
                OnREHABIGChanging(value);
                ReportPropertyChanging("REHABIG");
                _REHABIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REHABIG");
                OnREHABIGChanged();
            }
        }
        private Nullable<global::System.DateTime> _REHABIG;
        partial void OnREHABIGChanging(Nullable<global::System.DateTime> value);
        partial void OnREHABIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KARRIERHID
        {
            get
            {
                return _KARRIERHID;
            }
            set
            {
                OnKARRIERHIDChanging(value);
                ReportPropertyChanging("KARRIERHID");
                _KARRIERHID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KARRIERHID");
                OnKARRIERHIDChanged();
            }
        }
        private Nullable<global::System.Boolean> _KARRIERHID;
        partial void OnKARRIERHIDChanging(Nullable<global::System.Boolean> value);
        partial void OnKARRIERHIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KARRIERHIDTOL
        {
            get
            {
                return _KARRIERHIDTOL;
            }
            set
            {
                OnKARRIERHIDTOLChanging(value);
                ReportPropertyChanging("KARRIERHIDTOL");
                _KARRIERHIDTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KARRIERHIDTOL");
                OnKARRIERHIDTOLChanged();
            }
        }
        private Nullable<global::System.DateTime> _KARRIERHIDTOL;
        partial void OnKARRIERHIDTOLChanging(Nullable<global::System.DateTime> value);
        partial void OnKARRIERHIDTOLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KARRIERHIDIG
        {
            get
            {
                return _KARRIERHIDIG;
            }
            set
            {
                OnKARRIERHIDIGChanging(value);
                ReportPropertyChanging("KARRIERHIDIG");
                _KARRIERHIDIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KARRIERHIDIG");
                OnKARRIERHIDIGChanged();
            }
        }
        private Nullable<global::System.DateTime> _KARRIERHIDIG;
        partial void OnKARRIERHIDIGChanging(Nullable<global::System.DateTime> value);
        partial void OnKARRIERHIDIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SZAKKEPZKOT
        {
            get
            {
                return _SZAKKEPZKOT;
            }
            set
            {
                OnSZAKKEPZKOTChanging(value);
                ReportPropertyChanging("SZAKKEPZKOT");
                _SZAKKEPZKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAKKEPZKOT");
                OnSZAKKEPZKOTChanged();
            }
        }
        private Nullable<global::System.Boolean> _SZAKKEPZKOT;
        partial void OnSZAKKEPZKOTChanging(Nullable<global::System.Boolean> value);
        partial void OnSZAKKEPZKOTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TAVDIJNAP
        {
            get
            {
                return _TAVDIJNAP;
            }
            set
            {
                OnTAVDIJNAPChanging(value);
                ReportPropertyChanging("TAVDIJNAP");
                _TAVDIJNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJNAP");
                OnTAVDIJNAPChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAVDIJNAP;
        partial void OnTAVDIJNAPChanging(Nullable<global::System.Decimal> value);
        partial void OnTAVDIJNAPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TAVDIJORA
        {
            get
            {
                return _TAVDIJORA;
            }
            set
            {
                OnTAVDIJORAChanging(value);
                ReportPropertyChanging("TAVDIJORA");
                _TAVDIJORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJORA");
                OnTAVDIJORAChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAVDIJORA;
        partial void OnTAVDIJORAChanging(Nullable<global::System.Decimal> value);
        partial void OnTAVDIJORAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IALAPSZAB
        {
            get
            {
                return _IALAPSZAB;
            }
            set
            {
                OnIALAPSZABChanging(value);
                ReportPropertyChanging("IALAPSZAB");
                _IALAPSZAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IALAPSZAB");
                OnIALAPSZABChanged();
            }
        }
        private Nullable<global::System.Boolean> _IALAPSZAB;
        partial void OnIALAPSZABChanging(Nullable<global::System.Boolean> value);
        partial void OnIALAPSZABChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ALAPSZAB
        {
            get
            {
                return _ALAPSZAB;
            }
            set
            {
                OnALAPSZABChanging(value);
                ReportPropertyChanging("ALAPSZAB");
                _ALAPSZAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALAPSZAB");
                OnALAPSZABChanged();
            }
        }
        private Nullable<global::System.Int16> _ALAPSZAB;
        partial void OnALAPSZABChanging(Nullable<global::System.Int16> value);
        partial void OnALAPSZABChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SZABELEV
        {
            get
            {
                return _SZABELEV;
            }
            set
            {
                OnSZABELEVChanging(value);
                ReportPropertyChanging("SZABELEV");
                _SZABELEV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABELEV");
                OnSZABELEVChanged();
            }
        }
        private Nullable<global::System.Int16> _SZABELEV;
        partial void OnSZABELEVChanging(Nullable<global::System.Int16> value);
        partial void OnSZABELEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SZABGYER
        {
            get
            {
                return _SZABGYER;
            }
            set
            {
                OnSZABGYERChanging(value);
                ReportPropertyChanging("SZABGYER");
                _SZABGYER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABGYER");
                OnSZABGYERChanged();
            }
        }
        private Nullable<global::System.Int16> _SZABGYER;
        partial void OnSZABGYERChanging(Nullable<global::System.Int16> value);
        partial void OnSZABGYERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SZABEGY
        {
            get
            {
                return _SZABEGY;
            }
            set
            {
                OnSZABEGYChanging(value);
                ReportPropertyChanging("SZABEGY");
                _SZABEGY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABEGY");
                OnSZABEGYChanged();
            }
        }
        private Nullable<global::System.Int16> _SZABEGY;
        partial void OnSZABEGYChanging(Nullable<global::System.Int16> value);
        partial void OnSZABEGYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SZABTENYL
        {
            get
            {
                return _SZABTENYL;
            }
            set
            {
                OnSZABTENYLChanging(value);
                ReportPropertyChanging("SZABTENYL");
                _SZABTENYL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABTENYL");
                OnSZABTENYLChanged();
            }
        }
        private Nullable<global::System.Int16> _SZABTENYL;
        partial void OnSZABTENYLChanging(Nullable<global::System.Int16> value);
        partial void OnSZABTENYLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JOGCIMAZON
        {
            get
            {
                return _JOGCIMAZON;
            }
            set
            {
                OnJOGCIMAZONChanging(value);
                ReportPropertyChanging("JOGCIMAZON");
                _JOGCIMAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JOGCIMAZON");
                OnJOGCIMAZONChanged();
            }
        }
        private global::System.String _JOGCIMAZON;
        partial void OnJOGCIMAZONChanging(global::System.String value);
        partial void OnJOGCIMAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> JOGCIMDAT
        {
            get
            {
                return _JOGCIMDAT;
            }
            set
            {
                OnJOGCIMDATChanging(value);
                ReportPropertyChanging("JOGCIMDAT");
                _JOGCIMDAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGCIMDAT");
                OnJOGCIMDATChanged();
            }
        }
        private Nullable<global::System.DateTime> _JOGCIMDAT;
        partial void OnJOGCIMDATChanging(Nullable<global::System.DateTime> value);
        partial void OnJOGCIMDATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ALKMINAZON
        {
            get
            {
                return _ALKMINAZON;
            }
            set
            {
                OnALKMINAZONChanging(value);
                ReportPropertyChanging("ALKMINAZON");
                _ALKMINAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALKMINAZON");
                OnALKMINAZONChanged();
            }
        }
        private global::System.String _ALKMINAZON;
        partial void OnALKMINAZONChanging(global::System.String value);
        partial void OnALKMINAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OSTERMIG
        {
            get
            {
                return _OSTERMIG;
            }
            set
            {
                OnOSTERMIGChanging(value);
                ReportPropertyChanging("OSTERMIG");
                _OSTERMIG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OSTERMIG");
                OnOSTERMIGChanged();
            }
        }
        private global::System.String _OSTERMIG;
        partial void OnOSTERMIGChanging(global::System.String value);
        partial void OnOSTERMIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CSALGAZD
        {
            get
            {
                return _CSALGAZD;
            }
            set
            {
                OnCSALGAZDChanging(value);
                ReportPropertyChanging("CSALGAZD");
                _CSALGAZD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CSALGAZD");
                OnCSALGAZDChanged();
            }
        }
        private global::System.String _CSALGAZD;
        partial void OnCSALGAZDChanging(global::System.String value);
        partial void OnCSALGAZDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGSZAM
        {
            get
            {
                return _REGSZAM;
            }
            set
            {
                OnREGSZAMChanging(value);
                ReportPropertyChanging("REGSZAM");
                _REGSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REGSZAM");
                OnREGSZAMChanged();
            }
        }
        private global::System.String _REGSZAM;
        partial void OnREGSZAMChanging(global::System.String value);
        partial void OnREGSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MGADOSZ
        {
            get
            {
                return _MGADOSZ;
            }
            set
            {
                OnMGADOSZChanging(value);
                ReportPropertyChanging("MGADOSZ");
                _MGADOSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MGADOSZ");
                OnMGADOSZChanged();
            }
        }
        private global::System.String _MGADOSZ;
        partial void OnMGADOSZChanging(global::System.String value);
        partial void OnMGADOSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MEGJ
        {
            get
            {
                return _MEGJ;
            }
            set
            {
                OnMEGJChanging(value);
                ReportPropertyChanging("MEGJ");
                _MEGJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MEGJ");
                OnMEGJChanged();
            }
        }
        private global::System.String _MEGJ;
        partial void OnMEGJChanging(global::System.String value);
        partial void OnMEGJChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFIZMOD
        {
            get
            {
                return _BERFIZMOD;
            }
            set
            {
                OnBERFIZMODChanging(value);
                ReportPropertyChanging("BERFIZMOD");
                _BERFIZMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFIZMOD");
                OnBERFIZMODChanged();
            }
        }
        private global::System.String _BERFIZMOD;
        partial void OnBERFIZMODChanging(global::System.String value);
        partial void OnBERFIZMODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZAKMTEBE
        {
            get
            {
                return _SZAKMTEBE;
            }
            set
            {
                OnSZAKMTEBEChanging(value);
                ReportPropertyChanging("SZAKMTEBE");
                _SZAKMTEBE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZAKMTEBE");
                OnSZAKMTEBEChanged();
            }
        }
        private global::System.String _SZAKMTEBE;
        partial void OnSZAKMTEBEChanging(global::System.String value);
        partial void OnSZAKMTEBEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> BESZKOVET
        {
            get
            {
                return _BESZKOVET;
            }
            set
            {
                OnBESZKOVETChanging(value);
                ReportPropertyChanging("BESZKOVET");
                _BESZKOVET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BESZKOVET");
                OnBESZKOVETChanged();
            }
        }
        private Nullable<global::System.Boolean> _BESZKOVET;
        partial void OnBESZKOVETChanging(Nullable<global::System.Boolean> value);
        partial void OnBESZKOVETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MunkKeretKezdete
        {
            get
            {
                return _MunkKeretKezdete;
            }
            set
            {
                OnMunkKeretKezdeteChanging(value);
                ReportPropertyChanging("MunkKeretKezdete");
                _MunkKeretKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkKeretKezdete");
                OnMunkKeretKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _MunkKeretKezdete;
        partial void OnMunkKeretKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnMunkKeretKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> HozottEHO
        {
            get
            {
                return _HozottEHO;
            }
            set
            {
                OnHozottEHOChanging(value);
                ReportPropertyChanging("HozottEHO");
                _HozottEHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEHO");
                OnHozottEHOChanged();
            }
        }
        private Nullable<global::System.Boolean> _HozottEHO;
        partial void OnHozottEHOChanging(Nullable<global::System.Boolean> value);
        partial void OnHozottEHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> EltartottakSzama
        {
            get
            {
                return _EltartottakSzama;
            }
            set
            {
                OnEltartottakSzamaChanging(value);
                ReportPropertyChanging("EltartottakSzama");
                _EltartottakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottakSzama");
                OnEltartottakSzamaChanged();
            }
        }
        private Nullable<global::System.Int16> _EltartottakSzama;
        partial void OnEltartottakSzamaChanging(Nullable<global::System.Int16> value);
        partial void OnEltartottakSzamaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> KedvezEltartottakSzama
        {
            get
            {
                return _KedvezEltartottakSzama;
            }
            set
            {
                OnKedvezEltartottakSzamaChanging(value);
                ReportPropertyChanging("KedvezEltartottakSzama");
                _KedvezEltartottakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KedvezEltartottakSzama");
                OnKedvezEltartottakSzamaChanged();
            }
        }
        private Nullable<global::System.Int16> _KedvezEltartottakSzama;
        partial void OnKedvezEltartottakSzamaChanging(Nullable<global::System.Int16> value);
        partial void OnKedvezEltartottakSzamaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> EltartottKedvMegosztasErteke
        {
            get
            {
                return _EltartottKedvMegosztasErteke;
            }
            set
            {
                OnEltartottKedvMegosztasErtekeChanging(value);
                ReportPropertyChanging("EltartottKedvMegosztasErteke");
                _EltartottKedvMegosztasErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvMegosztasErteke");
                OnEltartottKedvMegosztasErtekeChanged();
            }
        }
        private Nullable<global::System.Decimal> _EltartottKedvMegosztasErteke;
        partial void OnEltartottKedvMegosztasErtekeChanging(Nullable<global::System.Decimal> value);
        partial void OnEltartottKedvMegosztasErtekeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 EltartottKedvMegosztasMod
        {
            get
            {
                return _EltartottKedvMegosztasMod;
            }
            set
            {
                OnEltartottKedvMegosztasModChanging(value);
                ReportPropertyChanging("EltartottKedvMegosztasMod");
                _EltartottKedvMegosztasMod = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvMegosztasMod");
                OnEltartottKedvMegosztasModChanged();
            }
        }
        private global::System.Int16 _EltartottKedvMegosztasMod;
        partial void OnEltartottKedvMegosztasModChanging(global::System.Int16 value);
        partial void OnEltartottKedvMegosztasModChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> JarSzemelyiKedv
        {
            get
            {
                return _JarSzemelyiKedv;
            }
            set
            {
                OnJarSzemelyiKedvChanging(value);
                ReportPropertyChanging("JarSzemelyiKedv");
                _JarSzemelyiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarSzemelyiKedv");
                OnJarSzemelyiKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _JarSzemelyiKedv;
        partial void OnJarSzemelyiKedvChanging(Nullable<global::System.Boolean> value);
        partial void OnJarSzemelyiKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvKezdete
        {
            get
            {
                return _SzemelyiKedvKezdete;
            }
            set
            {
                OnSzemelyiKedvKezdeteChanging(value);
                ReportPropertyChanging("SzemelyiKedvKezdete");
                _SzemelyiKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvKezdete");
                OnSzemelyiKedvKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _SzemelyiKedvKezdete;
        partial void OnSzemelyiKedvKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnSzemelyiKedvKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvVege
        {
            get
            {
                return _SzemelyiKedvVege;
            }
            set
            {
                OnSzemelyiKedvVegeChanging(value);
                ReportPropertyChanging("SzemelyiKedvVege");
                _SzemelyiKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvVege");
                OnSzemelyiKedvVegeChanged();
            }
        }
        private Nullable<global::System.DateTime> _SzemelyiKedvVege;
        partial void OnSzemelyiKedvVegeChanging(Nullable<global::System.DateTime> value);
        partial void OnSzemelyiKedvVegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KorkJogositoMunkakor
        {
            get
            {
                return _KorkJogositoMunkakor;
            }
            set
            {
                OnKorkJogositoMunkakorChanging(value);
                ReportPropertyChanging("KorkJogositoMunkakor");
                _KorkJogositoMunkakor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KorkJogositoMunkakor");
                OnKorkJogositoMunkakorChanged();
            }
        }
        private global::System.String _KorkJogositoMunkakor;
        partial void OnKorkJogositoMunkakorChanging(global::System.String value);
        partial void OnKorkJogositoMunkakorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KorkMentesulFizetes
        {
            get
            {
                return _KorkMentesulFizetes;
            }
            set
            {
                OnKorkMentesulFizetesChanging(value);
                ReportPropertyChanging("KorkMentesulFizetes");
                _KorkMentesulFizetes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KorkMentesulFizetes");
                OnKorkMentesulFizetesChanged();
            }
        }
        private Nullable<global::System.Boolean> _KorkMentesulFizetes;
        partial void OnKorkMentesulFizetesChanging(Nullable<global::System.Boolean> value);
        partial void OnKorkMentesulFizetesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KorkMentesKezdete
        {
            get
            {
                return _KorkMentesKezdete;
            }
            set
            {
                OnKorkMentesKezdeteChanging(value);
                ReportPropertyChanging("KorkMentesKezdete");
                _KorkMentesKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KorkMentesKezdete");
                OnKorkMentesKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _KorkMentesKezdete;
        partial void OnKorkMentesKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnKorkMentesKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KorkMenetesHatarozatSz
        {
            get
            {
                return _KorkMenetesHatarozatSz;
            }
            set
            {
                OnKorkMenetesHatarozatSzChanging(value);
                ReportPropertyChanging("KorkMenetesHatarozatSz");
                _KorkMenetesHatarozatSz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KorkMenetesHatarozatSz");
                OnKorkMenetesHatarozatSzChanged();
            }
        }
        private global::System.String _KorkMenetesHatarozatSz;
        partial void OnKorkMenetesHatarozatSzChanging(global::System.String value);
        partial void OnKorkMenetesHatarozatSzChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzakkepzettsegetNemIgenyloMunkakor
        {
            get
            {
                return _SzakkepzettsegetNemIgenyloMunkakor;
            }
            set
            {
                OnSzakkepzettsegetNemIgenyloMunkakorChanging(value);
                ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                _SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
                OnSzakkepzettsegetNemIgenyloMunkakorChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzettsegetNemIgenyloMunkakor;
        partial void OnSzakkepzettsegetNemIgenyloMunkakorChanging(Nullable<global::System.Boolean> value);
        partial void OnSzakkepzettsegetNemIgenyloMunkakorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Alatt25Felett55Kedv
        {
            get
            {
                return _Alatt25Felett55Kedv;
            }
            set
            {
                OnAlatt25Felett55KedvChanging(value);
                ReportPropertyChanging("Alatt25Felett55Kedv");
                _Alatt25Felett55Kedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25Felett55Kedv");
                OnAlatt25Felett55KedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _Alatt25Felett55Kedv;
        partial void OnAlatt25Felett55KedvChanging(Nullable<global::System.Boolean> value);
        partial void OnAlatt25Felett55KedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Alatt25Felett55KedvDatumtol
        {
            get
            {
                return _Alatt25Felett55KedvDatumtol;
            }
            set
            {
                OnAlatt25Felett55KedvDatumtolChanging(value);
                ReportPropertyChanging("Alatt25Felett55KedvDatumtol");
                _Alatt25Felett55KedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25Felett55KedvDatumtol");
                OnAlatt25Felett55KedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _Alatt25Felett55KedvDatumtol;
        partial void OnAlatt25Felett55KedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnAlatt25Felett55KedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> TartosAllaskeresoKedv
        {
            get
            {
                return _TartosAllaskeresoKedv;
            }
            set
            {
                OnTartosAllaskeresoKedvChanging(value);
                ReportPropertyChanging("TartosAllaskeresoKedv");
                _TartosAllaskeresoKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartosAllaskeresoKedv");
                OnTartosAllaskeresoKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _TartosAllaskeresoKedv;
        partial void OnTartosAllaskeresoKedvChanging(Nullable<global::System.Boolean> value);
        partial void OnTartosAllaskeresoKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> TartosAllaskeresoKedvDatumtol
        {
            get
            {
                return _TartosAllaskeresoKedvDatumtol;
            }
            set
            {
                OnTartosAllaskeresoKedvDatumtolChanging(value);
                ReportPropertyChanging("TartosAllaskeresoKedvDatumtol");
                _TartosAllaskeresoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartosAllaskeresoKedvDatumtol");
                OnTartosAllaskeresoKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _TartosAllaskeresoKedvDatumtol;
        partial void OnTartosAllaskeresoKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnTartosAllaskeresoKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> GyedetKovetoKedv
        {
            get
            {
                return _GyedetKovetoKedv;
            }
            set
            {
                OnGyedetKovetoKedvChanging(value);
                ReportPropertyChanging("GyedetKovetoKedv");
                _GyedetKovetoKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedv");
                OnGyedetKovetoKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _GyedetKovetoKedv;
        partial void OnGyedetKovetoKedvChanging(Nullable<global::System.Boolean> value);
        partial void OnGyedetKovetoKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GyedetKovetoKedvDatumtol
        {
            get
            {
                return _GyedetKovetoKedvDatumtol;
            }
            set
            {
                OnGyedetKovetoKedvDatumtolChanging(value);
                ReportPropertyChanging("GyedetKovetoKedvDatumtol");
                _GyedetKovetoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvDatumtol");
                OnGyedetKovetoKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumtol;
        partial void OnGyedetKovetoKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnGyedetKovetoKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzabadValZonaKedv
        {
            get
            {
                return _SzabadValZonaKedv;
            }
            set
            {
                OnSzabadValZonaKedvChanging(value);
                ReportPropertyChanging("SzabadValZonaKedv");
                _SzabadValZonaKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadValZonaKedv");
                OnSzabadValZonaKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzabadValZonaKedv;
        partial void OnSzabadValZonaKedvChanging(Nullable<global::System.Boolean> value);
        partial void OnSzabadValZonaKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzabadValZonaKedvDatumtol
        {
            get
            {
                return _SzabadValZonaKedvDatumtol;
            }
            set
            {
                OnSzabadValZonaKedvDatumtolChanging(value);
                ReportPropertyChanging("SzabadValZonaKedvDatumtol");
                _SzabadValZonaKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadValZonaKedvDatumtol");
                OnSzabadValZonaKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _SzabadValZonaKedvDatumtol;
        partial void OnSzabadValZonaKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnSzabadValZonaKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KutatokUtaniKedv
        {
            get
            {
                return _KutatokUtaniKedv;
            }
            set
            {
                OnKutatokUtaniKedvChanging(value);
                ReportPropertyChanging("KutatokUtaniKedv");
                _KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedv");
                OnKutatokUtaniKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _KutatokUtaniKedv;
        partial void OnKutatokUtaniKedvChanging(Nullable<global::System.Boolean> value);
        partial void OnKutatokUtaniKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KutatokUtaniKedvDatumtol
        {
            get
            {
                return _KutatokUtaniKedvDatumtol;
            }
            set
            {
                OnKutatokUtaniKedvDatumtolChanging(value);
                ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedvDatumtol");
                OnKutatokUtaniKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _KutatokUtaniKedvDatumtol;
        partial void OnKutatokUtaniKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnKutatokUtaniKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> NemEKHOSzerintAdozoOsszeg
        {
            get
            {
                return _NemEKHOSzerintAdozoOsszeg;
            }
            set
            {
                OnNemEKHOSzerintAdozoOsszegChanging(value);
                ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
                OnNemEKHOSzerintAdozoOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _NemEKHOSzerintAdozoOsszeg;
        partial void OnNemEKHOSzerintAdozoOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnNemEKHOSzerintAdozoOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MinimumJarulekAlap
        {
            get
            {
                return _MinimumJarulekAlap;
            }
            set
            {
                OnMinimumJarulekAlapChanging(value);
                ReportPropertyChanging("MinimumJarulekAlap");
                _MinimumJarulekAlap = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlap");
                OnMinimumJarulekAlapChanged();
            }
        }
        private global::System.String _MinimumJarulekAlap;
        partial void OnMinimumJarulekAlapChanging(global::System.String value);
        partial void OnMinimumJarulekAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MegvaltozottMunkakepesseg
        {
            get
            {
                return _MegvaltozottMunkakepesseg;
            }
            set
            {
                OnMegvaltozottMunkakepessegChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepesseg");
                _MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepesseg");
                OnMegvaltozottMunkakepessegChanged();
            }
        }
        private Nullable<global::System.Boolean> _MegvaltozottMunkakepesseg;
        partial void OnMegvaltozottMunkakepessegChanging(Nullable<global::System.Boolean> value);
        partial void OnMegvaltozottMunkakepessegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumtol
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumtol;
            }
            set
            {
                OnMegvaltozottMunkakepessegDatumtolChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
                _MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
                OnMegvaltozottMunkakepessegDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumtol;
        partial void OnMegvaltozottMunkakepessegDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumig
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumig;
            }
            set
            {
                OnMegvaltozottMunkakepessegDatumigChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
                _MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
                OnMegvaltozottMunkakepessegDatumigChanged();
            }
        }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumig;
        partial void OnMegvaltozottMunkakepessegDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegDatumigChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> MunkakepessegCsokkenesSzazalek
        {
            get
            {
                return _MunkakepessegCsokkenesSzazalek;
            }
            set
            {
                OnMunkakepessegCsokkenesSzazalekChanging(value);
                ReportPropertyChanging("MunkakepessegCsokkenesSzazalek");
                _MunkakepessegCsokkenesSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkakepessegCsokkenesSzazalek");
                OnMunkakepessegCsokkenesSzazalekChanged();
            }
        }
        private Nullable<global::System.Decimal> _MunkakepessegCsokkenesSzazalek;
        partial void OnMunkakepessegCsokkenesSzazalekChanging(Nullable<global::System.Decimal> value);
        partial void OnMunkakepessegCsokkenesSzazalekChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KATAValasztasa
        {
            get
            {
                return _KATAValasztasa;
            }
            set
            {
                OnKATAValasztasaChanging(value);
                ReportPropertyChanging("KATAValasztasa");
                _KATAValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATAValasztasa");
                OnKATAValasztasaChanged();
            }
        }
        private Nullable<global::System.Boolean> _KATAValasztasa;
        partial void OnKATAValasztasaChanging(Nullable<global::System.Boolean> value);
        partial void OnKATAValasztasaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EKHOValasztasa
        {
            get
            {
                return _EKHOValasztasa;
            }
            set
            {
                OnEKHOValasztasaChanging(value);
                ReportPropertyChanging("EKHOValasztasa");
                _EKHOValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOValasztasa");
                OnEKHOValasztasaChanged();
            }
        }
        private Nullable<global::System.Boolean> _EKHOValasztasa;
        partial void OnEKHOValasztasaChanging(Nullable<global::System.Boolean> value);
        partial void OnEKHOValasztasaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzakmunkasTanuloKepzseiIdeje
        {
            get
            {
                return _SzakmunkasTanuloKepzseiIdeje;
            }
            set
            {
                OnSzakmunkasTanuloKepzseiIdejeChanging(value);
                ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                _SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
                OnSzakmunkasTanuloKepzseiIdejeChanged();
            }
        }
        private global::System.String _SzakmunkasTanuloKepzseiIdeje;
        partial void OnSzakmunkasTanuloKepzseiIdejeChanging(global::System.String value);
        partial void OnSzakmunkasTanuloKepzseiIdejeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MasikTagallambanBiztositott
        {
            get
            {
                return _MasikTagallambanBiztositott;
            }
            set
            {
                OnMasikTagallambanBiztositottChanging(value);
                ReportPropertyChanging("MasikTagallambanBiztositott");
                _MasikTagallambanBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasikTagallambanBiztositott");
                OnMasikTagallambanBiztositottChanged();
            }
        }
        private Nullable<global::System.Boolean> _MasikTagallambanBiztositott;
        partial void OnMasikTagallambanBiztositottChanging(Nullable<global::System.Boolean> value);
        partial void OnMasikTagallambanBiztositottChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Alatt25PalyakezdoKedv
        {
            get
            {
                return _Alatt25PalyakezdoKedv;
            }
            set
            {
                OnAlatt25PalyakezdoKedvChanging(value);
                ReportPropertyChanging("Alatt25PalyakezdoKedv");
                _Alatt25PalyakezdoKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25PalyakezdoKedv");
                OnAlatt25PalyakezdoKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _Alatt25PalyakezdoKedv;
        partial void OnAlatt25PalyakezdoKedvChanging(Nullable<global::System.Boolean> value);
        partial void OnAlatt25PalyakezdoKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Alatt25PalyakezdoKedvDatumtol
        {
            get
            {
                return _Alatt25PalyakezdoKedvDatumtol;
            }
            set
            {
                OnAlatt25PalyakezdoKedvDatumtolChanging(value);
                ReportPropertyChanging("Alatt25PalyakezdoKedvDatumtol");
                _Alatt25PalyakezdoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25PalyakezdoKedvDatumtol");
                OnAlatt25PalyakezdoKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _Alatt25PalyakezdoKedvDatumtol;
        partial void OnAlatt25PalyakezdoKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnAlatt25PalyakezdoKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HozottElozolegKivettBetegszabadsagNapok
        {
            get
            {
                return _HozottElozolegKivettBetegszabadsagNapok;
            }
            set
            {
                OnHozottElozolegKivettBetegszabadsagNapokChanging(value);
                ReportPropertyChanging("HozottElozolegKivettBetegszabadsagNapok");
                _HozottElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozolegKivettBetegszabadsagNapok");
                OnHozottElozolegKivettBetegszabadsagNapokChanged();
            }
        }
        private Nullable<global::System.Int32> _HozottElozolegKivettBetegszabadsagNapok;
        partial void OnHozottElozolegKivettBetegszabadsagNapokChanging(Nullable<global::System.Int32> value);
        partial void OnHozottElozolegKivettBetegszabadsagNapokChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HozottEddigiEgyszFoglNapok
        {
            get
            {
                return _HozottEddigiEgyszFoglNapok;
            }
            set
            {
                OnHozottEddigiEgyszFoglNapokChanging(value);
                ReportPropertyChanging("HozottEddigiEgyszFoglNapok");
                _HozottEddigiEgyszFoglNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEddigiEgyszFoglNapok");
                OnHozottEddigiEgyszFoglNapokChanged();
            }
        }
        private Nullable<global::System.Int32> _HozottEddigiEgyszFoglNapok;
        partial void OnHozottEddigiEgyszFoglNapokChanging(Nullable<global::System.Int32> value);
        partial void OnHozottEddigiEgyszFoglNapokChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UtolsoBiztBejelentesDatum
        {
            get
            {
                return _UtolsoBiztBejelentesDatum;
            }
            set
            {
                OnUtolsoBiztBejelentesDatumChanging(value);
                ReportPropertyChanging("UtolsoBiztBejelentesDatum");
                _UtolsoBiztBejelentesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoBiztBejelentesDatum");
                OnUtolsoBiztBejelentesDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _UtolsoBiztBejelentesDatum;
        partial void OnUtolsoBiztBejelentesDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnUtolsoBiztBejelentesDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HallgatoiMunkaszerzodes
        {
            get
            {
                return _HallgatoiMunkaszerzodes;
            }
            set
            {
                OnHallgatoiMunkaszerzodesChanging(value);
                ReportPropertyChanging("HallgatoiMunkaszerzodes");
                _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkaszerzodes");
                OnHallgatoiMunkaszerzodesChanged();
            }
        }
        private global::System.Boolean _HallgatoiMunkaszerzodes;
        partial void OnHallgatoiMunkaszerzodesChanging(global::System.Boolean value);
        partial void OnHallgatoiMunkaszerzodesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzocSzovetkezetTagja
        {
            get
            {
                return _SzocSzovetkezetTagja;
            }
            set
            {
                OnSzocSzovetkezetTagjaChanging(value);
                ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagja");
                OnSzocSzovetkezetTagjaChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzocSzovetkezetTagja;
        partial void OnSzocSzovetkezetTagjaChanging(Nullable<global::System.Boolean> value);
        partial void OnSzocSzovetkezetTagjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzocSzovetkezetTagjaDatumtol
        {
            get
            {
                return _SzocSzovetkezetTagjaDatumtol;
            }
            set
            {
                OnSzocSzovetkezetTagjaDatumtolChanging(value);
                ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
                OnSzocSzovetkezetTagjaDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _SzocSzovetkezetTagjaDatumtol;
        partial void OnSzocSzovetkezetTagjaDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnSzocSzovetkezetTagjaDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SzabadsagEgyebAranyositando
        {
            get
            {
                return _SzabadsagEgyebAranyositando;
            }
            set
            {
                OnSzabadsagEgyebAranyositandoChanging(value);
                ReportPropertyChanging("SzabadsagEgyebAranyositando");
                _SzabadsagEgyebAranyositando = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadsagEgyebAranyositando");
                OnSzabadsagEgyebAranyositandoChanged();
            }
        }
        private Nullable<global::System.Int32> _SzabadsagEgyebAranyositando;
        partial void OnSzabadsagEgyebAranyositandoChanging(Nullable<global::System.Int32> value);
        partial void OnSzabadsagEgyebAranyositandoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean BeosztasNelkOrakKezelese
        {
            get
            {
                return _BeosztasNelkOrakKezelese;
            }
            set
            {
                OnBeosztasNelkOrakKezeleseChanging(value);
                ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasNelkOrakKezelese");
                OnBeosztasNelkOrakKezeleseChanged();
            }
        }
        private global::System.Boolean _BeosztasNelkOrakKezelese;
        partial void OnBeosztasNelkOrakKezeleseChanging(global::System.Boolean value);
        partial void OnBeosztasNelkOrakKezeleseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GyedetKovetoKedvDatumig
        {
            get
            {
                return _GyedetKovetoKedvDatumig;
            }
            set
            {
                OnGyedetKovetoKedvDatumigChanging(value);
                ReportPropertyChanging("GyedetKovetoKedvDatumig");
                _GyedetKovetoKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvDatumig");
                OnGyedetKovetoKedvDatumigChanged();
            }
        }
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumig;
        partial void OnGyedetKovetoKedvDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnGyedetKovetoKedvDatumigChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KATAMagasabbAdoValasztasa
        {
            get
            {
                return _KATAMagasabbAdoValasztasa;
            }
            set
            {
                OnKATAMagasabbAdoValasztasaChanging(value);
                ReportPropertyChanging("KATAMagasabbAdoValasztasa");
                _KATAMagasabbAdoValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATAMagasabbAdoValasztasa");
                OnKATAMagasabbAdoValasztasaChanged();
            }
        }
        private global::System.Boolean _KATAMagasabbAdoValasztasa;
        partial void OnKATAMagasabbAdoValasztasaChanging(global::System.Boolean value);
        partial void OnKATAMagasabbAdoValasztasaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> DoktorjeloltUtaniKedv
        {
            get
            {
                return _DoktorjeloltUtaniKedv;
            }
            set
            {
                OnDoktorjeloltUtaniKedvChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedv");
                OnDoktorjeloltUtaniKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _DoktorjeloltUtaniKedv;
        partial void OnDoktorjeloltUtaniKedvChanging(Nullable<global::System.Boolean> value);
        partial void OnDoktorjeloltUtaniKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            get
            {
                return _DoktorjeloltUtaniKedvDatumtol;
            }
            set
            {
                OnDoktorjeloltUtaniKedvDatumtolChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
                OnDoktorjeloltUtaniKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
        partial void OnDoktorjeloltUtaniKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnDoktorjeloltUtaniKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CsaladiKedvJarulekokbol
        {
            get
            {
                return _CsaladiKedvJarulekokbol;
            }
            set
            {
                OnCsaladiKedvJarulekokbolChanging(value);
                ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvJarulekokbol");
                OnCsaladiKedvJarulekokbolChanged();
            }
        }
        private global::System.Boolean _CsaladiKedvJarulekokbol;
        partial void OnCsaladiKedvJarulekokbolChanging(global::System.Boolean value);
        partial void OnCsaladiKedvJarulekokbolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EKHOsKozteherTeljesites
        {
            get
            {
                return _EKHOsKozteherTeljesites;
            }
            set
            {
                OnEKHOsKozteherTeljesitesChanging(value);
                ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsKozteherTeljesites");
                OnEKHOsKozteherTeljesitesChanged();
            }
        }
        private global::System.Boolean _EKHOsKozteherTeljesites;
        partial void OnEKHOsKozteherTeljesitesChanging(global::System.Boolean value);
        partial void OnEKHOsKozteherTeljesitesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GYEDMelletiMunkavegzes
        {
            get
            {
                return _GYEDMelletiMunkavegzes;
            }
            set
            {
                OnGYEDMelletiMunkavegzesChanging(value);
                ReportPropertyChanging("GYEDMelletiMunkavegzes");
                _GYEDMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzes");
                OnGYEDMelletiMunkavegzesChanged();
            }
        }
        private global::System.Boolean _GYEDMelletiMunkavegzes;
        partial void OnGYEDMelletiMunkavegzesChanging(global::System.Boolean value);
        partial void OnGYEDMelletiMunkavegzesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LemasoltJOGAZON
        {
            get
            {
                return _LemasoltJOGAZON;
            }
            set
            {
                OnLemasoltJOGAZONChanging(value);
                ReportPropertyChanging("LemasoltJOGAZON");
                _LemasoltJOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LemasoltJOGAZON");
                OnLemasoltJOGAZONChanged();
            }
        }
        private Nullable<global::System.Int32> _LemasoltJOGAZON;
        partial void OnLemasoltJOGAZONChanging(Nullable<global::System.Int32> value);
        partial void OnLemasoltJOGAZONChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> GyedetKoveto3GYKedv
        {
            get
            {
                return _GyedetKoveto3GYKedv;
            }
            set
            {
                OnGyedetKoveto3GYKedvChanging(value);
                ReportPropertyChanging("GyedetKoveto3GYKedv");
                _GyedetKoveto3GYKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedv");
                OnGyedetKoveto3GYKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _GyedetKoveto3GYKedv;
        partial void OnGyedetKoveto3GYKedvChanging(Nullable<global::System.Boolean> value);
        partial void OnGyedetKoveto3GYKedvChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumtol
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumtol;
            }
            set
            {
                OnGyedetKoveto3GYKedvDatumtolChanging(value);
                ReportPropertyChanging("GyedetKoveto3GYKedvDatumtol");
                _GyedetKoveto3GYKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvDatumtol");
                OnGyedetKoveto3GYKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumtol;
        partial void OnGyedetKoveto3GYKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnGyedetKoveto3GYKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumig
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumig;
            }
            set
            {
                OnGyedetKoveto3GYKedvDatumigChanging(value);
                ReportPropertyChanging("GyedetKoveto3GYKedvDatumig");
                _GyedetKoveto3GYKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvDatumig");
                OnGyedetKoveto3GYKedvDatumigChanged();
            }
        }
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumig;
        partial void OnGyedetKoveto3GYKedvDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnGyedetKoveto3GYKedvDatumigChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GYEDMelletiMunkavegzesDatumTol
        {
            get
            {
                return _GYEDMelletiMunkavegzesDatumTol;
            }
            set
            {
                OnGYEDMelletiMunkavegzesDatumTolChanging(value);
                ReportPropertyChanging("GYEDMelletiMunkavegzesDatumTol");
                _GYEDMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzesDatumTol");
                OnGYEDMelletiMunkavegzesDatumTolChanged();
            }
        }
        private Nullable<global::System.DateTime> _GYEDMelletiMunkavegzesDatumTol;
        partial void OnGYEDMelletiMunkavegzesDatumTolChanging(Nullable<global::System.DateTime> value);
        partial void OnGYEDMelletiMunkavegzesDatumTolChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GYEDMelletiMunkavegzesDatumIg
        {
            get
            {
                return _GYEDMelletiMunkavegzesDatumIg;
            }
            set
            {
                OnGYEDMelletiMunkavegzesDatumIgChanging(value);
                ReportPropertyChanging("GYEDMelletiMunkavegzesDatumIg");
                _GYEDMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzesDatumIg");
                OnGYEDMelletiMunkavegzesDatumIgChanged();
            }
        }
        private Nullable<global::System.DateTime> _GYEDMelletiMunkavegzesDatumIg;
        partial void OnGYEDMelletiMunkavegzesDatumIgChanging(Nullable<global::System.DateTime> value);
        partial void OnGYEDMelletiMunkavegzesDatumIgChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GYESMelletiMunkavegzes
        {
            get
            {
                return _GYESMelletiMunkavegzes;
            }
            set
            {
                OnGYESMelletiMunkavegzesChanging(value);
                ReportPropertyChanging("GYESMelletiMunkavegzes");
                _GYESMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzes");
                OnGYESMelletiMunkavegzesChanged();
            }
        }
        private global::System.Boolean _GYESMelletiMunkavegzes;
        partial void OnGYESMelletiMunkavegzesChanging(global::System.Boolean value);
        partial void OnGYESMelletiMunkavegzesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GYESMelletiMunkavegzesDatumTol
        {
            get
            {
                return _GYESMelletiMunkavegzesDatumTol;
            }
            set
            {
                OnGYESMelletiMunkavegzesDatumTolChanging(value);
                ReportPropertyChanging("GYESMelletiMunkavegzesDatumTol");
                _GYESMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzesDatumTol");
                OnGYESMelletiMunkavegzesDatumTolChanged();
            }
        }
        private Nullable<global::System.DateTime> _GYESMelletiMunkavegzesDatumTol;
        partial void OnGYESMelletiMunkavegzesDatumTolChanging(Nullable<global::System.DateTime> value);
        partial void OnGYESMelletiMunkavegzesDatumTolChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GYESMelletiMunkavegzesDatumIg
        {
            get
            {
                return _GYESMelletiMunkavegzesDatumIg;
            }
            set
            {
                OnGYESMelletiMunkavegzesDatumIgChanging(value);
                ReportPropertyChanging("GYESMelletiMunkavegzesDatumIg");
                _GYESMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzesDatumIg");
                OnGYESMelletiMunkavegzesDatumIgChanged();
            }
        }
        private Nullable<global::System.DateTime> _GYESMelletiMunkavegzesDatumIg;
        partial void OnGYESMelletiMunkavegzesDatumIgChanging(Nullable<global::System.DateTime> value);
        partial void OnGYESMelletiMunkavegzesDatumIgChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> RendszeresJovedelem
        {
            get
            {
                return _RendszeresJovedelem;
            }
            set
            {
                OnRendszeresJovedelemChanging(value);
                ReportPropertyChanging("RendszeresJovedelem");
                _RendszeresJovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendszeresJovedelem");
                OnRendszeresJovedelemChanged();
            }
        }
        private Nullable<global::System.Boolean> _RendszeresJovedelem;
        partial void OnRendszeresJovedelemChanging(Nullable<global::System.Boolean> value);
        partial void OnRendszeresJovedelemChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottElozoNyugdijJarulekAlap
        {
            get
            {
                return _HozottElozoNyugdijJarulekAlap;
            }
            set
            {
                OnHozottElozoNyugdijJarulekAlapChanging(value);
                ReportPropertyChanging("HozottElozoNyugdijJarulekAlap");
                _HozottElozoNyugdijJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozoNyugdijJarulekAlap");
                OnHozottElozoNyugdijJarulekAlapChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottElozoNyugdijJarulekAlap;
        partial void OnHozottElozoNyugdijJarulekAlapChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottElozoNyugdijJarulekAlapChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottElozoEgbiztJarulekAlap
        {
            get
            {
                return _HozottElozoEgbiztJarulekAlap;
            }
            set
            {
                OnHozottElozoEgbiztJarulekAlapChanging(value);
                ReportPropertyChanging("HozottElozoEgbiztJarulekAlap");
                _HozottElozoEgbiztJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozoEgbiztJarulekAlap");
                OnHozottElozoEgbiztJarulekAlapChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottElozoEgbiztJarulekAlap;
        partial void OnHozottElozoEgbiztJarulekAlapChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottElozoEgbiztJarulekAlapChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottNyugdijJarulekKedv
        {
            get
            {
                return _HozottNyugdijJarulekKedv;
            }
            set
            {
                OnHozottNyugdijJarulekKedvChanging(value);
                ReportPropertyChanging("HozottNyugdijJarulekKedv");
                _HozottNyugdijJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottNyugdijJarulekKedv");
                OnHozottNyugdijJarulekKedvChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottNyugdijJarulekKedv;
        partial void OnHozottNyugdijJarulekKedvChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottNyugdijJarulekKedvChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottNyugdijJarulekLevont
        {
            get
            {
                return _HozottNyugdijJarulekLevont;
            }
            set
            {
                OnHozottNyugdijJarulekLevontChanging(value);
                ReportPropertyChanging("HozottNyugdijJarulekLevont");
                _HozottNyugdijJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottNyugdijJarulekLevont");
                OnHozottNyugdijJarulekLevontChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottNyugdijJarulekLevont;
        partial void OnHozottNyugdijJarulekLevontChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottNyugdijJarulekLevontChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottTermEgbiztJarulekKedv
        {
            get
            {
                return _HozottTermEgbiztJarulekKedv;
            }
            set
            {
                OnHozottTermEgbiztJarulekKedvChanging(value);
                ReportPropertyChanging("HozottTermEgbiztJarulekKedv");
                _HozottTermEgbiztJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTermEgbiztJarulekKedv");
                OnHozottTermEgbiztJarulekKedvChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottTermEgbiztJarulekKedv;
        partial void OnHozottTermEgbiztJarulekKedvChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottTermEgbiztJarulekKedvChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottTermEgbiztJarulekLevont
        {
            get
            {
                return _HozottTermEgbiztJarulekLevont;
            }
            set
            {
                OnHozottTermEgbiztJarulekLevontChanging(value);
                ReportPropertyChanging("HozottTermEgbiztJarulekLevont");
                _HozottTermEgbiztJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTermEgbiztJarulekLevont");
                OnHozottTermEgbiztJarulekLevontChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottTermEgbiztJarulekLevont;
        partial void OnHozottTermEgbiztJarulekLevontChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottTermEgbiztJarulekLevontChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottPenzbEgbiztJarulekKedv
        {
            get
            {
                return _HozottPenzbEgbiztJarulekKedv;
            }
            set
            {
                OnHozottPenzbEgbiztJarulekKedvChanging(value);
                ReportPropertyChanging("HozottPenzbEgbiztJarulekKedv");
                _HozottPenzbEgbiztJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottPenzbEgbiztJarulekKedv");
                OnHozottPenzbEgbiztJarulekKedvChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottPenzbEgbiztJarulekKedv;
        partial void OnHozottPenzbEgbiztJarulekKedvChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottPenzbEgbiztJarulekKedvChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottPenzbEgbiztJarulekLevont
        {
            get
            {
                return _HozottPenzbEgbiztJarulekLevont;
            }
            set
            {
                OnHozottPenzbEgbiztJarulekLevontChanging(value);
                ReportPropertyChanging("HozottPenzbEgbiztJarulekLevont");
                _HozottPenzbEgbiztJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottPenzbEgbiztJarulekLevont");
                OnHozottPenzbEgbiztJarulekLevontChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottPenzbEgbiztJarulekLevont;
        partial void OnHozottPenzbEgbiztJarulekLevontChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottPenzbEgbiztJarulekLevontChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottMunkaPiaciJarLevont
        {
            get
            {
                return _HozottMunkaPiaciJarLevont;
            }
            set
            {
                OnHozottMunkaPiaciJarLevontChanging(value);
                ReportPropertyChanging("HozottMunkaPiaciJarLevont");
                _HozottMunkaPiaciJarLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottMunkaPiaciJarLevont");
                OnHozottMunkaPiaciJarLevontChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottMunkaPiaciJarLevont;
        partial void OnHozottMunkaPiaciJarLevontChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottMunkaPiaciJarLevontChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HozottJarulekAdatokIgazolasra
        {
            get
            {
                return _HozottJarulekAdatokIgazolasra;
            }
            set
            {
                OnHozottJarulekAdatokIgazolasraChanging(value);
                ReportPropertyChanging("HozottJarulekAdatokIgazolasra");
                _HozottJarulekAdatokIgazolasra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottJarulekAdatokIgazolasra");
                OnHozottJarulekAdatokIgazolasraChanged();
            }
        }
        private global::System.Boolean _HozottJarulekAdatokIgazolasra;
        partial void OnHozottJarulekAdatokIgazolasraChanging(global::System.Boolean value);
        partial void OnHozottJarulekAdatokIgazolasraChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean JarHazasKedvezmeny
        {
            get
            {
                return _JarHazasKedvezmeny;
            }
            set
            {
                OnJarHazasKedvezmenyChanging(value);
                ReportPropertyChanging("JarHazasKedvezmeny");
                _JarHazasKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarHazasKedvezmeny");
                OnJarHazasKedvezmenyChanged();
            }
        }
        private global::System.Boolean _JarHazasKedvezmeny;
        partial void OnJarHazasKedvezmenyChanging(global::System.Boolean value);
        partial void OnJarHazasKedvezmenyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> HazasKedvKezdete
        {
            get
            {
                return _HazasKedvKezdete;
            }
            set
            {
                OnHazasKedvKezdeteChanging(value);
                ReportPropertyChanging("HazasKedvKezdete");
                _HazasKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvKezdete");
                OnHazasKedvKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _HazasKedvKezdete;
        partial void OnHazasKedvKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasKedvKezdeteChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> HazasKedvVege
        {
            get
            {
                return _HazasKedvVege;
            }
            set
            {
                OnHazasKedvVegeChanging(value);
                ReportPropertyChanging("HazasKedvVege");
                _HazasKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvVege");
                OnHazasKedvVegeChanged();
            }
        }
        private Nullable<global::System.DateTime> _HazasKedvVege;
        partial void OnHazasKedvVegeChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasKedvVegeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HazasKedvMaxOsszeg
        {
            get
            {
                return _HazasKedvMaxOsszeg;
            }
            set
            {
                OnHazasKedvMaxOsszegChanging(value);
                ReportPropertyChanging("HazasKedvMaxOsszeg");
                _HazasKedvMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvMaxOsszeg");
                OnHazasKedvMaxOsszegChanged();
            }
        }
        private global::System.Decimal _HazasKedvMaxOsszeg;
        partial void OnHazasKedvMaxOsszegChanging(global::System.Decimal value);
        partial void OnHazasKedvMaxOsszegChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> FEOR9VEletkoerAlapjanTiltas
        {
            get
            {
                return _FEOR9VEletkoerAlapjanTiltas;
            }
            set
            {
                OnFEOR9VEletkoerAlapjanTiltasChanging(value);
                ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas");
                _FEOR9VEletkoerAlapjanTiltas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas");
                OnFEOR9VEletkoerAlapjanTiltasChanged();
            }
        }
        private Nullable<global::System.Boolean> _FEOR9VEletkoerAlapjanTiltas;
        partial void OnFEOR9VEletkoerAlapjanTiltasChanging(Nullable<global::System.Boolean> value);
        partial void OnFEOR9VEletkoerAlapjanTiltasChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EgyszKotelezoenFizBer
        {
            get
            {
                return _EgyszKotelezoenFizBer;
            }
            set
            {
                OnEgyszKotelezoenFizBerChanging(value);
                ReportPropertyChanging("EgyszKotelezoenFizBer");
                _EgyszKotelezoenFizBer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyszKotelezoenFizBer");
                OnEgyszKotelezoenFizBerChanged();
            }
        }
        private global::System.String _EgyszKotelezoenFizBer;
        partial void OnEgyszKotelezoenFizBerChanging(global::System.String value);
        partial void OnEgyszKotelezoenFizBerChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> NincsSzochoEsEgyeniJarulek
        {
            get
            {
                return _NincsSzochoEsEgyeniJarulek;
            }
            set
            {
                OnNincsSzochoEsEgyeniJarulekChanging(value);
                ReportPropertyChanging("NincsSzochoEsEgyeniJarulek");
                _NincsSzochoEsEgyeniJarulek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NincsSzochoEsEgyeniJarulek");
                OnNincsSzochoEsEgyeniJarulekChanged();
            }
        }
        private Nullable<global::System.Boolean> _NincsSzochoEsEgyeniJarulek;
        partial void OnNincsSzochoEsEgyeniJarulekChanging(Nullable<global::System.Boolean> value);
        partial void OnNincsSzochoEsEgyeniJarulekChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MinimumJarulekAlapTagSzocho
        {
            get
            {
                return _MinimumJarulekAlapTagSzocho;
            }
            set
            {
                OnMinimumJarulekAlapTagSzochoChanging(value);
                ReportPropertyChanging("MinimumJarulekAlapTagSzocho");
                _MinimumJarulekAlapTagSzocho = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlapTagSzocho");
                OnMinimumJarulekAlapTagSzochoChanged();
            }
        }
        private global::System.String _MinimumJarulekAlapTagSzocho;
        partial void OnMinimumJarulekAlapTagSzochoChanging(global::System.String value);
        partial void OnMinimumJarulekAlapTagSzochoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtalasKozlemeny
        {
            get
            {
                return _UtalasKozlemeny;
            }
            set
            {
                OnUtalasKozlemenyChanging(value);
                ReportPropertyChanging("UtalasKozlemeny");
                _UtalasKozlemeny = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtalasKozlemeny");
                OnUtalasKozlemenyChanged();
            }
        }
        private global::System.String _UtalasKozlemeny;
        partial void OnUtalasKozlemenyChanging(global::System.String value);
        partial void OnUtalasKozlemenyChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_CSATOLMANY_JOGVISZONY", "CSATOLMANY")]
        public EntityCollection<CSATOLMANY> CSATOLMANY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CSATOLMANY>("DBGalnoDorModel.FK_CSATOLMANY_JOGVISZONY", "CSATOLMANY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CSATOLMANY>("DBGalnoDorModel.FK_CSATOLMANY_JOGVISZONY", "CSATOLMANY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv")]
        public EntityCollection<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGBiztJarulekElozoEv>("DBGalnoDorModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGBiztJarulekElozoEv>("DBGalnoDorModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER")]
        public EntityCollection<EHAVIBER> EHAVIBER
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EHAVIBER>("DBGalnoDorModel.FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EHAVIBER>("DBGalnoDorModel.FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ElozoEvNemRend_JOGVISZONY", "ElozoEvNemRend")]
        public EntityCollection<ElozoEvNemRend> ElozoEvNemRend
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoEvNemRend>("DBGalnoDorModel.FK_ElozoEvNemRend_JOGVISZONY", "ElozoEvNemRend");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoEvNemRend>("DBGalnoDorModel.FK_ElozoEvNemRend_JOGVISZONY", "ElozoEvNemRend", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet")]
        public EntityCollection<ElozoTavollet> ElozoTavollet
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoTavollet>("DBGalnoDorModel.FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("DBGalnoDorModel.FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO")]
        public EntityCollection<EMUNKAIDO> EMUNKAIDO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAIDO>("DBGalnoDorModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAIDO>("DBGalnoDorModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR")]
        public EntityCollection<EMUNKAKOR> EMUNKAKOR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAKOR>("DBGalnoDorModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAKOR>("DBGalnoDorModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet")]
        public EntityCollection<HuzamosTavollet> HuzamosTavollet
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HuzamosTavollet>("DBGalnoDorModel.FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HuzamosTavollet>("DBGalnoDorModel.FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGEJUT_JOGVISZONY", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEJUT>("DBGalnoDorModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("DBGalnoDorModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGLEVON_JOGVISZONY", "JOGLEVON")]
        public EntityCollection<JOGLEVON> JOGLEVON
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGLEVON>("DBGalnoDorModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("DBGalnoDorModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK")]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("DBGalnoDorModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("DBGalnoDorModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_TBELLATAS_JOGVISZONY", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGTBELL>("DBGalnoDorModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("DBGalnoDorModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBGalnoDorModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_JOGVISZONY_SZEMELY", "SZEMELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorModel.FK_JOGVISZONY_SZEMELY", "SZEMELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat")]
        public EntityCollection<KilepoAdatlapAdat> KilepoAdatlapAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KilepoAdatlapAdat>("DBGalnoDorModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KilepoAdatlapAdat>("DBGalnoDorModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek")]
        public EntityCollection<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MunkPJarulekNegyedevek>("DBGalnoDorModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MunkPJarulekNegyedevek>("DBGalnoDorModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBGalnoDorModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBGalnoDorModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok")]
        public EntityCollection<TavolletAdatok> TavolletAdatok
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TavolletAdatok>("DBGalnoDorModel.FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TavolletAdatok>("DBGalnoDorModel.FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok", value);
                }
            }
        }

        #endregion

    }
}
