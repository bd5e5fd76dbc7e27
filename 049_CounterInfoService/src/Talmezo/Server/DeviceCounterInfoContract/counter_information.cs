#pragma warning disable 1591

// The counter_information contract's get_counter operation, its messages, the counter entries CounterInfoService and
// 033 RenveTo read, and the client (svcutil form, beside Reference.cs).
namespace Talmezo.Server.DeviceCounterInfoContract {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information", ConfigurationName="Talmezo.Server.DeviceCounterInfoContract.counter_information")]
    public interface counter_information {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/log/counter_information/get_counter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Talmezo.Server.DeviceCounterInfoContract.get_counterResponse1 get_counter(Talmezo.Server.DeviceCounterInfoContract.get_counterRequest1 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class get_counterRequest {
        
        private string counter_typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string counter_type { get { return this.counter_typeField; } set { this.counter_typeField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class get_counterResponse {
        
        private string resultField;
        
        private ALL_COUNTER_ENTRY counter_dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ALL_COUNTER_ENTRY counter_data { get { return this.counter_dataField; } set { this.counter_dataField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class ALL_COUNTER_ENTRY {
        
        private ACCOUNTING_COUNTER_ENTRY accounting_counterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACCOUNTING_COUNTER_ENTRY accounting_counter { get { return this.accounting_counterField; } set { this.accounting_counterField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class ACCOUNTING_COUNTER_ENTRY {
        
        private ACCOUNTING_WRITING_COUNTER_ENTRY accounting_writing_counterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACCOUNTING_WRITING_COUNTER_ENTRY accounting_writing_counter { get { return this.accounting_writing_counterField; } set { this.accounting_writing_counterField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class ACCOUNTING_WRITING_COUNTER_ENTRY {
        
        private uint accounting_print_black_and_white_printer_counterField;
        
        private bool accounting_print_black_and_white_printer_counterFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint accounting_print_black_and_white_printer_counter { get { return this.accounting_print_black_and_white_printer_counterField; } set { this.accounting_print_black_and_white_printer_counterField = value; } }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_black_and_white_printer_counterSpecified { get { return this.accounting_print_black_and_white_printer_counterFieldSpecified; } set { this.accounting_print_black_and_white_printer_counterFieldSpecified = value; } }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_counterRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information", Order=0)]
        public Talmezo.Server.DeviceCounterInfoContract.get_counterRequest get_counterRequest;
        
        public get_counterRequest1() {
        }
        
        public get_counterRequest1(Talmezo.Server.DeviceCounterInfoContract.get_counterRequest get_counterRequest) {
            this.get_counterRequest = get_counterRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_counterResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information", Order=0)]
        public Talmezo.Server.DeviceCounterInfoContract.get_counterResponse get_counterResponse;
        
        public get_counterResponse1() {
        }
        
        public get_counterResponse1(Talmezo.Server.DeviceCounterInfoContract.get_counterResponse get_counterResponse) {
            this.get_counterResponse = get_counterResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class counter_informationClient : System.ServiceModel.ClientBase<Talmezo.Server.DeviceCounterInfoContract.counter_information>, Talmezo.Server.DeviceCounterInfoContract.counter_information {
        
        public counter_informationClient() {
        }
        
        public counter_informationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public counter_informationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public counter_informationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Talmezo.Server.DeviceCounterInfoContract.get_counterResponse1 Talmezo.Server.DeviceCounterInfoContract.counter_information.get_counter(Talmezo.Server.DeviceCounterInfoContract.get_counterRequest1 request) {
            return base.Channel.get_counter(request);
        }
        
        public Talmezo.Server.DeviceCounterInfoContract.get_counterResponse get_counter(Talmezo.Server.DeviceCounterInfoContract.get_counterRequest get_counterRequest) {
            Talmezo.Server.DeviceCounterInfoContract.get_counterRequest1 inValue = new Talmezo.Server.DeviceCounterInfoContract.get_counterRequest1();
            inValue.get_counterRequest = get_counterRequest;
            Talmezo.Server.DeviceCounterInfoContract.get_counterResponse1 retVal = ((Talmezo.Server.DeviceCounterInfoContract.counter_information)(this)).get_counter(inValue);
            return retVal.get_counterResponse;
        }
    }
}

#pragma warning restore 1591
