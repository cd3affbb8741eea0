#pragma warning disable 1591

namespace Ber.ElozoEviDB {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="ORSZAG")]
    [global::System.Serializable()]
    public partial class ORSZAG : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ORSZAG object.
        /// </summary>
        /// <param name="oRSZAGAZON">Initial value of the ORSZAGAZON property.</param>
        public static ORSZAG CreateORSZAG(global::System.String oRSZAGAZON) {
            // The factory fills only the key, so the three optional strings stay null, which their
            // IsNullable=true mapping allows. Because the assignment runs through the setter,
            // CreateORSZAG(null) throws a ConstraintException from SetValidValue.
            ORSZAG oRSZAG = new ORSZAG();
            oRSZAG.ORSZAGAZON = oRSZAGAZON;
            return oRSZAG;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ORSZAGAZON {
            get {
                return _ORSZAGAZON;
            }
            set {
                // Key guard: assigning the value already held, for example "A" over "A", does
                // nothing and sends no notice. A different value reaches ReportPropertyChanging,
                // where the change tracker refuses key edits on an attached entity.
                if (_ORSZAGAZON != value) {
                    OnORSZAGAZONChanging(value);
                    // The changing notice must come before the field write so the tracker can
                    // record the original value; the changed notice afterwards marks the property
                    // modified and raises PropertyChanged.
                    ReportPropertyChanging("ORSZAGAZON");
                    // Passing false makes SetValidValue throw a ConstraintException on null,
                    // matching IsNullable=false. Any non-null string, including an empty one, is
                    // returned unchanged.
                    _ORSZAGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ORSZAGAZON");
                    OnORSZAGAZONChanged();
                }
            }
        }
        private global::System.String _ORSZAGAZON;
        /// <summary>
        /// Another part of this partial class may implement these hooks; if none does, the language
        /// removes both the declarations and their calls.
        /// </summary>
        partial void OnORSZAGAZONChanging(global::System.String value);
        partial void OnORSZAGAZONChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ALLAMMEGN {
            get {
                return _ALLAMMEGN;
            }
            set {
                // Unlike the key setter, this one has no equality check, so writing the current
                // value again still sends both notices and marks ALLAMMEGN modified.
                OnALLAMMEGNChanging(value);
                ReportPropertyChanging("ALLAMMEGN");
                // Passing true lets null through, so the value can be cleared.
                _ALLAMMEGN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALLAMMEGN");
                OnALLAMMEGNChanged();
            }
        }
        private global::System.String _ALLAMMEGN;
        partial void OnALLAMMEGNChanging(global::System.String value);
        partial void OnALLAMMEGNChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ALLAMNYE {
            get {
                return _ALLAMNYE;
            }
            set {
                OnALLAMNYEChanging(value);
                ReportPropertyChanging("ALLAMNYE");
                _ALLAMNYE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALLAMNYE");
                OnALLAMNYEChanged();
            }
        }
        private global::System.String _ALLAMNYE;
        partial void OnALLAMNYEChanging(global::System.String value);
        partial void OnALLAMNYEChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ISO3166 {
            get {
                return _ISO3166;
            }
            set {
                OnISO3166Changing(value);
                ReportPropertyChanging("ISO3166");
                _ISO3166 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ISO3166");
                OnISO3166Changed();
            }
        }
        private global::System.String _ISO3166;
        partial void OnISO3166Changing(global::System.String value);
        partial void OnISO3166Changed();
    }

    #endregion
    
}

#pragma warning restore 1591
