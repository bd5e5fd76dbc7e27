namespace Privovio.Bravalia.JobManagement.JobManagementContract
{
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", ConfigurationName="Privovio.Bravalia.JobManagement.JobManagementContract.job_management")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface job_management
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_service_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_print_job_status_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_print_job_status_countResponse1 get_print_job_status_count(get_print_job_status_countRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/create_print_job_status_e" +
            "numeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_print_job_status_enumerationResponse1 create_print_job_status_enumeration(create_print_job_status_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_print_job_status_lis" +
            "t", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_print_job_status_listResponse1 get_print_job_status_list(get_print_job_status_listRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/destroy_print_job_statu" +
            "s_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_print_job_status_enumerationResponse1 destroy_print_job_status_enumeration(destroy_print_job_status_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/search_print_job_status" +
            "_information_by_job_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_print_job_status_information_by_job_idResponse1 search_print_job_status_information_by_job_id(search_print_job_status_information_by_job_idRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_send_job_status_coun" +
            "t", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_send_job_status_countResponse1 get_send_job_status_count(get_send_job_status_countRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/create_send_job_status_e" +
            "numeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_send_job_status_enumerationResponse1 create_send_job_status_enumeration(create_send_job_status_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_send_job_status_lis" +
            "t", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_send_job_status_listResponse1 get_send_job_status_list(get_send_job_status_listRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/destroy_send_job_statu" +
            "s_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_send_job_status_enumerationResponse1 destroy_send_job_status_enumeration(destroy_send_job_status_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/search_send_job_status" +
            "_information_by_job_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_send_job_status_information_by_job_idResponse1 search_send_job_status_information_by_job_id(search_send_job_status_information_by_job_idRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_store_job_status_co" +
            "unt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_store_job_status_countResponse1 get_store_job_status_count(get_store_job_status_countRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/create_store_job_status" +
            "_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_store_job_status_enumerationResponse1 create_store_job_status_enumeration(create_store_job_status_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_store_job_status_lis" +
            "t", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_store_job_status_listResponse1 get_store_job_status_list(get_store_job_status_listRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/destroy_store_job_stat" +
            "us_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_store_job_status_enumerationResponse1 destroy_store_job_status_enumeration(destroy_store_job_status_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/search_store_job_status" +
            "_information_by_job_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_store_job_status_information_by_job_idResponse1 search_store_job_status_information_by_job_id(search_store_job_status_information_by_job_idRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_reservation_job_st" +
            "atus_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_reservation_job_status_countResponse1 get_reservation_job_status_count(get_reservation_job_status_countRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/create_reservation_job" +
            "_status_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_reservation_job_status_enumerationResponse1 create_reservation_job_status_enumeration(create_reservation_job_status_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_reservation_job_st" +
            "atus_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_reservation_job_status_listResponse1 get_reservation_job_status_list(get_reservation_job_status_listRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/destroy_reservation_jo" +
            "b_status_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_reservation_job_status_enumerationResponse1 destroy_reservation_job_status_enumeration(destroy_reservation_job_status_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/search_reservation_jo" +
            "b_status_information_by_job_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_reservation_job_status_information_by_job_idResponse1 search_reservation_job_status_information_by_job_id(search_reservation_job_status_information_by_job_idRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/cancel_job", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        cancel_jobResponse1 cancel_job(cancel_jobRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/execute_reservation_job", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        execute_reservation_jobResponse1 execute_reservation_job(execute_reservation_jobRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/get_sending_address", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_sending_addressResponse1 get_sending_address(get_sending_addressRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/change_sending_address" +
            "", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        change_sending_addressResponse1 change_sending_address(change_sending_addressRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/change_number_of_copies" +
            "", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        change_number_of_copiesResponse1 change_number_of_copies(change_number_of_copiesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/increase_job_priority", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        increase_job_priorityResponse1 increase_job_priority(increase_job_priorityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/interrupt_print_job", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        interrupt_print_jobResponse1 interrupt_print_job(interrupt_print_jobRequest1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", ConfigurationName="job_managementCallback")]
    public interface job_managementCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/job/job_management/job_status_information")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void job_status_information(job_status_informationEvent1 request);
    }
}
