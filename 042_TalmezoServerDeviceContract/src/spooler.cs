namespace Talmezo.Server.DeviceContract {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler", ConfigurationName="Talmezo.Server.DeviceContract.spooler")]
    public interface spooler {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/get_job_information_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_job_information_countResponse1 get_job_information_count(get_job_information_countRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/lock_job_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        lock_job_listResponse1 lock_job_list(lock_job_listRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/create_job_information_list_t" +
            "oken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_job_information_list_tokenResponse1 create_job_information_list_token(create_job_information_list_tokenRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/get_ready_job_information_l" +
            "ist", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_ready_job_information_listResponse1 get_ready_job_information_list(get_ready_job_information_listRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/destroy_job_information_list" +
            "_token", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_job_information_list_tokenResponse1 destroy_job_information_list_token(destroy_job_information_list_tokenRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/unlock_job_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        unlock_job_listResponse1 unlock_job_list(unlock_job_listRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/delete_job", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        delete_jobResponse1 delete_job(delete_jobRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/prepare_get_job_data", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        prepare_get_job_dataResponse1 prepare_get_job_data(prepare_get_job_dataRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/get_job_data_chunk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_job_data_chunkResponse1 get_job_data_chunk(get_job_data_chunkRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/cancel_get_job_data", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        cancel_get_job_dataResponse1 cancel_get_job_data(cancel_get_job_dataRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/keep_job_list_locked", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        keep_job_list_lockedResponse1 keep_job_list_locked(keep_job_list_lockedRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/search_index_by_job_name", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_index_by_job_nameResponse1 search_index_by_job_name(search_index_by_job_nameRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/spooler_server/spooler/get_job_data_chunk_by_offse" +
            "t", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_job_data_chunk_by_offsetResponse1 get_job_data_chunk_by_offset(get_job_data_chunk_by_offsetRequest1 request);
    }
}
