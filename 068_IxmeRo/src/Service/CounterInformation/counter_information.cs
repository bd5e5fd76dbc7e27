namespace IxmeRo.Service.CounterInformation
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information", ConfigurationName="counter_information")]
    public interface counter_information
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/log/counter_information/get_service_informa" +
            "tion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.CounterInformation.get_service_informationResponse1 get_service_information(IxmeRo.Service.CounterInformation.get_service_informationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/log/counter_information/get_counter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.CounterInformation.get_counterResponse1 get_counter(IxmeRo.Service.CounterInformation.get_counterRequest1 request);
    }
}
