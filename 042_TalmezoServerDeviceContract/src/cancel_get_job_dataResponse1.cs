namespace Talmezo.Server.DeviceContract {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class cancel_get_job_dataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", Order=0)]
        public Talmezo.Server.DeviceContract.cancel_get_job_dataResponse cancel_get_job_dataResponse;
        
        public cancel_get_job_dataResponse1() {
        }
        
        public cancel_get_job_dataResponse1(Talmezo.Server.DeviceContract.cancel_get_job_dataResponse cancel_get_job_dataResponse) {
            this.cancel_get_job_dataResponse = cancel_get_job_dataResponse;
        }
    }
}
