namespace Ber.ElozoEviDB
{
    #region Entities
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="MEP")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MEP : global::System.Data.Objects.DataClasses.EntityObject
    {
        private string _MEPAZON;
        private string _MEPSZEK;
        private string _MEPKIR;
        private string _MEPKOD;
        private string _MEPBANKSZ;
        private string _MEPBANKN;
        private string _IRSZAM;
        private string _UTCA;
        private string _JARIGKODC;
        private string _JARIGKODE;
        /// <summary>
        /// Az új(Create-metódussal létrehozott) MEP objektumpéldány létrehozása
        /// </summary>
        /// <param name="mEPAZON">A MEPAZON tulajdonság kezdőértéke.</param>
        public static global::Ber.ElozoEviDB.MEP CreateMEP(string mEPAZON)
        {
            global::Ber.ElozoEviDB.MEP mEP = new global::Ber.ElozoEviDB.MEP();
            mEP.MEPAZON = mEPAZON;
            return mEP;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEPAZON
        {
            get
            {
                return _MEPAZON;
            }
            set
            {
                if (_MEPAZON != value)
                {
                    this.ReportPropertyChanging("MEPAZON");
                    _MEPAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MEPAZON");
                }
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEPSZEK
        {
            get
            {
                return _MEPSZEK;
            }
            set
            {
                this.ReportPropertyChanging("MEPSZEK");
                _MEPSZEK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MEPSZEK");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEPKIR
        {
            get
            {
                return _MEPKIR;
            }
            set
            {
                this.ReportPropertyChanging("MEPKIR");
                _MEPKIR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MEPKIR");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEPKOD
        {
            get
            {
                return _MEPKOD;
            }
            set
            {
                this.ReportPropertyChanging("MEPKOD");
                _MEPKOD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MEPKOD");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEPBANKSZ
        {
            get
            {
                return _MEPBANKSZ;
            }
            set
            {
                this.ReportPropertyChanging("MEPBANKSZ");
                _MEPBANKSZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MEPBANKSZ");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEPBANKN
        {
            get
            {
                return _MEPBANKN;
            }
            set
            {
                this.ReportPropertyChanging("MEPBANKN");
                _MEPBANKN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MEPBANKN");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                this.ReportPropertyChanging("IRSZAM");
                _IRSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IRSZAM");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UTCA
        {
            get
            {
                return _UTCA;
            }
            set
            {
                this.ReportPropertyChanging("UTCA");
                _UTCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UTCA");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JARIGKODC
        {
            get
            {
                return _JARIGKODC;
            }
            set
            {
                this.ReportPropertyChanging("JARIGKODC");
                _JARIGKODC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("JARIGKODC");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JARIGKODE
        {
            get
            {
                return _JARIGKODE;
            }
            set
            {
                this.ReportPropertyChanging("JARIGKODE");
                _JARIGKODE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("JARIGKODE");
            }
        }

        #region Navigációs tulajdonságok
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_VALLAL_MEP", "VALLAL")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ElozoEviDB.VALLAL> VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_VALLAL_MEP", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_VALLAL_MEP", "VALLAL", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
