/*
 * Maps a BANKSZAM row of the DBGalnoDorModel model to an Entity Framework EntityObject keyed by
 * ID. It carries the required VAzon and MODDATE, three optional strings and a link to one VALLAL
 * entity. Scalar setters notify the change tracker around each write. The VALLAL navigation
 * properties read and write through the RelationshipManager instead of a field, so the framework
 * stores and tracks the relation. The factory sets the three non-nullable members.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// There are no comments for Ber.BANKSZAM in the schema.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "DBGalnoDorModel", Name = "BANKSZAM")]
    [DataContract(IsReference = true)]
    public class BANKSZAM : EntityObject
    {
        /// <summary>
        /// VAzon must be non-null or its setter throws, while MODDATE is a value type, so even its
        /// default value is accepted.
        /// </summary>
        public static BANKSZAM CreateBANKSZAM(int id, string vAzon, DateTime mODDATE)
        {
            BANKSZAM bankszam = new BANKSZAM();
            bankszam.ID = id;
            bankszam.VAzon = vAzon;
            bankszam.MODDATE = mODDATE;
            return bankszam;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // The equality check keeps a same-value assignment from reporting a change to the
                // entity key.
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
        public string VAzon
        {
            get { return this._VAzon; }
            set
            {
                this.ReportPropertyChanging("VAzon");
                this._VAzon = SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }
        private string _VAzon;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string BANKNEV
        {
            get { return this._BANKNEV; }
            set
            {
                this.ReportPropertyChanging("BANKNEV");
                // Passing true lets BANKNEV hold null, which matches its IsNullable = true
                // mapping.
                this._BANKNEV = SetValidValue(value, true);
                this.ReportPropertyChanged("BANKNEV");
            }
        }
        private string _BANKNEV;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string SZAMLASZAM
        {
            get { return this._SZAMLASZAM; }
            set
            {
                this.ReportPropertyChanging("SZAMLASZAM");
                this._SZAMLASZAM = SetValidValue(value, true);
                this.ReportPropertyChanged("SZAMLASZAM");
            }
        }
        private string _SZAMLASZAM;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime MODDATE
        {
            get { return this._MODDATE; }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private DateTime _MODDATE;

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
        /// Excluded from XML and SOAP serialization but kept for the data contract, where
        /// IsReference = true lets the serializer handle object graphs that link back to this
        /// entity.
        /// </summary>
        [EdmRelationshipNavigationProperty("DBGalnoDorModel", "FK_VALLAL_BAKNSZAM", "VALLAL")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public VALLAL VALLAL
        {
            get
            {
                // Value is the single related VALLAL, or null when none is related or loaded. The
                // association and role names must match the ones in VALLALReference so that both
                // properties address the same end of the relation.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_VALLAL_BAKNSZAM", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_VALLAL_BAKNSZAM", "VALLAL").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorModel.FK_VALLAL_BAKNSZAM", "VALLAL");
            }
            set
            {
                // A null assignment is ignored. A non-null reference, such as one built during
                // deserialization, is installed as this entity's end of the relation.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorModel.FK_VALLAL_BAKNSZAM", "VALLAL", value);
                }
            }
        }
    }
}
