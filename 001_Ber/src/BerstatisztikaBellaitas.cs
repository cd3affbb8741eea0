/*
 * Represents one BerstatisztikaBellaitas row of the DBGalnoDorModel model as an Entity Framework
 * EntityObject: the key ID, the required Azonosito, Tipus and VAzon values, and a reference to one
 * VALLAL entity. The factory assigns all four scalars in one call, and each setter reports its
 * write to the change tracker. The VALLAL relation is kept by the RelationshipManager under the
 * FK_BerstatisztikaBeallitas_VALLAL association, not in a field.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// There are no comments for Ber.BerstatisztikaBellaitas in the schema.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "DBGalnoDorModel", Name = "BerstatisztikaBellaitas")]
    [DataContract(IsReference = true)]
    public class BerstatisztikaBellaitas : EntityObject
    {
        /// <summary>
        /// Only VAzon can fail here: a null makes its setter throw, while the numeric arguments
        /// accept any value of their types, including zero.
        /// </summary>
        public static BerstatisztikaBellaitas CreateBerstatisztikaBellaitas(int id, int azonosito, byte tipus, string vAzon)
        {
            BerstatisztikaBellaitas beallitas = new BerstatisztikaBellaitas();
            beallitas.ID = id;
            beallitas.Azonosito = azonosito;
            beallitas.Tipus = tipus;
            beallitas.VAzon = vAzon;
            return beallitas;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // Assigning the current key again does nothing, so no change is reported for it.
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int Azonosito
        {
            get { return this._Azonosito; }
            set
            {
                this.ReportPropertyChanging("Azonosito");
                this._Azonosito = SetValidValue(value);
                this.ReportPropertyChanged("Azonosito");
            }
        }
        private int _Azonosito;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public byte Tipus
        {
            get { return this._Tipus; }
            set
            {
                this.ReportPropertyChanging("Tipus");
                // Tipus is a byte, so a caller converting from a wider integer must keep the value
                // between 0 and 255.
                this._Tipus = SetValidValue(value);
                this.ReportPropertyChanged("Tipus");
            }
        }
        private byte _Tipus;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string VAzon
        {
            get { return this._VAzon; }
            set
            {
                this.ReportPropertyChanging("VAzon");
                // False forbids null, which matches the IsNullable = false mapping.
                this._VAzon = SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }
        private string _VAzon;

        [EdmRelationshipNavigationProperty("DBGalnoDorModel", "FK_BerstatisztikaBeallitas_VALLAL", "VALLAL")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public VALLAL VALLAL
        {
            get
            {
                // Returns null until a VALLAL is related or loaded. Assigning through the setter
                // changes which VALLAL this entity is related to in the tracked graph.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL");
            }
            set
            {
                // A null value is ignored, so passing no reference leaves the existing relation
                // untouched.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_BerstatisztikaBeallitas_VALLAL", "VALLAL", value);
                }
            }
        }
    }
}
