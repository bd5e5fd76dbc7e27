// The device_status messages and ALERT_INFORMATION_ENTRY that device_status.cs / device_status.2.cs use but don't hold (svcutil form).
namespace IxmeRo.Service.DeviceStatus.NoEvent {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status")]
    public class get_alert_informationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status")]
    public class ALERT_INFORMATION_ENTRY {
        private string typeField;
        private string status_identifierField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get { return this.typeField; } set { this.typeField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string status_identifier { get { return this.status_identifierField; } set { this.status_identifierField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status")]
    public class get_service_informationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status")]
    public class get_service_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class get_service_informationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status", Order=0)]
        public get_service_informationRequest get_service_informationRequest;
        public get_service_informationRequest1() { }
        public get_service_informationRequest1(get_service_informationRequest get_service_informationRequest) { this.get_service_informationRequest = get_service_informationRequest; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class get_service_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status", Order=0)]
        public get_service_informationResponse get_service_informationResponse;
        public get_service_informationResponse1() { }
        public get_service_informationResponse1(get_service_informationResponse get_service_informationResponse) { this.get_service_informationResponse = get_service_informationResponse; }
    }
}
