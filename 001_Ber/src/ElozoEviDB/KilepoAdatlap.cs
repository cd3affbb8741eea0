/*
 * Maps one row of the KilepoAdatlap entity type in the DBGalnoDorElozoEvModel conceptual model.
 * The row has a string key, an integer sequence number, a required label, a list-visibility flag,
 * a required screen-order string and four optional column strings. The static factory fills the
 * required members. Each setter calls the partial Changing hook, then ReportPropertyChanging so
 * the change tracker sees the old value, then stores the value checked by SetValidValue, then
 * ReportPropertyChanged and the Changed hook, in that order. Only the key setter first skips
 * values equal to the stored one. No navigation properties are declared, so this entity links to
 * nothing through this class.
 */
namespace Ber.ElozoEviDB {

    #region Contexts
    #endregion

    #region Entities
    #region KilepoAdatlap
    [
    global::System.Serializable,
    global::System.Runtime.Serialization.DataContractAttribute(IsReference=true),
    global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="KilepoAdatlap")]
    public partial class KilepoAdatlap : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new KilepoAdatlap object.
        /// </summary>
        public static KilepoAdatlap CreateKilepoAdatlap(global::System.String azonosito, global::System.Int32 sorszam, global::System.String megnevezes, global::System.Boolean mutatjukListanal, global::System.String kepernyoSorrend)
        {
            // Sets only the five properties that are non-nullable in the model, and A_Oszlop to
            // D_Oszlop stay null. A null megnevezes or kepernyoSorrend throws inside its setter,
            // so no object is returned. A null azonosito does not throw: _Azonosito already holds
            // null, so the equality guard in the key setter returns before validation and the key
            // stays null.
            KilepoAdatlap kilepoAdatlap = new KilepoAdatlap();
            kilepoAdatlap.Azonosito = azonosito;
            kilepoAdatlap.Sorszam = sorszam;
            kilepoAdatlap.Megnevezes = megnevezes;
            kilepoAdatlap.MutatjukListanal = mutatjukListanal;
            kilepoAdatlap.KepernyoSorrend = kepernyoSorrend;
            return kilepoAdatlap;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Entity key of this type. Once the entity is tracked by a context, the change tracker
        /// throws in ReportPropertyChanging when the key is changed. On a detached or newly created
        /// object any non-null string is accepted.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // String equality is checked first, so assigning the same key again, including
                // null over null, raises no hooks or notifications and skips validation.
                if (_Azonosito != value)
                {
                    OnAzonositoChanging(value);
                    ReportPropertyChanging("Azonosito");
                    // Passing false makes SetValidValue throw a ConstraintException for null. By
                    // then the Changing hook and ReportPropertyChanging have already run, but the
                    // field keeps its old value.
                    _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Azonosito");
                    OnAzonositoChanged();
                }
            }
        }
        private global::System.String _Azonosito;
        /// <summary>
        /// Optional partial hooks for another part of this partial class. If none is implemented,
        /// the calls in the setter have no effect.
        /// </summary>
        partial void OnAzonositoChanging(global::System.String value);
        partial void OnAzonositoChanged();
    
        /// <summary>
        /// This setter has no equality check, unlike the key. Assigning the current number still
        /// raises both notifications, which may mark a tracked entity as modified.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Sorszam
        {
            get
            {
                return _Sorszam;
            }
            set
            {
                OnSorszamChanging(value);
                ReportPropertyChanging("Sorszam");
                // For a non-nullable value type SetValidValue has nothing to check and returns the
                // value unchanged. Any Int32, including 0 and negatives, is stored.
                _Sorszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorszam");
                OnSorszamChanged();
            }
        }
        private global::System.Int32 _Sorszam;
        partial void OnSorszamChanging(global::System.Int32 value);
        partial void OnSorszamChanged();
    
        /// <summary>
        /// Required text. Null throws in SetValidValue, but an empty string passes because only
        /// null is checked.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Megnevezes
        {
            get
            {
                return _Megnevezes;
            }
            set
            {
                OnMegnevezesChanging(value);
                ReportPropertyChanging("Megnevezes");
                _Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Megnevezes");
                OnMegnevezesChanged();
            }
        }
        private global::System.String _Megnevezes;
        partial void OnMegnevezesChanging(global::System.String value);
        partial void OnMegnevezesChanged();
    
        /// <summary>
        /// A plain bool with no null state. A new instance reads false until the factory or a
        /// caller sets it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean MutatjukListanal
        {
            get
            {
                return _MutatjukListanal;
            }
            set
            {
                OnMutatjukListanalChanging(value);
                ReportPropertyChanging("MutatjukListanal");
                _MutatjukListanal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MutatjukListanal");
                OnMutatjukListanalChanged();
            }
        }
        private global::System.Boolean _MutatjukListanal;
        partial void OnMutatjukListanalChanging(global::System.Boolean value);
        partial void OnMutatjukListanalChanged();
    
        /// <summary>
        /// Required text, so null is rejected the same way as Megnevezes. The setter imposes no
        /// format on the string.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KepernyoSorrend
        {
            get
            {
                return _KepernyoSorrend;
            }
            set
            {
                OnKepernyoSorrendChanging(value);
                ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
                OnKepernyoSorrendChanged();
            }
        }
        private global::System.String _KepernyoSorrend;
        partial void OnKepernyoSorrendChanging(global::System.String value);
        partial void OnKepernyoSorrendChanged();
    
        /// <summary>
        /// First of four optional strings mapped with IsNullable=true. SetValidValue is called with
        /// true, so null is stored without error.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String A_Oszlop
        {
            get
            {
                return _A_Oszlop;
            }
            set
            {
                OnA_OszlopChanging(value);
                ReportPropertyChanging("A_Oszlop");
                _A_Oszlop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("A_Oszlop");
                OnA_OszlopChanged();
            }
        }
        private global::System.String _A_Oszlop;
        partial void OnA_OszlopChanging(global::System.String value);
        partial void OnA_OszlopChanged();
    
        /// <summary>
        /// Same rules as A_Oszlop: null allowed, any text kept as given, notifications raised on
        /// every assignment.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String B_Oszlop
        {
            get
            {
                return _B_Oszlop;
            }
            set
            {
                OnB_OszlopChanging(value);
                ReportPropertyChanging("B_Oszlop");
                _B_Oszlop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("B_Oszlop");
                OnB_OszlopChanged();
            }
        }
        private global::System.String _B_Oszlop;
        partial void OnB_OszlopChanging(global::System.String value);
        partial void OnB_OszlopChanged();
    
        /// <summary>
        /// Optional like the other lettered columns. Nothing in this setter looks at or changes the
        /// other three.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String C_Oszlop
        {
            get
            {
                return _C_Oszlop;
            }
            set
            {
                OnC_OszlopChanging(value);
                ReportPropertyChanging("C_Oszlop");
                _C_Oszlop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("C_Oszlop");
                OnC_OszlopChanged();
            }
        }
        private global::System.String _C_Oszlop;
        partial void OnC_OszlopChanging(global::System.String value);
        partial void OnC_OszlopChanged();
    
        /// <summary>
        /// Last optional column. A value written here is only checked for nullability, which is
        /// allowed.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String D_Oszlop
        {
            get
            {
                return _D_Oszlop;
            }
            set
            {
                OnD_OszlopChanging(value);
                ReportPropertyChanging("D_Oszlop");
                _D_Oszlop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("D_Oszlop");
                OnD_OszlopChanged();
            }
        }
        private global::System.String _D_Oszlop;
        partial void OnD_OszlopChanging(global::System.String value);
        partial void OnD_OszlopChanged();

        #endregion
    }

    #endregion

    #endregion

}
