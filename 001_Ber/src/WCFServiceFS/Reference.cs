// The client proxy of the licence and update web service (IServiceFS), written from its callers
// (Frissites.cs, FoForm.cs). No server of this service exists here; the endpoint
// "BasicHttpBinding_IServiceFS" is configured in Ber.exe.config.
namespace WCFServiceFS
{
    /// <remarks/>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="JegybankiAlapkamat", Namespace="http://schemas.datacontract.org/2004/07/WCFServiceFS")]
    public partial class JegybankiAlapkamat
    {
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Kamat { get; set; }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Datumig { get; set; }
    }

    /// <remarks/>
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCFServiceFS.IServiceFS")]
    public interface IServiceFS
    {
        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/VanLicencValtozasBerprogram", ReplyAction="http://tempuri.org/IServiceFS/VanLicencValtozasBerprogramResponse")]
        string VanLicencValtozasBerprogram(string adoszam, int programId, bool egyceges, bool lokalisAdatbazis, bool bankiModul, bool evzarModul, int verzio);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/JegybakniAlapkamat", ReplyAction="http://tempuri.org/IServiceFS/JegybakniAlapkamatResponse")]
        JegybankiAlapkamat[] JegybakniAlapkamat(int utolsoID);
    }

    /// <remarks/>
    public partial class ServiceFSClient : global::System.ServiceModel.ClientBase<IServiceFS>, IServiceFS
    {
        /// <remarks/>
        public ServiceFSClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <remarks/>
        public string VanLicencValtozasBerprogram(string adoszam, int programId, bool egyceges, bool lokalisAdatbazis, bool bankiModul, bool evzarModul, int verzio)
        {
            // The call goes through the channel that ClientBase builds from the named endpoint
            // configuration, with remoteAddress replacing the configured address. It blocks until
            // the reply arrives. Network failures, timeouts and service faults come out of this
            // method as exceptions (CommunicationException, TimeoutException, FaultException), not
            // as a return value. The returned string is passed back unchanged for the caller to
            // interpret.
            return base.Channel.VanLicencValtozasBerprogram(adoszam, programId, egyceges, lokalisAdatbazis, bankiModul, evzarModul, verzio);
        }

        /// <remarks/>
        public JegybankiAlapkamat[] JegybakniAlapkamat(int utolsoID)
        {
            // This is a synchronous channel call like the one above. The service matches the
            // request by the exact Action string, spelling included, so the operation cannot be
            // renamed on this side alone. Reply elements are deserialized through the
            // JegybankiAlapkamat data contract by the member names Kamat and Datumig.
            return base.Channel.JegybakniAlapkamat(utolsoID);
        }
    }
}
