/*
 * Represents one TorzsKodSzotar row of DBGalnoDorElozoEvModel as an Entity Framework EntityObject
 * holding a TorzsTipus, a required RegiAzon and an optional UjAzon, keyed by ID. The factory sets
 * the three non-nullable values, ID, TorzsTipus and RegiAzon, and leaves UjAzon null. The setters
 * use the same hook and change-report sequence as the other entities in this namespace, with an
 * equality guard only on the ID key.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities

    #region TorzsKodSzotar

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "DBGalnoDorElozoEvModel", Name = "TorzsKodSzotar")]
    public partial class TorzsKodSzotar : EntityObject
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
            // The instance is built through the setters. Because the ID guard skips equal values,
            // id = 0 raises no notification for ID, while torzsTipus = 0 and regiAzon = 0 still
            // report changes.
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
                // Assigning the current ID returns early, so the hooks and change reports run only
                // when the key really changes.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Key field; it holds 0 on an instance created with new until it is assigned.
        /// </summary>
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Int32 TorzsTipus
        {
            get
            {
                return _TorzsTipus;
            }
            set
            {
                // TorzsTipus is not part of the key, so changing it is reported as an ordinary
                // property change, and it runs even when the value is unchanged.
                OnTorzsTipusChanging(value);
                ReportPropertyChanging("TorzsTipus");
                _TorzsTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TorzsTipus");
                OnTorzsTipusChanged();
            }
        }
        private global::System.Int32 _TorzsTipus;
        partial void OnTorzsTipusChanging(global::System.Int32 value);
        partial void OnTorzsTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public global::System.Nullable<global::System.Int32> UjAzon
        {
            get
            {
                return _UjAzon;
            }
            set
            {
                // UjAzon is the only nullable property here, so null is a valid stored state. The
                // factory never sets it, so new instances start with null.
                OnUjAzonChanging(value);
                ReportPropertyChanging("UjAzon");
                _UjAzon = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UjAzon");
                OnUjAzonChanged();
            }
        }
        private Nullable<global::System.Int32> _UjAzon;
        partial void OnUjAzonChanging(Nullable<global::System.Int32> value);
        partial void OnUjAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Int32 RegiAzon
        {
            get
            {
                return _RegiAzon;
            }
            set
            {
                // RegiAzon has no equality guard and no uniqueness check; nothing in this class
                // stops two instances from sharing the same TorzsTipus and RegiAzon.
                OnRegiAzonChanging(value);
                ReportPropertyChanging("RegiAzon");
                _RegiAzon = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegiAzon");
                OnRegiAzonChanged();
            }
        }
        private global::System.Int32 _RegiAzon;
        partial void OnRegiAzonChanging(global::System.Int32 value);
        partial void OnRegiAzonChanged();

        #endregion
    }

    #endregion 
    #endregion 
}
