namespace Talmezo.Server.DeviceContract {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class keep_job_list_lockedResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.keep_job_list_lockedResponse keep_job_list_lockedResponse;
        
        public keep_job_list_lockedResponse1() {
        }
        
        public keep_job_list_lockedResponse1(Talmezo.Server.DeviceContract.keep_job_list_lockedResponse keep_job_list_lockedResponse) {
            this.keep_job_list_lockedResponse = keep_job_list_lockedResponse;
        }
    }
}
