/*
 * Maps the DBGalnoDorModel entity OnellenorzesAdatlap as an EntityObject keyed by the string
 * Azonosito alone. Besides the key it carries the required Sorszam, Megnevezes, KepernyoSorrend
 * and Nyomtatvany, and three optional strings, A_Oszlop, C_Oszlop and D_Oszlop. The factory fills
 * the five required values through their setters, so each one is null-checked and reported in
 * turn, and the optional strings start as null. No navigation properties are declared here.
 */
namespace Ber {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="OnellenorzesAdatlap")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OnellenorzesAdatlap : EntityObject {
        /// <summary>
        /// Create a new OnellenorzesAdatlap object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="sorszam">Initial value of the Sorszam property.</param>
        /// <param name="megnevezes">Initial value of the Megnevezes property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        /// <param name="nyomtatvany">Initial value of the Nyomtatvany property.</param>
        public static OnellenorzesAdatlap CreateOnellenorzesAdatlap(global::System.String azonosito, global::System.Int32 sorszam, global::System.String megnevezes, global::System.String kepernyoSorrend, global::System.String nyomtatvany) {
            // The new object is detached, so setting the key Azonosito cannot hit the key-change
            // error that applies to attached entities.
            OnellenorzesAdatlap onellenorzesAdatlap = new OnellenorzesAdatlap();
            onellenorzesAdatlap.Azonosito = azonosito;
            // Until this line runs, Sorszam holds the int default of 0; the factory overwrites it
            // with the caller's value.
            onellenorzesAdatlap.Sorszam = sorszam;
            onellenorzesAdatlap.Megnevezes = megnevezes;
            // KepernyoSorrend is stored as a string without parsing, so "10" and "010" are
            // distinct values to this class.
            onellenorzesAdatlap.KepernyoSorrend = kepernyoSorrend;
            onellenorzesAdatlap.Nyomtatvany = nyomtatvany;
            return onellenorzesAdatlap;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Azonosito {
            get {
                return _Azonosito;
            }
            set {
                // Azonosito is the whole key, and this guard makes assigning its current value a
                // no-op, which avoids the exception a real key change raises on an attached
                // entity.
                if ((_Azonosito != value)) {
                    OnAzonositoChanging(value);
                    ReportPropertyChanging("Azonosito");
                    // A null key is rejected here with a ConstraintException.
                    _Azonosito = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Azonosito");
                    OnAzonositoChanged();
                }
            }
        }
        private global::System.String _Azonosito;
        private global::System.Int32 _Sorszam;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sorszam {
            get {
                return _Sorszam;
            }
            set {
                // Sorszam is not a key member and has no guard; any int is accepted and every
                // assignment is reported.
                OnSorszamChanging(value);
                ReportPropertyChanging("Sorszam");
                _Sorszam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorszam");
                OnSorszamChanged();
            }
        }
        private global::System.String _Megnevezes;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Megnevezes {
            get {
                return _Megnevezes;
            }
            set {
                OnMegnevezesChanging(value);
                ReportPropertyChanging("Megnevezes");
                // Megnevezes is required, so null throws before ReportPropertyChanged runs and
                // leaves the Changing notification without its matching Changed.
                _Megnevezes = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Megnevezes");
                OnMegnevezesChanged();
            }
        }
        private global::System.String _KepernyoSorrend;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KepernyoSorrend {
            get {
                return _KepernyoSorrend;
            }
            set {
                OnKepernyoSorrendChanging(value);
                ReportPropertyChanging("KepernyoSorrend");
                // KepernyoSorrend gets the same non-null rule, and, having no equality guard,
                // reports even unchanged assignments.
                _KepernyoSorrend = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
                OnKepernyoSorrendChanged();
            }
        }
        private global::System.String _A_Oszlop;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String A_Oszlop {
            get {
                return _A_Oszlop;
            }
            set {
                // A_Oszlop uses SetValidValue with true, so null is accepted and clears the
                // column.
                OnA_OszlopChanging(value);
                ReportPropertyChanging("A_Oszlop");
                _A_Oszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("A_Oszlop");
                OnA_OszlopChanged();
            }
        }
        private global::System.String _C_Oszlop;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String C_Oszlop {
            get {
                return _C_Oszlop;
            }
            set {
                OnC_OszlopChanging(value);
                ReportPropertyChanging("C_Oszlop");
                // C_Oszlop is optional like A_Oszlop; nothing here relates the values of the three
                // optional strings to one another.
                _C_Oszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("C_Oszlop");
                OnC_OszlopChanged();
            }
        }
        private global::System.String _D_Oszlop;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String D_Oszlop {
            get {
                return _D_Oszlop;
            }
            set {
                OnD_OszlopChanging(value);
                ReportPropertyChanging("D_Oszlop");
                // D_Oszlop accepts null and is reported on every assignment.
                _D_Oszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("D_Oszlop");
                OnD_OszlopChanged();
            }
        }
        private global::System.String _Nyomtatvany;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nyomtatvany {
            get {
                return _Nyomtatvany;
            }
            set {
                // Nyomtatvany here is a required plain string column, not a navigation property;
                // null is rejected.
                OnNyomtatvanyChanging(value);
                ReportPropertyChanging("Nyomtatvany");
                _Nyomtatvany = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nyomtatvany");
                OnNyomtatvanyChanged();
            }
        }

        /// <summary>
        /// Each setter calls its hook pair; without a body in some part of this partial class the
        /// calls have no effect.
        /// </summary>
        partial void OnAzonositoChanging(global::System.String value);
        partial void OnAzonositoChanged();
        partial void OnSorszamChanging(global::System.Int32 value);
        partial void OnSorszamChanged();
        partial void OnMegnevezesChanging(global::System.String value);
        partial void OnMegnevezesChanged();
        partial void OnKepernyoSorrendChanging(global::System.String value);
        partial void OnKepernyoSorrendChanged();
        partial void OnA_OszlopChanging(global::System.String value);
        partial void OnA_OszlopChanged();
        partial void OnC_OszlopChanging(global::System.String value);
        partial void OnC_OszlopChanged();
        partial void OnD_OszlopChanging(global::System.String value);
        partial void OnD_OszlopChanged();
        partial void OnNyomtatvanyChanging(global::System.String value);
        /// <summary>
        /// OnNyomtatvanyChanged runs only after the Nyomtatvany value has been stored and reported.
        /// </summary>
        partial void OnNyomtatvanyChanged();
    }
}
