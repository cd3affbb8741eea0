/*
 * Maps a Biztosito row of the DBGalnoDorModel model to an Entity Framework EntityObject keyed by
 * Azon. It holds a set of nullable string fields, an optional MODDATE and MODNEV, and two
 * navigation collections of EGYEBJUT and SZEJUT entities. Apart from the key, every scalar is
 * nullable, so the factory needs only Azon, and the rest can be filled later through setters that
 * notify the change tracker. The collections are not stored in fields. Each getter asks the
 * RelationshipManager for the collection of its named association, and data contract serialization
 * carries them while XML and SOAP serialization skip them.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// There are no comments for Ber.Biztosito in the schema.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "DBGalnoDorModel", Name = "Biztosito")]
    [DataContract(IsReference = true)]
    public class Biztosito : EntityObject
    {
        /// <summary>
        /// A new instance starts with every string and MODDATE null, so only Azon has a value until
        /// other properties are assigned. The instance is not added to any context here.
        /// </summary>
        public static Biztosito CreateBiztosito(int azon)
        {
            Biztosito biztosito = new Biztosito();
            biztosito.Azon = azon;
            return biztosito;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Azon
        {
            get { return this._Azon; }
            set
            {
                // The equality guard means assigning the existing Azon again reports nothing,
                // while a real change is reported before and after the write. The Entity Framework
                // rejects such a change once the entity is tracked.
                if (this._Azon != value)
                {
                    this.ReportPropertyChanging("Azon");
                    this._Azon = SetValidValue(value);
                    this.ReportPropertyChanged("Azon");
                }
            }
        }
        private int _Azon;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Nev
        {
            get { return this._Nev; }
            set
            {
                this.ReportPropertyChanging("Nev");
                // Passing true lets Nev be null, so clearing it never throws, and the same holds
                // for each string property below.
                this._Nev = SetValidValue(value, true);
                this.ReportPropertyChanged("Nev");
            }
        }
        private string _Nev;

        /// <summary>
        /// IRSZAM, HELYSEG, KOZTNEV, KOZTER, HAZSZAM, EPULET, LEPCSO, EMELET and AJTO are separate
        /// nullable strings, each written and reported on its own, so a partial update touches only
        /// the members assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string IRSZAM
        {
            get { return this._IRSZAM; }
            set
            {
                this.ReportPropertyChanging("IRSZAM");
                this._IRSZAM = SetValidValue(value, true);
                this.ReportPropertyChanged("IRSZAM");
            }
        }
        private string _IRSZAM;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string HELYSEG
        {
            get { return this._HELYSEG; }
            set
            {
                this.ReportPropertyChanging("HELYSEG");
                this._HELYSEG = SetValidValue(value, true);
                this.ReportPropertyChanged("HELYSEG");
            }
        }
        private string _HELYSEG;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string KOZTNEV
        {
            get { return this._KOZTNEV; }
            set
            {
                this.ReportPropertyChanging("KOZTNEV");
                this._KOZTNEV = SetValidValue(value, true);
                this.ReportPropertyChanged("KOZTNEV");
            }
        }
        private string _KOZTNEV;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string KOZTER
        {
            get { return this._KOZTER; }
            set
            {
                this.ReportPropertyChanging("KOZTER");
                this._KOZTER = SetValidValue(value, true);
                this.ReportPropertyChanged("KOZTER");
            }
        }
        private string _KOZTER;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string HAZSZAM
        {
            get { return this._HAZSZAM; }
            set
            {
                this.ReportPropertyChanging("HAZSZAM");
                this._HAZSZAM = SetValidValue(value, true);
                this.ReportPropertyChanged("HAZSZAM");
            }
        }
        private string _HAZSZAM;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string EPULET
        {
            get { return this._EPULET; }
            set
            {
                this.ReportPropertyChanging("EPULET");
                this._EPULET = SetValidValue(value, true);
                this.ReportPropertyChanged("EPULET");
            }
        }
        private string _EPULET;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string LEPCSO
        {
            get { return this._LEPCSO; }
            set
            {
                this.ReportPropertyChanging("LEPCSO");
                this._LEPCSO = SetValidValue(value, true);
                this.ReportPropertyChanged("LEPCSO");
            }
        }
        private string _LEPCSO;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string EMELET
        {
            get { return this._EMELET; }
            set
            {
                this.ReportPropertyChanging("EMELET");
                this._EMELET = SetValidValue(value, true);
                this.ReportPropertyChanged("EMELET");
            }
        }
        private string _EMELET;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string AJTO
        {
            get { return this._AJTO; }
            set
            {
                this.ReportPropertyChanging("AJTO");
                this._AJTO = SetValidValue(value, true);
                this.ReportPropertyChanged("AJTO");
            }
        }
        private string _AJTO;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? MODDATE
        {
            get { return this._MODDATE; }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                // MODDATE is nullable here, unlike the one in BANKSZAM, so null passes through
                // SetValidValue and clears the stored date.
                this._MODDATE = SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private DateTime? _MODDATE;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MODNEV
        {
            get { return this._MODNEV; }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP output, while
        /// DataMember keeps it in data contract serialization, where IsReference = true preserves
        /// shared and cyclic references.
        /// </summary>
        [EdmRelationshipNavigationProperty("DBGalnoDorModel", "FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<EGYEBJUT> EGYEBJUT
        {
            get
            {
                // The collection may be empty until related EGYEBJUT entities are loaded or added,
                // and adding to it relates those entities to this Biztosito.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGYEBJUT>("DBGalnoDorModel.FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT");
            }
            set
            {
                // A null value is ignored. A non-null collection, such as one built during
                // deserialization, is installed as this end of the association.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGYEBJUT>("DBGalnoDorModel.FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT", value);
                }
            }
        }

        [EdmRelationshipNavigationProperty("DBGalnoDorModel", "FK_SZEJUT_BIZTOSITO", "SZEJUT")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                // Works like EGYEBJUT but over the FK_SZEJUT_BIZTOSITO association. The
                // association and role strings must match the model exactly, or the
                // RelationshipManager cannot resolve them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBGalnoDorModel.FK_SZEJUT_BIZTOSITO", "SZEJUT");
            }
            set
            {
                // As with EGYEBJUT, a null assignment leaves the current collection in place.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBGalnoDorModel.FK_SZEJUT_BIZTOSITO", "SZEJUT", value);
                }
            }
        }
    }
}
