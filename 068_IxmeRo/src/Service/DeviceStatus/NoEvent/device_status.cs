namespace IxmeRo.Service.DeviceStatus.NoEvent {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status")]
    public class get_alert_informationResponse {
        
        private string resultField;
        
        private ALERT_INFORMATION_ENTRY[] informationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("information", Order=1)]
        public ALERT_INFORMATION_ENTRY[] information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class get_alert_informationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status", Order=0)]
        public get_alert_informationRequest get_alert_informationRequest;
        
        public get_alert_informationRequest1() {
        }
        
        public get_alert_informationRequest1(get_alert_informationRequest get_alert_informationRequest) {
            this.get_alert_informationRequest = get_alert_informationRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class get_alert_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status", Order=0)]
        public get_alert_informationResponse get_alert_informationResponse;
        
        public get_alert_informationResponse1() {
        }
        
        public get_alert_informationResponse1(get_alert_informationResponse get_alert_informationResponse) {
            this.get_alert_informationResponse = get_alert_informationResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class device_statusClient : System.ServiceModel.ClientBase<device_status>, device_status {
        
        /// <remarks/>
        public device_statusClient() {
        }
        
        public device_statusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public device_statusClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public device_statusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public device_statusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_service_informationResponse1 IxmeRo.Service.DeviceStatus.NoEvent.device_status.get_service_information(get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        public get_service_informationResponse get_service_information(get_service_informationRequest get_service_informationRequest) {
            IxmeRo.Service.DeviceStatus.NoEvent.get_service_informationRequest1 inValue = new IxmeRo.Service.DeviceStatus.NoEvent.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            IxmeRo.Service.DeviceStatus.NoEvent.get_service_informationResponse1 retVal = ((IxmeRo.Service.DeviceStatus.NoEvent.device_status)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_alert_informationResponse1 IxmeRo.Service.DeviceStatus.NoEvent.device_status.get_alert_information(get_alert_informationRequest1 request) {
            return base.Channel.get_alert_information(request);
        }
        
        public get_alert_informationResponse get_alert_information(get_alert_informationRequest get_alert_informationRequest) {
            IxmeRo.Service.DeviceStatus.NoEvent.get_alert_informationRequest1 inValue = new IxmeRo.Service.DeviceStatus.NoEvent.get_alert_informationRequest1();
            inValue.get_alert_informationRequest = get_alert_informationRequest;
            IxmeRo.Service.DeviceStatus.NoEvent.get_alert_informationResponse1 retVal = ((IxmeRo.Service.DeviceStatus.NoEvent.device_status)(this)).get_alert_information(inValue);
            return retVal.get_alert_informationResponse;
        }
    }
}
