namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.example/ws/km-wsdl/setting/device_setting", ConfigurationName="Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting")]
    public interface device_setting
    {
        
        // CODEGEN: Generating message contract since the wrapper name (get_service_information) of message get_service_informationRequest does not match the default value (get_service_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_service_info" +
            "rmation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_service_information) of message get_service_informationRequest does not match the default value (get_service_information)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_service_info" +
            "rmation", ReplyAction="*")]
        System.Threading.Tasks.Task<get_service_informationResponse1> get_service_informationAsync(get_service_informationRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_network_setting) of message get_network_settingRequest does not match the default value (get_network_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_network_set" +
            "ting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_network_settingResponse1 get_network_setting(get_network_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_network_setting) of message get_network_settingRequest does not match the default value (get_network_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_network_set" +
            "ting", ReplyAction="*")]
        System.Threading.Tasks.Task<get_network_settingResponse1> get_network_settingAsync(get_network_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_network_setting) of message set_network_settingRequest does not match the default value (set_network_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/set_network_set" +
            "ting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_network_settingResponse1 set_network_setting(set_network_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_network_setting) of message set_network_settingRequest does not match the default value (set_network_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/set_network_sett" +
            "ing", ReplyAction="*")]
        System.Threading.Tasks.Task<set_network_settingResponse1> set_network_settingAsync(set_network_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_network_setting_capability) of message get_network_setting_capabilityRequest does not match the default value (get_network_setting_capability)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_network_set" +
            "ting_capability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_network_setting_capabilityResponse1 get_network_setting_capability(get_network_setting_capabilityRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_network_setting_capability) of message get_network_setting_capabilityRequest does not match the default value (get_network_setting_capability)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_network_set" +
            "ting_capability", ReplyAction="*")]
        System.Threading.Tasks.Task<get_network_setting_capabilityResponse1> get_network_setting_capabilityAsync(get_network_setting_capabilityRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_print_setting) of message get_print_settingRequest does not match the default value (get_print_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_print_setti" +
            "ng", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_print_settingResponse1 get_print_setting(get_print_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_print_setting) of message get_print_settingRequest does not match the default value (get_print_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_print_setti" +
            "ng", ReplyAction="*")]
        System.Threading.Tasks.Task<get_print_settingResponse1> get_print_settingAsync(get_print_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_print_setting) of message set_print_settingRequest does not match the default value (set_print_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/set_print_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_print_settingResponse1 set_print_setting(set_print_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_print_setting) of message set_print_settingRequest does not match the default value (set_print_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/set_print_setting", ReplyAction="*")]
        System.Threading.Tasks.Task<set_print_settingResponse1> set_print_settingAsync(set_print_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_print_setting_capability) of message get_print_setting_capabilityRequest does not match the default value (get_print_setting_capability)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_print_setti" +
            "ng_capability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_print_setting_capabilityResponse1 get_print_setting_capability(get_print_setting_capabilityRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_print_setting_capability) of message get_print_setting_capabilityRequest does not match the default value (get_print_setting_capability)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_print_setti" +
            "ng_capability", ReplyAction="*")]
        System.Threading.Tasks.Task<get_print_setting_capabilityResponse1> get_print_setting_capabilityAsync(get_print_setting_capabilityRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_system_setting) of message get_system_settingRequest does not match the default value (get_system_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_system_set" +
            "ting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_system_settingResponse1 get_system_setting(get_system_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_system_setting) of message get_system_settingRequest does not match the default value (get_system_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_system_set" +
            "ting", ReplyAction="*")]
        System.Threading.Tasks.Task<get_system_settingResponse1> get_system_settingAsync(get_system_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_system_setting) of message set_system_settingRequest does not match the default value (set_system_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/set_system_set" +
            "ting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_system_settingResponse1 set_system_setting(set_system_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_system_setting) of message set_system_settingRequest does not match the default value (set_system_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/set_system_sett" +
            "ing", ReplyAction="*")]
        System.Threading.Tasks.Task<set_system_settingResponse1> set_system_settingAsync(set_system_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_system_setting_capability) of message get_system_setting_capabilityRequest does not match the default value (get_system_setting_capability)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_system_set" +
            "ting_capability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_system_setting_capabilityResponse1 get_system_setting_capability(get_system_setting_capabilityRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_system_setting_capability) of message get_system_setting_capabilityRequest does not match the default value (get_system_setting_capability)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_system_set" +
            "ting_capability", ReplyAction="*")]
        System.Threading.Tasks.Task<get_system_setting_capabilityResponse1> get_system_setting_capabilityAsync(get_system_setting_capabilityRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_job_setting) of message get_job_settingRequest does not match the default value (get_job_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_job_settin" +
            "g", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_job_settingResponse1 get_job_setting(get_job_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_job_setting) of message get_job_settingRequest does not match the default value (get_job_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_job_settin" +
            "g", ReplyAction="*")]
        System.Threading.Tasks.Task<get_job_settingResponse1> get_job_settingAsync(get_job_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_job_setting) of message set_job_settingRequest does not match the default value (set_job_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/set_job_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_job_settingResponse1 set_job_setting(set_job_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (set_job_setting) of message set_job_settingRequest does not match the default value (set_job_setting)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/set_job_setting", ReplyAction="*")]
        System.Threading.Tasks.Task<set_job_settingResponse1> set_job_settingAsync(set_job_settingRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_job_setting_capability) of message get_job_setting_capabilityRequest does not match the default value (get_job_setting_capability)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_job_settin" +
            "g_capability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_job_setting_capabilityResponse1 get_job_setting_capability(get_job_setting_capabilityRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (get_job_setting_capability) of message get_job_setting_capabilityRequest does not match the default value (get_job_setting_capability)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.example/ws/km-wsdl/setting/device_setting/get_job_settin" +
            "g_capability", ReplyAction="*")]
        System.Threading.Tasks.Task<get_job_setting_capabilityResponse1> get_job_setting_capabilityAsync(get_job_setting_capabilityRequest1 request);
    }
}
