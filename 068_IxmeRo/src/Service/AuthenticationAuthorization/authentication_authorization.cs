namespace IxmeRo.Service.AuthenticationAuthorization
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", ConfigurationName="authentication_authorization")]
    public interface authentication_authorization
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization/get_ser" +
            "vice_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorization.get_service_informationResponse1 get_service_information(IxmeRo.Service.AuthenticationAuthorization.get_service_informationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization/login_sy" +
            "stem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorization.login_systemResponse1 login_system(IxmeRo.Service.AuthenticationAuthorization.login_systemRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization/logout" +
            "_system", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorization.logout_systemResponse1 logout_system(IxmeRo.Service.AuthenticationAuthorization.logout_systemRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization/get_aut" +
            "hentication_status", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusResponse1 get_authentication_status(IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization/get_use" +
            "r_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IxmeRo.Service.AuthenticationAuthorization.get_user_informationResponse1 get_user_information(IxmeRo.Service.AuthenticationAuthorization.get_user_informationRequest1 request);
    }
}
