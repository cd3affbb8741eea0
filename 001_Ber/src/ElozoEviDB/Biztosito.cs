/*
 * Holds one row of the Biztosito entity set as a change-tracked EntityObject. It holds an Azon
 * key, a name, an address split across several nullable string columns, and a nullable MODDATE and
 * MODNEV. It also has collections of related EGYEBJUT and SZEJUT entities. Scalar setters report
 * each write to the context before and after it. The collection properties return the
 * EntityCollection the RelationshipManager keeps for each association, so adding or removing items
 * there changes the relationships the context saves.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Unlike Atutalas, BANKSZAM and BerstatisztikaBellaitas, this entity's key property is Azon
    /// rather than ID. Code that refers to the key by name must use Azon.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="DBGalnoDorElozoEvModel", Name="Biztosito")]
    public class Biztosito : EntityObject
    {
        private int _Azon;
        private string _Nev;
        private string _IRSZAM;
        private string _HELYSEG;
        private string _KOZTNEV;
        private string _KOZTER;
        private string _HAZSZAM;
        private string _EPULET;
        private string _LEPCSO;
        private string _EMELET;
        private string _AJTO;
        private DateTime? _MODDATE;
        private string _MODNEV;

        /// <summary>
        /// Only the key is required because every other column is mapped as nullable. A new
        /// Biztosito from this factory has every address field, MODDATE and MODNEV null, and its
        /// two relationship collections are empty.
        /// </summary>
        public static Biztosito CreateBiztosito(int azon)
        {
            return new Biztosito { Azon = azon };
        }


        /// <summary>
        /// Assigning the current Azon again returns without notifications. Changing the key of an
        /// entity the context already tracks as unchanged or modified makes ReportPropertyChanging
        /// throw.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember()]
        public int Azon
        {
            get
            {
                return this._Azon;
            }
            set
            {
                if (this._Azon != value)
                {
                    this.ReportPropertyChanging("Azon");
                    this._Azon = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Azon");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string Nev
        {
            get
            {
                return this._Nev;
            }
            set
            {
                this.ReportPropertyChanging("Nev");
                // With a nullable mapping, null is stored as given, and this setter does no length
                // or format check.
                this._Nev = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nev");
            }
        }

        /// <summary>
        /// IRSZAM through AJTO follow the same pattern, each a separate nullable column. A partial
        /// address, for example one with no LEPCSO or EMELET, is therefore accepted by these
        /// setters.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string IRSZAM
        {
            get
            {
                return this._IRSZAM;
            }
            set
            {
                this.ReportPropertyChanging("IRSZAM");
                this._IRSZAM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IRSZAM");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string HELYSEG
        {
            get
            {
                return this._HELYSEG;
            }
            set
            {
                this.ReportPropertyChanging("HELYSEG");
                this._HELYSEG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HELYSEG");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string KOZTNEV
        {
            get
            {
                return this._KOZTNEV;
            }
            set
            {
                this.ReportPropertyChanging("KOZTNEV");
                this._KOZTNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KOZTNEV");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string KOZTER
        {
            get
            {
                return this._KOZTER;
            }
            set
            {
                this.ReportPropertyChanging("KOZTER");
                this._KOZTER = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KOZTER");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string HAZSZAM
        {
            get
            {
                return this._HAZSZAM;
            }
            set
            {
                this.ReportPropertyChanging("HAZSZAM");
                this._HAZSZAM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HAZSZAM");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string EPULET
        {
            get
            {
                return this._EPULET;
            }
            set
            {
                this.ReportPropertyChanging("EPULET");
                this._EPULET = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EPULET");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string LEPCSO
        {
            get
            {
                return this._LEPCSO;
            }
            set
            {
                this.ReportPropertyChanging("LEPCSO");
                this._LEPCSO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LEPCSO");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string EMELET
        {
            get
            {
                return this._EMELET;
            }
            set
            {
                this.ReportPropertyChanging("EMELET");
                this._EMELET = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMELET");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string AJTO
        {
            get
            {
                return this._AJTO;
            }
            set
            {
                this.ReportPropertyChanging("AJTO");
                this._AJTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AJTO");
            }
        }

        /// <summary>
        /// Unlike BANKSZAM.MODDATE, this MODDATE is a nullable DateTime: null is a valid stored
        /// value, and the setter accepts it unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public DateTime? MODDATE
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

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string MODNEV
        {
            get
            {
                return this._MODNEV;
            }
            set
            {
                // MODNEV is written like any other column. Nothing here fills it or MODDATE when
                // other properties change, so callers must set both themselves.
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// Returns the collection the RelationshipManager keeps for this entity and association.
        /// Items added to it are linked to this Biztosito. On a detached entity it stays empty
        /// until Load or an attach fills it.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember(), EdmRelationshipNavigationProperty("DBGalnoDorElozoEvModel", "FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT")]
        public EntityCollection<EGYEBJUT> EGYEBJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGYEBJUT>("DBGalnoDorElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT");
            }
            // InitializeRelatedCollection attaches a collection built elsewhere, such as by
            // deserialization. Null is skipped, so the existing collection stays attached.
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGYEBJUT>("DBGalnoDorElozoEvModel.FK_EGYEBJUT_BIZTOSITO", "EGYEBJUT", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as EGYEBJUT, but under the FK_SZEJUT_BIZTOSITO association. The two
        /// collections track separate associations, so loading or changing one does not touch the
        /// other.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember(), EdmRelationshipNavigationProperty("DBGalnoDorElozoEvModel", "FK_SZEJUT_BIZTOSITO", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_SZEJUT_BIZTOSITO", "SZEJUT");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_SZEJUT_BIZTOSITO", "SZEJUT", value);
                }
            }
        }
    }
}
