namespace Ber.ElozoEviDB
{
    #region Entities
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="MunkPJarulekNegyedevek")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MunkPJarulekNegyedevek : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _ID;
        private int _JOGAZON;
        private int _Ev;
        private int _Negyed;
        private decimal _JarulekAlap;
        private decimal _HonapokSzama;

        /// <summary>
        /// Az új(Create-metódussal létrehozott) MunkPJarulekNegyedevek objektumpéldány létrehozása
        /// </summary>
        /// <param name="id">Az ID tulajdonság kezdőértéke.</param>
        /// <param name="jOGAZON">A JOGAZON tulajdonság kezdőértéke.</param>
        /// <param name="ev">A Ev tulajdonság kezdőértéke.</param>
        /// <param name="negyed">A Negyed tulajdonság kezdőértéke.</param>
        /// <param name="jarulekAlap">A JarulekAlap tulajdonság kezdőértéke.</param>
        /// <param name="honapokSzama">A HonapokSzama tulajdonság kezdőértéke.</param>
        public static global::Ber.ElozoEviDB.MunkPJarulekNegyedevek CreateMunkPJarulekNegyedevek(int id, int jOGAZON, int ev, int negyed, decimal jarulekAlap, decimal honapokSzama)
        {
            global::Ber.ElozoEviDB.MunkPJarulekNegyedevek munkPJarulekNegyedevek = new global::Ber.ElozoEviDB.MunkPJarulekNegyedevek();
            munkPJarulekNegyedevek.ID = id;
            munkPJarulekNegyedevek.JOGAZON = jOGAZON;
            munkPJarulekNegyedevek.Ev = ev;
            munkPJarulekNegyedevek.Negyed = negyed;
            munkPJarulekNegyedevek.JarulekAlap = jarulekAlap;
            munkPJarulekNegyedevek.HonapokSzama = honapokSzama;
            return munkPJarulekNegyedevek;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                this.ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Ev
        {
            get
            {
                return _Ev;
            }
            set
            {
                this.ReportPropertyChanging("Ev");
                _Ev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ev");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Negyed
        {
            get
            {
                return _Negyed;
            }
            set
            {
                this.ReportPropertyChanging("Negyed");
                _Negyed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Negyed");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal JarulekAlap
        {
            get
            {
                return _JarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("JarulekAlap");
                _JarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JarulekAlap");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HonapokSzama
        {
            get
            {
                return _HonapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("HonapokSzama");
                _HonapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HonapokSzama");
            }
        }

        #region Navigációs tulajdonságok
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Ber.ElozoEviDB.JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ElozoEviDB.JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.JOGVISZONY>("DBGalnoDorElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
