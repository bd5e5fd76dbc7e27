namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting", ConfigurationName="Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting")]
    public interface device_setting {

        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/get_service_informati" +
            "on", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/get_network_setting" +
            "", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_network_settingResponse1 get_network_setting(get_network_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/set_network_setting" +
            "", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_network_settingResponse1 set_network_setting(set_network_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/get_network_setting" +
            "_capability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_network_setting_capabilityResponse1 get_network_setting_capability(get_network_setting_capabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/get_print_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_print_settingResponse1 get_print_setting(get_print_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/set_print_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_print_settingResponse1 set_print_setting(set_print_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/get_print_setting_" +
            "capability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_print_setting_capabilityResponse1 get_print_setting_capability(get_print_setting_capabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/get_system_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_system_settingResponse1 get_system_setting(get_system_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/set_system_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_system_settingResponse1 set_system_setting(set_system_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/get_system_setting" +
            "_capability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_system_setting_capabilityResponse1 get_system_setting_capability(get_system_setting_capabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/get_job_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_job_settingResponse1 get_job_setting(get_job_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/set_job_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_job_settingResponse1 set_job_setting(set_job_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.printer-vendor.example/ws/device-wsdl/setting/device_setting/get_job_setting_c" +
            "apability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_job_setting_capabilityResponse1 get_job_setting_capability(get_job_setting_capabilityRequest1 request);
    }
}
