namespace IxmeRo.Service.DeviceInformation {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_information", ConfigurationName="device_information")]
    public interface device_information {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/information/device_information/get_service_inf" +
            "ormation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceInformation.get_service_informationResponse1 get_service_information(IxmeRo.Service.DeviceInformation.get_service_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/information/device_information/get_device_id" +
            "entification_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceInformation.get_device_identification_informationResponse1 get_device_identification_information(IxmeRo.Service.DeviceInformation.get_device_identification_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/information/device_information/get_device_con" +
            "stitution_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceInformation.get_device_constitution_informationResponse1 get_device_constitution_information(IxmeRo.Service.DeviceInformation.get_device_constitution_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/information/device_information/get_device_fun" +
            "ctionality_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.DeviceInformation.get_device_functionality_informationResponse1 get_device_functionality_information(IxmeRo.Service.DeviceInformation.get_device_functionality_informationRequest1 request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public enum ItemChoiceType {
        
        exist,
        
        level,
        
        waste_toner_status,
    }
}
