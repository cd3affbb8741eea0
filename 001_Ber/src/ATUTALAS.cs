/*
 * Holds one Atutalas row of the DBGalnoDorModel model as an Entity Framework EntityObject, with
 * the key ID, seven required strings and the optional decimal Osszeg. Each property setter places
 * its field write between ReportPropertyChanging and ReportPropertyChanged, so the context's
 * change tracker and any PropertyChanged listeners see every edit. The DataContract and DataMember
 * attributes let WCF serialize the same instances. The static factory fills the non-nullable
 * members in one call.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    /// <summary>
    /// There are no comments for Ber.Atutalas in the schema.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "DBGalnoDorModel", Name = "Atutalas")]
    [DataContract(IsReference = true)]
    public class Atutalas : EntityObject
    {
        /// <summary>
        /// Assigns every non-nullable property through its setter, so a null for any string
        /// argument makes SetValidValue throw a ConstraintException before an object is returned.
        /// Osszeg is left null and has to be set separately.
        /// </summary>
        public static Atutalas CreateAtutalas(int id, string adonemKod, string adonemMegnevezes, string adonemRovidNev, string szamlaszam, string kozlemeny, string bizsonylatszam, string tipus)
        {
            Atutalas atutalas = new Atutalas();
            atutalas.ID = id;
            atutalas.AdonemKod = adonemKod;
            atutalas.AdonemMegnevezes = adonemMegnevezes;
            atutalas.AdonemRovidNev = adonemRovidNev;
            atutalas.Szamlaszam = szamlaszam;
            atutalas.Kozlemeny = kozlemeny;
            atutalas.Bizsonylatszam = bizsonylatszam;
            atutalas.Tipus = tipus;
            return atutalas;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // ID is the entity key, so a change is reported only when the value really
                // differs. The Entity Framework rejects key changes on an entity that a context
                // already tracks.
                if (this._ID != value)
                {
                    // ReportPropertyChanging has to run before the field write so the tracker can
                    // capture the original value, and ReportPropertyChanged after it completes the
                    // notification.
                    this.ReportPropertyChanging("ID");
                    this._ID = SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string AdonemKod
        {
            get { return this._AdonemKod; }
            set
            {
                // Unlike the key setter, the string setters report a change on every assignment,
                // even when the current value is assigned again.
                this.ReportPropertyChanging("AdonemKod");
                // Passing false to SetValidValue treats the value as not nullable: assigning null
                // throws a ConstraintException, which keeps the IsNullable = false mapping true in
                // memory.
                this._AdonemKod = SetValidValue(value, false);
                this.ReportPropertyChanged("AdonemKod");
            }
        }
        private string _AdonemKod;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string AdonemMegnevezes
        {
            get { return this._AdonemMegnevezes; }
            set
            {
                this.ReportPropertyChanging("AdonemMegnevezes");
                this._AdonemMegnevezes = SetValidValue(value, false);
                this.ReportPropertyChanged("AdonemMegnevezes");
            }
        }
        private string _AdonemMegnevezes;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string AdonemRovidNev
        {
            get { return this._AdonemRovidNev; }
            set
            {
                this.ReportPropertyChanging("AdonemRovidNev");
                this._AdonemRovidNev = SetValidValue(value, false);
                this.ReportPropertyChanged("AdonemRovidNev");
            }
        }
        private string _AdonemRovidNev;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Szamlaszam
        {
            get { return this._Szamlaszam; }
            set
            {
                this.ReportPropertyChanging("Szamlaszam");
                this._Szamlaszam = SetValidValue(value, false);
                this.ReportPropertyChanged("Szamlaszam");
            }
        }
        private string _Szamlaszam;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Kozlemeny
        {
            get { return this._Kozlemeny; }
            set
            {
                this.ReportPropertyChanging("Kozlemeny");
                this._Kozlemeny = SetValidValue(value, false);
                this.ReportPropertyChanged("Kozlemeny");
            }
        }
        private string _Kozlemeny;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Bizsonylatszam
        {
            get { return this._Bizsonylatszam; }
            set
            {
                this.ReportPropertyChanging("Bizsonylatszam");
                this._Bizsonylatszam = SetValidValue(value, false);
                this.ReportPropertyChanged("Bizsonylatszam");
            }
        }
        private string _Bizsonylatszam;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Tipus
        {
            get { return this._Tipus; }
            set
            {
                this.ReportPropertyChanging("Tipus");
                this._Tipus = SetValidValue(value, false);
                this.ReportPropertyChanged("Tipus");
            }
        }
        private string _Tipus;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? Osszeg
        {
            get { return this._Osszeg; }
            set
            {
                this.ReportPropertyChanging("Osszeg");
                // Osszeg is the only member that may be null, so assigning null is accepted here
                // and the factory never sets it.
                this._Osszeg = SetValidValue(value);
                this.ReportPropertyChanged("Osszeg");
            }
        }
        private decimal? _Osszeg;
    }
}
