/*
 * Holds one row of the Atutalas entity set as an Entity Framework EntityObject. Each property
 * setter wraps its field write between ReportPropertyChanging and ReportPropertyChanged, so the
 * ObjectContext change tracker records the edit and raises the change events. CreateAtutalas fills
 * every property through those setters. All eight properties are mapped as non-nullable, so
 * passing null for any string makes its setter throw.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the DataContractSerializer write each instance once and refer back to
    /// it, so a graph that reaches the same entity twice does not duplicate it. The EdmEntityType
    /// namespace and name must match the conceptual model for the context to map this class.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="DBGalnoDorElozoEvModel", Name="Atutalas")]
    public class Atutalas : EntityObject
    {
        /// <summary>
        /// Backing fields are written only through the property setters. Assigning a field directly
        /// would skip the change notifications, so the context would not see the edit and would not
        /// save it.
        /// </summary>
        private int _ID;
        private string _AdonemKod;
        private string _AdonemMegnevezes;
        private string _AdonemRovidNev;
        private string _Szamlaszam;
        private string _Kozlemeny;
        private string _Bizsonylatszam;
        private string _Tipus;

        /// <summary>
        /// The initializer assigns properties in the order written, each through its validating
        /// setter. For example, CreateAtutalas(5, null, ...) sets ID to 5 and then throws at the
        /// AdonemKod setter before the remaining fields are filled.
        /// </summary>
        public static Atutalas CreateAtutalas(int id, string adonemKod, string adonemMegnevezes, string adonemRovidNev, string szamlaszam, string kozlemeny, string bizsonylatszam, string tipus)
        {
            return new Atutalas { ID = id, AdonemKod = adonemKod, AdonemMegnevezes = adonemMegnevezes, AdonemRovidNev = adonemRovidNev, Szamlaszam = szamlaszam, Kozlemeny = kozlemeny, Bizsonylatszam = bizsonylatszam, Tipus = tipus };
        }


        /// <summary>
        /// The key setter returns without notifications when the value is unchanged. On an entity
        /// the context already tracks as unchanged or modified, reporting a change to a key
        /// property throws. Reassigning the same ID is therefore harmless, while a real key change
        /// still fails.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember()]
        public int ID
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

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public string AdonemKod
        {
            get
            {
                return this._AdonemKod;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the same string again still
                // reports a change and marks the property as modified.
                this.ReportPropertyChanging("AdonemKod");
                // The false argument marks the column as non-nullable: a null value throws a
                // ConstraintException here. ReportPropertyChanging has already fired by then, and
                // the field keeps its old value.
                this._AdonemKod = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AdonemKod");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public string AdonemMegnevezes
        {
            get
            {
                return this._AdonemMegnevezes;
            }
            set
            {
                this.ReportPropertyChanging("AdonemMegnevezes");
                this._AdonemMegnevezes = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AdonemMegnevezes");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public string AdonemRovidNev
        {
            get
            {
                return this._AdonemRovidNev;
            }
            set
            {
                this.ReportPropertyChanging("AdonemRovidNev");
                this._AdonemRovidNev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AdonemRovidNev");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public string Szamlaszam
        {
            get
            {
                return this._Szamlaszam;
            }
            set
            {
                this.ReportPropertyChanging("Szamlaszam");
                this._Szamlaszam = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Szamlaszam");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public string Kozlemeny
        {
            get
            {
                return this._Kozlemeny;
            }
            set
            {
                this.ReportPropertyChanging("Kozlemeny");
                this._Kozlemeny = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Kozlemeny");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public string Bizsonylatszam
        {
            get
            {
                return this._Bizsonylatszam;
            }
            set
            {
                this.ReportPropertyChanging("Bizsonylatszam");
                this._Bizsonylatszam = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Bizsonylatszam");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public string Tipus
        {
            get
            {
                return this._Tipus;
            }
            set
            {
                this.ReportPropertyChanging("Tipus");
                this._Tipus = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Tipus");
            }
        }
    }
}
