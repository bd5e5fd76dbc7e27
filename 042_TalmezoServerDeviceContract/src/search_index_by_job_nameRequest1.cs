namespace Talmezo.Server.DeviceContract {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class search_index_by_job_nameRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.search_index_by_job_nameRequest search_index_by_job_nameRequest;
        
        public search_index_by_job_nameRequest1() {
        }
        
        public search_index_by_job_nameRequest1(Talmezo.Server.DeviceContract.search_index_by_job_nameRequest search_index_by_job_nameRequest) {
            this.search_index_by_job_nameRequest = search_index_by_job_nameRequest;
        }
    }
}
