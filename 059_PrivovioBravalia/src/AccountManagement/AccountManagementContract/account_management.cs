namespace Privovio.Bravalia.AccountManagement.AccountManagementContract {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.example/ws/km-wsdl/setting/account_management", ConfigurationName="Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management")]
    public interface account_management
    {
        
        // CODEGEN: Generating message contract since the wrapper name (get_service_information) of message get_service_informationRequest does not match the default value (get_service_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/get_service_inf" +
            "ormation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_account_configuration) of message set_account_configurationRequest does not match the default value (set_account_configuration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/set_account_co" +
            "nfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_account_configurationResponse1 set_account_configuration(set_account_configurationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_account_configuration) of message get_account_configurationRequest does not match the default value (get_account_configuration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/get_account_co" +
            "nfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_account_configurationResponse1 get_account_configuration(get_account_configurationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (add_account_information) of message add_account_informationRequest does not match the default value (add_account_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/add_account_in" +
            "formation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        add_account_informationResponse1 add_account_information(add_account_informationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (update_account_information) of message update_account_informationRequest does not match the default value (update_account_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/update_account" +
            "_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        update_account_informationResponse1 update_account_information(update_account_informationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (delete_account_information) of message delete_account_informationRequest does not match the default value (delete_account_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/delete_account" +
            "_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        delete_account_informationResponse1 delete_account_information(delete_account_informationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (search_account_information_by_code) of message search_account_information_by_codeRequest does not match the default value (search_account_information_by_code)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/search_account" +
            "_information_by_code", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_account_information_by_codeResponse1 search_account_information_by_code(search_account_information_by_codeRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (search_account_information_by_name) of message search_account_information_by_nameRequest does not match the default value (search_account_information_by_name)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/search_account" +
            "_information_by_name", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_account_information_by_nameResponse1 search_account_information_by_name(search_account_information_by_nameRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_account_information_count) of message get_account_information_countRequest does not match the default value (get_account_information_count)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/get_account_in" +
            "formation_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_account_information_countResponse1 get_account_information_count(get_account_information_countRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (create_account_information_enumeration) of message create_account_information_enumerationRequest does not match the default value (create_account_information_enumeration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/create_account" +
            "_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_account_information_enumerationResponse1 create_account_information_enumeration(create_account_information_enumerationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_account_information_list) of message get_account_information_listRequest does not match the default value (get_account_information_list)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/get_account_in" +
            "formation_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_account_information_listResponse1 get_account_information_list(get_account_information_listRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (destroy_account_information_enumeration) of message destroy_account_information_enumerationRequest does not match the default value (destroy_account_information_enumeration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/destroy_account" +
            "_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_account_information_enumerationResponse1 destroy_account_information_enumeration(destroy_account_information_enumerationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_counter) of message get_counterRequest does not match the default value (get_counter)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/get_counter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_counterResponse1 get_counter(get_counterRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (clear_counter) of message clear_counterRequest does not match the default value (clear_counter)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/clear_counter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        clear_counterResponse1 clear_counter(clear_counterRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (clear_all_counter) of message clear_all_counterRequest does not match the default value (clear_all_counter)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/clear_all_coun" +
            "ter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        clear_all_counterResponse1 clear_all_counter(clear_all_counterRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (delete_all_account_information) of message delete_all_account_informationRequest does not match the default value (delete_all_account_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/delete_all_ac" +
            "count_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        delete_all_account_informationResponse1 delete_all_account_information(delete_all_account_informationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (import_account) of message import_accountRequest does not match the default value (import_account)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/import_account", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        import_accountResponse1 import_account(import_accountRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (export_account) of message export_accountRequest does not match the default value (export_account)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/account_management/export_account", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        export_accountResponse1 export_account(export_accountRequest1 request);
    }
}
