/*
 * Describes a change-tracked entity keyed by Azonosito that sits on the many side of two
 * relationships. It links to one ParamRiport through FK_PARAMRIPORT_PARAMRIPORTMEZO and to one
 * ParamRiportMezoTipus through FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS. Besides the key, it
 * carries six required values that the factory sets (RiportAzonosito, Sorszam, NevRiporton,
 * MezoTipusAzonosito, RiportonRejtettMezo, Rendezes) and two optional strings (RelacioAzonosito,
 * RelacioErtek). For each relationship, an entity property and an EntityReference property read
 * and write the same end, so both always see the same related object.
 */
#pragma warning disable 1591

namespace Ber.ElozoEviDB {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="ParamRiportMezo")]
    [global::System.Serializable()]
    public partial class ParamRiportMezo : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ParamRiportMezo object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="riportAzonosito">Initial value of the RiportAzonosito property.</param>
        /// <param name="sorszam">Initial value of the Sorszam property.</param>
        /// <param name="nevRiporton">Initial value of the NevRiporton property.</param>
        /// <param name="mezoTipusAzonosito">Initial value of the MezoTipusAzonosito property.</param>
        /// <param name="riportonRejtettMezo">Initial value of the RiportonRejtettMezo property.</param>
        /// <param name="rendezes">Initial value of the Rendezes property.</param>
        public static ParamRiportMezo CreateParamRiportMezo(global::System.Int32 azonosito, global::System.Int32 riportAzonosito, global::System.String sorszam, global::System.String nevRiporton, global::System.Int32 mezoTipusAzonosito, global::System.Boolean riportonRejtettMezo, global::System.Int32 rendezes) {
            // The factory takes seven arguments in this order: azonosito, riportAzonosito,
            // sorszam, nevRiporton, mezoTipusAzonosito, riportonRejtettMezo, rendezes. Only the
            // two strings can fail, each throwing a ConstraintException on null. Both Relacio
            // strings and both navigation references are left unset.
            ParamRiportMezo paramRiportMezo = new ParamRiportMezo();
            paramRiportMezo.Azonosito = azonosito;
            paramRiportMezo.RiportAzonosito = riportAzonosito;
            paramRiportMezo.Sorszam = sorszam;
            // If sorszam was valid but nevRiporton is null, the exception is thrown here and the
            // partly filled object is never returned.
            paramRiportMezo.NevRiporton = nevRiporton;
            paramRiportMezo.MezoTipusAzonosito = mezoTipusAzonosito;
            paramRiportMezo.RiportonRejtettMezo = riportonRejtettMezo;
            paramRiportMezo.Rendezes = rendezes;
            return paramRiportMezo;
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
                // Re-assigning the current key is skipped without notice. A changed key on an
                // attached entity is refused inside ReportPropertyChanging.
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
        public global::System.Int32 RiportAzonosito {
            get {
                return _RiportAzonosito;
            }
            set {
                // This setter only stores and reports the int and has no equality guard; nothing
                // in it reads or updates the ParamRiport navigation reference.
                OnRiportAzonositoChanging(value);
                ReportPropertyChanging("RiportAzonosito");
                _RiportAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RiportAzonosito");
                OnRiportAzonositoChanged();
            }
        }
        private global::System.Int32 _RiportAzonosito;
        partial void OnRiportAzonositoChanging(global::System.Int32 value);
        partial void OnRiportAzonositoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Sorszam {
            get {
                return _Sorszam;
            }
            set {
                // The Changing hook receives the proposed value before the tracker notice, so a
                // partial implementation can throw there to stop the assignment before anything is
                // recorded.
                OnSorszamChanging(value);
                ReportPropertyChanging("Sorszam");
                // Sorszam is a required string, not a number, so SetValidValue only rejects null.
                // Any text, including an empty string, is stored as given.
                _Sorszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Sorszam");
                OnSorszamChanged();
            }
        }
        private global::System.String _Sorszam;
        partial void OnSorszamChanging(global::System.String value);
        partial void OnSorszamChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String NevRiporton {
            get {
                return _NevRiporton;
            }
            set {
                OnNevRiportonChanging(value);
                ReportPropertyChanging("NevRiporton");
                // Passing false means a null NevRiporton throws a ConstraintException. Every other
                // value, including an unchanged one, is written and marked modified.
                _NevRiporton = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NevRiporton");
                OnNevRiportonChanged();
            }
        }
        private global::System.String _NevRiporton;
        partial void OnNevRiportonChanging(global::System.String value);
        partial void OnNevRiportonChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RelacioAzonosito {
            get {
                return _RelacioAzonosito;
            }
            set {
                OnRelacioAzonositoChanging(value);
                ReportPropertyChanging("RelacioAzonosito");
                // Passing true means RelacioAzonosito may be null; the factory leaves it null.
                _RelacioAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RelacioAzonosito");
                OnRelacioAzonositoChanged();
            }
        }
        private global::System.String _RelacioAzonosito;
        partial void OnRelacioAzonositoChanging(global::System.String value);
        partial void OnRelacioAzonositoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RelacioErtek {
            get {
                return _RelacioErtek;
            }
            set {
                OnRelacioErtekChanging(value);
                ReportPropertyChanging("RelacioErtek");
                // RelacioErtek is likewise nullable and starts null, and it can be set back to
                // null later.
                _RelacioErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RelacioErtek");
                OnRelacioErtekChanged();
            }
        }
        private global::System.String _RelacioErtek;
        partial void OnRelacioErtekChanging(global::System.String value);
        partial void OnRelacioErtekChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MezoTipusAzonosito {
            get {
                return _MezoTipusAzonosito;
            }
            set {
                OnMezoTipusAzonositoChanging(value);
                ReportPropertyChanging("MezoTipusAzonosito");
                // Like RiportAzonosito, this int is stored as given; the setter does not consult
                // the ParamRiportMezoTipus reference.
                _MezoTipusAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MezoTipusAzonosito");
                OnMezoTipusAzonositoChanged();
            }
        }
        private global::System.Int32 _MezoTipusAzonosito;
        partial void OnMezoTipusAzonositoChanging(global::System.Int32 value);
        partial void OnMezoTipusAzonositoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean RiportonRejtettMezo {
            get {
                return _RiportonRejtettMezo;
            }
            set {
                OnRiportonRejtettMezoChanging(value);
                ReportPropertyChanging("RiportonRejtettMezo");
                // A bool cannot be null, so SetValidValue returns it as given. An object built
                // without the factory holds false here.
                _RiportonRejtettMezo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RiportonRejtettMezo");
                OnRiportonRejtettMezoChanged();
            }
        }
        private global::System.Boolean _RiportonRejtettMezo;
        partial void OnRiportonRejtettMezoChanging(global::System.Boolean value);
        partial void OnRiportonRejtettMezoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Rendezes {
            get {
                return _Rendezes;
            }
            set {
                OnRendezesChanging(value);
                ReportPropertyChanging("Rendezes");
                // Rendezes is a required int stored without any range check, so zero and negative
                // values are kept as given.
                _Rendezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rendezes");
                OnRendezesChanged();
            }
        }
        private global::System.Int32 _Rendezes;
        partial void OnRendezesChanging(global::System.Int32 value);
        partial void OnRendezesChanged();
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport")]
        public ParamRiport ParamRiport {
            get {
                // Returns the related ParamRiport at the ParamRiport end of
                // FK_PARAMRIPORT_PARAMRIPORTMEZO, or null when none is related or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiport>("DBGalnoDorElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport").Value;
            }
            // Setting a ParamRiport here also puts this entity into that ParamRiport's
            // ParamRiportMezo collection, because both members share the relationship. Null
            // detaches it from the related ParamRiport.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiport>("DBGalnoDorElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ParamRiport> ParamRiportReference {
            get {
                // Gives the EntityReference for the same end, which offers Load, IsLoaded or
                // EntityKey when the related ParamRiport object is not loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiport>("DBGalnoDorElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport");
            }
            set {
                // Null is ignored. A non-null reference is bound through
                // InitializeRelatedReference, for example while a serializer rebuilds the object
                // graph.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ParamRiport>("DBGalnoDorElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus")]
        public ParamRiportMezoTipus ParamRiportMezoTipus {
            get {
                // Uses the same pattern for FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS, reading the
                // single ParamRiportMezoTipus on that relationship's ParamRiportMezoTipus end, or
                // null if none is related.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiportMezoTipus>("DBGalnoDorElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus").Value;
            }
            // Assigning moves this entity into the new ParamRiportMezoTipus's ParamRiportMezo
            // collection and out of the previous one's. Null removes the link.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiportMezoTipus>("DBGalnoDorElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ParamRiportMezoTipus> ParamRiportMezoTipusReference {
            get {
                // Returns the EntityReference behind ParamRiportMezoTipus, so loading or
                // inspecting the key of the related type goes through the same relationship end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParamRiportMezoTipus>("DBGalnoDorElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus");
            }
            set {
                // A null assignment is dropped without effect; only a non-null reference is
                // initialized against this entity.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ParamRiportMezoTipus>("DBGalnoDorElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591
