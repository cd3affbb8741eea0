/*
 * Defines a persisted entity with an integer key, two required integers, an order number, two
 * required booleans and a required string, plus a set of optional decimals, optional strings, an
 * optional date and a three-state boolean. Every scalar setter follows the same sequence: a
 * partial "changing" hook, ReportPropertyChanging on the base EntityObject, a store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial "changed" hook. Two
 * navigation properties, Levonas and SZAMFEJT, each come in a pair: one exposes the related
 * entity, the other the EntityReference behind it, and both pairs reach their targets through the
 * RelationshipManager by association name and role. No setter relates one value to another; any
 * consistency among the amounts is left to the hooks or to callers.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SZLEVON")]
    public partial class SZLEVON : EntityObject
    {
        /// <summary>
        /// The seven parameters are exactly the seven non-nullable scalar members; every nullable
        /// amount, string, the date and BerelolegLevonasa start as null, and neither navigation
        /// link is set.
        /// </summary>
        public static SZLEVON CreateSZLEVON(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 lEVAZON, global::System.Int32 sorrend, global::System.Boolean adoalapotCsokkenti, global::System.Boolean nemKevesebbOregNyugdij, global::System.String bruttoNettoKifiz)
        {
            // Assignments run through the setters in the order written, so a null bruttoNettoKifiz
            // fails only after the six earlier values are set, and the half-filled object is never
            // returned.
            return new SZLEVON 
            {
                ID = id, 
                SZAMFAZON = sZAMFAZON, 
                LEVAZON = lEVAZON, 
                Sorrend = sorrend, 
                AdoalapotCsokkenti = adoalapotCsokkenti, 
                NemKevesebbOregNyugdij = nemKevesebbOregNyugdij, 
                BruttoNettoKifiz = bruttoNettoKifiz
            };
        }
        /// <summary>
        /// ID is the entity key, as marked in the attribute.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
 public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares first: setting ID to 7 twice reports once, whereas
                // setting SZAMFAZON to 7 twice reports twice.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // The "changing" report has to come before the field write and the "changed"
                    // report after it, so the base class sees the value change between the two
                    // calls.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;

        /// <summary>
        /// A required integer; like LEVAZON it is a plain value here, and the link to related
        /// entities goes through the navigation properties further down.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                // Any int, including zero or a negative, is stored unchanged; no range is enforced
                // here.
                _SZAMFAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private global::System.Int32 _SZAMFAZON;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LEVAZON
        {
            get
            {
                return _LEVAZON;
            }
            set
            {
                // The same unguarded pattern as SZAMFAZON: every assignment is reported, even one
                // that repeats the current value.
                OnLEVAZONChanging(value);
                ReportPropertyChanging("LEVAZON");
                _LEVAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVAZON");
                OnLEVAZONChanged();
            }
        }
        private global::System.Int32 _LEVAZON;

        /// <summary>
        /// Nullable decimal: null is a valid stored state and is the value after the factory
        /// method, since the factory doesn't take it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVFT
        {
            get
            {
                return _LEVFT;
            }
            set
            {
                OnLEVFTChanging(value);
                ReportPropertyChanging("LEVFT");
                // SetValidValue passes the decimal through unchanged; no rounding, sign or range
                // check happens in this setter.
                _LEVFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVFT");
                OnLEVFTChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVFT;

        /// <summary>
        /// Same shape as LEVFT; the two are independent, and nothing here forces one to be null
        /// when the other is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVSZAZ
        {
            get
            {
                return _LEVSZAZ;
            }
            set
            {
                OnLEVSZAZChanging(value);
                ReportPropertyChanging("LEVSZAZ");
                _LEVSZAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVSZAZ");
                OnLEVSZAZChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVSZAZ;
    
        /// <summary>
        /// MinLevonando and MaxLevonhato are stored independently: a minimum of 500 next to a
        /// maximum of 100 passes through these setters without complaint.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MinLevonando
        {
            get
            {
                return _MinLevonando;
            }
            set
            {
                OnMinLevonandoChanging(value);
                ReportPropertyChanging("MinLevonando");
                _MinLevonando = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinLevonando");
                OnMinLevonandoChanged();
            }
        }
        private Nullable<global::System.Decimal> _MinLevonando;
    
        /// <summary>
        /// Another nullable amount; it isn't computed from the other decimals here, so callers must
        /// keep it consistent themselves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OsszesenLevonando
        {
            get
            {
                return _OsszesenLevonando;
            }
            set
            {
                OnOsszesenLevonandoChanging(value);
                ReportPropertyChanging("OsszesenLevonando");
                _OsszesenLevonando = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsszesenLevonando");
                OnOsszesenLevonandoChanged();
            }
        }
        private Nullable<global::System.Decimal> _OsszesenLevonando;
    
        /// <summary>
        /// No bound is applied to this value, so a number above 100 or below zero is stored as
        /// given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HaviOsszesLevonhatoNettoSzaz
        {
            get
            {
                return _HaviOsszesLevonhatoNettoSzaz;
            }
            set
            {
                OnHaviOsszesLevonhatoNettoSzazChanging(value);
                ReportPropertyChanging("HaviOsszesLevonhatoNettoSzaz");
                _HaviOsszesLevonhatoNettoSzaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviOsszesLevonhatoNettoSzaz");
                OnHaviOsszesLevonhatoNettoSzazChanged();
            }
        }
        private Nullable<global::System.Decimal> _HaviOsszesLevonhatoNettoSzaz;
    
        /// <summary>
        /// Pairs only by name with MinLevonando; see the note there about ordering not being
        /// checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MaxLevonhato
        {
            get
            {
                return _MaxLevonhato;
            }
            set
            {
                OnMaxLevonhatoChanging(value);
                ReportPropertyChanging("MaxLevonhato");
                _MaxLevonhato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxLevonhato");
                OnMaxLevonhatoChanged();
            }
        }
        private Nullable<global::System.Decimal> _MaxLevonhato;
    
        /// <summary>
        /// A nullable decimal with the same pass-through setter; nothing in this class derives it
        /// from LEVFT, LEVSZAZ or the limits above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TENYLEV
        {
            get
            {
                return _TENYLEV;
            }
            set
            {
                OnTENYLEVChanging(value);
                ReportPropertyChanging("TENYLEV");
                _TENYLEV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TENYLEV");
                OnTENYLEVChanged();
            }
        }
        private Nullable<global::System.Decimal> _TENYLEV;

        /// <summary>
        /// Nullable DateTime stored as given; nothing in this class stamps it automatically when
        /// other properties change, so callers set it themselves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        /// <summary>
        /// The true argument to SetValidValue allows null, matching IsNullable=true; the text is
        /// not trimmed or checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;

        /// <summary>
        /// Required int, so it defaults to 0 on an instance built without the factory; two rows may
        /// hold the same value, since no uniqueness is checked here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sorrend
        {
            get
            {
                return _Sorrend;
            }
            set
            {
                OnSorrendChanging(value);
                ReportPropertyChanging("Sorrend");
                _Sorrend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorrend");
                OnSorrendChanged();
            }
        }
        private global::System.Int32 _Sorrend;

        /// <summary>
        /// Required boolean; it defaults to false until set, and the factory requires a value for
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AdoalapotCsokkenti
        {
            get
            {
                return _AdoalapotCsokkenti;
            }
            set
            {
                OnAdoalapotCsokkentiChanging(value);
                ReportPropertyChanging("AdoalapotCsokkenti");
                _AdoalapotCsokkenti = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdoalapotCsokkenti");
                OnAdoalapotCsokkentiChanged();
            }
        }
        private global::System.Boolean _AdoalapotCsokkenti;
    
        /// <summary>
        /// The second required boolean, with the same default of false and the same unguarded
        /// setter pattern as the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NemKevesebbOregNyugdij
        {
            get
            {
                return _NemKevesebbOregNyugdij;
            }
            set
            {
                OnNemKevesebbOregNyugdijChanging(value);
                ReportPropertyChanging("NemKevesebbOregNyugdij");
                _NemKevesebbOregNyugdij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemKevesebbOregNyugdij");
                OnNemKevesebbOregNyugdijChanged();
            }
        }
        private global::System.Boolean _NemKevesebbOregNyugdij;

        /// <summary>
        /// The only required string in the class: the false argument below makes SetValidValue
        /// reject null, while the content of a non-null string is not checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BruttoNettoKifiz
        {
            get
            {
                return _BruttoNettoKifiz;
            }
            set
            {
                OnBruttoNettoKifizChanging(value);
                ReportPropertyChanging("BruttoNettoKifiz");
                // Because null is rejected here, the Changing hook has already run with that null
                // value before the exception, so hook code must not assume the store succeeded.
                _BruttoNettoKifiz = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BruttoNettoKifiz");
                OnBruttoNettoKifizChanged();
            }
        }
        private global::System.String _BruttoNettoKifiz;

        /// <summary>
        /// Optional string: null is accepted, and no length or format rule is applied in this
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdatlapSor
        {
            get
            {
                return _AdatlapSor;
            }
            set
            {
                OnAdatlapSorChanging(value);
                ReportPropertyChanging("AdatlapSor");
                _AdatlapSor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
                OnAdatlapSorChanged();
            }
        }
        private global::System.String _AdatlapSor;
    
        /// <summary>
        /// Stored exactly as given; any format or checksum rule for this value is outside this
        /// class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KedvBankSzamlaszam
        {
            get
            {
                return _KedvBankSzamlaszam;
            }
            set
            {
                OnKedvBankSzamlaszamChanging(value);
                ReportPropertyChanging("KedvBankSzamlaszam");
                _KedvBankSzamlaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KedvBankSzamlaszam");
                OnKedvBankSzamlaszamChanged();
            }
        }
        private global::System.String _KedvBankSzamlaszam;
    
        /// <summary>
        /// Optional string with the same nullable SetValidValue call as the other free-text
        /// members.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Kedvezmenyezett
        {
            get
            {
                return _Kedvezmenyezett;
            }
            set
            {
                OnKedvezmenyezettChanging(value);
                ReportPropertyChanging("Kedvezmenyezett");
                _Kedvezmenyezett = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Kedvezmenyezett");
                OnKedvezmenyezettChanged();
            }
        }
        private global::System.String _Kedvezmenyezett;

        /// <summary>
        /// Optional string; null clears it, with change reporting still run.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KedvCim
        {
            get
            {
                return _KedvCim;
            }
            set
            {
                OnKedvCimChanging(value);
                ReportPropertyChanging("KedvCim");
                _KedvCim = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KedvCim");
                OnKedvCimChanged();
            }
        }
        private global::System.String _KedvCim;

        /// <summary>
        /// Optional string; no link to any other member is enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BirosagiHatarozat
        {
            get
            {
                return _BirosagiHatarozat;
            }
            set
            {
                OnBirosagiHatarozatChanging(value);
                ReportPropertyChanging("BirosagiHatarozat");
                _BirosagiHatarozat = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BirosagiHatarozat");
                OnBirosagiHatarozatChanged();
            }
        }
        private global::System.String _BirosagiHatarozat;

        /// <summary>
        /// Optional string stored as given, with no length limit in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtalasKozlemeny
        {
            get
            {
                return _UtalasKozlemeny;
            }
            set
            {
                OnUtalasKozlemenyChanging(value);
                ReportPropertyChanging("UtalasKozlemeny");
                _UtalasKozlemeny = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtalasKozlemeny");
                OnUtalasKozlemenyChanged();
            }
        }
        private global::System.String _UtalasKozlemeny;
    
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states, null, true and false, unlike the two required
        /// booleans, which can only be true or false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> BerelolegLevonasa
        {
            get
            {
                return _BerelolegLevonasa;
            }
            set
            {
                OnBerelolegLevonasaChanging(value);
                ReportPropertyChanging("BerelolegLevonasa");
                _BerelolegLevonasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerelolegLevonasa");
                OnBerelolegLevonasaChanged();
            }
        }
        private Nullable<global::System.Boolean> _BerelolegLevonasa;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP output, while
        /// DataMember still includes it in the data contract, where IsReference=true on the class
        /// lets shared objects and cycles serialize.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZLEVONAS_LEVONAS", "Levonas")]
        public Levonas Levonas
        {
            get
            {
                // Reads the Value of the same EntityReference that LevonasReference returns; the
                // association name and role must match the EdmRelationshipNavigationProperty
                // attribute above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorModel.FK_SZLEVONAS_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorModel.FK_SZLEVONAS_LEVONAS", "Levonas").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Levonas> LevonasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBGalnoDorModel.FK_SZLEVONAS_LEVONAS", "Levonas");
            }
            set
            {
                // A null assignment is skipped instead of clearing anything, so an existing
                // reference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("DBGalnoDorModel.FK_SZLEVONAS_LEVONAS", "Levonas", value);
                }
            }
        }
        /// <summary>
        /// The second navigation link, built the same way as Levonas but on a separate association,
        /// so the two links are set and read independently.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                // Each get looks the reference up again through the RelationshipManager rather
                // than caching it in a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                // As with LevonasReference, null is ignored; a non-null reference is handed to
                // InitializeRelatedReference to attach it under this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBGalnoDorModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// Each scalar property has one Changing and one Changed hook, and the navigation
        /// properties have none; a hook that is left unimplemented is removed along with the calls
        /// to it.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
        partial void OnLEVAZONChanging(global::System.Int32 value);
        partial void OnLEVAZONChanged();
        partial void OnLEVFTChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVFTChanged();
        partial void OnLEVSZAZChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVSZAZChanged();
        partial void OnMinLevonandoChanging(Nullable<global::System.Decimal> value);
        partial void OnMinLevonandoChanged();
        partial void OnOsszesenLevonandoChanging(Nullable<global::System.Decimal> value);
        partial void OnOsszesenLevonandoChanged();
        partial void OnHaviOsszesLevonhatoNettoSzazChanging(Nullable<global::System.Decimal> value);
        partial void OnHaviOsszesLevonhatoNettoSzazChanged();
        partial void OnMaxLevonhatoChanging(Nullable<global::System.Decimal> value);
        partial void OnMaxLevonhatoChanged();
        partial void OnTENYLEVChanging(Nullable<global::System.Decimal> value);
        partial void OnTENYLEVChanged();
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
        partial void OnSorrendChanging(global::System.Int32 value);
        partial void OnSorrendChanged();
        partial void OnAdoalapotCsokkentiChanging(global::System.Boolean value);
        partial void OnAdoalapotCsokkentiChanged();
        partial void OnNemKevesebbOregNyugdijChanging(global::System.Boolean value);
        partial void OnNemKevesebbOregNyugdijChanged();
        partial void OnBruttoNettoKifizChanging(global::System.String value);
        partial void OnBruttoNettoKifizChanged();
        partial void OnAdatlapSorChanging(global::System.String value);
        partial void OnAdatlapSorChanged();
        partial void OnKedvBankSzamlaszamChanging(global::System.String value);
        partial void OnKedvBankSzamlaszamChanged();
        partial void OnKedvezmenyezettChanging(global::System.String value);
        partial void OnKedvezmenyezettChanged();
        partial void OnKedvCimChanging(global::System.String value);
        partial void OnKedvCimChanged();
        partial void OnBirosagiHatarozatChanging(global::System.String value);
        partial void OnBirosagiHatarozatChanged();
        partial void OnUtalasKozlemenyChanging(global::System.String value);
        partial void OnUtalasKozlemenyChanged();
        partial void OnBerelolegLevonasaChanging(Nullable<global::System.Boolean> value);
        partial void OnBerelolegLevonasaChanged();

        #endregion
    }
}
