namespace Talmezo.Server.DeviceContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class keep_job_list_lockedRequest {
        
        private USER_TOKEN_ENTRY user_tokenField;
        
        private int mutexField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USER_TOKEN_ENTRY user_token {
            get {
                return this.user_tokenField;
            }
            set {
                this.user_tokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int mutex {
            get {
                return this.mutexField;
            }
            set {
                this.mutexField = value;
            }
        }
    }
}
