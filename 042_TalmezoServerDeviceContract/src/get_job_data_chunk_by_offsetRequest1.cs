namespace Talmezo.Server.DeviceContract {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_job_data_chunk_by_offsetRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetRequest get_job_data_chunk_by_offsetRequest;
        
        public get_job_data_chunk_by_offsetRequest1() {
        }
        
        public get_job_data_chunk_by_offsetRequest1(Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetRequest get_job_data_chunk_by_offsetRequest) {
            this.get_job_data_chunk_by_offsetRequest = get_job_data_chunk_by_offsetRequest;
        }
    }
}
