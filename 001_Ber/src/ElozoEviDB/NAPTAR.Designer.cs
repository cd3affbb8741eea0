namespace Ber.ElozoEviDB
{
    #region Entities
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="NAPTAR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class NAPTAR : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _ID;
        private short _EV;
        private short _HONAP;
        private string _N1;
        private string _N2;
        private string _N3;
        private string _N4;
        private string _N5;
        private string _N6;
        private string _N7;
        private string _N8;
        private string _N9;
        private string _N10;
        private string _N11;
        private string _N12;
        private string _N13;
        private string _N14;
        private string _N15;
        private string _N16;
        private string _N17;
        private string _N18;
        private string _N19;
        private string _N20;
        private string _N21;
        private string _N22;
        private string _N23;
        private string _N24;
        private string _N25;
        private string _N26;
        private string _N27;
        private string _N28;
        private string _N29;
        private string _N30;
        private string _N31;
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        private string _MODNEV;
        private string _VAzon;

        /// <summary>
        /// Az új(Create-metódussal létrehozott) NAPTAR objektumpéldány létrehozása
        /// </summary>
        /// <param name="id">Az ID tulajdonság kezdőértéke.</param>
        /// <param name="eV">A EV tulajdonság kezdőértéke.</param>
        /// <param name="hONAP">A HONAP tulajdonság kezdőértéke.</param>
        /// <param name="vAzon">A VAzon tulajdonság kezdőértéke.</param>
        public static global::Ber.ElozoEviDB.NAPTAR CreateNAPTAR(int id, short eV, short hONAP, string vAzon)
        {
            global::Ber.ElozoEviDB.NAPTAR nAPTAR = new global::Ber.ElozoEviDB.NAPTAR();
            nAPTAR.ID = id;
            nAPTAR.EV = eV;
            nAPTAR.HONAP = hONAP;
            nAPTAR.VAzon = vAzon;
            return nAPTAR;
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
        public short EV
        {
            get
            {
                return _EV;
            }
            set
            {
                this.ReportPropertyChanging("EV");
                _EV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EV");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short HONAP
        {
            get
            {
                return _HONAP;
            }
            set
            {
                this.ReportPropertyChanging("HONAP");
                _HONAP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HONAP");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N1
        {
            get
            {
                return _N1;
            }
            set
            {
                this.ReportPropertyChanging("N1");
                _N1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N1");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N2
        {
            get
            {
                return _N2;
            }
            set
            {
                this.ReportPropertyChanging("N2");
                _N2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N2");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N3
        {
            get
            {
                return _N3;
            }
            set
            {
                this.ReportPropertyChanging("N3");
                _N3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N3");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N4
        {
            get
            {
                return _N4;
            }
            set
            {
                this.ReportPropertyChanging("N4");
                _N4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N4");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N5
        {
            get
            {
                return _N5;
            }
            set
            {
                this.ReportPropertyChanging("N5");
                _N5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N5");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N6
        {
            get
            {
                return _N6;
            }
            set
            {
                this.ReportPropertyChanging("N6");
                _N6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N6");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N7
        {
            get
            {
                return _N7;
            }
            set
            {
                this.ReportPropertyChanging("N7");
                _N7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N7");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N8
        {
            get
            {
                return _N8;
            }
            set
            {
                this.ReportPropertyChanging("N8");
                _N8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N8");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N9
        {
            get
            {
                return _N9;
            }
            set
            {
                this.ReportPropertyChanging("N9");
                _N9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N9");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N10
        {
            get
            {
                return _N10;
            }
            set
            {
                this.ReportPropertyChanging("N10");
                _N10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N10");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N11
        {
            get
            {
                return _N11;
            }
            set
            {
                this.ReportPropertyChanging("N11");
                _N11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N11");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N12
        {
            get
            {
                return _N12;
            }
            set
            {
                this.ReportPropertyChanging("N12");
                _N12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N12");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N13
        {
            get
            {
                return _N13;
            }
            set
            {
                this.ReportPropertyChanging("N13");
                _N13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N13");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N14
        {
            get
            {
                return _N14;
            }
            set
            {
                this.ReportPropertyChanging("N14");
                _N14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N14");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N15
        {
            get
            {
                return _N15;
            }
            set
            {
                this.ReportPropertyChanging("N15");
                _N15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N15");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N16
        {
            get
            {
                return _N16;
            }
            set
            {
                this.ReportPropertyChanging("N16");
                _N16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N16");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N17
        {
            get
            {
                return _N17;
            }
            set
            {
                this.ReportPropertyChanging("N17");
                _N17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N17");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N18
        {
            get
            {
                return _N18;
            }
            set
            {
                this.ReportPropertyChanging("N18");
                _N18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N18");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N19
        {
            get
            {
                return _N19;
            }
            set
            {
                this.ReportPropertyChanging("N19");
                _N19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N19");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N20
        {
            get
            {
                return _N20;
            }
            set
            {
                this.ReportPropertyChanging("N20");
                _N20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N20");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N21
        {
            get
            {
                return _N21;
            }
            set
            {
                this.ReportPropertyChanging("N21");
                _N21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N21");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N22
        {
            get
            {
                return _N22;
            }
            set
            {
                this.ReportPropertyChanging("N22");
                _N22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N22");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N23
        {
            get
            {
                return _N23;
            }
            set
            {
                this.ReportPropertyChanging("N23");
                _N23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N23");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N24
        {
            get
            {
                return _N24;
            }
            set
            {
                this.ReportPropertyChanging("N24");
                _N24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N24");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N25
        {
            get
            {
                return _N25;
            }
            set
            {
                this.ReportPropertyChanging("N25");
                _N25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N25");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N26
        {
            get
            {
                return _N26;
            }
            set
            {
                this.ReportPropertyChanging("N26");
                _N26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N26");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N27
        {
            get
            {
                return _N27;
            }
            set
            {
                this.ReportPropertyChanging("N27");
                _N27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N27");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N28
        {
            get
            {
                return _N28;
            }
            set
            {
                this.ReportPropertyChanging("N28");
                _N28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N28");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N29
        {
            get
            {
                return _N29;
            }
            set
            {
                this.ReportPropertyChanging("N29");
                _N29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N29");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N30
        {
            get
            {
                return _N30;
            }
            set
            {
                this.ReportPropertyChanging("N30");
                _N30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N30");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string N31
        {
            get
            {
                return _N31;
            }
            set
            {
                this.ReportPropertyChanging("N31");
                _N31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("N31");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                this.ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }

        #region Navigációs tulajdonságok
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_NAPTAT_VALLALAT", "VALLAL")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Ber.ElozoEviDB.VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_NAPTAT_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_NAPTAT_VALLALAT", "VALLAL").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ElozoEviDB.VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_NAPTAT_VALLALAT", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ElozoEviDB.VALLAL>("DBGalnoDorElozoEvModel.FK_NAPTAT_VALLALAT", "VALLAL", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
