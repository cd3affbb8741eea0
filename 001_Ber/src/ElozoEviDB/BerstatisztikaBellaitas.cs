/*
 * Maps one row of the BerstatisztikaBellaitas entity set as a change-tracked EntityObject. It
 * holds an integer key, an int Azonosito, a byte Tipus, a required VAzon and a link to one VALLAL.
 * Every scalar setter brackets its write with change notifications. The VALLAL properties go
 * through the RelationshipManager under the association FK_BerstatisztikaBeallitas_VALLAL.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="DBGalnoDorElozoEvModel", Name="BerstatisztikaBellaitas")]
    public class BerstatisztikaBellaitas : EntityObject
    {
        private int _ID;
        private int _Azonosito;
        private byte _Tipus;
        private string _VAzon;

        /// <summary>
        /// The factory fills all four scalar columns, and all of them are non-nullable. Only VAzon
        /// can fail here, throwing if it is null, because the other three are value types.
        /// </summary>
        public static BerstatisztikaBellaitas CreateBerstatisztikaBellaitas(int id, int azonosito, byte tipus, string vAzon)
        {
            return new BerstatisztikaBellaitas { ID = id, Azonosito = azonosito, Tipus = tipus, VAzon = vAzon };
        }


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
        public int Azonosito
        {
            get
            {
                return this._Azonosito;
            }
            set
            {
                this.ReportPropertyChanging("Azonosito");
                this._Azonosito = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Azonosito");
            }
        }

        /// <summary>
        /// Tipus is a byte, so it holds only 0 through 255. A caller converting a larger int must
        /// cast it, and an unchecked cast wraps: (byte)300 stores 44.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public byte Tipus
        {
            get
            {
                return this._Tipus;
            }
            set
            {
                this.ReportPropertyChanging("Tipus");
                this._Tipus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tipus");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public string VAzon
        {
            get
            {
                return this._VAzon;
            }
            set
            {
                this.ReportPropertyChanging("VAzon");
                this._VAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }

        /// <summary>
        /// The attribute names the association and end separately, while the getter and setter pass
        /// the namespace-qualified string. All three must name the same association, or the lookup
        /// fails at run time.
        /// </summary>
        [DataMember(), XmlIgnore, SoapIgnore, EdmRelationshipNavigationProperty("DBGalnoDorElozoEvModel", "FK_BerstatisztikaBeallitas_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL").Value = value;
            }
        }

        /// <summary>
        /// Returns the live EntityReference, whose Load fetches the VALLAL when it has not been
        /// loaded. A null assignment is ignored rather than clearing the link.
        /// </summary>
        [Browsable(false), DataMember()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL", value);
                }
            }
        }
    }
}
