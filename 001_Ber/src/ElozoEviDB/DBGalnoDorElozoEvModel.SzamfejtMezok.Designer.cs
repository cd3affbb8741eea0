namespace Ber.ElozoEviDB
{
    #region Entities
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GyedetKoveto3GYKedv
        {
            get
            {
                return _GyedetKoveto3GYKedv;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKoveto3GYKedv");
                _GyedetKoveto3GYKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedv");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumtol
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKoveto3GYKedvDatumtol");
                _GyedetKoveto3GYKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedvDatumtol");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumig
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKoveto3GYKedvDatumig");
                _GyedetKoveto3GYKedvDatumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedvDatumig");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> GyedetKoveto3GYKedvOsszeg
        {
            get
            {
                return _GyedetKoveto3GYKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("GyedetKoveto3GYKedvOsszeg");
                _GyedetKoveto3GYKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SzakkepzesiGyedetKoveto3GYKedvOsszeg
        {
            get
            {
                return _SzakkepzesiGyedetKoveto3GYKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiGyedetKoveto3GYKedvOsszeg");
                _SzakkepzesiGyedetKoveto3GYKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiGyedetKoveto3GYKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAGyedetKoveto3GY3EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3GY3EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto3GY3EvKedvOsszeg");
                _KIVAGyedetKoveto3GY3EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3GY3EvKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KIVAGyedetKoveto3GY2EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3GY2EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto3GY2EvKedvOsszeg");
                _KIVAGyedetKoveto3GY2EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3GY2EvKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TBEllatas_TGYESSZJAEloleg
        {
            get
            {
                return _TBEllatas_TGYESSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_TGYESSZJAEloleg");
                _TBEllatas_TGYESSZJAEloleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_TGYESSZJAEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TBEllatas_TappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_TappenzSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_TappenzSZJAEloleg");
                _TBEllatas_TappenzSZJAEloleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_TappenzSZJAEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TBEllatas_BTappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_BTappenzSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_BTappenzSZJAEloleg");
                _TBEllatas_BTappenzSZJAEloleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_BTappenzSZJAEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TBEllatas_GYEDSZJAEloleg
        {
            get
            {
                return _TBEllatas_GYEDSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_GYEDSZJAEloleg");
                _TBEllatas_GYEDSZJAEloleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_GYEDSZJAEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TBEllatas_GYEDNyugdijjarulekOsszeg
        {
            get
            {
                return _TBEllatas_GYEDNyugdijjarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_GYEDNyugdijjarulekOsszeg");
                _TBEllatas_GYEDNyugdijjarulekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_GYEDNyugdijjarulekOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CsaladiKedvSZJAIgenybeNemVett
        {
            get
            {
                return _CsaladiKedvSZJAIgenybeNemVett;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvSZJAIgenybeNemVett");
                _CsaladiKedvSZJAIgenybeNemVett = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvSZJAIgenybeNemVett");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BetegSzabadsagOra
        {
            get
            {
                return _BetegSzabadsagOra;
            }
            set
            {
                this.ReportPropertyChanging("BetegSzabadsagOra");
                _BetegSzabadsagOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegSzabadsagOra");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziBetegSzabadsagOra
        {
            get
            {
                return _KeziBetegSzabadsagOra;
            }
            set
            {
                this.ReportPropertyChanging("KeziBetegSzabadsagOra");
                _KeziBetegSzabadsagOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziBetegSzabadsagOra");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BerelolegLevonasAzonosito
        {
            get
            {
                return _BerelolegLevonasAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("BerelolegLevonasAzonosito");
                _BerelolegLevonasAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerelolegLevonasAzonosito");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EHO27MunkaltatoOsszevonandoAlap
        {
            get
            {
                return _EHO27MunkaltatoOsszevonandoAlap;
            }
            set
            {
                this.ReportPropertyChanging("EHO27MunkaltatoOsszevonandoAlap");
                _EHO27MunkaltatoOsszevonandoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO27MunkaltatoOsszevonandoAlap");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemFizTavNapokAmiMunkanapSzemelyesNaptarban
        {
            get
            {
                return _NemFizTavNapokAmiMunkanapSzemelyesNaptarban;
            }
            set
            {
                this.ReportPropertyChanging("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
                _NemFizTavNapokAmiMunkanapSzemelyesNaptarban = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FelmentesiIdoreEsoUnnepnapokOraberesnek
        {
            get
            {
                return _FelmentesiIdoreEsoUnnepnapokOraberesnek;
            }
            set
            {
                this.ReportPropertyChanging("FelmentesiIdoreEsoUnnepnapokOraberesnek");
                _FelmentesiIdoreEsoUnnepnapokOraberesnek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelmentesiIdoreEsoUnnepnapokOraberesnek");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public KTGHELY KTGHELY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<KTGHELY> KTGHELYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZAMFEJT_LEVONAS", "Levonas")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Ber.ElozoEviDB.Levonas Levonas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.Levonas>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.Levonas>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.Levonas> LevonasReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.Levonas>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.Levonas>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_NORA_SZAMFEJT", "NORA")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NORA NORA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBGalnoDorElozoEvModel.FK_NORA_SZAMFEJT", "NORA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBGalnoDorElozoEvModel.FK_NORA_SZAMFEJT", "NORA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<NORA> NORAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBGalnoDorElozoEvModel.FK_NORA_SZAMFEJT", "NORA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NORA>("DBGalnoDorElozoEvModel.FK_NORA_SZAMFEJT", "NORA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZBERPOT> SZBERPOT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("DBGalnoDorElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("DBGalnoDorElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JUTTATAS_SZAMFEJTES", "SZEJUT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZLEVONAS_SZAMFEJTES", "SZLEVON")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZLEVON> SZLEVON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("DBGalnoDorElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZNEMREND> SZNEMREND
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("DBGalnoDorElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("DBGalnoDorElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZTAVOL> SZTAVOL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("DBGalnoDorElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("DBGalnoDorElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBGalnoDorElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SzamfejtModosithatoMezo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class SzamfejtModosithatoMezo : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SzamfejtModosithatoMezo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoNev">Initial value of the MezoNev property.</param>
        /// <param name="mezoHosszuNev">Initial value of the MezoHosszuNev property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static SzamfejtModosithatoMezo CreateSzamfejtModosithatoMezo(int id, string mezoNev, string mezoHosszuNev, string kepernyoSorrend)
        {
            SzamfejtModosithatoMezo szamfejtModosithatoMezo = new SzamfejtModosithatoMezo();
            szamfejtModosithatoMezo.ID = id;
            szamfejtModosithatoMezo.MezoNev = mezoNev;
            szamfejtModosithatoMezo.MezoHosszuNev = mezoHosszuNev;
            szamfejtModosithatoMezo.KepernyoSorrend = kepernyoSorrend;
            return szamfejtModosithatoMezo;
        }
        #region Primitive Properties
    
        private int _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        private string _MezoNev;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MezoNev
        {
            get
            {
                return _MezoNev;
            }
            set
            {
                this.ReportPropertyChanging("MezoNev");
                _MezoNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MezoNev");
            }
        }
    
        private string _MezoHosszuNev;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MezoHosszuNev
        {
            get
            {
                return _MezoHosszuNev;
            }
            set
            {
                this.ReportPropertyChanging("MezoHosszuNev");
                _MezoHosszuNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MezoHosszuNev");
            }
        }
    
        private string _KepernyoSorrend;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KepernyoSorrend
        {
            get
            {
                return _KepernyoSorrend;
            }
            set
            {
                this.ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KepernyoSorrend");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("DBGalnoDorElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
