/*
 * Calls a remote SOAP service over WCF through six operations, each sending zero to three string
 * parameters and receiving one string result. A caller builds a body object and passes it to the
 * matching public method of MNBArfolyamServiceSoapClient. That method wraps the body in an
 * unwrapped message class, calls the explicit interface member, and the explicit member sends the
 * message through the channel that ClientBase holds for this client instance. The reply message
 * comes back the same way, and only its body is returned. No state is shared across calls except
 * that channel, so every call on one client instance goes through it.
 */
namespace www.mnb.hu.webservices
{
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrenciesRequest
    {
        
        /// <summary>
        /// With IsWrapped=false this member is itself the SOAP body, with no extra element named
        /// after the operation around it. Because no Name is given, the element is called
        /// GetCurrencies after the field, so renaming the field changes the XML the service
        /// receives.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetCurrenciesRequestBody GetCurrencies;
        
        /// <summary>
        /// Leaves GetCurrencies null; the client's GetCurrencies wrapper creates the message this
        /// way and assigns the field afterwards.
        /// </summary>
        public GetCurrenciesRequest()
        {
        }
        
        /// <summary>
        /// Wraps a body that is already built in one step; the argument is stored as given, null
        /// included.
        /// </summary>
        public GetCurrenciesRequest(www.mnb.hu.webservices.GetCurrenciesRequestBody GetCurrencies)
        {
            // The parameter hides the field of the same name, so the this qualifier is what makes
            // the assignment reach the field; without it the parameter would be assigned to itself
            // and the field would stay null.
            this.GetCurrencies = GetCurrencies;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrencyUnitsRequest
    {
        
        /// <summary>
        /// This message has the same unwrapped layout as the currencies request; the body element
        /// is named GetCurrencyUnits and carries the single currencyNames string of
        /// GetCurrencyUnitsRequestBody.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetCurrencyUnitsRequestBody GetCurrencyUnits;
        
        /// <summary>
        /// Starts with a null body; GetCurrencyUnits on the client sets it right after
        /// construction.
        /// </summary>
        public GetCurrencyUnitsRequest()
        {
        }
        
        /// <summary>
        /// Lets a caller of the message-level interface member build the request in one expression.
        /// </summary>
        public GetCurrencyUnitsRequest(www.mnb.hu.webservices.GetCurrencyUnitsRequestBody GetCurrencyUnits)
        {
            // Stores the reference itself, so later changes to the body object are seen through
            // this message until it is sent.
            this.GetCurrencyUnits = GetCurrencyUnits;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrencyUnitsResponse
    {
        
        /// <summary>
        /// A C# member cannot share its enclosing type's name, so the field carries a 1 suffix, and
        /// Name puts the element name GetCurrencyUnitsResponse back on the wire. Without Name the
        /// client would look for an element with the suffixed name, and the field would stay unset.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrencyUnitsResponse", Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetCurrencyUnitsResponseBody GetCurrencyUnitsResponse1;
        
        /// <summary>
        /// Leaves GetCurrencyUnitsResponse1 null; the GetCurrencyUnits wrapper returns that field
        /// as it stands, so a caller sees null whenever it was never filled.
        /// </summary>
        public GetCurrencyUnitsResponse()
        {
        }
        
        /// <summary>
        /// Builds a reply around an existing body, for example when the interface is implemented
        /// without a network call.
        /// </summary>
        public GetCurrencyUnitsResponse(www.mnb.hu.webservices.GetCurrencyUnitsResponseBody GetCurrencyUnitsResponse1)
        {
            // Keeps the body by reference rather than copying it.
            this.GetCurrencyUnitsResponse1 = GetCurrencyUnitsResponse1;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentExchangeRatesRequest
    {
        
        /// <summary>
        /// The body element is named GetCurrentExchangeRates. Its type declares no data members, so
        /// the element is sent empty and this operation takes no input.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetCurrentExchangeRatesRequestBody GetCurrentExchangeRates;
        
        /// <summary>
        /// The body starts null and is assigned by the client wrapper before sending.
        /// </summary>
        public GetCurrentExchangeRatesRequest()
        {
        }
        
        /// <summary>
        /// Accepts the empty body object that this operation expects as its sole content.
        /// </summary>
        public GetCurrentExchangeRatesRequest(www.mnb.hu.webservices.GetCurrentExchangeRatesRequestBody GetCurrentExchangeRates)
        {
            // As in the other request messages, this. separates the field from the parameter that
            // shares its name.
            this.GetCurrentExchangeRates = GetCurrentExchangeRates;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentExchangeRatesResponse
    {
        
        /// <summary>
        /// The suffixed field name avoids a clash with the class name, and Name restores
        /// GetCurrentExchangeRatesResponse as the element that is read from the reply.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentExchangeRatesResponse", Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetCurrentExchangeRatesResponseBody GetCurrentExchangeRatesResponse1;
        
        /// <summary>
        /// GetCurrentExchangeRates on the client returns GetCurrentExchangeRatesResponse1 from this
        /// object without checking it.
        /// </summary>
        public GetCurrentExchangeRatesResponse()
        {
        }
        
        /// <summary>
        /// Creates a filled reply in one step; the body is not validated.
        /// </summary>
        public GetCurrentExchangeRatesResponse(www.mnb.hu.webservices.GetCurrentExchangeRatesResponseBody GetCurrentExchangeRatesResponse1)
        {
            // The stored body holds the only result of the operation, one string.
            this.GetCurrentExchangeRatesResponse1 = GetCurrentExchangeRatesResponse1;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDateIntervalRequest
    {
        
        /// <summary>
        /// The body element is named GetDateInterval. Like the current-rates request, its body type
        /// has no members, so the request carries an empty element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetDateIntervalRequestBody GetDateInterval;
        
        /// <summary>
        /// The body stays null until the GetDateInterval wrapper assigns it.
        /// </summary>
        public GetDateIntervalRequest()
        {
        }
        
        /// <summary>
        /// One-step form of the same request.
        /// </summary>
        public GetDateIntervalRequest(www.mnb.hu.webservices.GetDateIntervalRequestBody GetDateInterval)
        {
            // Assigns the field, not the same-named parameter.
            this.GetDateInterval = GetDateInterval;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetExchangeRatesRequest
    {
        
        /// <summary>
        /// This body is the only one with several values. GetExchangeRatesRequestBody writes
        /// startDate, endDate and currencyNames in that order under the GetExchangeRates element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetExchangeRatesRequestBody GetExchangeRates;
        
        /// <summary>
        /// The three-string body is attached afterwards by the GetExchangeRates wrapper.
        /// </summary>
        public GetExchangeRatesRequest()
        {
        }
        
        /// <summary>
        /// Wraps a body whose three strings the caller has already set.
        /// </summary>
        public GetExchangeRatesRequest(www.mnb.hu.webservices.GetExchangeRatesRequestBody GetExchangeRates)
        {
            // Keeps the reference, so the body's fields can still be changed until the call is
            // made.
            this.GetExchangeRates = GetExchangeRates;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetExchangeRatesResponse
    {
        
        /// <summary>
        /// The field is renamed to GetExchangeRatesResponse1 because a member may not take its
        /// class's name; Name maps it back to the GetExchangeRatesResponse element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetExchangeRatesResponse", Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetExchangeRatesResponseBody GetExchangeRatesResponse1;
        
        /// <summary>
        /// Starts without a body; the GetExchangeRates wrapper hands back whatever this field
        /// holds.
        /// </summary>
        public GetExchangeRatesResponse()
        {
        }
        
        /// <summary>
        /// Builds a reply around an existing result body.
        /// </summary>
        public GetExchangeRatesResponse(www.mnb.hu.webservices.GetExchangeRatesResponseBody GetExchangeRatesResponse1)
        {
            // The result string sits one level down, in GetExchangeRatesResult.
            this.GetExchangeRatesResponse1 = GetExchangeRatesResponse1;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetInfoRequest
    {
        
        /// <summary>
        /// The body element is named GetInfo and is empty, because GetInfoRequestBody has no
        /// members.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetInfoRequestBody GetInfo;
        
        /// <summary>
        /// The GetInfo wrapper creates the request this way, then sets the body.
        /// </summary>
        public GetInfoRequest()
        {
        }
        
        /// <summary>
        /// One-step constructor for the interface-level GetInfo call.
        /// </summary>
        public GetInfoRequest(www.mnb.hu.webservices.GetInfoRequestBody GetInfo)
        {
            // The this qualifier keeps the field distinct from the parameter.
            this.GetInfo = GetInfo;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetInfoResponse
    {
        
        /// <summary>
        /// Name restores the element GetInfoResponse, which the field cannot be called because its
        /// class already has that name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetInfoResponse", Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetInfoResponseBody GetInfoResponse1;
        
        /// <summary>
        /// GetInfoResponse1 stays null until set.
        /// </summary>
        public GetInfoResponse()
        {
        }
        
        /// <summary>
        /// Wraps an existing GetInfoResponseBody.
        /// </summary>
        public GetInfoResponse(www.mnb.hu.webservices.GetInfoResponseBody GetInfoResponse1)
        {
            // Stores the body by reference.
            this.GetInfoResponse1 = GetInfoResponse1;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class MNBArfolyamServiceSoapClient : global::System.ServiceModel.ClientBase<MNBArfolyamServiceSoap>, MNBArfolyamServiceSoap
    {
        
        /// <remarks/>
        public MNBArfolyamServiceSoapClient()
        {
        }
        
        /// <remarks/>
        public MNBArfolyamServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        /// <remarks/>
        public MNBArfolyamServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <remarks/>
        public MNBArfolyamServiceSoapClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <remarks/>
        public MNBArfolyamServiceSoapClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrenciesResponse MNBArfolyamServiceSoap.GetCurrencies(GetCurrenciesRequest request)
        {
            // The explicit implementation sends the message through the channel that ClientBase
            // creates for the contract. The call is synchronous and catches nothing, so any
            // exception from the channel reaches the caller unchanged.
            return base.Channel.GetCurrencies(request);
        }
        
        /// <remarks/>
        public www.mnb.hu.webservices.GetCurrenciesResponseBody GetCurrencies(www.mnb.hu.webservices.GetCurrenciesRequestBody GetCurrencies1)
        {
            // The public wrapper lets callers deal only with body objects; it builds the message
            // contract itself.
            GetCurrenciesRequest inValue = new GetCurrenciesRequest();
            // The argument is attached as given; nothing here checks it.
            inValue.GetCurrencies = GetCurrencies1;
            // The message-level GetCurrencies is an explicit interface implementation, which can
            // only be called through the interface type, so the cast is required to reach it
            // rather than this public overload.
            GetCurrenciesResponse retVal = ((MNBArfolyamServiceSoap)(this)).GetCurrencies(inValue);
            // Only the body is handed back and the message wrapper is dropped.
            return retVal.GetCurrenciesResponse1;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrencyUnitsResponse MNBArfolyamServiceSoap.GetCurrencyUnits(GetCurrencyUnitsRequest request)
        {
            // The same forwarding pattern as GetCurrencies applies here, with the currency-units
            // message types.
            return base.Channel.GetCurrencyUnits(request);
        }
        
        /// <remarks/>
        public www.mnb.hu.webservices.GetCurrencyUnitsResponseBody GetCurrencyUnits(www.mnb.hu.webservices.GetCurrencyUnitsRequestBody GetCurrencyUnits1)
        {
            // Builds the request message for the currency-units call from the caller's body.
            GetCurrencyUnitsRequest inValue = new GetCurrencyUnitsRequest();
            // The body carries currencyNames, passed through exactly as the caller set it.
            inValue.GetCurrencyUnits = GetCurrencyUnits1;
            // Goes through the interface cast, so the request uses the same channel as every other
            // call on this client instance.
            GetCurrencyUnitsResponse retVal = ((MNBArfolyamServiceSoap)(this)).GetCurrencyUnits(inValue);
            // Returns the body, whose GetCurrencyUnitsResult string holds the whole answer.
            return retVal.GetCurrencyUnitsResponse1;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrentExchangeRatesResponse MNBArfolyamServiceSoap.GetCurrentExchangeRates(GetCurrentExchangeRatesRequest request)
        {
            // Forwards the current-rates message through the channel without changing it.
            return base.Channel.GetCurrentExchangeRates(request);
        }
        
        /// <remarks/>
        public www.mnb.hu.webservices.GetCurrentExchangeRatesResponseBody GetCurrentExchangeRates(www.mnb.hu.webservices.GetCurrentExchangeRatesRequestBody GetCurrentExchangeRates1)
        {
            // For this no-input operation, the caller still passes a body object, which is sent as
            // an empty element.
            GetCurrentExchangeRatesRequest inValue = new GetCurrentExchangeRatesRequest();
            // Attaches the empty body to the message.
            inValue.GetCurrentExchangeRates = GetCurrentExchangeRates1;
            // Any exception from the channel passes through this wrapper without being caught.
            GetCurrentExchangeRatesResponse retVal = ((MNBArfolyamServiceSoap)(this)).GetCurrentExchangeRates(inValue);
            // Unwraps the reply so the caller receives GetCurrentExchangeRatesResponseBody
            // directly.
            return retVal.GetCurrentExchangeRatesResponse1;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDateIntervalResponse MNBArfolyamServiceSoap.GetDateInterval(GetDateIntervalRequest request)
        {
            // Forwards the date-interval message through the client's channel.
            return base.Channel.GetDateInterval(request);
        }
        
        /// <remarks/>
        public www.mnb.hu.webservices.GetDateIntervalResponseBody GetDateInterval(www.mnb.hu.webservices.GetDateIntervalRequestBody GetDateInterval1)
        {
            // Builds the message around the caller's empty GetDateIntervalRequestBody.
            GetDateIntervalRequest inValue = new GetDateIntervalRequest();
            // The body has no members, so this assignment only decides whether a body object is
            // attached.
            inValue.GetDateInterval = GetDateInterval1;
            // Reaches the explicit member through the interface cast, as the other wrappers do.
            GetDateIntervalResponse retVal = ((MNBArfolyamServiceSoap)(this)).GetDateInterval(inValue);
            // Returns the body whose GetDateIntervalResult string is left for the caller to
            // interpret.
            return retVal.GetDateIntervalResponse1;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetExchangeRatesResponse MNBArfolyamServiceSoap.GetExchangeRates(GetExchangeRatesRequest request)
        {
            // Forwards the exchange-rates message, the only one with several parameters, through
            // the channel.
            return base.Channel.GetExchangeRates(request);
        }
        
        /// <remarks/>
        public www.mnb.hu.webservices.GetExchangeRatesResponseBody GetExchangeRates(www.mnb.hu.webservices.GetExchangeRatesRequestBody GetExchangeRates1)
        {
            // Builds the message that carries the caller's three strings.
            GetExchangeRatesRequest inValue = new GetExchangeRatesRequest();
            // startDate, endDate and currencyNames travel as set on the body; any of them left
            // null is omitted from the XML.
            inValue.GetExchangeRates = GetExchangeRates1;
            // A synchronous call: the method returns only after the reply has been read or an
            // exception has been thrown.
            GetExchangeRatesResponse retVal = ((MNBArfolyamServiceSoap)(this)).GetExchangeRates(inValue);
            // The caller gets the body and reads GetExchangeRatesResult from it.
            return retVal.GetExchangeRatesResponse1;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInfoResponse MNBArfolyamServiceSoap.GetInfo(GetInfoRequest request)
        {
            // Forwards the GetInfo message through the channel.
            return base.Channel.GetInfo(request);
        }
        
        /// <remarks/>
        public www.mnb.hu.webservices.GetInfoResponseBody GetInfo(www.mnb.hu.webservices.GetInfoRequestBody GetInfo1)
        {
            // Builds the request for the no-input GetInfo operation.
            GetInfoRequest inValue = new GetInfoRequest();
            // Attaches the caller's empty GetInfoRequestBody.
            inValue.GetInfo = GetInfo1;
            // The interface cast reaches the explicit implementation that does the actual send.
            GetInfoResponse retVal = ((MNBArfolyamServiceSoap)(this)).GetInfo(inValue);
            // Returns the body holding the single GetInfoResult string.
            return retVal.GetInfoResponse1;
        }
    }

    // The parts below complete the proxy: the service contract, the two missing response messages
    // and the body classes of the six operations, shaped after the messages above.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.mnb.hu/webservices/", ConfigurationName="www.mnb.hu.webservices.MNBArfolyamServiceSoap")]
    public interface MNBArfolyamServiceSoap
    {
        
        /// <summary>
        /// Action is sent as the SOAP action of the request, and the service uses it to pick the
        /// operation, so it must match exactly. ReplyAction "*" makes the client accept a reply
        /// whatever action it carries.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/GetCurrencies", ReplyAction="*")]
        www.mnb.hu.webservices.GetCurrenciesResponse GetCurrencies(www.mnb.hu.webservices.GetCurrenciesRequest request);
        
        /// <summary>
        /// Parameter and return type are message contracts, so the XML layout comes from those
        /// classes rather than from parameter names here.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/GetCurrencyUnits", ReplyAction="*")]
        www.mnb.hu.webservices.GetCurrencyUnitsResponse GetCurrencyUnits(www.mnb.hu.webservices.GetCurrencyUnitsRequest request);
        
        /// <summary>
        /// Each Action ends in the operation's name; changing the method name does not change what
        /// is sent, because the attribute sets the action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/GetCurrentExchangeRates", ReplyAction="*")]
        www.mnb.hu.webservices.GetCurrentExchangeRatesResponse GetCurrentExchangeRates(www.mnb.hu.webservices.GetCurrentExchangeRatesRequest request);
        
        /// <summary>
        /// The date-interval operation has an empty request body and a one-string reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/GetDateInterval", ReplyAction="*")]
        www.mnb.hu.webservices.GetDateIntervalResponse GetDateInterval(www.mnb.hu.webservices.GetDateIntervalRequest request);
        
        /// <summary>
        /// The only operation whose request carries data members, three strings in a fixed order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/GetExchangeRates", ReplyAction="*")]
        www.mnb.hu.webservices.GetExchangeRatesResponse GetExchangeRates(www.mnb.hu.webservices.GetExchangeRatesRequest request);
        
        /// <summary>
        /// The GetInfo operation also sends an empty body and reads back one string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/GetInfo", ReplyAction="*")]
        www.mnb.hu.webservices.GetInfoResponse GetInfo(www.mnb.hu.webservices.GetInfoRequest request);
    }

    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrenciesResponse
    {
        
        /// <summary>
        /// As with the other replies, the field is suffixed to avoid its class's name, and Name
        /// maps it to the GetCurrenciesResponse element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrenciesResponse", Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetCurrenciesResponseBody GetCurrenciesResponse1;
        
        /// <summary>
        /// The GetCurrencies wrapper returns this field unchecked, so the caller sees null while it
        /// is unset.
        /// </summary>
        public GetCurrenciesResponse()
        {
        }
        
        /// <summary>
        /// Wraps an existing currencies result body.
        /// </summary>
        public GetCurrenciesResponse(www.mnb.hu.webservices.GetCurrenciesResponseBody GetCurrenciesResponse1)
        {
            // Stores the body by reference.
            this.GetCurrenciesResponse1 = GetCurrenciesResponse1;
        }
    }

    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDateIntervalResponse
    {
        
        /// <summary>
        /// The suffixed field maps to the GetDateIntervalResponse element through Name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetDateIntervalResponse", Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public www.mnb.hu.webservices.GetDateIntervalResponseBody GetDateIntervalResponse1;
        
        /// <summary>
        /// GetDateIntervalResponse1 stays null until a body is assigned.
        /// </summary>
        public GetDateIntervalResponse()
        {
        }
        
        /// <summary>
        /// Builds a reply from an existing date-interval body.
        /// </summary>
        public GetDateIntervalResponse(www.mnb.hu.webservices.GetDateIntervalResponseBody GetDateIntervalResponse1)
        {
            // The this qualifier separates the field from the parameter.
            this.GetDateIntervalResponse1 = GetDateIntervalResponse1;
        }
    }

    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetCurrenciesRequestBody
    {
        
        /// <summary>
        /// A data contract with no members is written as an empty element, so the currencies
        /// operation sends no parameters.
        /// </summary>
        public GetCurrenciesRequestBody()
        {
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetCurrenciesResponseBody
    {
        
        /// <summary>
        /// With EmitDefaultValue=false, a null string is left out of the XML entirely instead of
        /// being written as a nil element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetCurrenciesResult;
        
        /// <summary>
        /// GetCurrenciesResult starts null.
        /// </summary>
        public GetCurrenciesResponseBody()
        {
        }
        
        /// <summary>
        /// Sets the result string directly.
        /// </summary>
        public GetCurrenciesResponseBody(string GetCurrenciesResult)
        {
            // Stores the string the constructor received.
            this.GetCurrenciesResult = GetCurrenciesResult;
        }
    }

    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetCurrencyUnitsRequestBody
    {
        
        /// <summary>
        /// The whole currency selection is one string passed through unchanged. If it is null, the
        /// element is omitted rather than sent as nil.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string currencyNames;
        
        /// <summary>
        /// currencyNames stays null, so the element is omitted unless set.
        /// </summary>
        public GetCurrencyUnitsRequestBody()
        {
        }
        
        /// <summary>
        /// Fills the currency-name string in one step.
        /// </summary>
        public GetCurrencyUnitsRequestBody(string currencyNames)
        {
            // Assigns the field, not the same-named parameter.
            this.currencyNames = currencyNames;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetCurrencyUnitsResponseBody
    {
        
        /// <summary>
        /// The currency-units answer arrives as one string; nothing here parses it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetCurrencyUnitsResult;
        
        /// <summary>
        /// The result string starts null.
        /// </summary>
        public GetCurrencyUnitsResponseBody()
        {
        }
        
        /// <summary>
        /// Sets the result string directly.
        /// </summary>
        public GetCurrencyUnitsResponseBody(string GetCurrencyUnitsResult)
        {
            // Stores the given string by reference.
            this.GetCurrencyUnitsResult = GetCurrencyUnitsResult;
        }
    }

    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetCurrentExchangeRatesRequestBody
    {
        
        /// <summary>
        /// This body has no members, so the current-rates request sends an empty element.
        /// </summary>
        public GetCurrentExchangeRatesRequestBody()
        {
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetCurrentExchangeRatesResponseBody
    {
        
        /// <summary>
        /// The current-rates answer is one string; a null value is omitted when written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetCurrentExchangeRatesResult;
        
        /// <summary>
        /// GetCurrentExchangeRatesResult starts null.
        /// </summary>
        public GetCurrentExchangeRatesResponseBody()
        {
        }
        
        /// <summary>
        /// Fills the result in one step.
        /// </summary>
        public GetCurrentExchangeRatesResponseBody(string GetCurrentExchangeRatesResult)
        {
            // Keeps the passed string.
            this.GetCurrentExchangeRatesResult = GetCurrentExchangeRatesResult;
        }
    }

    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetDateIntervalRequestBody
    {
        
        /// <summary>
        /// This body also has no members, so the date-interval request carries no values.
        /// </summary>
        public GetDateIntervalRequestBody()
        {
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetDateIntervalResponseBody
    {
        
        /// <summary>
        /// The date-interval answer is one string, read into this field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetDateIntervalResult;
        
        /// <summary>
        /// GetDateIntervalResult starts null.
        /// </summary>
        public GetDateIntervalResponseBody()
        {
        }
        
        /// <summary>
        /// Sets the result string directly.
        /// </summary>
        public GetDateIntervalResponseBody(string GetDateIntervalResult)
        {
            // Stores the given string.
            this.GetDateIntervalResult = GetDateIntervalResult;
        }
    }

    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetExchangeRatesRequestBody
    {
        
        /// <summary>
        /// Order fixes the element sequence. Without it the members would be written alphabetically
        /// as currencyNames, endDate, startDate; with Orders 0, 1 and 2 they are written as
        /// startDate, endDate, currencyNames.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string startDate;
        
        /// <summary>
        /// endDate comes second because of Order=1. If it is null, its element is left out rather
        /// than sent empty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string endDate;
        
        /// <summary>
        /// currencyNames is written last because of Order=2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string currencyNames;
        
        /// <summary>
        /// All three strings start null, so none is sent until set.
        /// </summary>
        public GetExchangeRatesRequestBody()
        {
        }
        
        /// <summary>
        /// The arguments follow the same order as the elements on the wire.
        /// </summary>
        public GetExchangeRatesRequestBody(string startDate, string endDate, string currencyNames)
        {
            // Each field is assigned as given; nothing checks the values or how they relate to
            // each other.
            this.startDate = startDate;
            this.endDate = endDate;
            this.currencyNames = currencyNames;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetExchangeRatesResponseBody
    {
        
        /// <summary>
        /// The exchange-rates answer is one string, with null omitted when written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetExchangeRatesResult;
        
        /// <summary>
        /// GetExchangeRatesResult starts null.
        /// </summary>
        public GetExchangeRatesResponseBody()
        {
        }
        
        /// <summary>
        /// Fills the result string in one step.
        /// </summary>
        public GetExchangeRatesResponseBody(string GetExchangeRatesResult)
        {
            // Stores the passed string.
            this.GetExchangeRatesResult = GetExchangeRatesResult;
        }
    }

    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetInfoRequestBody
    {
        
        /// <summary>
        /// This body has no members, so GetInfo sends an empty element.
        /// </summary>
        public GetInfoRequestBody()
        {
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetInfoResponseBody
    {
        
        /// <summary>
        /// The GetInfo answer is one string, with null omitted when written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetInfoResult;
        
        /// <summary>
        /// GetInfoResult starts null.
        /// </summary>
        public GetInfoResponseBody()
        {
        }
        
        /// <summary>
        /// Sets the result string directly.
        /// </summary>
        public GetInfoResponseBody(string GetInfoResult)
        {
            // Assigns the field rather than the parameter of the same name.
            this.GetInfoResult = GetInfoResult;
        }
    }
}
