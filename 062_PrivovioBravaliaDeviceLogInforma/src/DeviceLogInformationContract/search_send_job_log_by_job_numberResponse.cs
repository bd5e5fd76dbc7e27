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
    public partial class search_send_job_log_by_job_numberRequest {
        
        private uint job_numberField;
        
        [XmlElementAttribute(Order=0)]
        public uint job_number {
            get {
                return this.job_numberField;
            }
            set {
                this.job_numberField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class search_send_job_log_by_job_numberResponse {
        
        private string resultField;
        
        private SEND_JOB_LOG_ENTRY job_logField;
        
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
        public SEND_JOB_LOG_ENTRY job_log {
            get {
                return this.job_logField;
            }
            set {
                this.job_logField = value;
            }
        }
    }
}
