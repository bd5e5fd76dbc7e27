namespace Talmezo.Server.DeviceContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class get_job_information_countRequest {
        
        private USER_TOKEN_ENTRY user_tokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USER_TOKEN_ENTRY user_token { get { return this.user_tokenField; } set { this.user_tokenField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_job_information_countRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.get_job_information_countRequest get_job_information_countRequest;
        
        public get_job_information_countRequest1() {
        }
        
        public get_job_information_countRequest1(Talmezo.Server.DeviceContract.get_job_information_countRequest get_job_information_countRequest) {
            this.get_job_information_countRequest = get_job_information_countRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class get_job_information_countResponse {
        
        private string resultField;
        private int countField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int count { get { return this.countField; } set { this.countField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_job_information_countResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.get_job_information_countResponse get_job_information_countResponse;
        
        public get_job_information_countResponse1() {
        }
        
        public get_job_information_countResponse1(Talmezo.Server.DeviceContract.get_job_information_countResponse get_job_information_countResponse) {
            this.get_job_information_countResponse = get_job_information_countResponse;
        }
    }
}
