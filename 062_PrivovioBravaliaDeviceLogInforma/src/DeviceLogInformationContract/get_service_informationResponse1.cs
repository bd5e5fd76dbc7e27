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
    [XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class LOG_MAXIMUM_NUMBER_ENTRY {
        
        private int print_job_log_countField;
        
        private bool print_job_log_countFieldSpecified;
        
        private int send_job_log_countField;
        
        private bool send_job_log_countFieldSpecified;
        
        private int store_job_log_countField;
        
        private bool store_job_log_countFieldSpecified;
        
        private int ssfc_print_log_countField;
        
        private bool ssfc_print_log_countFieldSpecified;
        
        private int ssfc_send_log_countField;
        
        private bool ssfc_send_log_countFieldSpecified;
        
        private int ssfc_store_log_countField;
        
        private bool ssfc_store_log_countFieldSpecified;
        
        [XmlElementAttribute(Order=0)]
        public int print_job_log_count {
            get {
                return this.print_job_log_countField;
            }
            set {
                this.print_job_log_countField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool print_job_log_countSpecified {
            get {
                return this.print_job_log_countFieldSpecified;
            }
            set {
                this.print_job_log_countFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public int send_job_log_count {
            get {
                return this.send_job_log_countField;
            }
            set {
                this.send_job_log_countField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool send_job_log_countSpecified {
            get {
                return this.send_job_log_countFieldSpecified;
            }
            set {
                this.send_job_log_countFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public int store_job_log_count {
            get {
                return this.store_job_log_countField;
            }
            set {
                this.store_job_log_countField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool store_job_log_countSpecified {
            get {
                return this.store_job_log_countFieldSpecified;
            }
            set {
                this.store_job_log_countFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public int ssfc_print_log_count {
            get {
                return this.ssfc_print_log_countField;
            }
            set {
                this.ssfc_print_log_countField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ssfc_print_log_countSpecified {
            get {
                return this.ssfc_print_log_countFieldSpecified;
            }
            set {
                this.ssfc_print_log_countFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Order=4)]
        public int ssfc_send_log_count {
            get {
                return this.ssfc_send_log_countField;
            }
            set {
                this.ssfc_send_log_countField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ssfc_send_log_countSpecified {
            get {
                return this.ssfc_send_log_countFieldSpecified;
            }
            set {
                this.ssfc_send_log_countFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Order=5)]
        public int ssfc_store_log_count {
            get {
                return this.ssfc_store_log_countField;
            }
            set {
                this.ssfc_store_log_countField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ssfc_store_log_countSpecified {
            get {
                return this.ssfc_store_log_countFieldSpecified;
            }
            set {
                this.ssfc_store_log_countFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_service_informationResponse {
        
        private string resultField;
        
        private string informationField;
        
        private string versionField;
        
        private string release_dateField;
        
        private string model_nameField;
        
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
        public string information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public string release_date {
            get {
                return this.release_dateField;
            }
            set {
                this.release_dateField = value;
            }
        }
        
        [XmlElementAttribute(Order=4)]
        public string model_name {
            get {
                return this.model_nameField;
            }
            set {
                this.model_nameField = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public partial class get_service_informationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)]
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_service_informationRequest get_service_informationRequest;
        
        public get_service_informationRequest1() {
        }
        
        public get_service_informationRequest1(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_service_informationRequest get_service_informationRequest) {
            this.get_service_informationRequest = get_service_informationRequest;
        }
    }
}
