namespace IxmeRo.Service.AccountManagement
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", ConfigurationName="account_management")]
    public interface account_management
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/get_service_informat" +
            "ion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.get_service_informationResponse1 get_service_information(IxmeRo.Service.AccountManagement.get_service_informationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/set_account_configur" +
            "ation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.set_account_configurationResponse1 set_account_configuration(IxmeRo.Service.AccountManagement.set_account_configurationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/get_account_configu" +
            "ration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.get_account_configurationResponse1 get_account_configuration(IxmeRo.Service.AccountManagement.get_account_configurationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/add_account_informa" +
            "tion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.add_account_informationResponse1 add_account_information(IxmeRo.Service.AccountManagement.add_account_informationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/update_account_info" +
            "rmation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.update_account_informationResponse1 update_account_information(IxmeRo.Service.AccountManagement.update_account_informationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/delete_account_info" +
            "rmation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.delete_account_informationResponse1 delete_account_information(IxmeRo.Service.AccountManagement.delete_account_informationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/search_account_info" +
            "rmation_by_code", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.search_account_information_by_codeResponse1 search_account_information_by_code(IxmeRo.Service.AccountManagement.search_account_information_by_codeRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/search_account_info" +
            "rmation_by_name", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.search_account_information_by_nameResponse1 search_account_information_by_name(IxmeRo.Service.AccountManagement.search_account_information_by_nameRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/get_account_info" +
            "rmation_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.get_account_information_countResponse1 get_account_information_count(IxmeRo.Service.AccountManagement.get_account_information_countRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/create_account_in" +
            "formation_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.create_account_information_enumerationResponse1 create_account_information_enumeration(IxmeRo.Service.AccountManagement.create_account_information_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/get_account_info" +
            "rmation_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.get_account_information_listResponse1 get_account_information_list(IxmeRo.Service.AccountManagement.get_account_information_listRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/destroy_account_in" +
            "formation_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.destroy_account_information_enumerationResponse1 destroy_account_information_enumeration(IxmeRo.Service.AccountManagement.destroy_account_information_enumerationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/get_counter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.get_counterResponse1 get_counter(IxmeRo.Service.AccountManagement.get_counterRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/clear_counter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.clear_counterResponse1 clear_counter(IxmeRo.Service.AccountManagement.clear_counterRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/clear_all_counter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.clear_all_counterResponse1 clear_all_counter(IxmeRo.Service.AccountManagement.clear_all_counterRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/delete_all_account" +
            "_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.delete_all_account_informationResponse1 delete_all_account_information(IxmeRo.Service.AccountManagement.delete_all_account_informationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/import_account", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.import_accountResponse1 import_account(IxmeRo.Service.AccountManagement.import_accountRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/account_management/export_account", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AccountManagement.export_accountResponse1 export_account(IxmeRo.Service.AccountManagement.export_accountRequest1 request);
    }
}
