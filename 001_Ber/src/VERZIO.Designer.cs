namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="VERZIO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VERZIO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new VERZIO object.
        /// </summary>
        /// <param name="verzio1">Initial value of the Verzio1 property.</param>
        public static VERZIO CreateVERZIO(global::System.Int16 verzio1)
        {
            VERZIO vERZIO = new VERZIO();
            vERZIO.Verzio1 = verzio1;
            return vERZIO;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 Verzio1
        {
            get
            {
                return _Verzio1;
            }
            set
            {
                if (_Verzio1 != value)
                {
                    this.ReportPropertyChanging("Verzio1");
                    this._Verzio1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Verzio1");
                }
            }
        }
        private global::System.Int16 _Verzio1;
    }
}
