namespace Talmezo.Server.DeviceInfoContract {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/information/device_information", ConfigurationName="Talmezo.Server.DeviceInfoContract.device_information")]
    public interface device_information {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/km-wsdl/information/device_information/get_service_inf" +
            "ormation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Talmezo.Server.DeviceInfoContract.get_service_informationResponse1 get_service_information(Talmezo.Server.DeviceInfoContract.get_service_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/km-wsdl/information/device_information/get_service_inf" +
            "ormation", ReplyAction="*")]
        System.Threading.Tasks.Task<Talmezo.Server.DeviceInfoContract.get_service_informationResponse1> get_service_informationAsync(Talmezo.Server.DeviceInfoContract.get_service_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/km-wsdl/information/device_information/get_device_id" +
            "entification_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Talmezo.Server.DeviceInfoContract.get_device_identification_informationResponse1 get_device_identification_information(Talmezo.Server.DeviceInfoContract.get_device_identification_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/km-wsdl/information/device_information/get_device_id" +
            "entification_information", ReplyAction="*")]
        System.Threading.Tasks.Task<Talmezo.Server.DeviceInfoContract.get_device_identification_informationResponse1> get_device_identification_informationAsync(Talmezo.Server.DeviceInfoContract.get_device_identification_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/km-wsdl/information/device_information/get_device_con" +
            "stitution_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Talmezo.Server.DeviceInfoContract.get_device_constitution_informationResponse1 get_device_constitution_information(Talmezo.Server.DeviceInfoContract.get_device_constitution_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/km-wsdl/information/device_information/get_device_con" +
            "stitution_information", ReplyAction="*")]
        System.Threading.Tasks.Task<Talmezo.Server.DeviceInfoContract.get_device_constitution_informationResponse1> get_device_constitution_informationAsync(Talmezo.Server.DeviceInfoContract.get_device_constitution_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/km-wsdl/information/device_information/get_device_fun" +
            "ctionality_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Talmezo.Server.DeviceInfoContract.get_device_functionality_informationResponse1 get_device_functionality_information(Talmezo.Server.DeviceInfoContract.get_device_functionality_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/km-wsdl/information/device_information/get_device_fun" +
            "ctionality_information", ReplyAction="*")]
        System.Threading.Tasks.Task<Talmezo.Server.DeviceInfoContract.get_device_functionality_informationResponse1> get_device_functionality_informationAsync(Talmezo.Server.DeviceInfoContract.get_device_functionality_informationRequest1 request);
    }
}
