using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Ber
{
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SZBERPOT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SZBERPOT : EntityObject
    {
        public static SZBERPOT CreateSZBERPOT(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.String szamitasoMod, global::System.Boolean tulorabaSzamit, global::System.Int32 tavolletiDijbaSzamit, global::System.Decimal nap, global::System.Boolean tulora100AlattAltMunkarend)
        {
            SZBERPOT sZBERPOT = new SZBERPOT();
            sZBERPOT.ID = id;
            sZBERPOT.SZAMFAZON = sZAMFAZON;
            sZBERPOT.SzamitasoMod = szamitasoMod;
            sZBERPOT.TulorabaSzamit = tulorabaSzamit;
            sZBERPOT.TavolletiDijbaSzamit = tavolletiDijbaSzamit;
            sZBERPOT.Nap = nap;
            sZBERPOT.Tulora100AlattAltMunkarend = tulora100AlattAltMunkarend;
            return sZBERPOT;
        }

        private Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
    
        private Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 SZAMFAZON
        {
            get
            {
                return this._SZAMFAZON;
            }
            set
            {
                this.ReportPropertyChanging("SZAMFAZON");
                this._SZAMFAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZAMFAZON");
            }
        }
    
        private Nullable<Int32> _POTAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> POTAZON
        {
            get
            {
                return this._POTAZON;
            }
            set
            {
                this.ReportPropertyChanging("POTAZON");
                this._POTAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("POTAZON");
            }
        }
    
        private Nullable<Decimal> _ORA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ORA
        {
            get
            {
                return this._ORA;
            }
            set
            {
                this.ReportPropertyChanging("ORA");
                this._ORA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ORA");
            }
        }
    
        private Nullable<Decimal> _ORABER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ORABER
        {
            get
            {
                return this._ORABER;
            }
            set
            {
                this.ReportPropertyChanging("ORABER");
                this._ORABER = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ORABER");
            }
        }
    
        private Nullable<Decimal> _Mertek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> Mertek
        {
            get
            {
                return this._Mertek;
            }
            set
            {
                this.ReportPropertyChanging("Mertek");
                this._Mertek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mertek");
            }
        }
    
        private Nullable<DateTime> _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE
        {
            get
            {
                return this._MODDATE;
            }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
    
        private String _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String MODNEV
        {
            get
            {
                return this._MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
    
        private Nullable<Decimal> _Osszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> Osszeg
        {
            get
            {
                return this._Osszeg;
            }
            set
            {
                this.ReportPropertyChanging("Osszeg");
                this._Osszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Osszeg");
            }
        }
    
        private Nullable<Decimal> _KeziOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> KeziOsszeg
        {
            get
            {
                return this._KeziOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KeziOsszeg");
                this._KeziOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziOsszeg");
            }
        }
    
        private String _SzamitasoMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String SzamitasoMod
        {
            get
            {
                return this._SzamitasoMod;
            }
            set
            {
                this.ReportPropertyChanging("SzamitasoMod");
                this._SzamitasoMod = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SzamitasoMod");
            }
        }
    
        private Boolean _TulorabaSzamit;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean TulorabaSzamit
        {
            get
            {
                return this._TulorabaSzamit;
            }
            set
            {
                this.ReportPropertyChanging("TulorabaSzamit");
                this._TulorabaSzamit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TulorabaSzamit");
            }
        }
    
        private Nullable<Int16> _Szorzo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> Szorzo
        {
            get
            {
                return this._Szorzo;
            }
            set
            {
                this.ReportPropertyChanging("Szorzo");
                this._Szorzo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Szorzo");
            }
        }
    
        private Nullable<Decimal> _KeziOraber;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> KeziOraber
        {
            get
            {
                return this._KeziOraber;
            }
            set
            {
                this.ReportPropertyChanging("KeziOraber");
                this._KeziOraber = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziOraber");
            }
        }
    
        private Int32 _TavolletiDijbaSzamit;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 TavolletiDijbaSzamit
        {
            get
            {
                return this._TavolletiDijbaSzamit;
            }
            set
            {
                this.ReportPropertyChanging("TavolletiDijbaSzamit");
                this._TavolletiDijbaSzamit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TavolletiDijbaSzamit");
            }
        }
    
        private Decimal _Nap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal Nap
        {
            get
            {
                return this._Nap;
            }
            set
            {
                this.ReportPropertyChanging("Nap");
                this._Nap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Nap");
            }
        }

        private Boolean _Tulora100AlattAltMunkarend;        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean Tulora100AlattAltMunkarend
        {
            get
            {
                return this._Tulora100AlattAltMunkarend;
            }
            set
            {
                this.ReportPropertyChanging("Tulora100AlattAltMunkarend");
                this._Tulora100AlattAltMunkarend = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tulora100AlattAltMunkarend");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_BERPOTLEK_POTLEK", "POTLEK")]
        [DataMemberAttribute()]
        public POTLEK POTLEK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBGalnoDorModel.FK_BERPOTLEK_POTLEK", "POTLEK").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBGalnoDorModel.FK_BERPOTLEK_POTLEK", "POTLEK").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<POTLEK> POTLEKReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBGalnoDorModel.FK_BERPOTLEK_POTLEK", "POTLEK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<POTLEK>("DBGalnoDorModel.FK_BERPOTLEK_POTLEK", "POTLEK", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT")]
        [DataMemberAttribute()]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
    }
}
