using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Privovio.Common.ExceptionHandlingProxy;

namespace Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract
{
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_log_maximum_numberRequest {
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_log_maximum_numberResponse {
        
        private string resultField;
        
        private LOG_MAXIMUM_NUMBER_ENTRY maximum_numberField;
        
        [XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public LOG_MAXIMUM_NUMBER_ENTRY maximum_number {
            get {
                return this.maximum_numberField;
            }
            set {
                this.maximum_numberField = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public partial class get_log_maximum_numberResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)]
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_log_maximum_numberResponse get_log_maximum_numberResponse;
        
        public get_log_maximum_numberResponse1() {
        }
        
        public get_log_maximum_numberResponse1(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_log_maximum_numberResponse get_log_maximum_numberResponse) {
            this.get_log_maximum_numberResponse = get_log_maximum_numberResponse;
        }
    }
}
