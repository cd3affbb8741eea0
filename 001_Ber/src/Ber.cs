/*
 * Defines four change-tracked entity classes for the Entity Framework object context, each bound
 * by attributes to an entity type of the DBGalnoDorModel conceptual model. Every scalar setter
 * reports the change to the tracker, validates the value with StructuralObject.SetValidValue and
 * writes a private backing field; key setters skip all of this when the value is unchanged.
 * ParamRiportMezo sits between two parents: one ParamRiport and one ParamRiportMezoTipus, each of
 * which sees its ParamRiportMezo rows as a collection. All relationship access goes through the
 * RelationshipManager of EntityObject, looked up by the association and role names written as
 * string literals. The static Create methods fill only the required scalars and leave nullable
 * ones at their defaults.
 */
namespace Ber
{
    using System;
    
    #pragma warning disable 1591

    /// <summary>
    /// Entity keyed by the string ORSZAGAZON, with three optional string columns and no navigation
    /// properties. IsReference=true makes the data contract serializer keep object identity, and
    /// Serializable allows binary serialization.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="ORSZAG")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ORSZAG : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory method
        /// <summary>
        /// Create a new ORSZAG object.
        /// </summary>
        /// <param name="oRSZAGAZON">Initial value of the ORSZAGAZON property.</param>
        public static ORSZAG CreateORSZAG(global::System.String oRSZAGAZON)
        {
            // Only the key is set here; ALLAMMEGN, ALLAMNYE and ISO3166 stay null until the caller
            // assigns them.
            ORSZAG oRSZAG = new ORSZAG();
            // The new field starts as null, so CreateORSZAG(null) fails the inequality test in the
            // setter: no notification is raised, SetValidValue is never reached, and an entity
            // with a null key is returned without an exception.
            oRSZAG.ORSZAGAZON = oRSZAGAZON;
            return oRSZAG;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// EntityKeyProperty=true makes this the identity the object context uses for the entity;
        /// IsNullable=false is enforced by the SetValidValue call in the setter.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ORSZAGAZON
        {
            get
            {
                return _ORSZAGAZON;
            }
            set
            {
                // String != compares by value, so assigning an equal key is a no-op with no
                // notification. Only a real change goes on to report and validate.
                if (_ORSZAGAZON != value)
                {
                    // The changing report must come before the field is written and the changed
                    // report after it, so the tracker sees the old value first and then the new
                    // one; the pair has to bracket the assignment.
                    ReportPropertyChanging("ORSZAGAZON");
                    // Passing false makes SetValidValue throw a ConstraintException on null.
                    // Because of the guard above, null gets here only when the current key is not
                    // null, as in "A" replaced by null.
                    _ORSZAGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ORSZAGAZON");
                }
            }
        }
        /// <summary>
        /// Backing field that the setter writes; other code in this class reads it only through the
        /// getter.
        /// </summary>
        private global::System.String _ORSZAGAZON;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ALLAMMEGN
        {
            get
            {
                return _ALLAMMEGN;
            }
            set
            {
                // Unlike the key, no equality check is made: every assignment raises both
                // notifications, even when the new value equals the old one.
                ReportPropertyChanging("ALLAMMEGN");
                // Passing true lets null through unchanged, matching IsNullable=true on the
                // attribute.
                _ALLAMMEGN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALLAMMEGN");
            }
        }
        private global::System.String _ALLAMMEGN;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ALLAMNYE
        {
            get
            {
                return _ALLAMNYE;
            }
            set
            {
                ReportPropertyChanging("ALLAMNYE");
                // Same nullable pattern as ALLAMMEGN: null is accepted and stored as is.
                _ALLAMNYE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALLAMNYE");
            }
        }
        private global::System.String _ALLAMNYE;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ISO3166
        {
            get
            {
                return _ISO3166;
            }
            set
            {
                ReportPropertyChanging("ISO3166");
                // Nullable as well; the string is stored without any check of its content or
                // length.
                _ISO3166 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ISO3166");
            }
        }
        private global::System.String _ISO3166;

        #endregion


    }

