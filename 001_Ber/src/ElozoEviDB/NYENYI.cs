/*
 * Represents one NYENYI entity of the DBGalnoDorElozoEvModel model, with a required Int16 key
 * NYENYIAZ and an optional string NYENYINEV, each written through the EntityObject
 * change-notification pattern.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="NYENYI")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class NYENYI : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NYENYI object.
        /// </summary>
        /// <param name="nYENYIAZ">Initial value of the NYENYIAZ property.</param>
        public static NYENYI CreateNYENYI(global::System.Int16 nYENYIAZ)
        {
            NYENYI nYENYI = new NYENYI();
            // The key is set through the property, so the equality check applies; CreateNYENYI(0)
            // raises no notifications, since the field already holds 0.
            nYENYI.NYENYIAZ = nYENYIAZ;
            return nYENYI;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 NYENYIAZ
        {
            get
            {
                return _NYENYIAZ;
            }
            set
            {
                // Int16 keys range from -32768 to 32767. The comparison skips notifications when
                // the same key is written back, because Entity Framework refuses key changes on
                // tracked entities.
                if (_NYENYIAZ != value)
                {
                    ReportPropertyChanging("NYENYIAZ");
                    _NYENYIAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NYENYIAZ");
                }
            }
        }
        private global::System.Int16 _NYENYIAZ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NYENYINEV
        {
            get
            {
                return _NYENYINEV;
            }
            set
            {
                ReportPropertyChanging("NYENYINEV");
                // Passing true lets NYENYINEV be set to null without an exception.
                _NYENYINEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NYENYINEV");
            }
        }
        private global::System.String _NYENYINEV;
        #endregion

    }
}
