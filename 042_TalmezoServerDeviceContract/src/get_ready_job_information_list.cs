namespace Talmezo.Server.DeviceContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class get_ready_job_information_listRequest {
        
        private USER_TOKEN_ENTRY user_tokenField;
        private int job_list_tokenField;
        private int indexField;
        private int numberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USER_TOKEN_ENTRY user_token { get { return this.user_tokenField; } set { this.user_tokenField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int job_list_token { get { return this.job_list_tokenField; } set { this.job_list_tokenField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int index { get { return this.indexField; } set { this.indexField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int number { get { return this.numberField; } set { this.numberField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_ready_job_information_listRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.get_ready_job_information_listRequest get_ready_job_information_listRequest;
        
        public get_ready_job_information_listRequest1() {
        }
        
        public get_ready_job_information_listRequest1(Talmezo.Server.DeviceContract.get_ready_job_information_listRequest get_ready_job_information_listRequest) {
            this.get_ready_job_information_listRequest = get_ready_job_information_listRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class get_ready_job_information_listResponse {
        
        private string resultField;
        private JOB_INFORMATION_ENTRY[] job_information_listField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute("job_information_list", Order=1)]
        public JOB_INFORMATION_ENTRY[] job_information_list { get { return this.job_information_listField; } set { this.job_information_listField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_ready_job_information_listResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.get_ready_job_information_listResponse get_ready_job_information_listResponse;
        
        public get_ready_job_information_listResponse1() {
        }
        
        public get_ready_job_information_listResponse1(Talmezo.Server.DeviceContract.get_ready_job_information_listResponse get_ready_job_information_listResponse) {
            this.get_ready_job_information_listResponse = get_ready_job_information_listResponse;
        }
    }
}
