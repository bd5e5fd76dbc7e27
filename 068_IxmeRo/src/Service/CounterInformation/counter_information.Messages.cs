// Messages, ALL_COUNTER_ENTRY and the client of the counter_information contract that counter_information.cs declares
// (svcutil form, beside Reference.cs; members as the device controller reads them).
namespace IxmeRo.Service.CounterInformation {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class get_service_informationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class get_service_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class get_counterRequest {
        private string counter_typeField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string counter_type { get { return this.counter_typeField; } set { this.counter_typeField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class get_counterResponse {
        private string resultField;
        private ALL_COUNTER_ENTRY counter_dataField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ALL_COUNTER_ENTRY counter_data { get { return this.counter_dataField; } set { this.counter_dataField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ALL_COUNTER_ENTRY {
        private ACCOUNTING_COUNTER_ENTRY accounting_counterField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACCOUNTING_COUNTER_ENTRY accounting_counter { get { return this.accounting_counterField; } set { this.accounting_counterField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_service_informationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information", Order=0)]
        public IxmeRo.Service.CounterInformation.get_service_informationRequest get_service_informationRequest;
        public get_service_informationRequest1() { }
        public get_service_informationRequest1(IxmeRo.Service.CounterInformation.get_service_informationRequest get_service_informationRequest) { this.get_service_informationRequest = get_service_informationRequest; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_service_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information", Order=0)]
        public IxmeRo.Service.CounterInformation.get_service_informationResponse get_service_informationResponse;
        public get_service_informationResponse1() { }
        public get_service_informationResponse1(IxmeRo.Service.CounterInformation.get_service_informationResponse get_service_informationResponse) { this.get_service_informationResponse = get_service_informationResponse; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_counterRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information", Order=0)]
        public IxmeRo.Service.CounterInformation.get_counterRequest get_counterRequest;
        public get_counterRequest1() { }
        public get_counterRequest1(IxmeRo.Service.CounterInformation.get_counterRequest get_counterRequest) { this.get_counterRequest = get_counterRequest; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_counterResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information", Order=0)]
        public IxmeRo.Service.CounterInformation.get_counterResponse get_counterResponse;
        public get_counterResponse1() { }
        public get_counterResponse1(IxmeRo.Service.CounterInformation.get_counterResponse get_counterResponse) { this.get_counterResponse = get_counterResponse; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface counter_informationChannel : IxmeRo.Service.CounterInformation.counter_information, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class counter_informationClient : System.ServiceModel.ClientBase<counter_information>, counter_information {
        
        public counter_informationClient() { }
        
        public counter_informationClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        
        public counter_informationClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        
        public counter_informationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        
        public counter_informationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IxmeRo.Service.CounterInformation.get_service_informationResponse1 counter_information.get_service_information(IxmeRo.Service.CounterInformation.get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        public IxmeRo.Service.CounterInformation.get_service_informationResponse get_service_information(IxmeRo.Service.CounterInformation.get_service_informationRequest get_service_informationRequest) {
            IxmeRo.Service.CounterInformation.get_service_informationRequest1 inValue = new IxmeRo.Service.CounterInformation.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            IxmeRo.Service.CounterInformation.get_service_informationResponse1 retVal = ((counter_information)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IxmeRo.Service.CounterInformation.get_counterResponse1 counter_information.get_counter(IxmeRo.Service.CounterInformation.get_counterRequest1 request) {
            return base.Channel.get_counter(request);
        }
        
        public IxmeRo.Service.CounterInformation.get_counterResponse get_counter(IxmeRo.Service.CounterInformation.get_counterRequest get_counterRequest) {
            IxmeRo.Service.CounterInformation.get_counterRequest1 inValue = new IxmeRo.Service.CounterInformation.get_counterRequest1();
            inValue.get_counterRequest = get_counterRequest;
            IxmeRo.Service.CounterInformation.get_counterResponse1 retVal = ((counter_information)(this)).get_counter(inValue);
            return retVal.get_counterResponse;
        }
    }
}
