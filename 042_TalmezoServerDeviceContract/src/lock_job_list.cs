namespace Talmezo.Server.DeviceContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class lock_job_listRequest {
        
        private USER_TOKEN_ENTRY user_tokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USER_TOKEN_ENTRY user_token { get { return this.user_tokenField; } set { this.user_tokenField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class lock_job_listRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.lock_job_listRequest lock_job_listRequest;
        
        public lock_job_listRequest1() {
        }
        
        public lock_job_listRequest1(Talmezo.Server.DeviceContract.lock_job_listRequest lock_job_listRequest) {
            this.lock_job_listRequest = lock_job_listRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class lock_job_listResponse {
        
        private string resultField;
        private int mutexField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int mutex { get { return this.mutexField; } set { this.mutexField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class lock_job_listResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.lock_job_listResponse lock_job_listResponse;
        
        public lock_job_listResponse1() {
        }
        
        public lock_job_listResponse1(Talmezo.Server.DeviceContract.lock_job_listResponse lock_job_listResponse) {
            this.lock_job_listResponse = lock_job_listResponse;
        }
    }
}
