/*
 * Maps a change-tracked entity keyed by Azonosito whose six other scalars are all required: the
 * strings LekerdzesAzonosito, OszlopSQL, MegjelenitettNev, Tipus and ASNev, and the bool
 * ListabanLatszik. It is the one side of FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS, exposing as a
 * collection the ParamRiportMezo entities whose ParamRiportMezoTipus reference points here.
 * Because no property is nullable, the factory takes a value for every one of them. Any null
 * string stops construction with a ConstraintException.
 */
#pragma warning disable 1591

namespace Ber.ElozoEviDB {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="ParamRiportMezoTipus")]
    [global::System.Serializable()]
    public partial class ParamRiportMezoTipus : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ParamRiportMezoTipus object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="lekerdzesAzonosito">Initial value of the LekerdzesAzonosito property.</param>
        /// <param name="oszlopSQL">Initial value of the OszlopSQL property.</param>
        /// <param name="listabanLatszik">Initial value of the ListabanLatszik property.</param>
        /// <param name="megjelenitettNev">Initial value of the MegjelenitettNev property.</param>
        /// <param name="tipus">Initial value of the Tipus property.</param>
        /// <param name="aSNev">Initial value of the ASNev property.</param>
        public static ParamRiportMezoTipus CreateParamRiportMezoTipus(global::System.Int32 azonosito, global::System.String lekerdzesAzonosito, global::System.String oszlopSQL, global::System.Boolean listabanLatszik, global::System.String megjelenitettNev, global::System.String tipus, global::System.String aSNev) {
            // Properties are set in parameter order. If tipus is null, for example, Azonosito
            // through MegjelenitettNev are already assigned on the discarded object when the
            // exception is thrown, and ASNev is never reached.
            ParamRiportMezoTipus paramRiportMezoTipus = new ParamRiportMezoTipus();
            paramRiportMezoTipus.Azonosito = azonosito;
            paramRiportMezoTipus.LekerdzesAzonosito = lekerdzesAzonosito;
            paramRiportMezoTipus.OszlopSQL = oszlopSQL;
            paramRiportMezoTipus.ListabanLatszik = listabanLatszik;
            paramRiportMezoTipus.MegjelenitettNev = megjelenitettNev;
            paramRiportMezoTipus.Tipus = tipus;
            paramRiportMezoTipus.ASNev = aSNev;
            return paramRiportMezoTipus;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Azonosito {
            get {
                return _Azonosito;
            }
            set {
                // Writing the same key again is a no-op. A different key on an attached entity is
                // refused inside ReportPropertyChanging.
                if (_Azonosito != value) {
                    OnAzonositoChanging(value);
                    ReportPropertyChanging("Azonosito");
                    _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Azonosito");
                    OnAzonositoChanged();
                }
            }
        }
        private global::System.Int32 _Azonosito;
        partial void OnAzonositoChanging(global::System.Int32 value);
        partial void OnAzonositoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String LekerdzesAzonosito {
            get {
                return _LekerdzesAzonosito;
            }
            set {
                // There is no equality guard here, so writing the same LekerdzesAzonosito again
                // still reports a change and marks the property modified.
                OnLekerdzesAzonositoChanging(value);
                ReportPropertyChanging("LekerdzesAzonosito");
                _LekerdzesAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LekerdzesAzonosito");
                OnLekerdzesAzonositoChanged();
            }
        }
        private global::System.String _LekerdzesAzonosito;
        partial void OnLekerdzesAzonositoChanging(global::System.String value);
        partial void OnLekerdzesAzonositoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String OszlopSQL {
            get {
                return _OszlopSQL;
            }
            set {
                OnOszlopSQLChanging(value);
                ReportPropertyChanging("OszlopSQL");
                // OszlopSQL is kept as plain text. The setter only rejects null and does not
                // inspect or validate the string.
                _OszlopSQL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OszlopSQL");
                OnOszlopSQLChanged();
            }
        }
        private global::System.String _OszlopSQL;
        partial void OnOszlopSQLChanging(global::System.String value);
        partial void OnOszlopSQLChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ListabanLatszik {
            get {
                return _ListabanLatszik;
            }
            set {
                OnListabanLatszikChanging(value);
                ReportPropertyChanging("ListabanLatszik");
                // ListabanLatszik defaults to false on an object built without the factory; the
                // factory always supplies it.
                _ListabanLatszik = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ListabanLatszik");
                OnListabanLatszikChanged();
            }
        }
        private global::System.Boolean _ListabanLatszik;
        partial void OnListabanLatszikChanging(global::System.Boolean value);
        partial void OnListabanLatszikChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String MegjelenitettNev {
            get {
                return _MegjelenitettNev;
            }
            set {
                // The Changing hook sees the proposed MegjelenitettNev before the tracker does, so
                // throwing there leaves both the field and the tracked state untouched.
                OnMegjelenitettNevChanging(value);
                ReportPropertyChanging("MegjelenitettNev");
                // A null MegjelenitettNev throws a ConstraintException; an empty string passes.
                _MegjelenitettNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MegjelenitettNev");
                OnMegjelenitettNevChanged();
            }
        }
        private global::System.String _MegjelenitettNev;
        partial void OnMegjelenitettNevChanging(global::System.String value);
        partial void OnMegjelenitettNevChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Tipus {
            get {
                return _Tipus;
            }
            set {
                OnTipusChanging(value);
                ReportPropertyChanging("Tipus");
                // Any non-null string is accepted for Tipus; no check against a fixed set of
                // values happens in this setter.
                _Tipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tipus");
                OnTipusChanged();
            }
        }
        private global::System.String _Tipus;
        partial void OnTipusChanging(global::System.String value);
        partial void OnTipusChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ASNev {
            get {
                return _ASNev;
            }
            set {
                OnASNevChanging(value);
                ReportPropertyChanging("ASNev");
                // ASNev follows the same required-string rule: null throws, and other text is
                // stored unchanged and marked modified.
                _ASNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ASNev");
                OnASNevChanged();
            }
        }
        private global::System.String _ASNev;
        partial void OnASNevChanging(global::System.String value);
        partial void OnASNevChanged();
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParamRiportMezo> ParamRiportMezo {
            get {
                // Returns the EntityCollection of ParamRiportMezo entities on the many side of
                // FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS. Adding an item sets that item's
                // ParamRiportMezoTipus reference to this entity, and removing it clears that
                // reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParamRiportMezo>("DBGalnoDorElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo");
            }
            set {
                // Null is ignored. A non-null collection is adopted through
                // InitializeRelatedCollection, for example when a serializer rebuilds the object
                // graph.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParamRiportMezo>("DBGalnoDorElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591
