namespace IxmeRo.Service.DeviceStatus.NoEvent {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/status/device_status", ConfigurationName="device_status")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface device_status {
        
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/status/device_status/get_service_informat" +
            "ion", ReplyAction="*")]
        IxmeRo.Service.DeviceStatus.NoEvent.get_service_informationResponse1 get_service_information(IxmeRo.Service.DeviceStatus.NoEvent.get_service_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/status/device_status/get_alert_informati" +
            "on", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        IxmeRo.Service.DeviceStatus.NoEvent.get_alert_informationResponse1 get_alert_information(IxmeRo.Service.DeviceStatus.NoEvent.get_alert_informationRequest1 request);
    }
}
