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
    public partial class create_print_job_log_enumerationRequest {
        
        private int numberField;
        
        [XmlElementAttribute(Order=0)]
        public int number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_print_job_log_enumerationResponse {
        
        private string resultField;
        
        private int enumerationField;
        
        private bool enumerationFieldSpecified;
        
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
        public int enumeration {
            get {
                return this.enumerationField;
            }
            set {
                this.enumerationField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool enumerationSpecified {
            get {
                return this.enumerationFieldSpecified;
            }
            set {
                this.enumerationFieldSpecified = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public partial class create_print_job_log_enumerationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)]
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationRequest create_print_job_log_enumerationRequest;
        
        public create_print_job_log_enumerationRequest1() {
        }
        
        public create_print_job_log_enumerationRequest1(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationRequest create_print_job_log_enumerationRequest) {
            this.create_print_job_log_enumerationRequest = create_print_job_log_enumerationRequest;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public partial class create_print_job_log_enumerationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)]
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationResponse create_print_job_log_enumerationResponse;
        
        public create_print_job_log_enumerationResponse1() {
        }
        
        public create_print_job_log_enumerationResponse1(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationResponse create_print_job_log_enumerationResponse) {
            this.create_print_job_log_enumerationResponse = create_print_job_log_enumerationResponse;
        }
    }
}
