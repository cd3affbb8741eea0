using System;

namespace Ber.ElozoEviDB
{
    #region Entities
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="EGYEBJUT")]
    public class EGYEBJUT : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static EGYEBJUT CreateEGYEBJUT(int eGYEBAZ, bool haviBerenKivuli, bool kifizetendoOsszegben)
        {
            return new EGYEBJUT
                       {EGYEBAZ = eGYEBAZ, HaviBerenKivuli = haviBerenKivuli, KifizetendoOsszegben = kifizetendoOsszegben};
        }

        private int _EGYEBAZ;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int EGYEBAZ
        {
            get
            {
                return _EGYEBAZ;
            }
            set
            {
                if (_EGYEBAZ != value)
                {
                    this.ReportPropertyChanging("EGYEBAZ");
                    _EGYEBAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EGYEBAZ");
                }
            }
        }

        private string _EGYEBNEV;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EGYEBNEV
        {
            get
            {
                return _EGYEBNEV;
            }
            set
            {
                this.ReportPropertyChanging("EGYEBNEV");
                _EGYEBNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EGYEBNEV");
            }
        }

        private string _ADLAPSOR;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ADLAPSOR
        {
            get
            {
                return _ADLAPSOR;
            }
            set
            {
                this.ReportPropertyChanging("ADLAPSOR");
                _ADLAPSOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ADLAPSOR");
            }
        }

        private Nullable<bool> _SZOCHOKOT;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> SZOCHOKOT
        {
            get
            {
                return _SZOCHOKOT;
            }
            set
            {
                this.ReportPropertyChanging("SZOCHOKOT");
                _SZOCHOKOT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZOCHOKOT");
            }
        }

        private Nullable<bool> _NYJKOT;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> NYJKOT
        {
            get
            {
                return _NYJKOT;
            }
            set
            {
                this.ReportPropertyChanging("NYJKOT");
                _NYJKOT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NYJKOT");
            }
        }

        private Nullable<bool> _TAPIGNR;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> TAPIGNR
        {
            get
            {
                return _TAPIGNR;
            }
            set
            {
                this.ReportPropertyChanging("TAPIGNR");
                _TAPIGNR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAPIGNR");
            }
        }

        private Nullable<bool> _EUHKOT;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> EUHKOT
        {
            get
            {
                return _EUHKOT;
            }
            set
            {
                this.ReportPropertyChanging("EUHKOT");
                _EUHKOT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUHKOT");
            }
        }

        private Nullable<bool> _EUH14KOT;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> EUH14KOT
        {
            get
            {
                return _EUH14KOT;
            }
            set
            {
                this.ReportPropertyChanging("EUH14KOT");
                _EUH14KOT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUH14KOT");
            }
        }

        private Nullable<decimal> _SZJAMerteke;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMerteke");
            }
        }

        private Nullable<decimal> _LevonhatoSzazalek;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> LevonhatoSzazalek
        {
            get
            {
                return _LevonhatoSzazalek;
            }
            set
            {
                this.ReportPropertyChanging("LevonhatoSzazalek");
                _LevonhatoSzazalek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonhatoSzazalek");
            }
        }

        private Nullable<decimal> _LevonhatoFT;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> LevonhatoFT
        {
            get
            {
                return _LevonhatoFT;
            }
            set
            {
                this.ReportPropertyChanging("LevonhatoFT");
                _LevonhatoFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonhatoFT");
            }
        }

        private Nullable<decimal> _LevonhatoEUR;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> LevonhatoEUR
        {
            get
            {
                return _LevonhatoEUR;
            }
            set
            {
                this.ReportPropertyChanging("LevonhatoEUR");
                _LevonhatoEUR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonhatoEUR");
            }
        }

        private Nullable<global::System.DateTime> _MODDATE;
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
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }

        private string _MODNEV;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        private bool _HaviBerenKivuli;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool HaviBerenKivuli
        {
            get
            {
                return _HaviBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("HaviBerenKivuli");
                _HaviBerenKivuli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HaviBerenKivuli");
            }
        }

        private bool _KifizetendoOsszegben;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool KifizetendoOsszegben
        {
            get
            {
                return _KifizetendoOsszegben;
            }
            set
            {
                this.ReportPropertyChanging("KifizetendoOsszegben");
                _KifizetendoOsszegben = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KifizetendoOsszegben");
            }
        }

        private string _SzamitasiMod;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SzamitasiMod
        {
            get
            {
                return _SzamitasiMod;
            }
            set
            {
                this.ReportPropertyChanging("SzamitasiMod");
                _SzamitasiMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzamitasiMod");
            }
        }

        private Nullable<decimal> _BerenKivuliErthatFT;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> BerenKivuliErthatFT
        {
            get
            {
                return _BerenKivuliErthatFT;
            }
            set
            {
                this.ReportPropertyChanging("BerenKivuliErthatFT");
                _BerenKivuliErthatFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerenKivuliErthatFT");
            }
        }

        private Nullable<decimal> _BerenKivuliErthatSzaz;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> BerenKivuliErthatSzaz
        {
            get
            {
                return _BerenKivuliErthatSzaz;
            }
            set
            {
                this.ReportPropertyChanging("BerenKivuliErthatSzaz");
                _BerenKivuliErthatSzaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerenKivuliErthatSzaz");
            }
        }

        private Nullable<bool> _OstermeloiTevekenysegre;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> OstermeloiTevekenysegre
        {
            get
            {
                return _OstermeloiTevekenysegre;
            }
            set
            {
                this.ReportPropertyChanging("OstermeloiTevekenysegre");
                _OstermeloiTevekenysegre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OstermeloiTevekenysegre");
            }
        }

        private Nullable<int> _Biztosito;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> Biztosito
        {
            get
            {
                return _Biztosito;
            }
            set
            {
                this.ReportPropertyChanging("Biztosito");
                _Biztosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Biztosito");
            }
        }

        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_EGYEBJUT_BIZTOSITO", "Biztosito")]
        [global::System.Xml.Serialization.XmlIgnore]
        public Biztosito Biztosito1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Biztosito> Biztosito1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBGalnoDorElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Biztosito>("DBGalnoDorElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "Biztosito", value);
                }
            }
        }

        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT")]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<JOGEJUT> JOGEJUT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEJUT>("DBGalnoDorElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("DBGalnoDorElozoEvModel.FK_JOEGYEBJUT_EGYEBJUT", "JOGEJUT", value);
                }
            }
        }

        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT")]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT", value);
                }
            }
        }
    }
    
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="EHAVIBER")]
    public class EHAVIBER : global::System.Data.Objects.DataClasses.EntityObject
    {
        
        public static EHAVIBER CreateEHAVIBER(int eHBERAZ, int jOGAZON, decimal eBER, global::System.DateTime dATUM)
        {
            return new EHAVIBER
                        {
                            EHBERAZ = eHBERAZ, 
                            JOGAZON = jOGAZON, 
                            EBER = eBER, 
                            DATUM = dATUM
                        };
        }

        private int _EHBERAZ;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int EHBERAZ
        {
            get
            {
                return _EHBERAZ;
            }
            set
            {
                if (_EHBERAZ != value)
                {
                    this.ReportPropertyChanging("EHBERAZ");
                    _EHBERAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EHBERAZ");
                }
            }
        }

        private int _JOGAZON;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }

        private decimal _EBER;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EBER
        {
            get
            {
                return _EBER;
            }
            set
            {
                this.ReportPropertyChanging("EBER");
                _EBER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EBER");
            }
        }

        private global::System.DateTime _DATUM;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATUM
        {
            get
            {
                return _DATUM;
            }
            set
            {
                this.ReportPropertyChanging("DATUM");
                _DATUM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATUM");
            }
        }

        private Nullable<global::System.DateTime> _MODDATE;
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
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }

        private string _MODNEV;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.XmlIgnore]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
    
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="ElozoTavollet")]
    public class ElozoTavollet : global::System.Data.Objects.DataClasses.EntityObject
    {
        
        public static ElozoTavollet CreateElozoTavollet(int id, int jOGAZON, global::System.DateTime datumTol, global::System.DateTime datumIg, int tavolletOKAzonosito)
        {
            return new ElozoTavollet
                        {
                            ID = id, 
                            JOGAZON = jOGAZON, 
                            DatumTol = datumTol, 
                            DatumIg = datumIg, 
                            TavolletOKAzonosito = tavolletOKAzonosito
                        };
        }

        private int _ID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }

        private int _JOGAZON;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }

        private global::System.DateTime _DatumTol;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DatumTol
        {
            get
            {
                return _DatumTol;
            }
            set
            {
                this.ReportPropertyChanging("DatumTol");
                _DatumTol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DatumTol");
            }
        }

        private global::System.DateTime _DatumIg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DatumIg
        {
            get
            {
                return _DatumIg;
            }
            set
            {
                this.ReportPropertyChanging("DatumIg");
                _DatumIg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DatumIg");
            }
        }

        private int _TavolletOKAzonosito;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int TavolletOKAzonosito
        {
            get
            {
                return _TavolletOKAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("TavolletOKAzonosito");
                _TavolletOKAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TavolletOKAzonosito");
            }
        }

        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.XmlIgnore]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ELOZOTAVOLLET_TAVOK", "TAVOK")]
        [global::System.Xml.Serialization.XmlIgnore]
        public TAVOK TAVOK
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TAVOK> TAVOKReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TAVOK>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_TAVOK", "TAVOK", value);
                }
            }
        }
    }

    #endregion
}
