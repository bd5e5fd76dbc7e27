namespace Talmezo.Server.DeviceJobDataContract {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/job_data", ConfigurationName="Talmezo.Server.DeviceJobDataContract.job_data")]
    public interface job_data {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/job_data/get_job_data_chunk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_job_data_chunkResponse1 get_job_data_chunk(get_job_data_chunkRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/job_data/get_job_data_chunk_by_offse" +
            "t", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_job_data_chunk_by_offsetResponse1 get_job_data_chunk_by_offset(get_job_data_chunk_by_offsetRequest1 request);
    }
}
