namespace Privovio.Bravalia.DeviceControlService
{
    using System.Xml.Serialization;
    using System.Threading.Tasks;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.example/ws/km-wsdl/information/device_control", ConfigurationName="Privovio.Bravalia.DeviceControlService.device_control")]
    public interface device_control
    {
        
        // CODEGEN: Generating message contract since the wrapper name (get_service_information) of message get_service_informationRequest does not match the default value (get_service_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/get_service_" +
            "information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_service_information) of message get_service_informationRequest does not match the default value (get_service_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/get_service_" +
            "information", ReplyAction="*")]
        System.Threading.Tasks.Task<get_service_informationResponse1> get_service_informationAsync(get_service_informationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (restart_device) of message restart_deviceRequest does not match the default value (restart_device)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/restart_device", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        restart_deviceResponse1 restart_device(restart_deviceRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (restart_device) of message restart_deviceRequest does not match the default value (restart_device)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/restart_device", ReplyAction="*")]
        System.Threading.Tasks.Task<restart_deviceResponse1> restart_deviceAsync(restart_deviceRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (restart_network) of message restart_networkRequest does not match the default value (restart_network)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/restart_netwo" +
            "rk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        restart_networkResponse1 restart_network(restart_networkRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (restart_network) of message restart_networkRequest does not match the default value (restart_network)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/restart_netwo" +
            "rk", ReplyAction="*")]
        System.Threading.Tasks.Task<restart_networkResponse1> restart_networkAsync(restart_networkRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (reset_factory_default) of message reset_factory_defaultRequest does not match the default value (reset_factory_default)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/reset_factor" +
            "y_default", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        reset_factory_defaultResponse1 reset_factory_default(reset_factory_defaultRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (reset_factory_default) of message reset_factory_defaultRequest does not match the default value (reset_factory_default)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/reset_factor" +
            "y_default", ReplyAction="*")]
        System.Threading.Tasks.Task<reset_factory_defaultResponse1> reset_factory_defaultAsync(reset_factory_defaultRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_option_kit_information) of message get_option_kit_informationRequest does not match the default value (get_option_kit_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/get_option_k" +
            "it_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_option_kit_informationResponse1 get_option_kit_information(get_option_kit_informationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_option_kit_information) of message get_option_kit_informationRequest does not match the default value (get_option_kit_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/get_option_k" +
            "it_information", ReplyAction="*")]
        System.Threading.Tasks.Task<get_option_kit_informationResponse1> get_option_kit_informationAsync(get_option_kit_informationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (activate_option_kit) of message activate_option_kitRequest does not match the default value (activate_option_kit)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/activate_opti" +
            "on_kit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        activate_option_kitResponse1 activate_option_kit(activate_option_kitRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (activate_option_kit) of message activate_option_kitRequest does not match the default value (activate_option_kit)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/information/device_control/activate_opti" +
            "on_kit", ReplyAction="*")]
        System.Threading.Tasks.Task<activate_option_kitResponse1> activate_option_kitAsync(activate_option_kitRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (register_to_google_cloud_print) of message register_to_google_cloud_printRequest does not match the default value (register_to_google_cloud_print)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.example/ws/km-wsdl/information/device_control/register_to_google_cloud_print", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        register_to_google_cloud_printResponse1 register_to_google_cloud_print(register_to_google_cloud_printRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (register_to_google_cloud_print) of message register_to_google_cloud_printRequest does not match the default value (register_to_google_cloud_print)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.example/ws/km-wsdl/information/device_control/register_to_google_cloud_print", ReplyAction = "*")]
        System.Threading.Tasks.Task<register_to_google_cloud_printResponse1> register_to_google_cloud_printAsync(register_to_google_cloud_printRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (unregister_from_google_cloud_print) of message unregister_from_google_cloud_printRequest does not match the default value (unregister_from_google_cloud_print)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.example/ws/km-wsdl/information/device_control/unregister_from_google_cloud_print", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        unregister_from_google_cloud_printResponse1 unregister_from_google_cloud_print(unregister_from_google_cloud_printRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (unregister_from_google_cloud_print) of message unregister_from_google_cloud_printRequest does not match the default value (unregister_from_google_cloud_print)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.example/ws/km-wsdl/information/device_control/unregister_from_google_cloud_print", ReplyAction = "*")]
        System.Threading.Tasks.Task<unregister_from_google_cloud_printResponse1> unregister_from_google_cloud_printAsync(unregister_from_google_cloud_printRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (check_google_cloud_print_registration_status) of message check_google_cloud_print_registration_statusRequest does not match the default value (check_google_cloud_print_registration_status)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.example/ws/km-wsdl/information/device_control/check_google_cloud_print_registration_status", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        check_google_cloud_print_registration_statusResponse1 check_google_cloud_print_registration_status(check_google_cloud_print_registration_statusRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (check_google_cloud_print_registration_status) of message check_google_cloud_print_registration_statusRequest does not match the default value (check_google_cloud_print_registration_status)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.example/ws/km-wsdl/information/device_control/check_google_cloud_print_registration_status", ReplyAction = "*")]
        System.Threading.Tasks.Task<check_google_cloud_print_registration_statusResponse1> check_google_cloud_print_registration_statusAsync(check_google_cloud_print_registration_statusRequest1 request);
    }
}
