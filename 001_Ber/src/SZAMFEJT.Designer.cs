namespace Ber
{
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SzuletesiIdo
        {
            get
            {
                return _SzuletesiIdo;
            }
            set
            {
                this.ReportPropertyChanging("SzuletesiIdo");
                _SzuletesiIdo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzuletesiIdo");
            }
        }
        private global::System.DateTime _SzuletesiIdo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ReszmunkaidosKedv
        {
            get
            {
                return _ReszmunkaidosKedv;
            }
            set
            {
                this.ReportPropertyChanging("ReszmunkaidosKedv");
                _ReszmunkaidosKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReszmunkaidosKedv");
            }
        }
        private bool _ReszmunkaidosKedv;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> ReszmunkaidosKedvDatumtol
        {
            get
            {
                return _ReszmunkaidosKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("ReszmunkaidosKedvDatumtol");
                _ReszmunkaidosKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReszmunkaidosKedvDatumtol");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ReszmunkaidosKedvDatumtol;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> SzakkepzNemIgenyloMunkKedvOsszeg
        {
            get
            {
                return _SzakkepzNemIgenyloMunkKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzNemIgenyloMunkKedvOsszeg");
                _SzakkepzNemIgenyloMunkKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzakkepzNemIgenyloMunkKedvOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> TartosAllaskeresoKedvOsszeg
        {
            get
            {
                return _TartosAllaskeresoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("TartosAllaskeresoKedvOsszeg");
                _TartosAllaskeresoKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TartosAllaskeresoKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _TartosAllaskeresoKedvOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> GyedetKovetoKedvOsszeg
        {
            get
            {
                return _GyedetKovetoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKovetoKedvOsszeg");
                _GyedetKovetoKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKovetoKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _GyedetKovetoKedvOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> SzabadValZonaKedvOsszeg
        {
            get
            {
                return _SzabadValZonaKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzabadValZonaKedvOsszeg");
                _SzabadValZonaKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzabadValZonaKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _SzabadValZonaKedvOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> KutatokUtaniKedvOsszeg
        {
            get
            {
                return _KutatokUtaniKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedvOsszeg");
                _KutatokUtaniKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KutatokUtaniKedvOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> ReszmunkaidosKedvOsszeg
        {
            get
            {
                return _ReszmunkaidosKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("ReszmunkaidosKedvOsszeg");
                _ReszmunkaidosKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReszmunkaidosKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _ReszmunkaidosKedvOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> RehabilitaciosKartyaKedvOsszeg
        {
            get
            {
                return _RehabilitaciosKartyaKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("RehabilitaciosKartyaKedvOsszeg");
                _RehabilitaciosKartyaKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RehabilitaciosKartyaKedvOsszeg");
            }
        }
        private global::System.Nullable<decimal> _RehabilitaciosKartyaKedvOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> SzochoKedvDatumtol
        {
            get
            {
                return _SzochoKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedvDatumtol");
                _SzochoKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedvDatumtol");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SzochoKedvDatumtol;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> SzochoKedvDatumig
        {
            get
            {
                return _SzochoKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedvDatumig");
                _SzochoKedvDatumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedvDatumig");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SzochoKedvDatumig;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> SzochoKedv000SzazAlap
        {
            get
            {
                return _SzochoKedv000SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv000SzazAlap");
                _SzochoKedv000SzazAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv000SzazAlap");
            }
        }
        private global::System.Nullable<decimal> _SzochoKedv000SzazAlap;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> SzochoKedv125SzazAlap
        {
            get
            {
                return _SzochoKedv125SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv125SzazAlap");
                _SzochoKedv125SzazAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv125SzazAlap");
            }
        }
        private global::System.Nullable<decimal> _SzochoKedv125SzazAlap;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> SzochoKedv135SzazAlap
        {
            get
            {
                return _SzochoKedv135SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv135SzazAlap");
                _SzochoKedv135SzazAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv135SzazAlap");
            }
        }
        private global::System.Nullable<decimal> _SzochoKedv135SzazAlap;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> SzochoKedv200SzazAlap
        {
            get
            {
                return _SzochoKedv200SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv200SzazAlap");
                _SzochoKedv200SzazAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv200SzazAlap");
            }
        }
        private global::System.Nullable<decimal> _SzochoKedv200SzazAlap;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> SzochoKedv100SzazAlap
        {
            get
            {
                return _SzochoKedv100SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv100SzazAlap");
                _SzochoKedv100SzazAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv100SzazAlap");
            }
        }
        private global::System.Nullable<decimal> _SzochoKedv100SzazAlap;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string AlkMinNyugdijKod
        {
            get
            {
                return _AlkMinNyugdijKod;
            }
            set
            {
                this.ReportPropertyChanging("AlkMinNyugdijKod");
                _AlkMinNyugdijKod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AlkMinNyugdijKod");
            }
        }
        private string _AlkMinNyugdijKod;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string AlkMinAzonosito
        {
            get
            {
                return _AlkMinAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("AlkMinAzonosito");
                _AlkMinAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AlkMinAzonosito");
            }
        }
        private string _AlkMinAzonosito;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SzamfejtesKezdet
        {
            get
            {
                return _SzamfejtesKezdet;
            }
            set
            {
                this.ReportPropertyChanging("SzamfejtesKezdet");
                _SzamfejtesKezdet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamfejtesKezdet");
            }
        }
        private global::System.DateTime _SzamfejtesKezdet;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SzamfejtesVeg
        {
            get
            {
                return _SzamfejtesVeg;
            }
            set
            {
                this.ReportPropertyChanging("SzamfejtesVeg");
                _SzamfejtesVeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamfejtesVeg");
            }
        }
        private global::System.DateTime _SzamfejtesVeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EgyebJuttatasokDijaKifizetendobenMegj
        {
            get
            {
                return _EgyebJuttatasokDijaKifizetendobenMegj;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaKifizetendobenMegj");
                _EgyebJuttatasokDijaKifizetendobenMegj = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaKifizetendobenMegj");
            }
        }
        private decimal _EgyebJuttatasokDijaKifizetendobenMegj;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal SZJAMunkaltatoBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMunkaltatoBerenKivuli");
                _SZJAMunkaltatoBerenKivuli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoBerenKivuli");
            }
        }
        private decimal _SZJAMunkaltatoBerenKivuli;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EHO14MunkaltatoBerenKivuli
        {
            get
            {
                return _EHO14MunkaltatoBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("EHO14MunkaltatoBerenKivuli");
                _EHO14MunkaltatoBerenKivuli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO14MunkaltatoBerenKivuli");
            }
        }
        private decimal _EHO14MunkaltatoBerenKivuli;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal SZJAMunkaltatoNemBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoNemBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMunkaltatoNemBerenKivuli");
                _SZJAMunkaltatoNemBerenKivuli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoNemBerenKivuli");
            }
        }
        private decimal _SZJAMunkaltatoNemBerenKivuli;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EHO27MunkaltatoNemBerenKivuli
        {
            get
            {
                return _EHO27MunkaltatoNemBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("EHO27MunkaltatoNemBerenKivuli");
                _EHO27MunkaltatoNemBerenKivuli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO27MunkaltatoNemBerenKivuli");
            }
        }
        private decimal _EHO27MunkaltatoNemBerenKivuli;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal NugdijJarulekAlapFelszDij
        {
            get
            {
                return _NugdijJarulekAlapFelszDij;
            }
            set
            {
                this.ReportPropertyChanging("NugdijJarulekAlapFelszDij");
                _NugdijJarulekAlapFelszDij = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NugdijJarulekAlapFelszDij");
            }
        }
        private decimal _NugdijJarulekAlapFelszDij;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal NugdijJarulekOsszegFelszDij
        {
            get
            {
                return _NugdijJarulekOsszegFelszDij;
            }
            set
            {
                this.ReportPropertyChanging("NugdijJarulekOsszegFelszDij");
                _NugdijJarulekOsszegFelszDij = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NugdijJarulekOsszegFelszDij");
            }
        }
        private decimal _NugdijJarulekOsszegFelszDij;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> NemEKHOSzerintAdozoOsszeg
        {
            get
            {
                return _NemEKHOSzerintAdozoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
            }
        }
        private global::System.Nullable<decimal> _NemEKHOSzerintAdozoOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> EKHOFelsoHatara
        {
            get
            {
                return _EKHOFelsoHatara;
            }
            set
            {
                this.ReportPropertyChanging("EKHOFelsoHatara");
                _EKHOFelsoHatara = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOFelsoHatara");
            }
        }
        private global::System.Nullable<decimal> _EKHOFelsoHatara;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakKezdet
        {
            get
            {
                return _NyugdijasIdoszakKezdet;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakKezdet");
                _NyugdijasIdoszakKezdet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakKezdet");
            }
        }
        private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakKezdet;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakVeg
        {
            get
            {
                return _NyugdijasIdoszakVeg;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakVeg");
                _NyugdijasIdoszakVeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakVeg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakVeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool NyugdijasIdoszakSzuneteltetes
        {
            get
            {
                return _NyugdijasIdoszakSzuneteltetes;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                _NyugdijasIdoszakSzuneteltetes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
            }
        }
        private bool _NyugdijasIdoszakSzuneteltetes;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakSzunetKezdet
        {
            get
            {
                return _NyugdijasIdoszakSzunetKezdet;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
                _NyugdijasIdoszakSzunetKezdet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
            }
        }
        private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetKezdet;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakSzunetVeg
        {
            get
            {
                return _NyugdijasIdoszakSzunetVeg;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
                _NyugdijasIdoszakSzunetVeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetVeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool EGTTag
        {
            get
            {
                return _EGTTag;
            }
            set
            {
                this.ReportPropertyChanging("EGTTag");
                _EGTTag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EGTTag");
            }
        }
        private bool _EGTTag;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EKHOEGTOsszeg
        {
            get
            {
                return _EKHOEGTOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHOEGTOsszeg");
                _EKHOEGTOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOEGTOsszeg");
            }
        }
        private decimal _EKHOEGTOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EKHONyugdijasOssszeg
        {
            get
            {
                return _EKHONyugdijasOssszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHONyugdijasOssszeg");
                _EKHONyugdijasOssszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHONyugdijasOssszeg");
            }
        }
        private decimal _EKHONyugdijasOssszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EKHOSZJAMaganszemelyOszeg
        {
            get
            {
                return _EKHOSZJAMaganszemelyOszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                _EKHOSZJAMaganszemelyOszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
            }
        }
        private decimal _EKHOSZJAMaganszemelyOszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EKHONyugdijjarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHONyugdijjarulekMaganszemelyOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHONyugdijjarulekMaganszemelyOsszeg");
                _EKHONyugdijjarulekMaganszemelyOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHONyugdijjarulekMaganszemelyOsszeg");
            }
        }
        private decimal _EKHONyugdijjarulekMaganszemelyOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
                _EKHOTermEgbiztJarulekMaganszemelyOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
            }
        }
        private decimal _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EKHOMunkaadoOsszeg
        {
            get
            {
                return _EKHOMunkaadoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHOMunkaadoOsszeg");
                _EKHOMunkaadoOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOMunkaadoOsszeg");
            }
        }
        private decimal _EKHOMunkaadoOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EKHOsJovedelem
        {
            get
            {
                return _EKHOsJovedelem;
            }
            set
            {
                this.ReportPropertyChanging("EKHOsJovedelem");
                _EKHOsJovedelem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOsJovedelem");
            }
        }
        private decimal _EKHOsJovedelem;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IskolaszovetkezetiTag
        {
            get
            {
                return _IskolaszovetkezetiTag;
            }
            set
            {
                this.ReportPropertyChanging("IskolaszovetkezetiTag");
                _IskolaszovetkezetiTag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IskolaszovetkezetiTag");
            }
        }
        private bool _IskolaszovetkezetiTag;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool OsztonDijas
        {
            get
            {
                return _OsztonDijas;
            }
            set
            {
                this.ReportPropertyChanging("OsztonDijas");
                _OsztonDijas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsztonDijas");
            }
        }
        private bool _OsztonDijas;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool EgyhaziSzemely
        {
            get
            {
                return _EgyhaziSzemely;
            }
            set
            {
                this.ReportPropertyChanging("EgyhaziSzemely");
                _EgyhaziSzemely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyhaziSzemely");
            }
        }
        private bool _EgyhaziSzemely;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool KulfoldonDolgozik
        {
            get
            {
                return _KulfoldonDolgozik;
            }
            set
            {
                this.ReportPropertyChanging("KulfoldonDolgozik");
                _KulfoldonDolgozik = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KulfoldonDolgozik");
            }
        }
        private bool _KulfoldonDolgozik;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> KulfoldonDolgozikKezdet
        {
            get
            {
                return _KulfoldonDolgozikKezdet;
            }
            set
            {
                this.ReportPropertyChanging("KulfoldonDolgozikKezdet");
                _KulfoldonDolgozikKezdet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KulfoldonDolgozikKezdet");
            }
        }
        private global::System.Nullable<global::System.DateTime> _KulfoldonDolgozikKezdet;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> KulfoldonDolgozikVeg
        {
            get
            {
                return _KulfoldonDolgozikVeg;
            }
            set
            {
                this.ReportPropertyChanging("KulfoldonDolgozikVeg");
                _KulfoldonDolgozikVeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KulfoldonDolgozikVeg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _KulfoldonDolgozikVeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal OsztondijasAdomentesOsszeg
        {
            get
            {
                return _OsztondijasAdomentesOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("OsztondijasAdomentesOsszeg");
                _OsztondijasAdomentesOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsztondijasAdomentesOsszeg");
            }
        }
        private decimal _OsztondijasAdomentesOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> KulfoldonDolgozikAdomentesOsszeg
        {
            get
            {
                return _KulfoldonDolgozikAdomentesOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KulfoldonDolgozikAdomentesOsszeg");
                _KulfoldonDolgozikAdomentesOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KulfoldonDolgozikAdomentesOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KulfoldonDolgozikAdomentesOsszeg;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> KulfoldonDolgozikAdokotelesOsszeg
        {
            get
            {
                return _KulfoldonDolgozikAdokotelesOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KulfoldonDolgozikAdokotelesOsszeg");
                _KulfoldonDolgozikAdokotelesOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KulfoldonDolgozikAdokotelesOsszeg");
            }
        }
        private global::System.Nullable<decimal> _KulfoldonDolgozikAdokotelesOsszeg;
    }
}
