namespace Talmezo.Server.DeviceContract {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class get_job_data_chunk_by_offsetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetResponse get_job_data_chunk_by_offsetResponse;
        
        public get_job_data_chunk_by_offsetResponse1() {
        }
        
        public get_job_data_chunk_by_offsetResponse1(Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetResponse get_job_data_chunk_by_offsetResponse) {
            this.get_job_data_chunk_by_offsetResponse = get_job_data_chunk_by_offsetResponse;
        }
    }
}
