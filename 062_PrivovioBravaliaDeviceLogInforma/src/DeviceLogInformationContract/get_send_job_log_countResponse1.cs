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
    public partial class get_send_job_log_countRequest {
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_send_job_log_countResponse {
        
        private string resultField;
        
        private int countField;
        
        private bool countFieldSpecified;
        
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
        public int count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool countSpecified {
            get {
                return this.countFieldSpecified;
            }
            set {
                this.countFieldSpecified = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public partial class get_send_job_log_countResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)]
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_countResponse get_send_job_log_countResponse;
        
        public get_send_job_log_countResponse1() {
        }
        
        public get_send_job_log_countResponse1(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_countResponse get_send_job_log_countResponse) {
            this.get_send_job_log_countResponse = get_send_job_log_countResponse;
        }
    }
}
