namespace Ber.ElozoEviDB
{
    #region Entities

    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal EHO27SzakmunkasTanuloOsszeg
        {
            get
            {
                return _EHO27SzakmunkasTanuloOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EHO27SzakmunkasTanuloOsszeg");
                _EHO27SzakmunkasTanuloOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO27SzakmunkasTanuloOsszeg");
            }
        }
        
        /// <summary>
        /// Nincs Metaadat-dokumentáció
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SzakmTanJarulekFizMod
        {
            get
            {
                return _SzakmTanJarulekFizMod;
            }
            set
            {
                this.ReportPropertyChanging("SzakmTanJarulekFizMod");
                _SzakmTanJarulekFizMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzakmTanJarulekFizMod");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string IskolaiVegzettseg
        {
            get
            {
                return _IskolaiVegzettseg;
            }
            set
            {
                this.ReportPropertyChanging("IskolaiVegzettseg");
                _IskolaiVegzettseg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IskolaiVegzettseg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FEORSzam
        {
            get
            {
                return _FEORSzam;
            }
            set
            {
                this.ReportPropertyChanging("FEORSzam");
                _FEORSzam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORSzam");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FEORSzamRegi
        {
            get
            {
                return _FEORSzamRegi;
            }
            set
            {
                this.ReportPropertyChanging("FEORSzamRegi");
                _FEORSzamRegi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORSzamRegi");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SzakmunkasTanuloKepzseiIdeje
        {
            get
            {
                return _SzakmunkasTanuloKepzseiIdeje;
            }
            set
            {
                this.ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                _SzakmunkasTanuloKepzseiIdeje = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal OstermeloHaviJarulekAlap
        {
            get
            {
                return _OstermeloHaviJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("OstermeloHaviJarulekAlap");
                _OstermeloHaviJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OstermeloHaviJarulekAlap");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TesztMegjegyzes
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Nullable<bool> FelhalmozottCsaladiKedvIgenybeveszi
        {
            get
            {
                return _FelhalmozottCsaladiKedvIgenybeveszi;
            }
            set
            {
                this.ReportPropertyChanging("FelhalmozottCsaladiKedvIgenybeveszi");
                _FelhalmozottCsaladiKedvIgenybeveszi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelhalmozottCsaladiKedvIgenybeveszi");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Alatt25PalyakezdoKedv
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string KorkJogositoMunkakor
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool KorkMentesulFizetes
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string KorkMentesulHatarozat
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AllasKeresesiKedv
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool KozfoglalkoztatasiKedv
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool SzakkepzesiHozzajarulasKoteles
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Alapitvany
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        /// <summary>
        /// Nincs Metaadat-dokumentáció
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        /// <summary>
        /// Nincs Metaadat-dokumentáció
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
        #endregion
    }

    #endregion
    
}
