/*
 * Holds one TavolletAdatok row of DBGalnoDorElozoEvModel as an Entity Framework EntityObject
 * tracked by an object context. All fifteen scalar properties are non-nullable, and
 * CreateTavolletAdatok takes a value for each one, so an instance built through it is fully
 * populated before it is added. The setters share one order: the partial Changing hook,
 * ReportPropertyChanging, the write through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then the partial Changed hook. Only the ID key setter first compares the new value with the old
 * one. The single related JOGVISZONY is reached through the RelationshipManager, either as the
 * entity itself or as its EntityReference.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities

    #region TavolletAdatok

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "DBGalnoDorElozoEvModel", Name = "TavolletAdatok")]
    public partial class TavolletAdatok : EntityObject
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
            // The instance starts from defaults: 0 for the ints and decimals and DateTime.MinValue
            // for Idoszak. Each assignment below replaces one default through its public setter,
            // so every hook and change report runs just as it would for a caller.
            TavolletAdatok tavolletAdatok = new TavolletAdatok();
            // ID's setter skips equal values, so passing id = 0 raises no notification for ID.
            // Every other assignment below reports a change even when its argument is 0.
            tavolletAdatok.ID = id;
            // JOGAZON is a plain int property. Assigning it here neither sets nor loads the
            // JOGVISZONY navigation, which is handled separately through the RelationshipManager.
            tavolletAdatok.JOGAZON = jOGAZON;
            // An instance made with new instead of this factory keeps DateTime.MinValue in Idoszak
            // until a caller assigns it.
            tavolletAdatok.Idoszak = idoszak;
            // The remaining twelve arguments are decimals, copied one to one in parameter order.
            // Because they sit next to each other and share a type, swapping two of them at a call
            // site still compiles and stores the values in the wrong properties.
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
            // The instance is returned detached; it must still be added to a context before it can
            // be saved.
            return tavolletAdatok;
        }
        #endregion 
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // This is the key guard. Re-assigning the current ID, for example 42 over 42,
                // returns without calling the hooks or reporting anything, so the tracker sees no
                // change to the key.
                if (_ID != value)
                {
                    // This runs before anything is recorded, so a hook body that throws leaves _ID
                    // and the tracker untouched.
                    OnIDChanging(value);
                    // This is reported before the write so the change tracker can still read the
                    // old key.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Key field; it stays 0 until it is set.
        /// </summary>
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // There is no equality guard here, so setting JOGAZON to its current value still
                // calls both hooks and reports a change.
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                // For an int, SetValidValue returns the argument it is given, so this line is a
                // plain store.
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        /// <summary>
        /// Backing field for JOGAZON; it holds 0 until assigned.
        /// </summary>
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.DateTime Idoszak
        {
            get
            {
                return _Idoszak;
            }
            set
            {
                // The setter accepts any DateTime, including DateTime.MinValue and values with a
                // time part; it does no range check or trimming to a date.
                OnIdoszakChanging(value);
                ReportPropertyChanging("Idoszak");
                _Idoszak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Idoszak");
                // The Changed hook runs only after ReportPropertyChanged, so a body declared for
                // it sees the new value already stored and already announced.
                OnIdoszakChanged();
            }
        }
        /// <summary>
        /// A DateTime field cannot hold null, which matches IsNullable = false; its default is
        /// DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _Idoszak;
        partial void OnIdoszakChanging(global::System.DateTime value);
        partial void OnIdoszakChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal LedolgozottOra
        {
            get
            {
                return _LedolgozottOra;
            }
            set
            {
                // Decimal values are stored as given, so 7.5m stays 7.5m. The setter applies no
                // rounding, sign check or upper bound, and a negative count is accepted.
                OnLedolgozottOraChanging(value);
                ReportPropertyChanging("LedolgozottOra");
                _LedolgozottOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LedolgozottOra");
                OnLedolgozottOraChanged();
            }
        }
        private global::System.Decimal _LedolgozottOra;
        partial void OnLedolgozottOraChanging(global::System.Decimal value);
        partial void OnLedolgozottOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal BeosztasSzerintiOra
        {
            get
            {
                return _BeosztasSzerintiOra;
            }
            set
            {
                // BeosztasSzerintiOra is stored independently of LedolgozottOra; the class neither
                // compares the two nor derives one from the other.
                OnBeosztasSzerintiOraChanging(value);
                ReportPropertyChanging("BeosztasSzerintiOra");
                _BeosztasSzerintiOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasSzerintiOra");
                OnBeosztasSzerintiOraChanged();
            }
        }
        private global::System.Decimal _BeosztasSzerintiOra;
        partial void OnBeosztasSzerintiOraChanging(global::System.Decimal value);
        partial void OnBeosztasSzerintiOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal TeljesitmenyberOsszege
        {
            get
            {
                return _TeljesitmenyberOsszege;
            }
            set
            {
                OnTeljesitmenyberOsszegeChanging(value);
                ReportPropertyChanging("TeljesitmenyberOsszege");
                // TeljesitmenyberOsszege and TeljesitmenyberesOra, which is set further down, are
                // separate fields, and neither setter touches the other.
                _TeljesitmenyberOsszege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenyberOsszege");
                OnTeljesitmenyberOsszegeChanged();
            }
        }
        private global::System.Decimal _TeljesitmenyberOsszege;
        partial void OnTeljesitmenyberOsszegeChanging(global::System.Decimal value);
        partial void OnTeljesitmenyberOsszegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal MuszakiEjszakaiPotlekOra
        {
            get
            {
                return _MuszakiEjszakaiPotlekOra;
            }
            set
            {
                OnMuszakiEjszakaiPotlekOraChanging(value);
                ReportPropertyChanging("MuszakiEjszakaiPotlekOra");
                // Hour and amount values are independent properties. Changing
                // MuszakiEjszakaiPotlekOra does not recompute MuszakiEjszakaiPotlekOsszeg, and
                // neither setter reads the other.
                _MuszakiEjszakaiPotlekOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MuszakiEjszakaiPotlekOra");
                OnMuszakiEjszakaiPotlekOraChanged();
            }
        }
        private global::System.Decimal _MuszakiEjszakaiPotlekOra;
        partial void OnMuszakiEjszakaiPotlekOraChanging(global::System.Decimal value);
        partial void OnMuszakiEjszakaiPotlekOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal MuszakiEjszakaiPotlekOsszeg
        {
            get
            {
                return _MuszakiEjszakaiPotlekOsszeg;
            }
            set
            {
                OnMuszakiEjszakaiPotlekOsszegChanging(value);
                ReportPropertyChanging("MuszakiEjszakaiPotlekOsszeg");
                _MuszakiEjszakaiPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MuszakiEjszakaiPotlekOsszeg");
                OnMuszakiEjszakaiPotlekOsszegChanged();
            }
        }
        private global::System.Decimal _MuszakiEjszakaiPotlekOsszeg;
        partial void OnMuszakiEjszakaiPotlekOsszegChanging(global::System.Decimal value);
        partial void OnMuszakiEjszakaiPotlekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal UgyeletiKeszenletiPotlekOra
        {
            get
            {
                return _UgyeletiKeszenletiPotlekOra;
            }
            set
            {
                OnUgyeletiKeszenletiPotlekOraChanging(value);
                ReportPropertyChanging("UgyeletiKeszenletiPotlekOra");
                // As with the MuszakiEjszakaiPotlek pair, UgyeletiKeszenletiPotlekOra and
                // UgyeletiKeszenletiPotlekOsszeg are set independently, and keeping them
                // consistent is left to the caller.
                _UgyeletiKeszenletiPotlekOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UgyeletiKeszenletiPotlekOra");
                OnUgyeletiKeszenletiPotlekOraChanged();
            }
        }
        private global::System.Decimal _UgyeletiKeszenletiPotlekOra;
        partial void OnUgyeletiKeszenletiPotlekOraChanging(global::System.Decimal value);
        partial void OnUgyeletiKeszenletiPotlekOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal UgyeletiKeszenletiPotlekOsszeg
        {
            get
            {
                return _UgyeletiKeszenletiPotlekOsszeg;
            }
            set
            {
                OnUgyeletiKeszenletiPotlekOsszegChanging(value);
                ReportPropertyChanging("UgyeletiKeszenletiPotlekOsszeg");
                _UgyeletiKeszenletiPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UgyeletiKeszenletiPotlekOsszeg");
                OnUgyeletiKeszenletiPotlekOsszegChanged();
            }
        }
        private global::System.Decimal _UgyeletiKeszenletiPotlekOsszeg;
        partial void OnUgyeletiKeszenletiPotlekOsszegChanging(global::System.Decimal value);
        partial void OnUgyeletiKeszenletiPotlekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal EgyebPotlekOsszeg
        {
            get
            {
                return _EgyebPotlekOsszeg;
            }
            set
            {
                OnEgyebPotlekOsszegChanging(value);
                ReportPropertyChanging("EgyebPotlekOsszeg");
                // EgyebPotlekOsszeg has no hour counterpart in this class; only the amount is
                // stored.
                _EgyebPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebPotlekOsszeg");
                OnEgyebPotlekOsszegChanged();
            }
        }
        private global::System.Decimal _EgyebPotlekOsszeg;
        partial void OnEgyebPotlekOsszegChanging(global::System.Decimal value);
        partial void OnEgyebPotlekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal TeljesitmenyberesOra
        {
            get
            {
                return _TeljesitmenyberesOra;
            }
            set
            {
                OnTeljesitmenyberesOraChanging(value);
                ReportPropertyChanging("TeljesitmenyberesOra");
                _TeljesitmenyberesOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenyberesOra");
                OnTeljesitmenyberesOraChanged();
            }
        }
        private global::System.Decimal _TeljesitmenyberesOra;
        partial void OnTeljesitmenyberesOraChanging(global::System.Decimal value);
        partial void OnTeljesitmenyberesOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal VasarnapPotlekNap
        {
            get
            {
                return _VasarnapPotlekNap;
            }
            set
            {
                OnVasarnapPotlekNapChanging(value);
                ReportPropertyChanging("VasarnapPotlekNap");
                // VasarnapPotlekNap is declared as decimal rather than int, so fractional values
                // such as 0.5m are stored without conversion.
                _VasarnapPotlekNap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VasarnapPotlekNap");
                OnVasarnapPotlekNapChanged();
            }
        }
        private global::System.Decimal _VasarnapPotlekNap;
        partial void OnVasarnapPotlekNapChanging(global::System.Decimal value);
        partial void OnVasarnapPotlekNapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal VasarnapPotlekOsszeg
        {
            get
            {
                return _VasarnapPotlekOsszeg;
            }
            set
            {
                OnVasarnapPotlekOsszegChanging(value);
                ReportPropertyChanging("VasarnapPotlekOsszeg");
                // Same pattern as the other pairs: this amount is not derived from
                // VasarnapPotlekNap and is not updated when that property changes.
                _VasarnapPotlekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VasarnapPotlekOsszeg");
                OnVasarnapPotlekOsszegChanged();
            }
        }
        private global::System.Decimal _VasarnapPotlekOsszeg;
        partial void OnVasarnapPotlekOsszegChanging(global::System.Decimal value);
        partial void OnVasarnapPotlekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Decimal NettoBerOsszeg
        {
            get
            {
                return _NettoBerOsszeg;
            }
            set
            {
                OnNettoBerOsszegChanging(value);
                ReportPropertyChanging("NettoBerOsszeg");
                // This is stored as supplied. The class does not derive it from the other amounts,
                // so it does not change when they do.
                _NettoBerOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NettoBerOsszeg");
                OnNettoBerOsszegChanged();
            }
        }
        private global::System.Decimal _NettoBerOsszeg;
        partial void OnNettoBerOsszegChanging(global::System.Decimal value);
        partial void OnNettoBerOsszegChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DBGalnoDorElozoEvModel", "FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Value returns whatever related JOGVISZONY the context currently holds for this
                // row. If that row has not been loaded, the result is null unless lazy loading
                // fetches it. The association and role strings are repeated in three places, and
                // each copy must match the DBGalnoDorElozoEvModel model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY").Value;
            }
            // Assigning through Value changes which JOGVISZONY this row is related to. Unlike
            // JOGVISZONYReference, this setter has no null check, so null is passed on and clears
            // the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            // This exposes the EntityReference itself, so callers can check IsLoaded or call Load
            // to fetch the related row explicitly. Browsable(false) keeps it out of designer
            // property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is passed to
                // InitializeRelatedReference, for example when data contract deserialization
                // restores this DataMember.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }

    #endregion 
    #endregion 
}
