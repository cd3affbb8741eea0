/*
 * Holds one ElozoEvNemRend row as an Entity Framework entity: ten required scalar columns, two
 * optional columns (MODDATE, MODNEV) and one navigation to JOGVISZONY. Callers build a detached
 * instance with CreateElozoEvNemRend, which fills every required column through the property
 * setters. Each setter wraps its field write in ReportPropertyChanging and ReportPropertyChanged,
 * and these calls are how a context's change tracker and any property-change listeners learn of
 * edits. The JOGVISZONY link is kept by the relationship manager inherited from EntityObject, not
 * in a field of this class.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    /// <summary>
    /// Mapped to the ElozoEvNemRend entity type of DBGalnoDorModel; these names must match the
    /// model exactly or the entity cannot be mapped. IsReference = true makes data-contract
    /// serialization write a shared object once and refer to it afterwards, so related entities
    /// that point back here do not loop forever.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="ElozoEvNemRend")]
    public class ElozoEvNemRend : EntityObject
    {
        /// <summary>
        /// Fills only the columns the model marks non-nullable, so MODDATE and MODNEV stay null.
        /// Each value goes through its setter, so each one raises the change notifications. Ev and
        /// Honap are stored as given with no range check, so a Honap of 13 is accepted here.
        /// </summary>
        public static ElozoEvNemRend CreateElozoEvNemRend(int id, int jOGAZON, int nEMRAZ, global::System.DateTime kifizetesNapja, global::System.DateTime idoszakKezdete, global::System.DateTime idoszakVege, decimal osszeg, int jogCim, int ev, int honap)
        {
            ElozoEvNemRend elozoEvNemRend = new ElozoEvNemRend();
            // A new instance's _ID is already 0, so an id of 0 makes the setter's equality check
            // fail and no notification is raised; any other id, for example 42, goes through both
            // reports.
            elozoEvNemRend.ID = id;
            elozoEvNemRend.JOGAZON = jOGAZON;
            elozoEvNemRend.NEMRAZ = nEMRAZ;
            elozoEvNemRend.KifizetesNapja = kifizetesNapja;
            elozoEvNemRend.IdoszakKezdete = idoszakKezdete;
            elozoEvNemRend.IdoszakVege = idoszakVege;
            elozoEvNemRend.Osszeg = osszeg;
            elozoEvNemRend.JogCim = jogCim;
            elozoEvNemRend.Ev = ev;
            elozoEvNemRend.Honap = honap;
            return elozoEvNemRend;
        }

        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares before writing, so assigning the same key again
                // raises no notifications.
                if (_ID != value)
                {
                    // Changing must come before the write and Changed after it, so the tracker can
                    // see the old value before it is replaced.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    
        private int _JOGAZON;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // There is no equality check here, so assigning the current value still raises
                // both notifications.
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
    
        private int _NEMRAZ;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int NEMRAZ
        {
            get
            {
                return _NEMRAZ;
            }
            set
            {
                ReportPropertyChanging("NEMRAZ");
                _NEMRAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEMRAZ");
            }
        }
    
        /// <summary>
        /// SetValidValue passes a DateTime through unchanged, so a default DateTime.MinValue is
        /// stored rather than rejected by this class.
        /// </summary>
        private global::System.DateTime _KifizetesNapja;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime KifizetesNapja
        {
            get
            {
                return _KifizetesNapja;
            }
            set
            {
                ReportPropertyChanging("KifizetesNapja");
                _KifizetesNapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetesNapja");
            }
        }
    
        /// <summary>
        /// IdoszakKezdete and IdoszakVege are set independently, and nothing in this class checks
        /// that the start comes before the end.
        /// </summary>
        private global::System.DateTime _IdoszakKezdete;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime IdoszakKezdete
        {
            get
            {
                return _IdoszakKezdete;
            }
            set
            {
                ReportPropertyChanging("IdoszakKezdete");
                _IdoszakKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdoszakKezdete");
            }
        }
    
        private global::System.DateTime _IdoszakVege;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime IdoszakVege
        {
            get
            {
                return _IdoszakVege;
            }
            set
            {
                ReportPropertyChanging("IdoszakVege");
                _IdoszakVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdoszakVege");
            }
        }
    
        /// <summary>
        /// The setter does not round or bound the amount; precision and scale come from the model's
        /// column.
        /// </summary>
        private decimal _Osszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                ReportPropertyChanging("Osszeg");
                _Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
            }
        }
    
        private int _JogCim;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int JogCim
        {
            get
            {
                return _JogCim;
            }
            set
            {
                ReportPropertyChanging("JogCim");
                _JogCim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JogCim");
            }
        }
    
        /// <summary>
        /// Nullable in the model, so the factory leaves it unset and null is a valid stored value.
        /// </summary>
        private Nullable<global::System.DateTime> _MODDATE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
    
        private string _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                // Passing true tells SetValidValue that null is allowed; with false, a null string
                // would be rejected with an exception.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// Ev and Honap are plain integers and are not derived here from KifizetesNapja or the
        /// period dates.
        /// </summary>
        private int _Ev;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Ev
        {
            get
            {
                return _Ev;
            }
            set
            {
                ReportPropertyChanging("Ev");
                _Ev = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ev");
            }
        }
    
        private int _Honap;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Honap
        {
            get
            {
                return _Honap;
            }
            set
            {
                ReportPropertyChanging("Honap");
                _Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Honap");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related JOGVISZONY out of XML and SOAP output, while
        /// DataMember still includes it in data-contract output, where IsReference on the class
        /// stops the back-reference from looping.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Value is null when the related row has not been loaded or no relation exists, so
                // check JOGVISZONYReference.IsLoaded or call Load before relying on it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY").Value;
            }
            // Assigning Value changes only the relationship; this code does not update the JOGAZON
            // scalar, so the two are set separately.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can load it or attach one during
        /// deserialization; Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null assignment is ignored rather than clearing the link, so the reference
                // cannot be removed through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorModel.FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
