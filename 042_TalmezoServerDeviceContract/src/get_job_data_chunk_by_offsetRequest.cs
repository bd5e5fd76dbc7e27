namespace Talmezo.Server.DeviceContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class get_job_data_chunk_by_offsetRequest {
        
        private USER_TOKEN_ENTRY user_tokenField;
        
        private int job_data_tokenField;
        
        private DATA_INDEX_ENTRY data_indexField;
        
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
        public int job_data_token {
            get {
                return this.job_data_tokenField;
            }
            set {
                this.job_data_tokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DATA_INDEX_ENTRY data_index {
            get {
                return this.data_indexField;
            }
            set {
                this.data_indexField = value;
            }
        }
    }
}