    /// <summary>
    /// Entity keyed by the integer Azonosito. It owns a collection of ParamRiportMezo rows through
    /// the FK_PARAMRIPORT_PARAMRIPORTMEZO association and carries four required and three optional
    /// scalar columns.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="ParamRiport")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ParamRiport : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory method
        /// <summary>
        /// Create a new ParamRiport object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="lekerdzesAzonosito">Initial value of the LekerdzesAzonosito property.</param>
        /// <param name="nev">Initial value of the Nev property.</param>
        /// <param name="szerkesztheto">Initial value of the Szerkesztheto property.</param>
        public static ParamRiport CreateParamRiport(global::System.Int32 azonosito, global::System.String lekerdzesAzonosito, global::System.String nev, global::System.Boolean szerkesztheto)
        {
            // The factory sets the four non-nullable properties in declaration order. SQL, MODDATE
            // and MODNEV stay null.
            ParamRiport paramRiport = new ParamRiport();
            // The field starts at 0, so CreateParamRiport(0, ...) skips the key setter body
            // entirely; any other value, for example 7, goes through the report-validate-report
            // sequence.
            paramRiport.Azonosito = azonosito;
            // A null argument throws a ConstraintException at this step, after Azonosito has been
            // set. The exception leaves the partly filled object unreturned.
            paramRiport.LekerdzesAzonosito = lekerdzesAzonosito;
            paramRiport.Nev = nev;
            paramRiport.Szerkesztheto = szerkesztheto;
            return paramRiport;
        }
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // Integer comparison: assigning the current key again raises no notifications.
                if (_Azonosito != value)
                {
                    ReportPropertyChanging("Azonosito");
                    // The Int32 overload of SetValidValue has no null case to reject, so the value
                    // is stored as given.
                    _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Azonosito");
                }
            }
        }
        private global::System.Int32 _Azonosito;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LekerdzesAzonosito
        {
            get
            {
                return _LekerdzesAzonosito;
            }
            set
            {
                // LekerdzesAzonosito is required (IsNullable=false), so null is rejected by the
                // validation call below.
                ReportPropertyChanging("LekerdzesAzonosito");
                _LekerdzesAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LekerdzesAzonosito");
            }
        }
        private global::System.String _LekerdzesAzonosito;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nev
        {
            get
            {
                return _Nev;
            }
            set
            {
                ReportPropertyChanging("Nev");
                // Nev is also required, so the same null rejection applies as for
                // LekerdzesAzonosito.
                _Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nev");
            }
        }
        private global::System.String _Nev;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SQL
        {
            get
            {
                return _SQL;
            }
            set
            {
                ReportPropertyChanging("SQL");
                // SQL is optional text. It is only stored here; nothing in this class reads or
                // runs it.
                _SQL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SQL");
            }
        }
        private global::System.String _SQL;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                // The Nullable<DateTime> overload of SetValidValue is used, so null is a valid
                // value that clears the date.
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                // Optional string, accepted when null.
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Szerkesztheto
        {
            get
            {
                return _Szerkesztheto;
            }
            set
            {
                // A plain bool that can never be null. Before the factory or a caller sets it, it
                // keeps the default false.
                ReportPropertyChanging("Szerkesztheto");
                _Szerkesztheto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Szerkesztheto");
            }
        }
        private global::System.Boolean _Szerkesztheto;

        #endregion


        #region Navigation Properties
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this link.
        /// DataMember still includes it for the data contract serializer, where IsReference=true
        /// handles the parent-child cycle with ParamRiportMezo.ParamRiport.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ParamRiportMezo> ParamRiportMezo
        {
            get
            {
                // The RelationshipManager returns the collection for the qualified association
                // name and the target role. Both strings must match the model exactly, and a
                // mismatch shows up only at run time. The collection holds only the rows that are
                // attached or loaded, so it may be empty even when matching rows exist in the
                // store.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ParamRiportMezo>("DBGalnoDorModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo");
            }
            set
            {
                // A null assignment is silently ignored, so setting null cannot detach or clear
                // the collection. A non-null collection, such as one rebuilt by the data contract
                // serializer, is handed to the RelationshipManager to become this end of the
                // association.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ParamRiportMezo>("DBGalnoDorModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Child entity keyed by the integer Azonosito. It refers to one ParamRiport and one
    /// ParamRiportMezoTipus through two separate associations, and has seven required and two
    /// optional scalar columns.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="ParamRiportMezo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ParamRiportMezo : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory method
        /// <summary>
        /// Create a new ParamRiportMezo object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="riportAzonosito">Initial value of the RiportAzonosito property.</param>
        /// <param name="sorszam">Initial value of the Sorszam property.</param>
        /// <param name="nevRiporton">Initial value of the NevRiporton property.</param>
        /// <param name="mezoTipusAzonosito">Initial value of the MezoTipusAzonosito property.</param>
        /// <param name="riportonRejtettMezo">Initial value of the RiportonRejtettMezo property.</param>
        /// <param name="rendezes">Initial value of the Rendezes property.</param>
        public static ParamRiportMezo CreateParamRiportMezo(global::System.Int32 azonosito, global::System.Int32 riportAzonosito, global::System.String sorszam, global::System.String nevRiporton, global::System.Int32 mezoTipusAzonosito, global::System.Boolean riportonRejtettMezo, global::System.Int32 rendezes)
        {
            // The factory sets all seven non-nullable properties. RelacioAzonosito and
            // RelacioErtek stay null.
            ParamRiportMezo paramRiportMezo = new ParamRiportMezo();
            paramRiportMezo.Azonosito = azonosito;
            paramRiportMezo.RiportAzonosito = riportAzonosito;
            // Sorszam and NevRiporton are required strings, so a null argument throws a
            // ConstraintException at the first of them to be assigned.
            paramRiportMezo.Sorszam = sorszam;
            paramRiportMezo.NevRiporton = nevRiporton;
            paramRiportMezo.MezoTipusAzonosito = mezoTipusAzonosito;
            paramRiportMezo.RiportonRejtettMezo = riportonRejtettMezo;
            paramRiportMezo.Rendezes = rendezes;
            return paramRiportMezo;
        }
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // Same key guard as the other entities: an equal value, including the initial 0,
                // causes no notification.
                if (_Azonosito != value)
                {
                    ReportPropertyChanging("Azonosito");
                    _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Azonosito");
                }
            }
        }
        private global::System.Int32 _Azonosito;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RiportAzonosito
        {
            get
            {
                return _RiportAzonosito;
            }
            set
            {
                // No equality guard. Every assignment reports a change, even when the number is
                // the same.
                ReportPropertyChanging("RiportAzonosito");
                _RiportAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RiportAzonosito");
            }
        }
        private global::System.Int32 _RiportAzonosito;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Sorszam
        {
            get
            {
                return _Sorszam;
            }
            set
            {
                ReportPropertyChanging("Sorszam");
                // Sorszam is a string, not a number, so any ordering on it compares text and not
                // numeric value.
                _Sorszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Sorszam");
            }
        }
        private global::System.String _Sorszam;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NevRiporton
        {
            get
            {
                return _NevRiporton;
            }
            set
            {
                ReportPropertyChanging("NevRiporton");
                // NevRiporton is required, so null is rejected here.
                _NevRiporton = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NevRiporton");
            }
        }
        private global::System.String _NevRiporton;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RelacioAzonosito
        {
            get
            {
                return _RelacioAzonosito;
            }
            set
            {
                ReportPropertyChanging("RelacioAzonosito");
                // Optional, so null is allowed. RelacioAzonosito and RelacioErtek are independent,
                // and either one can be set without the other.
                _RelacioAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RelacioAzonosito");
            }
        }
        private global::System.String _RelacioAzonosito;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RelacioErtek
        {
            get
            {
                return _RelacioErtek;
            }
            set
            {
                ReportPropertyChanging("RelacioErtek");
                // Optional string, stored as given.
                _RelacioErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RelacioErtek");
            }
        }
        private global::System.String _RelacioErtek;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MezoTipusAzonosito
        {
            get
            {
                return _MezoTipusAzonosito;
            }
            set
            {
                ReportPropertyChanging("MezoTipusAzonosito");
                // Required integer. Its default of 0 remains until the factory or a caller sets
                // it.
                _MezoTipusAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MezoTipusAzonosito");
            }
        }
        private global::System.Int32 _MezoTipusAzonosito;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean RiportonRejtettMezo
        {
            get
            {
                return _RiportonRejtettMezo;
            }
            set
            {
                ReportPropertyChanging("RiportonRejtettMezo");
                // Required bool that defaults to false.
                _RiportonRejtettMezo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RiportonRejtettMezo");
            }
        }
        private global::System.Boolean _RiportonRejtettMezo;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Rendezes
        {
            get
            {
                return _Rendezes;
            }
            set
            {
                ReportPropertyChanging("Rendezes");
                // Required integer stored as given, with no range check.
                _Rendezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rendezes");
            }
        }
        private global::System.Int32 _Rendezes;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Reference end of FK_PARAMRIPORT_PARAMRIPORTMEZO. The same XML and SOAP exclusion as on
        /// the ParamRiport collection stops those serializers from looping back to the parent.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Ber.ParamRiport ParamRiport
        {
            get
            {
                // Returns the related ParamRiport through the EntityReference's Value. It is null
                // when no parent is attached or loaded, so a null result does not prove the row
                // has no parent in the store.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ParamRiport>("DBGalnoDorModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport").Value;
            }
            // Assigning a ParamRiport links this row to it through the shared association, and
            // assigning null removes the link. Either change is visible from the parent's
            // ParamRiportMezo collection.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ParamRiport>("DBGalnoDorModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can load or inspect the relationship
        /// rather than only the related object. Browsable(false) hides it from designer property
        /// grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ParamRiport> ParamRiportReference
        {
            get
            {
                // Returns the same EntityReference object that the ParamRiport property reads and
                // writes through its Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ParamRiport>("DBGalnoDorModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport");
            }
            set
            {
                // As with the collection setters, null is ignored. A non-null reference, for
                // example from deserialization, is installed as this end of the association.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ParamRiport>("DBGalnoDorModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport", value);
                }
            }
        }

        /// <summary>
        /// Second parent link, over FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS. It is independent of
        /// the ParamRiport link above.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Ber.ParamRiportMezoTipus ParamRiportMezoTipus
        {
            get
            {
                // Null when no ParamRiportMezoTipus is attached or loaded for this row.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ParamRiportMezoTipus>("DBGalnoDorModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus").Value;
            }
            // Replaces the related type, or unlinks it when null is assigned; the change also
            // shows in the type's ParamRiportMezo collection.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ParamRiportMezoTipus>("DBGalnoDorModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.ParamRiportMezoTipus> ParamRiportMezoTipusReference
        {
            get
            {
                // The association name and the role name here must stay identical to the ones used
                // in the ParamRiportMezoTipus property above and in the collection on
                // ParamRiportMezoTipus.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.ParamRiportMezoTipus>("DBGalnoDorModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus");
            }
            set
            {
                // A null reference is ignored, so setting null here never clears the link. Use
                // ParamRiportMezoTipus = null for that.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.ParamRiportMezoTipus>("DBGalnoDorModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezoTipus", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Entity keyed by the integer Azonosito. All seven of its scalar properties are non-nullable,
    /// and through FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS it holds the ParamRiportMezo rows that
    /// point to it.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="ParamRiportMezoTipus")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ParamRiportMezoTipus : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory method
        /// <summary>
        /// Create a new ParamRiportMezoTipus object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="lekerdzesAzonosito">Initial value of the LekerdzesAzonosito property.</param>
        /// <param name="oszlopSQL">Initial value of the OszlopSQL property.</param>
        /// <param name="listabanLatszik">Initial value of the ListabanLatszik property.</param>
        /// <param name="megjelenitettNev">Initial value of the MegjelenitettNev property.</param>
        /// <param name="tipus">Initial value of the Tipus property.</param>
        /// <param name="aSNev">Initial value of the ASNev property.</param>
        public static ParamRiportMezoTipus CreateParamRiportMezoTipus(global::System.Int32 azonosito, global::System.String lekerdzesAzonosito, global::System.String oszlopSQL, global::System.Boolean listabanLatszik, global::System.String megjelenitettNev, global::System.String tipus, global::System.String aSNev)
        {
            // Because every scalar here is required, the factory assigns each one. Nothing is left
            // at a default except what the arguments themselves supply.
            ParamRiportMezoTipus paramRiportMezoTipus = new ParamRiportMezoTipus();
            paramRiportMezoTipus.Azonosito = azonosito;
            paramRiportMezoTipus.LekerdzesAzonosito = lekerdzesAzonosito;
            // OszlopSQL, MegjelenitettNev, Tipus and ASNev are required strings. The first null
            // among them throws a ConstraintException, and the object built so far is discarded.
            paramRiportMezoTipus.OszlopSQL = oszlopSQL;
            paramRiportMezoTipus.ListabanLatszik = listabanLatszik;
            paramRiportMezoTipus.MegjelenitettNev = megjelenitettNev;
            paramRiportMezoTipus.Tipus = tipus;
            paramRiportMezoTipus.ASNev = aSNev;
            return paramRiportMezoTipus;
        }
        #endregion
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // Equal keys skip the notifications. A new object with key 0 passed to the factory
                // stays untouched.
                if (_Azonosito != value)
                {
                    ReportPropertyChanging("Azonosito");
                    _Azonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Azonosito");
                }
            }
        }
        private global::System.Int32 _Azonosito;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LekerdzesAzonosito
        {
            get
            {
                return _LekerdzesAzonosito;
            }
            set
            {
                ReportPropertyChanging("LekerdzesAzonosito");
                _LekerdzesAzonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LekerdzesAzonosito");
            }
        }
        private global::System.String _LekerdzesAzonosito;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OszlopSQL
        {
            get
            {
                return _OszlopSQL;
            }
            set
            {
                ReportPropertyChanging("OszlopSQL");
                // Required text, stored as given. Nothing in this class checks its content.
                _OszlopSQL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OszlopSQL");
            }
        }
        private global::System.String _OszlopSQL;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ListabanLatszik
        {
            get
            {
                return _ListabanLatszik;
            }
            set
            {
                ReportPropertyChanging("ListabanLatszik");
                // Required bool that defaults to false.
                _ListabanLatszik = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ListabanLatszik");
            }
        }
        private global::System.Boolean _ListabanLatszik;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MegjelenitettNev
        {
            get
            {
                return _MegjelenitettNev;
            }
            set
            {
                ReportPropertyChanging("MegjelenitettNev");
                _MegjelenitettNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MegjelenitettNev");
            }
        }
        private global::System.String _MegjelenitettNev;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Tipus
        {
            get
            {
                return _Tipus;
            }
            set
            {
                ReportPropertyChanging("Tipus");
                // Tipus is a required free-form string; no set of allowed values is enforced here.
                _Tipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tipus");
            }
        }
        private global::System.String _Tipus;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ASNev
        {
            get
            {
                return _ASNev;
            }
            set
            {
                ReportPropertyChanging("ASNev");
                // Required like the other strings of this entity, so null throws on assignment.
                _ASNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ASNev");
            }
        }
        private global::System.String _ASNev;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Collection end of the association whose reference end is
        /// ParamRiportMezo.ParamRiportMezoTipus. Both ends share one relationship in the
        /// RelationshipManager, so a link made from either side is seen from the other.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.ParamRiportMezo> ParamRiportMezo
        {
            get
            {
                // Holds only the attached or loaded rows for this type, and may be empty before
                // they are loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.ParamRiportMezo>("DBGalnoDorModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo");
            }
            set
            {
                // Null is ignored, so the collection cannot be cleared by assignment. Only a
                // non-null collection is installed through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.ParamRiportMezo>("DBGalnoDorModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo", value);
                }
            }
        }

        #endregion
    }

    #pragma warning restore 1591
}
