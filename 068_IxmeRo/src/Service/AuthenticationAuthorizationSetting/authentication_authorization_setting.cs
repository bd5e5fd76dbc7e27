namespace IxmeRo.Service.AuthenticationAuthorizationSetting
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", ConfigurationName="authentication_authorization_setting")]
    public interface authentication_authorization_setting
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/get_service_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.get_service_informationResponse1 get_service_information(IxmeRo.Service.AuthenticationAuthorizationSetting.get_service_informationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/get_authentication_authorization_configuration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.get_authentication_authorization_configurationResponse1 get_authentication_authorization_configuration(IxmeRo.Service.AuthenticationAuthorizationSetting.get_authentication_authorization_configurationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/set_authentication_authorization_configuration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.set_authentication_authorization_configurationResponse1 set_authentication_authorization_configuration(IxmeRo.Service.AuthenticationAuthorizationSetting.set_authentication_authorization_configurationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/add_group_authorization_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.add_group_authorization_informationResponse1 add_group_authorization_information(IxmeRo.Service.AuthenticationAuthorizationSetting.add_group_authorization_informationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/update_group_authorization_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.update_group_authorization_informationResponse1 update_group_authorization_information(IxmeRo.Service.AuthenticationAuthorizationSetting.update_group_authorization_informationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/delete_group_authorization_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.delete_group_authorization_informationResponse1 delete_group_authorization_information(IxmeRo.Service.AuthenticationAuthorizationSetting.delete_group_authorization_informationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/search_group_authorization_information_by_group_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.search_group_authorization_information_by_group_idResponse1 search_group_authorization_information_by_group_id(IxmeRo.Service.AuthenticationAuthorizationSetting.search_group_authorization_information_by_group_idRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/get_group_authorization_information_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.get_group_authorization_information_countResponse1 get_group_authorization_information_count(IxmeRo.Service.AuthenticationAuthorizationSetting.get_group_authorization_information_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/create_group_authorization_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.create_group_authorization_information_enumerationResponse1 create_group_authorization_information_enumeration(IxmeRo.Service.AuthenticationAuthorizationSetting.create_group_authorization_information_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/get_group_authorization_information_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.get_group_authorization_information_listResponse1 get_group_authorization_information_list(IxmeRo.Service.AuthenticationAuthorizationSetting.get_group_authorization_information_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/destroy_group_authorization_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.destroy_group_authorization_information_enumerationResponse1 destroy_group_authorization_information_enumeration(IxmeRo.Service.AuthenticationAuthorizationSetting.destroy_group_authorization_information_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/add_simple_login_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.add_simple_login_informationResponse1 add_simple_login_information(IxmeRo.Service.AuthenticationAuthorizationSetting.add_simple_login_informationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/update_simple_login_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.update_simple_login_informationResponse1 update_simple_login_information(IxmeRo.Service.AuthenticationAuthorizationSetting.update_simple_login_informationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/delete_simple_login_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.delete_simple_login_informationResponse1 delete_simple_login_information(IxmeRo.Service.AuthenticationAuthorizationSetting.delete_simple_login_informationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/search_simple_login_information_by_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.search_simple_login_information_by_idResponse1 search_simple_login_information_by_id(IxmeRo.Service.AuthenticationAuthorizationSetting.search_simple_login_information_by_idRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/get_simple_login_information_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.get_simple_login_information_countResponse1 get_simple_login_information_count(IxmeRo.Service.AuthenticationAuthorizationSetting.get_simple_login_information_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/create_simple_login_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.create_simple_login_information_enumerationResponse1 create_simple_login_information_enumeration(IxmeRo.Service.AuthenticationAuthorizationSetting.create_simple_login_information_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/get_simple_login_information_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.get_simple_login_information_listResponse1 get_simple_login_information_list(IxmeRo.Service.AuthenticationAuthorizationSetting.get_simple_login_information_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setti" +
            "ng/destroy_simple_login_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorizationSetting.destroy_simple_login_information_enumerationResponse1 destroy_simple_login_information_enumeration(IxmeRo.Service.AuthenticationAuthorizationSetting.destroy_simple_login_information_enumerationRequest1 request);
    }
}
