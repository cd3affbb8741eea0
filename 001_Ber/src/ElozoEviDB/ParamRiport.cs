/*
 * Maps a change-tracked entity keyed by the integer Azonosito, with required LekerdzesAzonosito
 * and Nev strings and a required Szerkesztheto flag. It also has optional SQL text, a MODDATE
 * timestamp and a MODNEV string. It is the one side of FK_PARAMRIPORT_PARAMRIPORTMEZO, and its
 * ParamRiportMezo collection holds the ParamRiportMezo entities whose ParamRiport reference points
 * back here. Every scalar assignment passes through the partial hooks, the change-tracker notices
 * and SetValidValue. Only the key setter skips writes of an unchanged value.
 */
#pragma warning disable 1591

namespace Ber.ElozoEviDB {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="ParamRiport")]
    [global::System.Serializable()]
    public partial class ParamRiport : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ParamRiport object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="lekerdzesAzonosito">Initial value of the LekerdzesAzonosito property.</param>
        /// <param name="nev">Initial value of the Nev property.</param>
        /// <param name="szerkesztheto">Initial value of the Szerkesztheto property.</param>
        public static ParamRiport CreateParamRiport(global::System.Int32 azonosito, global::System.String lekerdzesAzonosito, global::System.String nev, global::System.Boolean szerkesztheto) {
            // Only the four non-nullable values are taken, so SQL, MODDATE and MODNEV start null.
            // A null lekerdzesAzonosito or nev throws a ConstraintException inside the setters,
            // and no object is returned.
            ParamRiport paramRiport = new ParamRiport();
            paramRiport.Azonosito = azonosito;
            paramRiport.LekerdzesAzonosito = lekerdzesAzonosito;
            paramRiport.Nev = nev;
            paramRiport.Szerkesztheto = szerkesztheto;
            return paramRiport;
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
                // Writing the current Azonosito again sends no notice. A different value goes to
                // ReportPropertyChanging, where the change tracker refuses key edits on an
                // attached entity.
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
                // The Changing hook runs first, so an implementation sees the new value while the
                // field still holds the old one. If the hook throws, nothing is recorded and the
                // field keeps its value.
                OnLekerdzesAzonositoChanging(value);
                ReportPropertyChanging("LekerdzesAzonosito");
                // Passing false means null is refused with a ConstraintException. An empty string
                // is accepted, because only null is checked.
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
        public global::System.String Nev {
            get {
                return _Nev;
            }
            set {
                OnNevChanging(value);
                ReportPropertyChanging("Nev");
                // Nev follows the same rule: null throws, and any other string is stored
                // unchanged.
                _Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nev");
                OnNevChanged();
            }
        }
        private global::System.String _Nev;
        partial void OnNevChanging(global::System.String value);
        partial void OnNevChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SQL {
            get {
                return _SQL;
            }
            set {
                OnSQLChanging(value);
                ReportPropertyChanging("SQL");
                // SQL is nullable, so an entity can exist with no SQL text. The setter stores the
                // text as given and does not inspect it.
                _SQL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SQL");
                OnSQLChanged();
            }
        }
        private global::System.String _SQL;
        partial void OnSQLChanging(global::System.String value);
        partial void OnSQLChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // The nullable DateTime overload passes null and any DateTime through unchanged;
                // no check against the store's date range is made here.
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // MODNEV accepts null, and the factory leaves it null.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Szerkesztheto {
            get {
                return _Szerkesztheto;
            }
            set {
                OnSzerkesztehetoChanging(value);
                ReportPropertyChanging("Szerkesztheto");
                // Szerkesztheto is a non-nullable bool, so an object built without the factory
                // holds false until it is set. The factory always supplies it.
                _Szerkesztheto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Szerkesztheto");
                OnSzerkesztehetoChanged();
            }
        }
        private global::System.Boolean _Szerkesztheto;
        partial void OnSzerkesztehetoChanging(global::System.Boolean value);
        partial void OnSzerkesztehetoChanged();
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParamRiportMezo> ParamRiportMezo {
            // Returns the live EntityCollection for the many side of
            // FK_PARAMRIPORT_PARAMRIPORTMEZO. Adding an item sets that item's ParamRiport
            // reference to this entity, and removing it clears that reference.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParamRiportMezo>("DBGalnoDorElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo");
            }
            set {
                // Null is ignored. A non-null collection is adopted through
                // InitializeRelatedCollection, for example when a serializer rebuilds the object
                // graph.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParamRiportMezo>("DBGalnoDorElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591
