namespace Talmezo.Server.DeviceContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class delete_jobRequest {
        
        private USER_TOKEN_ENTRY user_tokenField;
        private JOB_IDENTIFICATION_ENTRY job_identificationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USER_TOKEN_ENTRY user_token { get { return this.user_tokenField; } set { this.user_tokenField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JOB_IDENTIFICATION_ENTRY job_identification { get { return this.job_identificationField; } set { this.job_identificationField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class delete_jobRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.delete_jobRequest delete_jobRequest;
        
        public delete_jobRequest1() {
        }
        
        public delete_jobRequest1(Talmezo.Server.DeviceContract.delete_jobRequest delete_jobRequest) {
            this.delete_jobRequest = delete_jobRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class delete_jobResponse {
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class delete_jobResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.delete_jobResponse delete_jobResponse;
        
        public delete_jobResponse1() {
        }
        
        public delete_jobResponse1(Talmezo.Server.DeviceContract.delete_jobResponse delete_jobResponse) {
            this.delete_jobResponse = delete_jobResponse;
        }
    }
}
