#pragma warning disable 1591

// The device_status contract's get_alert_information operation, its messages and the client (svcutil form, as the
// DeviceInfoContract / DeviceCounterInfoContract files of 041 and 049).
namespace Talmezo.Server.DeviceStatusContract {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status", ConfigurationName="Talmezo.Server.DeviceStatusContract.device_status")]
    public interface device_status {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/status/device_status/get_alert_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Talmezo.Server.DeviceStatusContract.get_alert_informationResponse1 get_alert_information(Talmezo.Server.DeviceStatusContract.get_alert_informationRequest1 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status")]
    public partial class ALERT_INFORMATION_ENTRY {
        
        private string typeField;
        
        private string status_identifierField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get { return this.typeField; } set { this.typeField = value; } }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string status_identifier { get { return this.status_identifierField; } set { this.status_identifierField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status")]
    public partial class get_alert_informationRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status")]
    public partial class get_alert_informationResponse {
        
        private string resultField;
        
        private ALERT_INFORMATION_ENTRY[] informationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("information", Order=1)]
        public ALERT_INFORMATION_ENTRY[] information { get { return this.informationField; } set { this.informationField = value; } }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_alert_informationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status", Order=0)]
        public Talmezo.Server.DeviceStatusContract.get_alert_informationRequest get_alert_informationRequest;
        
        public get_alert_informationRequest1() {
        }
        
        public get_alert_informationRequest1(Talmezo.Server.DeviceStatusContract.get_alert_informationRequest get_alert_informationRequest) {
            this.get_alert_informationRequest = get_alert_informationRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_alert_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status", Order=0)]
        public Talmezo.Server.DeviceStatusContract.get_alert_informationResponse get_alert_informationResponse;
        
        public get_alert_informationResponse1() {
        }
        
        public get_alert_informationResponse1(Talmezo.Server.DeviceStatusContract.get_alert_informationResponse get_alert_informationResponse) {
            this.get_alert_informationResponse = get_alert_informationResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class device_statusClient : System.ServiceModel.ClientBase<Talmezo.Server.DeviceStatusContract.device_status>, Talmezo.Server.DeviceStatusContract.device_status {
        
        public device_statusClient() {
        }
        
        public device_statusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public device_statusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public device_statusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Talmezo.Server.DeviceStatusContract.get_alert_informationResponse1 Talmezo.Server.DeviceStatusContract.device_status.get_alert_information(Talmezo.Server.DeviceStatusContract.get_alert_informationRequest1 request) {
            return base.Channel.get_alert_information(request);
        }
        
        public Talmezo.Server.DeviceStatusContract.get_alert_informationResponse get_alert_information(Talmezo.Server.DeviceStatusContract.get_alert_informationRequest get_alert_informationRequest) {
            Talmezo.Server.DeviceStatusContract.get_alert_informationRequest1 inValue = new Talmezo.Server.DeviceStatusContract.get_alert_informationRequest1();
            inValue.get_alert_informationRequest = get_alert_informationRequest;
            Talmezo.Server.DeviceStatusContract.get_alert_informationResponse1 retVal = ((Talmezo.Server.DeviceStatusContract.device_status)(this)).get_alert_information(inValue);
            return retVal.get_alert_informationResponse;
        }
    }
}

#pragma warning restore 1591
