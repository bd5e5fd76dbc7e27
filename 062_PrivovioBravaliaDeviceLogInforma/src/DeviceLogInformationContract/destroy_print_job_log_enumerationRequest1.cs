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
    public partial class destroy_print_job_log_enumerationRequest {
        
        private int enumerationField;
        
        [XmlElementAttribute(Order=0)]
        public int enumeration {
            get {
                return this.enumerationField;
            }
            set {
                this.enumerationField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_print_job_log_enumerationResponse {
        
        private string resultField;
        
        [XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public partial class destroy_print_job_log_enumerationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)]
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_print_job_log_enumerationRequest destroy_print_job_log_enumerationRequest;
        
        public destroy_print_job_log_enumerationRequest1() {
        }
        
        public destroy_print_job_log_enumerationRequest1(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_print_job_log_enumerationRequest destroy_print_job_log_enumerationRequest) {
            this.destroy_print_job_log_enumerationRequest = destroy_print_job_log_enumerationRequest;
        }
    }
}
