namespace Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_setting", ConfigurationName="Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting")]
    public interface authentication_authorization_setting
    {
        
        // CODEGEN: Generating message contract since the wrapper name (get_service_information) of message get_service_informationRequest does not match the default value (get_service_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/get_service_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_authentication_authorization_configuration) of message get_authentication_authorization_configurationRequest does not match the default value (get_authentication_authorization_configuration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/get_authentication_authorization_configuration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_authentication_authorization_configurationResponse1 get_authentication_authorization_configuration(get_authentication_authorization_configurationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_authentication_authorization_configuration) of message set_authentication_authorization_configurationRequest does not match the default value (set_authentication_authorization_configuration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/set_authentication_authorization_configuration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_authentication_authorization_configurationResponse1 set_authentication_authorization_configuration(set_authentication_authorization_configurationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (add_group_authorization_information) of message add_group_authorization_informationRequest does not match the default value (add_group_authorization_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/add_group_authorization_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        add_group_authorization_informationResponse1 add_group_authorization_information(add_group_authorization_informationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (update_group_authorization_information) of message update_group_authorization_informationRequest does not match the default value (update_group_authorization_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/update_group_authorization_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        update_group_authorization_informationResponse1 update_group_authorization_information(update_group_authorization_informationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (delete_group_authorization_information) of message delete_group_authorization_informationRequest does not match the default value (delete_group_authorization_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/delete_group_authorization_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        delete_group_authorization_informationResponse1 delete_group_authorization_information(delete_group_authorization_informationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (search_group_authorization_information_by_group_id) of message search_group_authorization_information_by_group_idRequest does not match the default value (search_group_authorization_information_by_group_id)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/search_group_authorization_information_by_group_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_group_authorization_information_by_group_idResponse1 search_group_authorization_information_by_group_id(search_group_authorization_information_by_group_idRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_group_authorization_information_count) of message get_group_authorization_information_countRequest does not match the default value (get_group_authorization_information_count)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/get_group_authorization_information_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_group_authorization_information_countResponse1 get_group_authorization_information_count(get_group_authorization_information_countRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (create_group_authorization_information_enumeration) of message create_group_authorization_information_enumerationRequest does not match the default value (create_group_authorization_information_enumeration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/create_group_authorization_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_group_authorization_information_enumerationResponse1 create_group_authorization_information_enumeration(create_group_authorization_information_enumerationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_group_authorization_information_list) of message get_group_authorization_information_listRequest does not match the default value (get_group_authorization_information_list)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/get_group_authorization_information_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_group_authorization_information_listResponse1 get_group_authorization_information_list(get_group_authorization_information_listRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (destroy_group_authorization_information_enumeration) of message destroy_group_authorization_information_enumerationRequest does not match the default value (destroy_group_authorization_information_enumeration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/destroy_group_authorization_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_group_authorization_information_enumerationResponse1 destroy_group_authorization_information_enumeration(destroy_group_authorization_information_enumerationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (add_simple_login_information) of message add_simple_login_informationRequest does not match the default value (add_simple_login_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/add_simple_login_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        add_simple_login_informationResponse1 add_simple_login_information(add_simple_login_informationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (update_simple_login_information) of message update_simple_login_informationRequest does not match the default value (update_simple_login_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/update_simple_login_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        update_simple_login_informationResponse1 update_simple_login_information(update_simple_login_informationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (delete_simple_login_information) of message delete_simple_login_informationRequest does not match the default value (delete_simple_login_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/delete_simple_login_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        delete_simple_login_informationResponse1 delete_simple_login_information(delete_simple_login_informationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (search_simple_login_information_by_id) of message search_simple_login_information_by_idRequest does not match the default value (search_simple_login_information_by_id)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/search_simple_login_information_by_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_simple_login_information_by_idResponse1 search_simple_login_information_by_id(search_simple_login_information_by_idRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_simple_login_information_count) of message get_simple_login_information_countRequest does not match the default value (get_simple_login_information_count)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/get_simple_login_information_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_simple_login_information_countResponse1 get_simple_login_information_count(get_simple_login_information_countRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (create_simple_login_information_enumeration) of message create_simple_login_information_enumerationRequest does not match the default value (create_simple_login_information_enumeration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/create_simple_login_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_simple_login_information_enumerationResponse1 create_simple_login_information_enumeration(create_simple_login_information_enumerationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_simple_login_information_list) of message get_simple_login_information_listRequest does not match the default value (get_simple_login_information_list)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/get_simple_login_information_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_simple_login_information_listResponse1 get_simple_login_information_list(get_simple_login_information_listRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (destroy_simple_login_information_enumeration) of message destroy_simple_login_information_enumerationRequest does not match the default value (destroy_simple_login_information_enumeration)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/authentication_authorization_se" +
            "tting/destroy_simple_login_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_simple_login_information_enumerationResponse1 destroy_simple_login_information_enumeration(destroy_simple_login_information_enumerationRequest1 request);
    }
}
