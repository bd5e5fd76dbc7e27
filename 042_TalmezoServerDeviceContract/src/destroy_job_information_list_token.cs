namespace Talmezo.Server.DeviceContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class destroy_job_information_list_tokenRequest {
        
        private USER_TOKEN_ENTRY user_tokenField;
        private int job_list_tokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USER_TOKEN_ENTRY user_token { get { return this.user_tokenField; } set { this.user_tokenField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int job_list_token { get { return this.job_list_tokenField; } set { this.job_list_tokenField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class destroy_job_information_list_tokenRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.destroy_job_information_list_tokenRequest destroy_job_information_list_tokenRequest;
        
        public destroy_job_information_list_tokenRequest1() {
        }
        
        public destroy_job_information_list_tokenRequest1(Talmezo.Server.DeviceContract.destroy_job_information_list_tokenRequest destroy_job_information_list_tokenRequest) {
            this.destroy_job_information_list_tokenRequest = destroy_job_information_list_tokenRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class destroy_job_information_list_tokenResponse {
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class destroy_job_information_list_tokenResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.destroy_job_information_list_tokenResponse destroy_job_information_list_tokenResponse;
        
        public destroy_job_information_list_tokenResponse1() {
        }
        
        public destroy_job_information_list_tokenResponse1(Talmezo.Server.DeviceContract.destroy_job_information_list_tokenResponse destroy_job_information_list_tokenResponse) {
            this.destroy_job_information_list_tokenResponse = destroy_job_information_list_tokenResponse;
        }
    }
}
