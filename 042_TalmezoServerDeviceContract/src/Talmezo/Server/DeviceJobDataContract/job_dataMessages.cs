namespace Talmezo.Server.DeviceJobDataContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/job_data")]
    public partial class get_job_data_chunkRequest {
        
        private Talmezo.Server.DeviceContract.USER_TOKEN_ENTRY user_tokenField;
        private int job_data_tokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Talmezo.Server.DeviceContract.USER_TOKEN_ENTRY user_token { get { return this.user_tokenField; } set { this.user_tokenField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int job_data_token { get { return this.job_data_tokenField; } set { this.job_data_tokenField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_job_data_chunkRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/job_data", Order=0)]
        public Talmezo.Server.DeviceJobDataContract.get_job_data_chunkRequest get_job_data_chunkRequest;
        
        public get_job_data_chunkRequest1() {
        }
        
        public get_job_data_chunkRequest1(Talmezo.Server.DeviceJobDataContract.get_job_data_chunkRequest get_job_data_chunkRequest) {
            this.get_job_data_chunkRequest = get_job_data_chunkRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/job_data")]
    public partial class get_job_data_chunkResponse {
        
        private string resultField;
        private Talmezo.Server.DeviceContract.BINARY_DATA_TYPE dataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Talmezo.Server.DeviceContract.BINARY_DATA_TYPE data { get { return this.dataField; } set { this.dataField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_job_data_chunkResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/job_data", Order=0)]
        public Talmezo.Server.DeviceJobDataContract.get_job_data_chunkResponse get_job_data_chunkResponse;
        
        public get_job_data_chunkResponse1() {
        }
        
        public get_job_data_chunkResponse1(Talmezo.Server.DeviceJobDataContract.get_job_data_chunkResponse get_job_data_chunkResponse) {
            this.get_job_data_chunkResponse = get_job_data_chunkResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/job_data")]
    public partial class get_job_data_chunk_by_offsetRequest {
        
        private Talmezo.Server.DeviceContract.USER_TOKEN_ENTRY user_tokenField;
        private int job_data_tokenField;
        private Talmezo.Server.DeviceContract.DATA_INDEX_ENTRY data_indexField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Talmezo.Server.DeviceContract.USER_TOKEN_ENTRY user_token { get { return this.user_tokenField; } set { this.user_tokenField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int job_data_token { get { return this.job_data_tokenField; } set { this.job_data_tokenField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Talmezo.Server.DeviceContract.DATA_INDEX_ENTRY data_index { get { return this.data_indexField; } set { this.data_indexField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_job_data_chunk_by_offsetRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/job_data", Order=0)]
        public Talmezo.Server.DeviceJobDataContract.get_job_data_chunk_by_offsetRequest get_job_data_chunk_by_offsetRequest;
        
        public get_job_data_chunk_by_offsetRequest1() {
        }
        
        public get_job_data_chunk_by_offsetRequest1(Talmezo.Server.DeviceJobDataContract.get_job_data_chunk_by_offsetRequest get_job_data_chunk_by_offsetRequest) {
            this.get_job_data_chunk_by_offsetRequest = get_job_data_chunk_by_offsetRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/spooler_server/job_data")]
    public partial class get_job_data_chunk_by_offsetResponse {
        
        private string resultField;
        private Talmezo.Server.DeviceContract.BINARY_DATA_TYPE dataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Talmezo.Server.DeviceContract.BINARY_DATA_TYPE data { get { return this.dataField; } set { this.dataField = value; } }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_job_data_chunk_by_offsetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/job_data", Order=0)]
        public Talmezo.Server.DeviceJobDataContract.get_job_data_chunk_by_offsetResponse get_job_data_chunk_by_offsetResponse;
        
        public get_job_data_chunk_by_offsetResponse1() {
        }
        
        public get_job_data_chunk_by_offsetResponse1(Talmezo.Server.DeviceJobDataContract.get_job_data_chunk_by_offsetResponse get_job_data_chunk_by_offsetResponse) {
            this.get_job_data_chunk_by_offsetResponse = get_job_data_chunk_by_offsetResponse;
        }
    }
}
