namespace IxmeRo.Service.DeviceSetting
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting", ConfigurationName="device_setting")]
    public interface device_setting
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/get_service_informati" +
            "on", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.get_service_informationResponse1 get_service_information(IxmeRo.Service.DeviceSetting.get_service_informationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/get_network_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.get_network_settingResponse1 get_network_setting(IxmeRo.Service.DeviceSetting.get_network_settingRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/set_network_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.set_network_settingResponse1 set_network_setting(IxmeRo.Service.DeviceSetting.set_network_settingRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/get_network_setting_c" +
            "apability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.get_network_setting_capabilityResponse1 get_network_setting_capability(IxmeRo.Service.DeviceSetting.get_network_setting_capabilityRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/get_print_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.get_print_settingResponse1 get_print_setting(IxmeRo.Service.DeviceSetting.get_print_settingRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/set_print_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.set_print_settingResponse1 set_print_setting(IxmeRo.Service.DeviceSetting.set_print_settingRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/get_print_setting_c" +
            "apability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.get_print_setting_capabilityResponse1 get_print_setting_capability(IxmeRo.Service.DeviceSetting.get_print_setting_capabilityRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/get_system_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.get_system_settingResponse1 get_system_setting(IxmeRo.Service.DeviceSetting.get_system_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/set_system_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.set_system_settingResponse1 set_system_setting(IxmeRo.Service.DeviceSetting.set_system_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/get_system_setting_c" +
            "apability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.get_system_setting_capabilityResponse1 get_system_setting_capability(IxmeRo.Service.DeviceSetting.get_system_setting_capabilityRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/get_job_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.get_job_settingResponse1 get_job_setting(IxmeRo.Service.DeviceSetting.get_job_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/set_job_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.set_job_settingResponse1 set_job_setting(IxmeRo.Service.DeviceSetting.set_job_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/setting/device_setting/get_job_setting_cap" +
            "ability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceSetting.get_job_setting_capabilityResponse1 get_job_setting_capability(IxmeRo.Service.DeviceSetting.get_job_setting_capabilityRequest1 request);
    }
}
