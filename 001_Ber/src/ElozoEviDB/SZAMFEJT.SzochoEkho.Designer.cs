using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;

namespace Ber.ElozoEviDB
{
    #region Entities

    public partial class SZAMFEJT : EntityObject
    {
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public bool KutatokUtaniKedv
        {
            get
            {
                return _KutatokUtaniKedv;
            }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedv");
                _KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedv");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> KutatokUtaniKedvDatumtol
        {
            get
            {
                return _KutatokUtaniKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedvDatumtol");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public bool RehabilitaciosKartyaKedv
        {
            get
            {
                return _RehabilitaciosKartyaKedv;
            }
            set
            {
                this.ReportPropertyChanging("RehabilitaciosKartyaKedv");
                _RehabilitaciosKartyaKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RehabilitaciosKartyaKedv");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> RehabilitaciosKartyaKedvDatumtol
        {
            get
            {
                return _RehabilitaciosKartyaKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("RehabilitaciosKartyaKedvDatumtol");
                _RehabilitaciosKartyaKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RehabilitaciosKartyaKedvDatumtol");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> RehabilitaciosKartyaKedvDatumig
        {
            get
            {
                return _RehabilitaciosKartyaKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("RehabilitaciosKartyaKedvDatumig");
                _RehabilitaciosKartyaKedvDatumig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RehabilitaciosKartyaKedvDatumig");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SzuletesiIdo
        {
            get
            {
                return _SzuletesiIdo;
            }
            set
            {
                this.ReportPropertyChanging("SzuletesiIdo");
                _SzuletesiIdo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzuletesiIdo");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public bool ReszmunkaidosKedv
        {
            get
            {
                return _ReszmunkaidosKedv;
            }
            set
            {
                this.ReportPropertyChanging("ReszmunkaidosKedv");
                _ReszmunkaidosKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReszmunkaidosKedv");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> ReszmunkaidosKedvDatumtol
        {
            get
            {
                return _ReszmunkaidosKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("ReszmunkaidosKedvDatumtol");
                _ReszmunkaidosKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReszmunkaidosKedvDatumtol");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SzakkepzNemIgenyloMunkKedvOsszeg
        {
            get
            {
                return _SzakkepzNemIgenyloMunkKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzNemIgenyloMunkKedvOsszeg");
                _SzakkepzNemIgenyloMunkKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> TartosAllaskeresoKedvOsszeg
        {
            get
            {
                return _TartosAllaskeresoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("TartosAllaskeresoKedvOsszeg");
                _TartosAllaskeresoKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TartosAllaskeresoKedvOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> GyedetKovetoKedvOsszeg
        {
            get
            {
                return _GyedetKovetoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKovetoKedvOsszeg");
                _GyedetKovetoKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKovetoKedvOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SzabadValZonaKedvOsszeg
        {
            get
            {
                return _SzabadValZonaKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzabadValZonaKedvOsszeg");
                _SzabadValZonaKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzabadValZonaKedvOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> KutatokUtaniKedvOsszeg
        {
            get
            {
                return _KutatokUtaniKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedvOsszeg");
                _KutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedvOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> StartKartyaKedvOsszeg
        {
            get
            {
                return _StartKartyaKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("StartKartyaKedvOsszeg");
                _StartKartyaKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartKartyaKedvOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> ReszmunkaidosKedvOsszeg
        {
            get
            {
                return _ReszmunkaidosKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("ReszmunkaidosKedvOsszeg");
                _ReszmunkaidosKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReszmunkaidosKedvOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> RehabilitaciosKartyaKedvOsszeg
        {
            get
            {
                return _RehabilitaciosKartyaKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("RehabilitaciosKartyaKedvOsszeg");
                _RehabilitaciosKartyaKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RehabilitaciosKartyaKedvOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> SzochoKedvDatumtol
        {
            get
            {
                return _SzochoKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedvDatumtol");
                _SzochoKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedvDatumtol");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> SzochoKedvDatumig
        {
            get
            {
                return _SzochoKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedvDatumig");
                _SzochoKedvDatumig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedvDatumig");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SzochoKedv000SzazAlap
        {
            get
            {
                return _SzochoKedv000SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv000SzazAlap");
                _SzochoKedv000SzazAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv000SzazAlap");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SzochoKedv125SzazAlap
        {
            get
            {
                return _SzochoKedv125SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv125SzazAlap");
                _SzochoKedv125SzazAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv125SzazAlap");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SzochoKedv135SzazAlap
        {
            get
            {
                return _SzochoKedv135SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv135SzazAlap");
                _SzochoKedv135SzazAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv135SzazAlap");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SzochoKedv200SzazAlap
        {
            get
            {
                return _SzochoKedv200SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv200SzazAlap");
                _SzochoKedv200SzazAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv200SzazAlap");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> SzochoKedv100SzazAlap
        {
            get
            {
                return _SzochoKedv100SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv100SzazAlap");
                _SzochoKedv100SzazAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv100SzazAlap");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String AlkMinNyugdijKod
        {
            get
            {
                return _AlkMinNyugdijKod;
            }
            set
            {
                this.ReportPropertyChanging("AlkMinNyugdijKod");
                _AlkMinNyugdijKod = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AlkMinNyugdijKod");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String AlkMinAzonosito
        {
            get
            {
                return _AlkMinAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("AlkMinAzonosito");
                _AlkMinAzonosito = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AlkMinAzonosito");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SzamfejtesKezdet
        {
            get
            {
                return _SzamfejtesKezdet;
            }
            set
            {
                this.ReportPropertyChanging("SzamfejtesKezdet");
                _SzamfejtesKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamfejtesKezdet");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SzamfejtesVeg
        {
            get
            {
                return _SzamfejtesVeg;
            }
            set
            {
                this.ReportPropertyChanging("SzamfejtesVeg");
                _SzamfejtesVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamfejtesVeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EgyebJuttatasokDijaKifizetendobenMegj
        {
            get
            {
                return _EgyebJuttatasokDijaKifizetendobenMegj;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaKifizetendobenMegj");
                _EgyebJuttatasokDijaKifizetendobenMegj = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaKifizetendobenMegj");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal SZJAMunkaltatoBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMunkaltatoBerenKivuli");
                _SZJAMunkaltatoBerenKivuli = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoBerenKivuli");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EHO14MunkaltatoBerenKivuli
        {
            get
            {
                return _EHO14MunkaltatoBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("EHO14MunkaltatoBerenKivuli");
                _EHO14MunkaltatoBerenKivuli = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO14MunkaltatoBerenKivuli");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal SZJAMunkaltatoNemBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoNemBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMunkaltatoNemBerenKivuli");
                _SZJAMunkaltatoNemBerenKivuli = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoNemBerenKivuli");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EHO27MunkaltatoNemBerenKivuli
        {
            get
            {
                return _EHO27MunkaltatoNemBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("EHO27MunkaltatoNemBerenKivuli");
                _EHO27MunkaltatoNemBerenKivuli = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO27MunkaltatoNemBerenKivuli");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal NugdijJarulekAlapFelszDij
        {
            get
            {
                return _NugdijJarulekAlapFelszDij;
            }
            set
            {
                this.ReportPropertyChanging("NugdijJarulekAlapFelszDij");
                _NugdijJarulekAlapFelszDij = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NugdijJarulekAlapFelszDij");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal NugdijJarulekOsszegFelszDij
        {
            get
            {
                return _NugdijJarulekOsszegFelszDij;
            }
            set
            {
                this.ReportPropertyChanging("NugdijJarulekOsszegFelszDij");
                _NugdijJarulekOsszegFelszDij = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NugdijJarulekOsszegFelszDij");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> NemEKHOSzerintAdozoOsszeg
        {
            get
            {
                return _NemEKHOSzerintAdozoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> EKHOFelsoHatara
        {
            get
            {
                return _EKHOFelsoHatara;
            }
            set
            {
                this.ReportPropertyChanging("EKHOFelsoHatara");
                _EKHOFelsoHatara = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOFelsoHatara");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakKezdet
        {
            get
            {
                return _NyugdijasIdoszakKezdet;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakKezdet");
                _NyugdijasIdoszakKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakKezdet");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakVeg
        {
            get
            {
                return _NyugdijasIdoszakVeg;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakVeg");
                _NyugdijasIdoszakVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakVeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean NyugdijasIdoszakSzuneteltetes
        {
            get
            {
                return _NyugdijasIdoszakSzuneteltetes;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                _NyugdijasIdoszakSzuneteltetes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakSzunetKezdet
        {
            get
            {
                return _NyugdijasIdoszakSzunetKezdet;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
                _NyugdijasIdoszakSzunetKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakSzunetVeg
        {
            get
            {
                return _NyugdijasIdoszakSzunetVeg;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
                _NyugdijasIdoszakSzunetVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean EGTTag
        {
            get
            {
                return _EGTTag;
            }
            set
            {
                this.ReportPropertyChanging("EGTTag");
                _EGTTag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EGTTag");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EKHOEGTOsszeg
        {
            get
            {
                return _EKHOEGTOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHOEGTOsszeg");
                _EKHOEGTOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOEGTOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EKHONyugdijasOssszeg
        {
            get
            {
                return _EKHONyugdijasOssszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHONyugdijasOssszeg");
                _EKHONyugdijasOssszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHONyugdijasOssszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EKHOSZJAMaganszemelyOszeg
        {
            get
            {
                return _EKHOSZJAMaganszemelyOszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                _EKHOSZJAMaganszemelyOszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EKHONyugdijjarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHONyugdijjarulekMaganszemelyOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHONyugdijjarulekMaganszemelyOsszeg");
                _EKHONyugdijjarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHONyugdijjarulekMaganszemelyOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
                _EKHOTermEgbiztJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EKHOMunkaadoOsszeg
        {
            get
            {
                return _EKHOMunkaadoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHOMunkaadoOsszeg");
                _EKHOMunkaadoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOMunkaadoOsszeg");
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal EKHOsJovedelem
        {
            get
            {
                return _EKHOsJovedelem;
            }
            set
            {
                this.ReportPropertyChanging("EKHOsJovedelem");
                _EKHOsJovedelem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOsJovedelem");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IskolaszovetkezetiTag
        {
            get
            {
                return _IskolaszovetkezetiTag;
            }
            set
            {
                this.ReportPropertyChanging("IskolaszovetkezetiTag");
                _IskolaszovetkezetiTag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IskolaszovetkezetiTag");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean OsztonDijas
        {
            get
            {
                return _OsztonDijas;
            }
            set
            {
                this.ReportPropertyChanging("OsztonDijas");
                _OsztonDijas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsztonDijas");
            }
        }
       
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean EgyhaziSzemely
        {
            get
            {
                return _EgyhaziSzemely;
            }
            set
            {
                this.ReportPropertyChanging("EgyhaziSzemely");
                _EgyhaziSzemely = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyhaziSzemely");
            }
        }
    }

    #endregion
}
