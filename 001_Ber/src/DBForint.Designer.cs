using System;

namespace Ber
{

#region Entities
    
    #region TavolletAdatok
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="TavolletAdatok")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TavolletAdatok : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TavolletAdatok object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="idoszak">Initial value of the Idoszak property.</param>
        /// <param name="ledolgozottOra">Initial value of the LedolgozottOra property.</param>
        /// <param name="beosztasSzerintiOra">Initial value of the BeosztasSzerintiOra property.</param>
        /// <param name="teljesitmenyberOsszege">Initial value of the TeljesitmenyberOsszege property.</param>
        /// <param name="muszakiEjszakaiPotlekOra">Initial value of the MuszakiEjszakaiPotlekOra property.</param>
        /// <param name="muszakiEjszakaiPotlekOsszeg">Initial value of the MuszakiEjszakaiPotlekOsszeg property.</param>
        /// <param name="ugyeletiKeszenletiPotlekOra">Initial value of the UgyeletiKeszenletiPotlekOra property.</param>
        /// <param name="ugyeletiKeszenletiPotlekOsszeg">Initial value of the UgyeletiKeszenletiPotlekOsszeg property.</param>
        /// <param name="egyebPotlekOsszeg">Initial value of the EgyebPotlekOsszeg property.</param>
        /// <param name="teljesitmenyberesOra">Initial value of the TeljesitmenyberesOra property.</param>
        /// <param name="vasarnapPotlekNap">Initial value of the VasarnapPotlekNap property.</param>
        /// <param name="vasarnapPotlekOsszeg">Initial value of the VasarnapPotlekOsszeg property.</param>
        /// <param name="nettoBerOsszeg">Initial value of the NettoBerOsszeg property.</param>
        public static TavolletAdatok CreateTavolletAdatok(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.DateTime idoszak, global::System.Decimal ledolgozottOra, global::System.Decimal beosztasSzerintiOra, global::System.Decimal teljesitmenyberOsszege, global::System.Decimal muszakiEjszakaiPotlekOra, global::System.Decimal muszakiEjszakaiPotlekOsszeg, global::System.Decimal ugyeletiKeszenletiPotlekOra, global::System.Decimal ugyeletiKeszenletiPotlekOsszeg, global::System.Decimal egyebPotlekOsszeg, global::System.Decimal teljesitmenyberesOra, global::System.Decimal vasarnapPotlekNap, global::System.Decimal vasarnapPotlekOsszeg, global::System.Decimal nettoBerOsszeg)
        {
            TavolletAdatok tavolletAdatok = new TavolletAdatok();
            tavolletAdatok.ID = id;
            tavolletAdatok.JOGAZON = jOGAZON;
            tavolletAdatok.Idoszak = idoszak;
            tavolletAdatok.LedolgozottOra = ledolgozottOra;
            tavolletAdatok.BeosztasSzerintiOra = beosztasSzerintiOra;
            tavolletAdatok.TeljesitmenyberOsszege = teljesitmenyberOsszege;
            tavolletAdatok.MuszakiEjszakaiPotlekOra = muszakiEjszakaiPotlekOra;
            tavolletAdatok.MuszakiEjszakaiPotlekOsszeg = muszakiEjszakaiPotlekOsszeg;
            tavolletAdatok.UgyeletiKeszenletiPotlekOra = ugyeletiKeszenletiPotlekOra;
            tavolletAdatok.UgyeletiKeszenletiPotlekOsszeg = ugyeletiKeszenletiPotlekOsszeg;
            tavolletAdatok.EgyebPotlekOsszeg = egyebPotlekOsszeg;
            tavolletAdatok.TeljesitmenyberesOra = teljesitmenyberesOra;
            tavolletAdatok.VasarnapPotlekNap = vasarnapPotlekNap;
            tavolletAdatok.VasarnapPotlekOsszeg = vasarnapPotlekOsszeg;
            tavolletAdatok.NettoBerOsszeg = nettoBerOsszeg;
            return tavolletAdatok;
        }

        #endregion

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
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        private global::System.Int32 _JOGAZON;
        private global::System.DateTime _Idoszak;
        private global::System.Decimal _LedolgozottOra;
        private global::System.Decimal _BeosztasSzerintiOra;
        private global::System.Decimal _TeljesitmenyberOsszege;
        private global::System.Decimal _MuszakiEjszakaiPotlekOra;
        private global::System.Decimal _MuszakiEjszakaiPotlekOsszeg;
        private global::System.Decimal _UgyeletiKeszenletiPotlekOra;
        private global::System.Decimal _UgyeletiKeszenletiPotlekOsszeg;
        private global::System.Decimal _EgyebPotlekOsszeg;
        private global::System.Decimal _TeljesitmenyberesOra;
        private global::System.Decimal _VasarnapPotlekNap;
        private global::System.Decimal _VasarnapPotlekOsszeg;
        private global::System.Decimal _NettoBerOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Idoszak
        {
            get
            {
                return _Idoszak;
            }
            set
            {
                ReportPropertyChanging("Idoszak");
                _Idoszak = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Idoszak");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal LedolgozottOra
        {
            get
            {
                return _LedolgozottOra;
            }
            set
            {
                ReportPropertyChanging("LedolgozottOra");
                _LedolgozottOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LedolgozottOra");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal BeosztasSzerintiOra
        {
            get
            {
                return _BeosztasSzerintiOra;
            }
            set
            {
                ReportPropertyChanging("BeosztasSzerintiOra");
                _BeosztasSzerintiOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasSzerintiOra");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TeljesitmenyberOsszege
        {
            get
            {
                return _TeljesitmenyberOsszege;
            }
            set
            {
                ReportPropertyChanging("TeljesitmenyberOsszege");
                _TeljesitmenyberOsszege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenyberOsszege");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal MuszakiEjszakaiPotlekOra
        {
            get
            {
                return _MuszakiEjszakaiPotlekOra;
            }
            set
            {
                ReportPropertyChanging("MuszakiEjszakaiPotlekOra");
                _MuszakiEjszakaiPotlekOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MuszakiEjszakaiPotlekOra");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal MuszakiEjszakaiPotlekOsszeg
        {
            get
            {
                return _MuszakiEjszakaiPotlekOsszeg;
            }
            set
            {
                ReportPropertyChanging("MuszakiEjszakaiPotlekOsszeg");
                _MuszakiEjszakaiPotlekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MuszakiEjszakaiPotlekOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal UgyeletiKeszenletiPotlekOra
        {
            get
            {
                return _UgyeletiKeszenletiPotlekOra;
            }
            set
            {
                ReportPropertyChanging("UgyeletiKeszenletiPotlekOra");
                _UgyeletiKeszenletiPotlekOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UgyeletiKeszenletiPotlekOra");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal UgyeletiKeszenletiPotlekOsszeg
        {
            get
            {
                return _UgyeletiKeszenletiPotlekOsszeg;
            }
            set
            {
                ReportPropertyChanging("UgyeletiKeszenletiPotlekOsszeg");
                _UgyeletiKeszenletiPotlekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UgyeletiKeszenletiPotlekOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EgyebPotlekOsszeg
        {
            get
            {
                return _EgyebPotlekOsszeg;
            }
            set
            {
                ReportPropertyChanging("EgyebPotlekOsszeg");
                _EgyebPotlekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebPotlekOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TeljesitmenyberesOra
        {
            get
            {
                return _TeljesitmenyberesOra;
            }
            set
            {
                ReportPropertyChanging("TeljesitmenyberesOra");
                _TeljesitmenyberesOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenyberesOra");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VasarnapPotlekNap
        {
            get
            {
                return _VasarnapPotlekNap;
            }
            set
            {
                ReportPropertyChanging("VasarnapPotlekNap");
                _VasarnapPotlekNap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VasarnapPotlekNap");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VasarnapPotlekOsszeg
        {
            get
            {
                return _VasarnapPotlekOsszeg;
            }
            set
            {
                ReportPropertyChanging("VasarnapPotlekOsszeg");
                _VasarnapPotlekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VasarnapPotlekOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NettoBerOsszeg
        {
            get
            {
                return _NettoBerOsszeg;
            }
            set
            {
                ReportPropertyChanging("NettoBerOsszeg");
                _NettoBerOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NettoBerOsszeg");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region TBELLATAS
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="TBELLATAS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TBELLATAS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TBELLATAS object.
        /// </summary>
        /// <param name="eLLAZON">Initial value of the ELLAZON property.</param>
        public static TBELLATAS CreateTBELLATAS(global::System.Int32 eLLAZON)
        {
            TBELLATAS tBELLATAS = new TBELLATAS();
            tBELLATAS.ELLAZON = eLLAZON;
            return tBELLATAS;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ELLAZON
        {
            get
            {
                return _ELLAZON;
            }
            set
            {
                if (_ELLAZON != value)
                {
                    ReportPropertyChanging("ELLAZON");
                    _ELLAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ELLAZON");
                }
            }
        }
        private global::System.Int32 _ELLAZON;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ELLNEV
        {
            get
            {
                return _ELLNEV;
            }
            set
            {
                ReportPropertyChanging("ELLNEV");
                _ELLNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLNEV");
            }
        }
        private global::System.String _ELLNEV;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ELLNYJ
        {
            get
            {
                return _ELLNYJ;
            }
            set
            {
                ReportPropertyChanging("ELLNYJ");
                _ELLNYJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLNYJ");
            }
        }
        private Nullable<global::System.Boolean> _ELLNYJ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ELLADO
        {
            get
            {
                return _ELLADO;
            }
            set
            {
                ReportPropertyChanging("ELLADO");
                _ELLADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLADO");
            }
        }
        private global::System.String _ELLADO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> KILEPO15
        {
            get
            {
                return _KILEPO15;
            }
            set
            {
                ReportPropertyChanging("KILEPO15");
                _KILEPO15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPO15");
            }
        }
        private Nullable<global::System.Boolean> _KILEPO15;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BEVKOD
        {
            get
            {
                return _BEVKOD;
            }
            set
            {
                ReportPropertyChanging("BEVKOD");
                _BEVKOD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BEVKOD");
            }
        }
        private global::System.String _BEVKOD;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAVOKAZON
        {
            get
            {
                return _TAVOKAZON;
            }
            set
            {
                ReportPropertyChanging("TAVOKAZON");
                _TAVOKAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAVOKAZON");
            }
        }
        private global::System.String _TAVOKAZON;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EBJHSOR
        {
            get
            {
                return _EBJHSOR;
            }
            set
            {
                ReportPropertyChanging("EBJHSOR");
                _EBJHSOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBJHSOR");
            }
        }
        private global::System.String _EBJHSOR;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAPPJELL
        {
            get
            {
                return _TAPPJELL;
            }
            set
            {
                ReportPropertyChanging("TAPPJELL");
                _TAPPJELL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAPPJELL");
            }
        }
        private global::System.String _TAPPJELL;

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
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;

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
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_JOGTBELL_TBELLATAS", "JOGTBELL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<JOGTBELL> JOGTBELL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGTBELL>("DBGalnoDorModel.FK_JOGTBELL_TBELLATAS", "JOGTBELL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("DBGalnoDorModel.FK_JOGTBELL_TBELLATAS", "JOGTBELL", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZTBELL_TBELLATAS", "SZTBEL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("DBGalnoDorModel.FK_SZTBELL_TBELLATAS", "SZTBEL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBGalnoDorModel.FK_SZTBELL_TBELLATAS", "SZTBEL", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region TeljBerFelosztas
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="TeljBerFelosztas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TeljBerFelosztas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TeljBerFelosztas object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="osszeg">Initial value of the Osszeg property.</param>
        public static TeljBerFelosztas CreateTeljBerFelosztas(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Decimal osszeg)
        {
            TeljBerFelosztas teljBerFelosztas = new TeljBerFelosztas();
            teljBerFelosztas.ID = id;
            teljBerFelosztas.SZAMFAZON = sZAMFAZON;
            teljBerFelosztas.Osszeg = osszeg;
            return teljBerFelosztas;
        }

        #endregion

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
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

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
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
            }
        }
        private global::System.Int32 _SZAMFAZON;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                ReportPropertyChanging("Osszeg");
                _Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
            }
        }
        private global::System.Decimal _Osszeg;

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
                ReportPropertyChanging("KtgHely");
                _KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
            }
        }
        private Nullable<global::System.Int32> _KtgHely;

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_TeljBerFelosztas_KTGHELY", "KTGHELY")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Ber.KTGHELY KTGHELY1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.KTGHELY>("DBGalnoDorModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.KTGHELY>("DBGalnoDorModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.KTGHELY>("DBGalnoDorModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.KTGHELY>("DBGalnoDorModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Ber.SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.SZAMFEJT>("DBGalnoDorModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.SZAMFEJT>("DBGalnoDorModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.SZAMFEJT>("DBGalnoDorModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.SZAMFEJT>("DBGalnoDorModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region TorzsKodSzotar
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="TorzsKodSzotar")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TorzsKodSzotar : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TorzsKodSzotar object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="torzsTipus">Initial value of the TorzsTipus property.</param>
        /// <param name="regiAzon">Initial value of the RegiAzon property.</param>
        public static TorzsKodSzotar CreateTorzsKodSzotar(global::System.Int32 id, global::System.Int32 torzsTipus, global::System.Int32 regiAzon)
        {
            TorzsKodSzotar torzsKodSzotar = new TorzsKodSzotar();
            torzsKodSzotar.ID = id;
            torzsKodSzotar.TorzsTipus = torzsTipus;
            torzsKodSzotar.RegiAzon = regiAzon;
            return torzsKodSzotar;
        }

        #endregion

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
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TorzsTipus
        {
            get
            {
                return _TorzsTipus;
            }
            set
            {
                ReportPropertyChanging("TorzsTipus");
                _TorzsTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TorzsTipus");
            }
        }
        private global::System.Int32 _TorzsTipus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> UjAzon
        {
            get
            {
                return _UjAzon;
            }
            set
            {
                ReportPropertyChanging("UjAzon");
                _UjAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UjAzon");
            }
        }
        private Nullable<global::System.Int32> _UjAzon;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RegiAzon
        {
            get
            {
                return _RegiAzon;
            }
            set
            {
                ReportPropertyChanging("RegiAzon");
                _RegiAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegiAzon");
            }
        }
        private global::System.Int32 _RegiAzon;

        #endregion
    }

    #endregion

#endregion
}
