namespace Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.acme.example/ws/km-wsdl/log/log_information", ConfigurationName="Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface log_information {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_service_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_log_maximum_number", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_log_maximum_numberResponse1 get_log_maximum_number(get_log_maximum_numberRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_print_job_log_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_print_job_log_countResponse1 get_print_job_log_count(get_print_job_log_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/search_print_job_log_by_" +
            "job_number", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_print_job_log_by_job_numberResponse1 search_print_job_log_by_job_number(search_print_job_log_by_job_numberRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/create_print_job_log_enume" +
            "ration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_print_job_log_enumerationResponse1 create_print_job_log_enumeration(create_print_job_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_print_job_log_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_print_job_log_listResponse1 get_print_job_log_list(get_print_job_log_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/destroy_print_job_log_enu" +
            "meration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_print_job_log_enumerationResponse1 destroy_print_job_log_enumeration(destroy_print_job_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_send_job_log_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_send_job_log_countResponse1 get_send_job_log_count(get_send_job_log_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/search_send_job_log_by_" +
            "job_number", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_send_job_log_by_job_numberResponse1 search_send_job_log_by_job_number(search_send_job_log_by_job_numberRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/create_send_job_log_enume" +
            "ration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_send_job_log_enumerationResponse1 create_send_job_log_enumeration(create_send_job_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_send_job_log_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_send_job_log_listResponse1 get_send_job_log_list(get_send_job_log_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/destroy_send_job_log_enum" +
            "eration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_send_job_log_enumerationResponse1 destroy_send_job_log_enumeration(destroy_send_job_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_store_job_log_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_store_job_log_countResponse1 get_store_job_log_count(get_store_job_log_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/search_store_job_log_by_" +
            "job_number", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_store_job_log_by_job_numberResponse1 search_store_job_log_by_job_number(search_store_job_log_by_job_numberRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/create_store_job_log_enume" +
            "ration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_store_job_log_enumerationResponse1 create_store_job_log_enumeration(create_store_job_log_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_store_job_log_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_store_job_log_listResponse1 get_store_job_log_list(get_store_job_log_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/destroy_store_job_log_en" +
            "umeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_store_job_log_enumerationResponse1 destroy_store_job_log_enumeration(destroy_store_job_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/search_job_log_by_referen" +
            "ce_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_job_log_by_reference_idResponse1 search_job_log_by_reference_id(search_job_log_by_reference_idRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_ssfc_log_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_ssfc_log_countResponse1 get_ssfc_log_count(get_ssfc_log_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/create_ssfc_log_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_ssfc_log_enumerationResponse1 create_ssfc_log_enumeration(create_ssfc_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_ssfc_log_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_ssfc_log_listResponse1 get_ssfc_log_list(get_ssfc_log_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/destroy_ssfc_log_enumerat" +
            "ion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_ssfc_log_enumerationResponse1 destroy_ssfc_log_enumeration(destroy_ssfc_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_access_inspection_log" +
            "_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_access_inspection_log_countResponse1 get_access_inspection_log_count(get_access_inspection_log_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/create_access_inspection_" +
            "log_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_access_inspection_log_enumerationResponse1 create_access_inspection_log_enumeration(create_access_inspection_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_access_inspection_log" +
            "_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_access_inspection_log_listResponse1 get_access_inspection_log_list(get_access_inspection_log_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/destroy_access_inspection" +
            "_log_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_access_inspection_log_enumerationResponse1 destroy_access_inspection_log_enumeration(destroy_access_inspection_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_operation_inspection" +
            "_log_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_operation_inspection_log_countResponse1 get_operation_inspection_log_count(get_operation_inspection_log_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/create_operation_inspect" +
            "ion_log_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_operation_inspection_log_enumerationResponse1 create_operation_inspection_log_enumeration(create_operation_inspection_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_operation_inspection" +
            "_log_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_operation_inspection_log_listResponse1 get_operation_inspection_log_list(get_operation_inspection_log_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/destroy_operation_inspect" +
            "ion_log_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_operation_inspection_log_enumerationResponse1 destroy_operation_inspection_log_enumeration(destroy_operation_inspection_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_security_communicatio" +
            "n_inspection_log_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_security_communication_inspection_log_countResponse1 get_security_communication_inspection_log_count(get_security_communication_inspection_log_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/create_security_communica" +
            "tion_inspection_log_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_security_communication_inspection_log_enumerationResponse1 create_security_communication_inspection_log_enumeration(create_security_communication_inspection_log_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/get_security_communicatio" +
            "n_inspection_log_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_security_communication_inspection_log_listResponse1 get_security_communication_inspection_log_list(get_security_communication_inspection_log_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.acme.example/ws/km-wsdl/log/log_information/destroy_security_communi" +
            "cation_inspection_log_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_security_communication_inspection_log_enumerationResponse1 destroy_security_communication_inspection_log_enumeration(destroy_security_communication_inspection_log_enumerationRequest1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", ConfigurationName="log_informationCallback")]
    public interface log_informationCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.cydalio.com/ws/km-wsdl/log/log_information/log_accumulati" +
            "on")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void log_accumulation(log_accumulationEvent1 request);
    }
}
