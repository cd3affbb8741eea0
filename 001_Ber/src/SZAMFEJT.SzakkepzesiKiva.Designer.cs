#pragma warning disable 1591

namespace Ber
{
    #region Entities

    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EgyszerusitettKozteher
        {
            get
            {
                return _EgyszerusitettKozteher;
            }
            set
            {
                this.ReportPropertyChanging("EgyszerusitettKozteher");
                _EgyszerusitettKozteher = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyszerusitettKozteher");
            }
        }
        private decimal _EgyszerusitettKozteher;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> MasikTagallambanBiztositott
        {
            get
            {
                return _MasikTagallambanBiztositott;
            }
            set
            {
                this.ReportPropertyChanging("MasikTagallambanBiztositott");
                _MasikTagallambanBiztositott = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MasikTagallambanBiztositott");
            }
        }
        private global::System.Nullable<bool> _MasikTagallambanBiztositott;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SzocHoKedvezmeny
        {
            get
            {
                return _SzocHoKedvezmeny;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoKedvezmeny");
                _SzocHoKedvezmeny = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoKedvezmeny");
            }
        }
        private decimal _SzocHoKedvezmeny;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelhasnzaltEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelhasnzaltEltartottKedv");
                _ElozoekbolFelhasnzaltEltartottKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelhasnzaltEltartottKedv");
            }
        }
        private decimal _ElozoekbolFelhasnzaltEltartottKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelNEMhasnzaltEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelNEMhasnzaltEltartottKedv");
                _ElozoekbolFelNEMhasnzaltEltartottKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelNEMhasnzaltEltartottKedv");
            }
        }
        private decimal _ElozoekbolFelNEMhasnzaltEltartottKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> TesztOK
        {
            get
            {
                return _TesztOK;
            }
            set
            {
                this.ReportPropertyChanging("TesztOK");
                _TesztOK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TesztOK");
            }
        }
        private global::System.Nullable<bool> _TesztOK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TesztMegjegyzes
        {
            get
            {
                return _TesztMegjegyzes;
            }
            set
            {
                this.ReportPropertyChanging("TesztMegjegyzes");
                _TesztMegjegyzes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TesztMegjegyzes");
            }
        }
        private global::System.String _TesztMegjegyzes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> TesztnelUjraletrehoz
        {
            get
            {
                return _TesztnelUjraletrehoz;
            }
            set
            {
                this.ReportPropertyChanging("TesztnelUjraletrehoz");
                _TesztnelUjraletrehoz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TesztnelUjraletrehoz");
            }
        }
        private global::System.Nullable<bool> _TesztnelUjraletrehoz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Alatt25PalyakezdoKedvOsszeg
        {
            get
            {
                return _Alatt25PalyakezdoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("Alatt25PalyakezdoKedvOsszeg");
                _Alatt25PalyakezdoKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alatt25PalyakezdoKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _Alatt25PalyakezdoKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Alatt25PalyakezdoKedv
        {
            get
            {
                return _Alatt25PalyakezdoKedv;
            }
            set
            {
                this.ReportPropertyChanging("Alatt25PalyakezdoKedv");
                _Alatt25PalyakezdoKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alatt25PalyakezdoKedv");
            }
        }
        private global::System.Boolean _Alatt25PalyakezdoKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Alatt25PalyakezdoKedvDatumtol
        {
            get
            {
                return _Alatt25PalyakezdoKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("Alatt25PalyakezdoKedvDatumtol");
                _Alatt25PalyakezdoKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alatt25PalyakezdoKedvDatumtol");
            }
        }
        private global::System.Nullable<global::System.DateTime> _Alatt25PalyakezdoKedvDatumtol;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KorkedvezmenyBiztositasiJarulekAlap
        {
            get
            {
                return _KorkedvezmenyBiztositasiJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("KorkedvezmenyBiztositasiJarulekAlap");
                _KorkedvezmenyBiztositasiJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KorkedvezmenyBiztositasiJarulekAlap");
            }
        }
        private global::System.Nullable<decimal> _KorkedvezmenyBiztositasiJarulekAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KorkedvezmenyBiztositasiJarulekOsszeg
        {
            get
            {
                return _KorkedvezmenyBiztositasiJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KorkedvezmenyBiztositasiJarulekOsszeg");
                _KorkedvezmenyBiztositasiJarulekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KorkedvezmenyBiztositasiJarulekOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KorkedvezmenyBiztositasiJarulekOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KorkJogositoMunkakor
        {
            get
            {
                return _KorkJogositoMunkakor;
            }
            set
            {
                this.ReportPropertyChanging("KorkJogositoMunkakor");
                _KorkJogositoMunkakor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KorkJogositoMunkakor");
            }
        }
        private global::System.String _KorkJogositoMunkakor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean KorkMentesulFizetes
        {
            get
            {
                return _KorkMentesulFizetes;
            }
            set
            {
                this.ReportPropertyChanging("KorkMentesulFizetes");
                _KorkMentesulFizetes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KorkMentesulFizetes");
            }
        }
        private global::System.Boolean _KorkMentesulFizetes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KorkMentesulDatomtol
        {
            get
            {
                return _KorkMentesulDatomtol;
            }
            set
            {
                this.ReportPropertyChanging("KorkMentesulDatomtol");
                _KorkMentesulDatomtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KorkMentesulDatomtol");
            }
        }
        private global::System.Nullable<global::System.DateTime> _KorkMentesulDatomtol;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KorkMentesulHatarozat
        {
            get
            {
                return _KorkMentesulHatarozat;
            }
            set
            {
                this.ReportPropertyChanging("KorkMentesulHatarozat");
                _KorkMentesulHatarozat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KorkMentesulHatarozat");
            }
        }
        private global::System.String _KorkMentesulHatarozat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AllaskeresesiKedvOsszeg
        {
            get
            {
                return _AllaskeresesiKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("AllaskeresesiKedvOsszeg");
                _AllaskeresesiKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AllaskeresesiKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _AllaskeresesiKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AllasKeresesiKedv
        {
            get
            {
                return _AllasKeresesiKedv;
            }
            set
            {
                this.ReportPropertyChanging("AllasKeresesiKedv");
                _AllasKeresesiKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AllasKeresesiKedv");
            }
        }
        private global::System.Boolean _AllasKeresesiKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AllasKeresesiKedvMaxOsszeg
        {
            get
            {
                return _AllasKeresesiKedvMaxOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("AllasKeresesiKedvMaxOsszeg");
                _AllasKeresesiKedvMaxOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AllasKeresesiKedvMaxOsszeg");
            }
        }
        private global::System.Nullable<decimal> _AllasKeresesiKedvMaxOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean KozfoglalkoztatasiKedv
        {
            get
            {
                return _KozfoglalkoztatasiKedv;
            }
            set
            {
                this.ReportPropertyChanging("KozfoglalkoztatasiKedv");
                _KozfoglalkoztatasiKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KozfoglalkoztatasiKedv");
            }
        }
        private global::System.Boolean _KozfoglalkoztatasiKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzochoKedv_KozfoglalkoztatasiKedvOsszeg
        {
            get
            {
                return _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
                _SzochoKedv_KozfoglalkoztatasiKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SzakkepzesiHozzajarulasKoteles
        {
            get
            {
                return _SzakkepzesiHozzajarulasKoteles;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiHozzajarulasKoteles");
                _SzakkepzesiHozzajarulasKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiHozzajarulasKoteles");
            }
        }
        private global::System.Boolean _SzakkepzesiHozzajarulasKoteles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Alapitvany
        {
            get
            {
                return _Alapitvany;
            }
            set
            {
                this.ReportPropertyChanging("Alapitvany");
                _Alapitvany = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alapitvany");
            }
        }
        private global::System.Boolean _Alapitvany;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiKutatokUtaniKedvOsszeg
        {
            get
            {
                return _SzakkepzesiKutatokUtaniKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiKutatokUtaniKedvOsszeg");
                _SzakkepzesiKutatokUtaniKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiKutatokUtaniKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiKutatokUtaniKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiAlatt25PalyakezdoKedvOsszeg
        {
            get
            {
                return _SzakkepzesiAlatt25PalyakezdoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiAlatt25PalyakezdoKedvOsszeg");
                _SzakkepzesiAlatt25PalyakezdoKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiAlatt25PalyakezdoKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiAlatt25PalyakezdoKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiGyedetKovetoKedvOsszeg
        {
            get
            {
                return _SzakkepzesiGyedetKovetoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiGyedetKovetoKedvOsszeg");
                _SzakkepzesiGyedetKovetoKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiGyedetKovetoKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiGyedetKovetoKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiSzabadValZonaKedvOsszeg
        {
            get
            {
                return _SzakkepzesiSzabadValZonaKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzabadValZonaKedvOsszeg");
                _SzakkepzesiSzabadValZonaKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzabadValZonaKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiSzabadValZonaKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiTartosAllaskeresoKedvOsszeg
        {
            get
            {
                return _SzakkepzesiTartosAllaskeresoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiTartosAllaskeresoKedvOsszeg");
                _SzakkepzesiTartosAllaskeresoKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiTartosAllaskeresoKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiTartosAllaskeresoKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiJarulekAlap
        {
            get
            {
                return _SzakkepzesiJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiJarulekAlap");
                _SzakkepzesiJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiJarulekAlap");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiJarulekAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiJarulekOsszeg
        {
            get
            {
                return _SzakkepzesiJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiJarulekOsszeg");
                _SzakkepzesiJarulekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiJarulekOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiJarulekOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiEVAsJarulekAlap
        {
            get
            {
                return _SzakkepzesiEVAsJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiEVAsJarulekAlap");
                _SzakkepzesiEVAsJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiEVAsJarulekAlap");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiEVAsJarulekAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiKedvOsszesOsszeg
        {
            get
            {
                return _SzakkepzesiKedvOsszesOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiKedvOsszesOsszeg");
                _SzakkepzesiKedvOsszesOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiKedvOsszesOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiKedvOsszesOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiJarulekKedvAlap
        {
            get
            {
                return _SzakkepzesiJarulekKedvAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiJarulekKedvAlap");
                _SzakkepzesiJarulekKedvAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiJarulekKedvAlap");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzesiJarulekKedvAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAAlap
        {
            get
            {
                return _KIVAAlap;
            }
            set
            {
                this.ReportPropertyChanging("KIVAAlap");
                _KIVAAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAAlap");
            }
        }
        private global::System.Nullable<decimal> _KIVAAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAKedvAlap
        {
            get
            {
                return _KIVAKedvAlap;
            }
            set
            {
                this.ReportPropertyChanging("KIVAKedvAlap");
                _KIVAKedvAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAKedvAlap");
            }
        }
        private global::System.Nullable<decimal> _KIVAKedvAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAAlatt25PalyakezdoKedvOsszeg
        {
            get
            {
                return _KIVAAlatt25PalyakezdoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAAlatt25PalyakezdoKedvOsszeg");
                _KIVAAlatt25PalyakezdoKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAAlatt25PalyakezdoKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KIVAAlatt25PalyakezdoKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVASzakkepzNemIgenyloMunkKedvOsszeg_
        {
            get
            {
                return _KIVASzakkepzNemIgenyloMunkKedvOsszeg_;
            }
            set
            {
                this.ReportPropertyChanging("KIVASzakkepzNemIgenyloMunkKedvOsszeg_");
                _KIVASzakkepzNemIgenyloMunkKedvOsszeg_ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVASzakkepzNemIgenyloMunkKedvOsszeg_");
            }
        }
        private global::System.Nullable<decimal> _KIVASzakkepzNemIgenyloMunkKedvOsszeg_;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAAdoOsszeg
        {
            get
            {
                return _KIVAAdoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAAdoOsszeg");
                _KIVAAdoOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAAdoOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KIVAAdoOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SZJAAlap
        {
            get
            {
                return _SZJAAlap;
            }
            set
            {
                this.ReportPropertyChanging("SZJAAlap");
                _SZJAAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAAlap");
            }
        }
        private decimal _SZJAAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres
        {
            get
            {
                return _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
            }
            set
            {
                this.ReportPropertyChanging("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
                _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
            }
        }
        private decimal _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAAlatt25KedvOsszeg
        {
            get
            {
                return _KIVAAlatt25KedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAAlatt25KedvOsszeg");
                _KIVAAlatt25KedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAAlatt25KedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KIVAAlatt25KedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAFelett55KedvOsszeg
        {
            get
            {
                return _KIVAFelett55KedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAFelett55KedvOsszeg");
                _KIVAFelett55KedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAFelett55KedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KIVAFelett55KedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVATartosAllaskereso1Ev2EvKedvOsszeg
        {
            get
            {
                return _KIVATartosAllaskereso1Ev2EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVATartosAllaskereso1Ev2EvKedvOsszeg");
                _KIVATartosAllaskereso1Ev2EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVATartosAllaskereso1Ev2EvKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KIVATartosAllaskereso1Ev2EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVATartosAllaskereso3EvKedvOsszeg
        {
            get
            {
                return _KIVATartosAllaskereso3EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVATartosAllaskereso3EvKedvOsszeg");
                _KIVATartosAllaskereso3EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVATartosAllaskereso3EvKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KIVATartosAllaskereso3EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAGyedetKoveto1Ev2EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto1Ev2EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto1Ev2EvKedvOsszeg");
                _KIVAGyedetKoveto1Ev2EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto1Ev2EvKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KIVAGyedetKoveto1Ev2EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAGyedetKoveto3EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto3EvKedvOsszeg");
                _KIVAGyedetKoveto3EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3EvKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KIVAGyedetKoveto3EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzocHoAlatt25KedvOsszeg
        {
            get
            {
                return _SzocHoAlatt25KedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoAlatt25KedvOsszeg");
                _SzocHoAlatt25KedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAlatt25KedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzocHoAlatt25KedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzocHoFelett55KedvOsszeg
        {
            get
            {
                return _SzocHoFelett55KedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoFelett55KedvOsszeg");
                _SzocHoFelett55KedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoFelett55KedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzocHoFelett55KedvOsszeg;

        #endregion

    }

    #endregion

    
}

#pragma warning restore 1591
