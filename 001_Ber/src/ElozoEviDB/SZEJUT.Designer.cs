using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SZEJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SZEJUT : EntityObject
    {
        #region Factory Method
        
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
        public static SZEJUT CreateSZEJUT(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 eGYEBAZ, global::System.Decimal oSSZEG, global::System.Decimal adoAlap, global::System.String osszegSzamitasiMod, global::System.Boolean kifizetendoOsszegben, global::System.Decimal berenKivuliOsszeg, global::System.String szamitasiMod, global::System.Boolean egyeniJarulekKoteles, global::System.Boolean szocialisHozAdoKoteles, global::System.Decimal eKHOsJovedelem, global::System.Decimal eKHOEGTOsszeg, global::System.Decimal eKHONyugdijasOssszeg, global::System.Decimal eKHOSZJAMaganszemelyOszeg, global::System.Decimal eKHONyugdijjarulekMaganszemelyOsszeg, global::System.Decimal eKHOTermEgbiztJarulekMaganszemelyOsszeg, global::System.Decimal eKHOMunkaadoOsszeg, global::System.Boolean eHOMaganszemelyKoteles, global::System.Boolean osztalekTipus, global::System.Boolean osztalekElolegTipus, global::System.Boolean ostermeloiTevekenysegre, global::System.Boolean rendszeres, global::System.Boolean eHO14_27Koteles)
        {
            SZEJUT sZEJUT = new SZEJUT();
            sZEJUT.ID = id;
            sZEJUT.SZAMFAZON = sZAMFAZON;
            sZEJUT.EGYEBAZ = eGYEBAZ;
            sZEJUT.OSSZEG = oSSZEG;
            sZEJUT.AdoAlap = adoAlap;
            sZEJUT.OsszegSzamitasiMod = osszegSzamitasiMod;
            sZEJUT.KifizetendoOsszegben = kifizetendoOsszegben;
            sZEJUT.BerenKivuliOsszeg = berenKivuliOsszeg;
            sZEJUT.SzamitasiMod = szamitasiMod;
            sZEJUT.EgyeniJarulekKoteles = egyeniJarulekKoteles;
            sZEJUT.SzocialisHozAdoKoteles = szocialisHozAdoKoteles;
            sZEJUT.EKHOsJovedelem = eKHOsJovedelem;
            sZEJUT.EKHOEGTOsszeg = eKHOEGTOsszeg;
            sZEJUT.EKHONyugdijasOssszeg = eKHONyugdijasOssszeg;
            sZEJUT.EKHOSZJAMaganszemelyOszeg = eKHOSZJAMaganszemelyOszeg;
            sZEJUT.EKHONyugdijjarulekMaganszemelyOsszeg = eKHONyugdijjarulekMaganszemelyOsszeg;
            sZEJUT.EKHOTermEgbiztJarulekMaganszemelyOsszeg = eKHOTermEgbiztJarulekMaganszemelyOsszeg;
            sZEJUT.EKHOMunkaadoOsszeg = eKHOMunkaadoOsszeg;
            sZEJUT.EHOMaganszemelyKoteles = eHOMaganszemelyKoteles;
            sZEJUT.OsztalekTipus = osztalekTipus;
            sZEJUT.OsztalekElolegTipus = osztalekElolegTipus;
            sZEJUT.OstermeloiTevekenysegre = ostermeloiTevekenysegre;
            sZEJUT.Rendszeres = rendszeres;
            sZEJUT.EHO14_27Koteles = eHO14_27Koteles;
            return sZEJUT;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
            }
        }
        private global::System.Int32 _SZAMFAZON;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EGYEBAZ
        {
            get
            {
                return _EGYEBAZ;
            }
            set
            {
                ReportPropertyChanging("EGYEBAZ");
                _EGYEBAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGYEBAZ");
            }
        }
        private global::System.Int32 _EGYEBAZ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            set
            {
                ReportPropertyChanging("OSSZEG");
                _OSSZEG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
            }
        }
        private global::System.Decimal _OSSZEG;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AdoAlap
        {
            get
            {
                return _AdoAlap;
            }
            set
            {
                ReportPropertyChanging("AdoAlap");
                _AdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdoAlap");
            }
        }
        private global::System.Decimal _AdoAlap;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OsszegSzamitasiMod
        {
            get
            {
                return _OsszegSzamitasiMod;
            }
            set
            {
                ReportPropertyChanging("OsszegSzamitasiMod");
                _OsszegSzamitasiMod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OsszegSzamitasiMod");
            }
        }
        private global::System.String _OsszegSzamitasiMod;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EURO
        {
            get
            {
                return _EURO;
            }
            set
            {
                ReportPropertyChanging("EURO");
                _EURO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EURO");
            }
        }
        private Nullable<global::System.Decimal> _EURO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> NAP
        {
            get
            {
                return _NAP;
            }
            set
            {
                ReportPropertyChanging("NAP");
                _NAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAP");
            }
        }
        private Nullable<global::System.Int16> _NAP;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ARFOLYAM
        {
            get
            {
                return _ARFOLYAM;
            }
            set
            {
                ReportPropertyChanging("ARFOLYAM");
                _ARFOLYAM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARFOLYAM");
            }
        }
        private Nullable<global::System.Decimal> _ARFOLYAM;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            set
            {
                ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMerteke");
            }
        }
        private Nullable<global::System.Decimal> _SZJAMerteke;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoSzazalek
        {
            get
            {
                return _LevonhatoSzazalek;
            }
            set
            {
                ReportPropertyChanging("LevonhatoSzazalek");
                _LevonhatoSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoSzazalek");
            }
        }
        private Nullable<global::System.Decimal> _LevonhatoSzazalek;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoFT
        {
            get
            {
                return _LevonhatoFT;
            }
            set
            {
                ReportPropertyChanging("LevonhatoFT");
                _LevonhatoFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoFT");
            }
        }
        private Nullable<global::System.Decimal> _LevonhatoFT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoEUR
        {
            get
            {
                return _LevonhatoEUR;
            }
            set
            {
                ReportPropertyChanging("LevonhatoEUR");
                _LevonhatoEUR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoEUR");
            }
        }
        private Nullable<global::System.Decimal> _LevonhatoEUR;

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
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;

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
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KifizetendoOsszegben
        {
            get
            {
                return _KifizetendoOsszegben;
            }
            set
            {
                ReportPropertyChanging("KifizetendoOsszegben");
                _KifizetendoOsszegben = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetendoOsszegben");
            }
        }
        private global::System.Boolean _KifizetendoOsszegben;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BerenKivuliErthatFT
        {
            get
            {
                return _BerenKivuliErthatFT;
            }
            set
            {
                ReportPropertyChanging("BerenKivuliErthatFT");
                _BerenKivuliErthatFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatFT");
            }
        }
        private Nullable<global::System.Decimal> _BerenKivuliErthatFT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BerenKivuliErthatSzaz
        {
            get
            {
                return _BerenKivuliErthatSzaz;
            }
            set
            {
                ReportPropertyChanging("BerenKivuliErthatSzaz");
                _BerenKivuliErthatSzaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatSzaz");
            }
        }
        private Nullable<global::System.Decimal> _BerenKivuliErthatSzaz;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BerenKivuliOsszeg
        {
            get
            {
                return _BerenKivuliOsszeg;
            }
            set
            {
                ReportPropertyChanging("BerenKivuliOsszeg");
                _BerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliOsszeg");
            }
        }
        private global::System.Decimal _BerenKivuliOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziBerenKivuliOsszeg
        {
            get
            {
                return _KeziBerenKivuliOsszeg;
            }
            set
            {
                ReportPropertyChanging("KeziBerenKivuliOsszeg");
                _KeziBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziBerenKivuliOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KeziBerenKivuliOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziAdoAlap
        {
            get
            {
                return _KeziAdoAlap;
            }
            set
            {
                ReportPropertyChanging("KeziAdoAlap");
                _KeziAdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAdoAlap");
            }
        }
        private Nullable<global::System.Decimal> _KeziAdoAlap;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KeziOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SzamitasiMod
        {
            get
            {
                return _SzamitasiMod;
            }
            set
            {
                ReportPropertyChanging("SzamitasiMod");
                _SzamitasiMod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SzamitasiMod");
            }
        }
        private global::System.String _SzamitasiMod;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> HaviBerenkivuli
        {
            get
            {
                return _HaviBerenkivuli;
            }
            set
            {
                ReportPropertyChanging("HaviBerenkivuli");
                _HaviBerenkivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviBerenkivuli");
            }
        }
        private Nullable<global::System.Boolean> _HaviBerenkivuli;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> JogviszonyOsszeg
        {
            get
            {
                return _JogviszonyOsszeg;
            }
            set
            {
                ReportPropertyChanging("JogviszonyOsszeg");
                _JogviszonyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JogviszonyOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _JogviszonyOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> GongyolitettBerenKivuliOsszeg
        {
            get
            {
                return _GongyolitettBerenKivuliOsszeg;
            }
            set
            {
                ReportPropertyChanging("GongyolitettBerenKivuliOsszeg");
                _GongyolitettBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GongyolitettBerenKivuliOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _GongyolitettBerenKivuliOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EgyeniJarulekKoteles
        {
            get
            {
                return _EgyeniJarulekKoteles;
            }
            set
            {
                ReportPropertyChanging("EgyeniJarulekKoteles");
                _EgyeniJarulekKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyeniJarulekKoteles");
            }
        }
        private global::System.Boolean _EgyeniJarulekKoteles;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SzocialisHozAdoKoteles
        {
            get
            {
                return _SzocialisHozAdoKoteles;
            }
            set
            {
                ReportPropertyChanging("SzocialisHozAdoKoteles");
                _SzocialisHozAdoKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocialisHozAdoKoteles");
            }
        }
        private global::System.Boolean _SzocialisHozAdoKoteles;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOsJovedelem
        {
            get
            {
                return _EKHOsJovedelem;
            }
            set
            {
                ReportPropertyChanging("EKHOsJovedelem");
                _EKHOsJovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsJovedelem");
            }
        }
        private global::System.Decimal _EKHOsJovedelem;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOEGTOsszeg
        {
            get
            {
                return _EKHOEGTOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOEGTOsszeg");
                _EKHOEGTOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOEGTOsszeg");
            }
        }
        private global::System.Decimal _EKHOEGTOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHONyugdijasOssszeg
        {
            get
            {
                return _EKHONyugdijasOssszeg;
            }
            set
            {
                ReportPropertyChanging("EKHONyugdijasOssszeg");
                _EKHONyugdijasOssszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijasOssszeg");
            }
        }
        private global::System.Decimal _EKHONyugdijasOssszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOSZJAMaganszemelyOszeg
        {
            get
            {
                return _EKHOSZJAMaganszemelyOszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                _EKHOSZJAMaganszemelyOszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
            }
        }
        private global::System.Decimal _EKHOSZJAMaganszemelyOszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHONyugdijjarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHONyugdijjarulekMaganszemelyOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHONyugdijjarulekMaganszemelyOsszeg");
                _EKHONyugdijjarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijjarulekMaganszemelyOsszeg");
            }
        }
        private global::System.Decimal _EKHONyugdijjarulekMaganszemelyOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
                _EKHOTermEgbiztJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
            }
        }
        private global::System.Decimal _EKHOTermEgbiztJarulekMaganszemelyOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOMunkaadoOsszeg
        {
            get
            {
                return _EKHOMunkaadoOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOMunkaadoOsszeg");
                _EKHOMunkaadoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOMunkaadoOsszeg");
            }
        }
        private global::System.Decimal _EKHOMunkaadoOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EHOMaganszemelyKoteles
        {
            get
            {
                return _EHOMaganszemelyKoteles;
            }
            set
            {
                ReportPropertyChanging("EHOMaganszemelyKoteles");
                _EHOMaganszemelyKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHOMaganszemelyKoteles");
            }
        }
        private global::System.Boolean _EHOMaganszemelyKoteles;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OsztalekTipus
        {
            get
            {
                return _OsztalekTipus;
            }
            set
            {
                ReportPropertyChanging("OsztalekTipus");
                _OsztalekTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztalekTipus");
            }
        }
        private global::System.Boolean _OsztalekTipus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OsztalekElolegTipus
        {
            get
            {
                return _OsztalekElolegTipus;
            }
            set
            {
                ReportPropertyChanging("OsztalekElolegTipus");
                _OsztalekElolegTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztalekElolegTipus");
            }
        }
        private global::System.Boolean _OsztalekElolegTipus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OstermeloiTevekenysegre
        {
            get
            {
                return _OstermeloiTevekenysegre;
            }
            set
            {
                ReportPropertyChanging("OstermeloiTevekenysegre");
                _OstermeloiTevekenysegre = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloiTevekenysegre");
            }
        }
        private global::System.Boolean _OstermeloiTevekenysegre;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdatlapSor
        {
            get
            {
                return _AdatlapSor;
            }
            set
            {
                ReportPropertyChanging("AdatlapSor");
                _AdatlapSor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
            }
        }
        private global::System.String _AdatlapSor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Rendszeres
        {
            get
            {
                return _Rendszeres;
            }
            set
            {
                ReportPropertyChanging("Rendszeres");
                _Rendszeres = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rendszeres");
            }
        }
        private global::System.Boolean _Rendszeres;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EHO14_27Koteles
        {
            get
            {
                return _EHO14_27Koteles;
            }
            set
            {
                ReportPropertyChanging("EHO14_27Koteles");
                _EHO14_27Koteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO14_27Koteles");
            }
        }
        private global::System.Boolean _EHO14_27Koteles;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Biztosito
        {
            get
            {
                return _Biztosito;
            }
            set
            {
                ReportPropertyChanging("Biztosito");
                _Biztosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Biztosito");
            }
        }
        private Nullable<global::System.Int32> _Biztosito;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEJUT_BIZTOSITO", "Biztosito")]
        public Biztosito Biztosito1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorElozoEvModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorElozoEvModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Biztosito> Biztosito1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorElozoEvModel.FK_SZEJUT_BIZTOSITO", "Biztosito");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Biztosito>("DBGalnoDorElozoEvModel.FK_SZEJUT_BIZTOSITO", "Biztosito", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT")]
        public EGYEBJUT EGYEBJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EGYEBJUT> EGYEBJUTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EGYEBJUT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
