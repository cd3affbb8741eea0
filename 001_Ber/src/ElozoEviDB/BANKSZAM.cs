/*
 * Maps one row of the BANKSZAM entity set as a change-tracked EntityObject. It holds an integer
 * key, a required VAzon and MODDATE, three nullable strings, and a link to one related VALLAL
 * entity. Scalar setters notify the context before and after each write. The two navigation
 * properties read and write the link through the entity's RelationshipManager under the
 * association FK_VALLAL_BAKNSZAM, so that string must stay in step with the model.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="DBGalnoDorElozoEvModel", Name="BANKSZAM")]
    public class BANKSZAM : EntityObject
    {
        private int _ID;
        private string _VAzon;
        private string _BANKNEV;
        private string _SZAMLASZAM;
        private DateTime _MODDATE;
        private string _MODNEV;

        /// <summary>
        /// The factory takes only the non-nullable columns. BANKNEV, SZAMLASZAM and MODNEV start as
        /// null and the VALLAL link is unset, which their nullable mappings allow. A null vAzon
        /// throws in the VAzon setter.
        /// </summary>
        public static BANKSZAM CreateBANKSZAM(int id, string vAzon, DateTime mODDATE)
        {
            return new BANKSZAM { ID = id, VAzon = vAzon, MODDATE = mODDATE };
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

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string BANKNEV
        {
            get
            {
                return this._BANKNEV;
            }
            set
            {
                this.ReportPropertyChanging("BANKNEV");
                // The true argument lets null through, unlike the VAzon setter, which throws on
                // null.
                this._BANKNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BANKNEV");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember()]
        public string SZAMLASZAM
        {
            get
            {
                return this._SZAMLASZAM;
            }
            set
            {
                this.ReportPropertyChanging("SZAMLASZAM");
                this._SZAMLASZAM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SZAMLASZAM");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember()]
        public DateTime MODDATE
        {
            get
            {
                return this._MODDATE;
            }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                // DateTime is a value type, so an unset MODDATE holds DateTime.MinValue rather
                // than null. The factory therefore requires a real value.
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
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// The getter returns the reference's Value, which is null when no VALLAL is attached or
        /// the reference has not been loaded. Setting it changes the relationship the context
        /// saves. XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization, while
        /// DataMember keeps it in data contracts.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember(), EdmRelationshipNavigationProperty("DBGalnoDorElozoEvModel", "FK_VALLAL_BAKNSZAM", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_VALLAL_BAKNSZAM", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_VALLAL_BAKNSZAM", "VALLAL").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself so callers can check IsLoaded or call Load. The
        /// setter attaches a reference built elsewhere, such as by deserialization, and ignores
        /// null, so assigning null leaves the current reference in place.
        /// </summary>
        [Browsable(false), DataMember()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_VALLAL_BAKNSZAM", "VALLAL");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_VALLAL_BAKNSZAM", "VALLAL", value);
                }
            }
        }
    }
}
