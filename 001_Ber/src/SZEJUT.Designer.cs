using System;

namespace Ber
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SZEJUT")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SZEJUT : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SZEJUT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="eGYEBAZ">Initial value of the EGYEBAZ property.</param>
        /// <param name="oSSZEG">Initial value of the OSSZEG property.</param>
        /// <param name="adoAlap">Initial value of the AdoAlap property.</param>
        /// <param name="osszegSzamitasiMod">Initial value of the OsszegSzamitasiMod property.</param>
        /// <param name="kifizetendoOsszegben">Initial value of the KifizetendoOsszegben property.</param>
        /// <param name="berenKivuliOsszeg">Initial value of the BerenKivuliOsszeg property.</param>
        /// <param name="szamitasiMod">Initial value of the SzamitasiMod property.</param>
        /// <param name="egyeniJarulekKoteles">Initial value of the EgyeniJarulekKoteles property.</param>
        /// <param name="szocialisHozAdoKoteles">Initial value of the SzocialisHozAdoKoteles property.</param>
        /// <param name="eKHOsJovedelem">Initial value of the EKHOsJovedelem property.</param>
        /// <param name="eKHOEGTOsszeg">Initial value of the EKHOEGTOsszeg property.</param>
        /// <param name="eKHONyugdijasOssszeg">Initial value of the EKHONyugdijasOssszeg property.</param>
        /// <param name="eKHOSZJAMaganszemelyOszeg">Initial value of the EKHOSZJAMaganszemelyOszeg property.</param>
        /// <param name="eKHONyugdijjarulekMaganszemelyOsszeg">Initial value of the EKHONyugdijjarulekMaganszemelyOsszeg property.</param>
        /// <param name="eKHOTermEgbiztJarulekMaganszemelyOsszeg">Initial value of the EKHOTermEgbiztJarulekMaganszemelyOsszeg property.</param>
        /// <param name="eKHOMunkaadoOsszeg">Initial value of the EKHOMunkaadoOsszeg property.</param>
        /// <param name="eHOMaganszemelyKoteles">Initial value of the EHOMaganszemelyKoteles property.</param>
        /// <param name="osztalekTipus">Initial value of the OsztalekTipus property.</param>
        /// <param name="osztalekElolegTipus">Initial value of the OsztalekElolegTipus property.</param>
        /// <param name="ostermeloiTevekenysegre">Initial value of the OstermeloiTevekenysegre property.</param>
        /// <param name="rendszeres">Initial value of the Rendszeres property.</param>
        /// <param name="eHO14_27Koteles">Initial value of the EHO14_27Koteles property.</param>
        /// <param name="hatar200eBerenKivuliTartozik">Initial value of the Hatar200eBerenKivuliTartozik property.</param>
        public static SZEJUT CreateSZEJUT(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 eGYEBAZ, global::System.Decimal oSSZEG, global::System.Decimal adoAlap, global::System.String osszegSzamitasiMod, global::System.Boolean kifizetendoOsszegben, global::System.Decimal berenKivuliOsszeg, global::System.String szamitasiMod, global::System.Boolean egyeniJarulekKoteles, global::System.Boolean szocialisHozAdoKoteles, global::System.Decimal eKHOsJovedelem, global::System.Decimal eKHOEGTOsszeg, global::System.Decimal eKHONyugdijasOssszeg, global::System.Decimal eKHOSZJAMaganszemelyOszeg, global::System.Decimal eKHONyugdijjarulekMaganszemelyOsszeg, global::System.Decimal eKHOTermEgbiztJarulekMaganszemelyOsszeg, global::System.Decimal eKHOMunkaadoOsszeg, global::System.Boolean eHOMaganszemelyKoteles, global::System.Boolean osztalekTipus, global::System.Boolean osztalekElolegTipus, global::System.Boolean ostermeloiTevekenysegre, global::System.Boolean rendszeres, global::System.Boolean eHO14_27Koteles, global::System.Boolean hatar200eBerenKivuliTartozik)
        {
            return new SZEJUT
            {
                ID = id,
                SZAMFAZON = sZAMFAZON,
                EGYEBAZ = eGYEBAZ,
                OSSZEG = oSSZEG,
                AdoAlap = adoAlap,
                OsszegSzamitasiMod = osszegSzamitasiMod,
                KifizetendoOsszegben = kifizetendoOsszegben,
                BerenKivuliOsszeg = berenKivuliOsszeg,
                SzamitasiMod = szamitasiMod,
                EgyeniJarulekKoteles = egyeniJarulekKoteles,
                SzocialisHozAdoKoteles = szocialisHozAdoKoteles,
                EKHOsJovedelem = eKHOsJovedelem,
                EKHOEGTOsszeg = eKHOEGTOsszeg,
                EKHONyugdijasOssszeg = eKHONyugdijasOssszeg,
                EKHOSZJAMaganszemelyOszeg = eKHOSZJAMaganszemelyOszeg,
                EKHONyugdijjarulekMaganszemelyOsszeg = eKHONyugdijjarulekMaganszemelyOsszeg,
                EKHOTermEgbiztJarulekMaganszemelyOsszeg = eKHOTermEgbiztJarulekMaganszemelyOsszeg,
                EKHOMunkaadoOsszeg = eKHOMunkaadoOsszeg,
                EHOMaganszemelyKoteles = eHOMaganszemelyKoteles,
                OsztalekTipus = osztalekTipus,
                OsztalekElolegTipus = osztalekElolegTipus,
                OstermeloiTevekenysegre = ostermeloiTevekenysegre,
                Rendszeres = rendszeres,
                EHO14_27Koteles = eHO14_27Koteles,
                Hatar200eBerenKivuliTartozik = hatar200eBerenKivuliTartozik
            };
        }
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
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EGYEBAZ
        {
            get
            {
                return _EGYEBAZ;
            }
            set
            {
                OnEGYEBAZChanging(value);
                ReportPropertyChanging("EGYEBAZ");
                _EGYEBAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGYEBAZ");
                OnEGYEBAZChanged();
            }
        }
        private global::System.Int32 _EGYEBAZ;
        partial void OnEGYEBAZChanging(global::System.Int32 value);
        partial void OnEGYEBAZChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            set
            {
                OnOSSZEGChanging(value);
                ReportPropertyChanging("OSSZEG");
                _OSSZEG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
                OnOSSZEGChanged();
            }
        }
        private global::System.Decimal _OSSZEG;
        partial void OnOSSZEGChanging(global::System.Decimal value);
        partial void OnOSSZEGChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal AdoAlap
        {
            get
            {
                return _AdoAlap;
            }
            set
            {
                OnAdoAlapChanging(value);
                ReportPropertyChanging("AdoAlap");
                _AdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdoAlap");
                OnAdoAlapChanged();
            }
        }
        private global::System.Decimal _AdoAlap;
        partial void OnAdoAlapChanging(global::System.Decimal value);
        partial void OnAdoAlapChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OsszegSzamitasiMod
        {
            get
            {
                return _OsszegSzamitasiMod;
            }
            set
            {
                OnOsszegSzamitasiModChanging(value);
                ReportPropertyChanging("OsszegSzamitasiMod");
                _OsszegSzamitasiMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OsszegSzamitasiMod");
                OnOsszegSzamitasiModChanged();
            }
        }
        private global::System.String _OsszegSzamitasiMod;
        partial void OnOsszegSzamitasiModChanging(global::System.String value);
        partial void OnOsszegSzamitasiModChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> EURO
        {
            get
            {
                return _EURO;
            }
            set
            {
                OnEUROChanging(value);
                ReportPropertyChanging("EURO");
                _EURO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EURO");
                OnEUROChanged();
            }
        }
        private Nullable<global::System.Decimal> _EURO;
        partial void OnEUROChanging(Nullable<global::System.Decimal> value);
        partial void OnEUROChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> NAP
        {
            get
            {
                return _NAP;
            }
            set
            {
                OnNAPChanging(value);
                ReportPropertyChanging("NAP");
                _NAP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAP");
                OnNAPChanged();
            }
        }
        private Nullable<global::System.Int16> _NAP;
        partial void OnNAPChanging(Nullable<global::System.Int16> value);
        partial void OnNAPChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ARFOLYAM
        {
            get
            {
                return _ARFOLYAM;
            }
            set
            {
                OnARFOLYAMChanging(value);
                ReportPropertyChanging("ARFOLYAM");
                _ARFOLYAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARFOLYAM");
                OnARFOLYAMChanged();
            }
        }
        private Nullable<global::System.Decimal> _ARFOLYAM;
        partial void OnARFOLYAMChanging(Nullable<global::System.Decimal> value);
        partial void OnARFOLYAMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            set
            {
                OnSZJAMertekeChanging(value);
                ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMerteke");
                OnSZJAMertekeChanged();
            }
        }
        private Nullable<global::System.Decimal> _SZJAMerteke;
        partial void OnSZJAMertekeChanging(Nullable<global::System.Decimal> value);
        partial void OnSZJAMertekeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoSzazalek
        {
            get
            {
                return _LevonhatoSzazalek;
            }
            set
            {
                OnLevonhatoSzazalekChanging(value);
                ReportPropertyChanging("LevonhatoSzazalek");
                _LevonhatoSzazalek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoSzazalek");
                OnLevonhatoSzazalekChanged();
            }
        }
        private Nullable<global::System.Decimal> _LevonhatoSzazalek;
        partial void OnLevonhatoSzazalekChanging(Nullable<global::System.Decimal> value);
        partial void OnLevonhatoSzazalekChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoFT
        {
            get
            {
                return _LevonhatoFT;
            }
            set
            {
                OnLevonhatoFTChanging(value);
                ReportPropertyChanging("LevonhatoFT");
                _LevonhatoFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoFT");
                OnLevonhatoFTChanged();
            }
        }
        private Nullable<global::System.Decimal> _LevonhatoFT;
        partial void OnLevonhatoFTChanging(Nullable<global::System.Decimal> value);
        partial void OnLevonhatoFTChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoEUR
        {
            get
            {
                return _LevonhatoEUR;
            }
            set
            {
                OnLevonhatoEURChanging(value);
                ReportPropertyChanging("LevonhatoEUR");
                _LevonhatoEUR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoEUR");
                OnLevonhatoEURChanged();
            }
        }
        private Nullable<global::System.Decimal> _LevonhatoEUR;
        partial void OnLevonhatoEURChanging(Nullable<global::System.Decimal> value);
        partial void OnLevonhatoEURChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean KifizetendoOsszegben
        {
            get
            {
                return _KifizetendoOsszegben;
            }
            set
            {
                OnKifizetendoOsszegbenChanging(value);
                ReportPropertyChanging("KifizetendoOsszegben");
                _KifizetendoOsszegben = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetendoOsszegben");
                OnKifizetendoOsszegbenChanged();
            }
        }
        private global::System.Boolean _KifizetendoOsszegben;
        partial void OnKifizetendoOsszegbenChanging(global::System.Boolean value);
        partial void OnKifizetendoOsszegbenChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> BerenKivuliErthatFT
        {
            get
            {
                return _BerenKivuliErthatFT;
            }
            set
            {
                OnBerenKivuliErthatFTChanging(value);
                ReportPropertyChanging("BerenKivuliErthatFT");
                _BerenKivuliErthatFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatFT");
                OnBerenKivuliErthatFTChanged();
            }
        }
        private Nullable<global::System.Decimal> _BerenKivuliErthatFT;
        partial void OnBerenKivuliErthatFTChanging(Nullable<global::System.Decimal> value);
        partial void OnBerenKivuliErthatFTChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> BerenKivuliErthatSzaz
        {
            get
            {
                return _BerenKivuliErthatSzaz;
            }
            set
            {
                OnBerenKivuliErthatSzazChanging(value);
                ReportPropertyChanging("BerenKivuliErthatSzaz");
                _BerenKivuliErthatSzaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatSzaz");
                OnBerenKivuliErthatSzazChanged();
            }
        }
        private Nullable<global::System.Decimal> _BerenKivuliErthatSzaz;
        partial void OnBerenKivuliErthatSzazChanging(Nullable<global::System.Decimal> value);
        partial void OnBerenKivuliErthatSzazChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal BerenKivuliOsszeg
        {
            get
            {
                return _BerenKivuliOsszeg;
            }
            set
            {
                OnBerenKivuliOsszegChanging(value);
                ReportPropertyChanging("BerenKivuliOsszeg");
                _BerenKivuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliOsszeg");
                OnBerenKivuliOsszegChanged();
            }
        }
        private global::System.Decimal _BerenKivuliOsszeg;
        partial void OnBerenKivuliOsszegChanging(global::System.Decimal value);
        partial void OnBerenKivuliOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziBerenKivuliOsszeg
        {
            get
            {
                return _KeziBerenKivuliOsszeg;
            }
            set
            {
                OnKeziBerenKivuliOsszegChanging(value);
                ReportPropertyChanging("KeziBerenKivuliOsszeg");
                _KeziBerenKivuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziBerenKivuliOsszeg");
                OnKeziBerenKivuliOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _KeziBerenKivuliOsszeg;
        partial void OnKeziBerenKivuliOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziBerenKivuliOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziAdoAlap
        {
            get
            {
                return _KeziAdoAlap;
            }
            set
            {
                OnKeziAdoAlapChanging(value);
                ReportPropertyChanging("KeziAdoAlap");
                _KeziAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAdoAlap");
                OnKeziAdoAlapChanged();
            }
        }
        private Nullable<global::System.Decimal> _KeziAdoAlap;
        partial void OnKeziAdoAlapChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziAdoAlapChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                OnKeziOsszegChanging(value);
                ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
                OnKeziOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _KeziOsszeg;
        partial void OnKeziOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SzamitasiMod
        {
            get
            {
                return _SzamitasiMod;
            }
            set
            {
                OnSzamitasiModChanging(value);
                ReportPropertyChanging("SzamitasiMod");
                _SzamitasiMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SzamitasiMod");
                OnSzamitasiModChanged();
            }
        }
        private global::System.String _SzamitasiMod;
        partial void OnSzamitasiModChanging(global::System.String value);
        partial void OnSzamitasiModChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> HaviBerenkivuli
        {
            get
            {
                return _HaviBerenkivuli;
            }
            set
            {
                OnHaviBerenkivuliChanging(value);
                ReportPropertyChanging("HaviBerenkivuli");
                _HaviBerenkivuli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviBerenkivuli");
                OnHaviBerenkivuliChanged();
            }
        }
        private Nullable<global::System.Boolean> _HaviBerenkivuli;
        partial void OnHaviBerenkivuliChanging(Nullable<global::System.Boolean> value);
        partial void OnHaviBerenkivuliChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> JogviszonyOsszeg
        {
            get
            {
                return _JogviszonyOsszeg;
            }
            set
            {
                OnJogviszonyOsszegChanging(value);
                ReportPropertyChanging("JogviszonyOsszeg");
                _JogviszonyOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JogviszonyOsszeg");
                OnJogviszonyOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _JogviszonyOsszeg;
        partial void OnJogviszonyOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnJogviszonyOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> GongyolitettBerenKivuliOsszeg
        {
            get
            {
                return _GongyolitettBerenKivuliOsszeg;
            }
            set
            {
                OnGongyolitettBerenKivuliOsszegChanging(value);
                ReportPropertyChanging("GongyolitettBerenKivuliOsszeg");
                _GongyolitettBerenKivuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GongyolitettBerenKivuliOsszeg");
                OnGongyolitettBerenKivuliOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _GongyolitettBerenKivuliOsszeg;
        partial void OnGongyolitettBerenKivuliOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnGongyolitettBerenKivuliOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean EgyeniJarulekKoteles
        {
            get
            {
                return _EgyeniJarulekKoteles;
            }
            set
            {
                OnEgyeniJarulekKotelesChanging(value);
                ReportPropertyChanging("EgyeniJarulekKoteles");
                _EgyeniJarulekKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyeniJarulekKoteles");
                OnEgyeniJarulekKotelesChanged();
            }
        }
        private global::System.Boolean _EgyeniJarulekKoteles;
        partial void OnEgyeniJarulekKotelesChanging(global::System.Boolean value);
        partial void OnEgyeniJarulekKotelesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SzocialisHozAdoKoteles
        {
            get
            {
                return _SzocialisHozAdoKoteles;
            }
            set
            {
                OnSzocialisHozAdoKotelesChanging(value);
                ReportPropertyChanging("SzocialisHozAdoKoteles");
                _SzocialisHozAdoKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocialisHozAdoKoteles");
                OnSzocialisHozAdoKotelesChanged();
            }
        }
        private global::System.Boolean _SzocialisHozAdoKoteles;
        partial void OnSzocialisHozAdoKotelesChanging(global::System.Boolean value);
        partial void OnSzocialisHozAdoKotelesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EKHOsJovedelem
        {
            get
            {
                return _EKHOsJovedelem;
            }
            set
            {
                OnEKHOsJovedelemChanging(value);
                ReportPropertyChanging("EKHOsJovedelem");
                _EKHOsJovedelem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsJovedelem");
                OnEKHOsJovedelemChanged();
            }
        }
        private global::System.Decimal _EKHOsJovedelem;
        partial void OnEKHOsJovedelemChanging(global::System.Decimal value);
        partial void OnEKHOsJovedelemChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EKHOEGTOsszeg
        {
            get
            {
                return _EKHOEGTOsszeg;
            }
            set
            {
                OnEKHOEGTOsszegChanging(value);
                ReportPropertyChanging("EKHOEGTOsszeg");
                _EKHOEGTOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOEGTOsszeg");
                OnEKHOEGTOsszegChanged();
            }
        }
        private global::System.Decimal _EKHOEGTOsszeg;
        partial void OnEKHOEGTOsszegChanging(global::System.Decimal value);
        partial void OnEKHOEGTOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EKHONyugdijasOssszeg
        {
            get
            {
                return _EKHONyugdijasOssszeg;
            }
            set
            {
                OnEKHONyugdijasOssszegChanging(value);
                ReportPropertyChanging("EKHONyugdijasOssszeg");
                _EKHONyugdijasOssszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijasOssszeg");
                OnEKHONyugdijasOssszegChanged();
            }
        }
        private global::System.Decimal _EKHONyugdijasOssszeg;
        partial void OnEKHONyugdijasOssszegChanging(global::System.Decimal value);
        partial void OnEKHONyugdijasOssszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EKHOSZJAMaganszemelyOszeg
        {
            get
            {
                return _EKHOSZJAMaganszemelyOszeg;
            }
            set
            {
                OnEKHOSZJAMaganszemelyOszegChanging(value);
                ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                _EKHOSZJAMaganszemelyOszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
                OnEKHOSZJAMaganszemelyOszegChanged();
            }
        }
        private global::System.Decimal _EKHOSZJAMaganszemelyOszeg;
        partial void OnEKHOSZJAMaganszemelyOszegChanging(global::System.Decimal value);
        partial void OnEKHOSZJAMaganszemelyOszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EKHONyugdijjarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHONyugdijjarulekMaganszemelyOsszeg;
            }
            set
            {
                OnEKHONyugdijjarulekMaganszemelyOsszegChanging(value);
                ReportPropertyChanging("EKHONyugdijjarulekMaganszemelyOsszeg");
                _EKHONyugdijjarulekMaganszemelyOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijjarulekMaganszemelyOsszeg");
                OnEKHONyugdijjarulekMaganszemelyOsszegChanged();
            }
        }
        private global::System.Decimal _EKHONyugdijjarulekMaganszemelyOsszeg;
        partial void OnEKHONyugdijjarulekMaganszemelyOsszegChanging(global::System.Decimal value);
        partial void OnEKHONyugdijjarulekMaganszemelyOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
            }
            set
            {
                OnEKHOTermEgbiztJarulekMaganszemelyOsszegChanging(value);
                ReportPropertyChanging("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
                _EKHOTermEgbiztJarulekMaganszemelyOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
                OnEKHOTermEgbiztJarulekMaganszemelyOsszegChanged();
            }
        }
        private global::System.Decimal _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
        partial void OnEKHOTermEgbiztJarulekMaganszemelyOsszegChanging(global::System.Decimal value);
        partial void OnEKHOTermEgbiztJarulekMaganszemelyOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EKHOMunkaadoOsszeg
        {
            get
            {
                return _EKHOMunkaadoOsszeg;
            }
            set
            {
                OnEKHOMunkaadoOsszegChanging(value);
                ReportPropertyChanging("EKHOMunkaadoOsszeg");
                _EKHOMunkaadoOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOMunkaadoOsszeg");
                OnEKHOMunkaadoOsszegChanged();
            }
        }
        private global::System.Decimal _EKHOMunkaadoOsszeg;
        partial void OnEKHOMunkaadoOsszegChanging(global::System.Decimal value);
        partial void OnEKHOMunkaadoOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean EHOMaganszemelyKoteles
        {
            get
            {
                return _EHOMaganszemelyKoteles;
            }
            set
            {
                OnEHOMaganszemelyKotelesChanging(value);
                ReportPropertyChanging("EHOMaganszemelyKoteles");
                _EHOMaganszemelyKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHOMaganszemelyKoteles");
                OnEHOMaganszemelyKotelesChanged();
            }
        }
        private global::System.Boolean _EHOMaganszemelyKoteles;
        partial void OnEHOMaganszemelyKotelesChanging(global::System.Boolean value);
        partial void OnEHOMaganszemelyKotelesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean OsztalekTipus
        {
            get
            {
                return _OsztalekTipus;
            }
            set
            {
                OnOsztalekTipusChanging(value);
                ReportPropertyChanging("OsztalekTipus");
                _OsztalekTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztalekTipus");
                OnOsztalekTipusChanged();
            }
        }
        private global::System.Boolean _OsztalekTipus;
        partial void OnOsztalekTipusChanging(global::System.Boolean value);
        partial void OnOsztalekTipusChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean OsztalekElolegTipus
        {
            get
            {
                return _OsztalekElolegTipus;
            }
            set
            {
                OnOsztalekElolegTipusChanging(value);
                ReportPropertyChanging("OsztalekElolegTipus");
                _OsztalekElolegTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztalekElolegTipus");
                OnOsztalekElolegTipusChanged();
            }
        }
        private global::System.Boolean _OsztalekElolegTipus;
        partial void OnOsztalekElolegTipusChanging(global::System.Boolean value);
        partial void OnOsztalekElolegTipusChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean OstermeloiTevekenysegre
        {
            get
            {
                return _OstermeloiTevekenysegre;
            }
            set
            {
                OnOstermeloiTevekenysegreChanging(value);
                ReportPropertyChanging("OstermeloiTevekenysegre");
                _OstermeloiTevekenysegre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloiTevekenysegre");
                OnOstermeloiTevekenysegreChanged();
            }
        }
        private global::System.Boolean _OstermeloiTevekenysegre;
        partial void OnOstermeloiTevekenysegreChanging(global::System.Boolean value);
        partial void OnOstermeloiTevekenysegreChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdatlapSor
        {
            get
            {
                return _AdatlapSor;
            }
            set
            {
                OnAdatlapSorChanging(value);
                ReportPropertyChanging("AdatlapSor");
                _AdatlapSor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
                OnAdatlapSorChanged();
            }
        }
        private global::System.String _AdatlapSor;
        partial void OnAdatlapSorChanging(global::System.String value);
        partial void OnAdatlapSorChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Rendszeres
        {
            get
            {
                return _Rendszeres;
            }
            set
            {
                OnRendszeresChanging(value);
                ReportPropertyChanging("Rendszeres");
                _Rendszeres = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rendszeres");
                OnRendszeresChanged();
            }
        }
        private global::System.Boolean _Rendszeres;
        partial void OnRendszeresChanging(global::System.Boolean value);
        partial void OnRendszeresChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean EHO14_27Koteles
        {
            get
            {
                return _EHO14_27Koteles;
            }
            set
            {
                OnEHO14_27KotelesChanging(value);
                ReportPropertyChanging("EHO14_27Koteles");
                _EHO14_27Koteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO14_27Koteles");
                OnEHO14_27KotelesChanged();
            }
        }
        private global::System.Boolean _EHO14_27Koteles;
        partial void OnEHO14_27KotelesChanging(global::System.Boolean value);
        partial void OnEHO14_27KotelesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Biztosito
        {
            get
            {
                return _Biztosito;
            }
            set
            {
                OnBiztositoChanging(value);
                ReportPropertyChanging("Biztosito");
                _Biztosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Biztosito");
                OnBiztositoChanged();
            }
        }
        private Nullable<global::System.Int32> _Biztosito;
        partial void OnBiztositoChanging(Nullable<global::System.Int32> value);
        partial void OnBiztositoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Hatar200eBerenKivuliTartozik
        {
            get
            {
                return _Hatar200eBerenKivuliTartozik;
            }
            set
            {
                OnHatar200eBerenKivuliTartozikChanging(value);
                ReportPropertyChanging("Hatar200eBerenKivuliTartozik");
                _Hatar200eBerenKivuliTartozik = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hatar200eBerenKivuliTartozik");
                OnHatar200eBerenKivuliTartozikChanged();
            }
        }
        private global::System.Boolean _Hatar200eBerenKivuliTartozik;
        partial void OnHatar200eBerenKivuliTartozikChanging(global::System.Boolean value);
        partial void OnHatar200eBerenKivuliTartozikChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                OnKtgHelyChanging(value);
                ReportPropertyChanging("KtgHely");
                _KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
                OnKtgHelyChanged();
            }
        }
        private Nullable<global::System.Int32> _KtgHely;
        partial void OnKtgHelyChanging(Nullable<global::System.Int32> value);
        partial void OnKtgHelyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String N08Sor
        {
            get
            {
                return _N08Sor;
            }
            set
            {
                OnN08SorChanging(value);
                ReportPropertyChanging("N08Sor");
                _N08Sor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N08Sor");
                OnN08SorChanged();
            }
        }
        private global::System.String _N08Sor;
        partial void OnN08SorChanging(global::System.String value);
        partial void OnN08SorChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Kapcsolt BIZTOSITO (FK_SZEJUT_BIZTOSITO)
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZEJUT_BIZTOSITO", "Biztosito")]
        public Biztosito Biztosito1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value = value;
            }
        }
        /// <summary>
        /// Kapcsolt BIZTOSITO (FK_SZEJUT_BIZTOSITO)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Biztosito> Biztosito1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorModel.FK_SZEJUT_BIZTOSITO", "Biztosito");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Biztosito>("DBGalnoDorModel.FK_SZEJUT_BIZTOSITO", "Biztosito", value);
                }
            }
        }
        /// <summary>
        /// Kapcsolt EGYEBJUT (FK_JUTTATAS_EGYEBJUTTATASOK)
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT")]
        public EGYEBJUT EGYEBJUT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBGalnoDorModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBGalnoDorModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value = value;
            }
        }
        /// <summary>
        /// Kapcsolt EGYEBJUT (FK_JUTTATAS_EGYEBJUTTATASOK)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<EGYEBJUT> EGYEBJUTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBGalnoDorModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EGYEBJUT>("DBGalnoDorModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT", value);
                }
            }
        }
        /// <summary>
        /// Kapcsolt KTGHELY (FK_SZEJUT_KTGHELY)
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZEJUT_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZEJUT_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZEJUT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// Kapcsolt KTGHELY (FK_SZEJUT_KTGHELY)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZEJUT_KTGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBGalnoDorModel.FK_SZEJUT_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// Kapcsolt SZAMFEJT (FK_JUTTATAS_SZAMFEJTES)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// Kapcsolt SZAMFEJT (FK_JUTTATAS_SZAMFEJTES)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
