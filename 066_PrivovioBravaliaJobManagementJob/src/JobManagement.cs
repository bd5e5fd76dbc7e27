namespace Privovio.Bravalia.JobManagement.JobManagementContract {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public class interrupt_print_jobRequest {
        
        private uint job_idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint job_id {
            get {
                return this.job_idField;
            }
            set {
                this.job_idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public class interrupt_print_jobResponse {
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class interrupt_print_jobRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)]
        public Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobRequest interrupt_print_jobRequest;
        
        public interrupt_print_jobRequest1() {
        }
        
        public interrupt_print_jobRequest1(Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobRequest interrupt_print_jobRequest) {
            this.interrupt_print_jobRequest = interrupt_print_jobRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class interrupt_print_jobResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)]
        public Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobResponse interrupt_print_jobResponse;
        
        public interrupt_print_jobResponse1() {
        }
        
        public interrupt_print_jobResponse1(Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobResponse interrupt_print_jobResponse) {
            this.interrupt_print_jobResponse = interrupt_print_jobResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public class job_status_informationEvent {
        
        private JOB_STATUS_INFORMATION_EVENT_ENTRY informationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JOB_STATUS_INFORMATION_EVENT_ENTRY information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class job_status_informationEvent1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
        public Privovio.Bravalia.JobManagement.JobManagementContract.job_status_informationEvent job_status_informationEvent;
        
        public job_status_informationEvent1() {
        }
        
        public job_status_informationEvent1(Privovio.Bravalia.JobManagement.JobManagementContract.job_status_informationEvent job_status_informationEvent) {
            this.job_status_informationEvent = job_status_informationEvent;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class job_managementClient : System.ServiceModel.ClientBase<job_management>, job_management {
        
        public job_managementClient() {
        }
        
        public job_managementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public job_managementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public job_managementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public job_managementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_service_informationResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_service_information(Privovio.Bravalia.JobManagement.JobManagementContract.get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_service_informationResponse get_service_information(Privovio.Bravalia.JobManagement.JobManagementContract.get_service_informationRequest get_service_informationRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_service_informationRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_service_informationResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_countResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_print_job_status_count(Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_countRequest1 request) {
            return base.Channel.get_print_job_status_count(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_countResponse get_print_job_status_count(Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_countRequest get_print_job_status_countRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_countRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_countRequest1();
            inValue.get_print_job_status_countRequest = get_print_job_status_countRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_countResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_print_job_status_count(inValue);
            return retVal.get_print_job_status_countResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.create_print_job_status_enumerationResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.create_print_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.create_print_job_status_enumerationRequest1 request) {
            return base.Channel.create_print_job_status_enumeration(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.create_print_job_status_enumerationResponse create_print_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.create_print_job_status_enumerationRequest create_print_job_status_enumerationRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.create_print_job_status_enumerationRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.create_print_job_status_enumerationRequest1();
            inValue.create_print_job_status_enumerationRequest = create_print_job_status_enumerationRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.create_print_job_status_enumerationResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).create_print_job_status_enumeration(inValue);
            return retVal.create_print_job_status_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_listResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_print_job_status_list(Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_listRequest1 request) {
            return base.Channel.get_print_job_status_list(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_listResponse get_print_job_status_list(Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_listRequest get_print_job_status_listRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_listRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_listRequest1();
            inValue.get_print_job_status_listRequest = get_print_job_status_listRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_print_job_status_listResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_print_job_status_list(inValue);
            return retVal.get_print_job_status_listResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.destroy_print_job_status_enumerationResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.destroy_print_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.destroy_print_job_status_enumerationRequest1 request) {
            return base.Channel.destroy_print_job_status_enumeration(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.destroy_print_job_status_enumerationResponse destroy_print_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.destroy_print_job_status_enumerationRequest destroy_print_job_status_enumerationRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.destroy_print_job_status_enumerationRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.destroy_print_job_status_enumerationRequest1();
            inValue.destroy_print_job_status_enumerationRequest = destroy_print_job_status_enumerationRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.destroy_print_job_status_enumerationResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).destroy_print_job_status_enumeration(inValue);
            return retVal.destroy_print_job_status_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.search_print_job_status_information_by_job_idResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.search_print_job_status_information_by_job_id(Privovio.Bravalia.JobManagement.JobManagementContract.search_print_job_status_information_by_job_idRequest1 request) {
            return base.Channel.search_print_job_status_information_by_job_id(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.search_print_job_status_information_by_job_idResponse search_print_job_status_information_by_job_id(Privovio.Bravalia.JobManagement.JobManagementContract.search_print_job_status_information_by_job_idRequest search_print_job_status_information_by_job_idRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.search_print_job_status_information_by_job_idRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.search_print_job_status_information_by_job_idRequest1();
            inValue.search_print_job_status_information_by_job_idRequest = search_print_job_status_information_by_job_idRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.search_print_job_status_information_by_job_idResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).search_print_job_status_information_by_job_id(inValue);
            return retVal.search_print_job_status_information_by_job_idResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_countResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_send_job_status_count(Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_countRequest1 request) {
            return base.Channel.get_send_job_status_count(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_countResponse get_send_job_status_count(Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_countRequest get_send_job_status_countRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_countRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_countRequest1();
            inValue.get_send_job_status_countRequest = get_send_job_status_countRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_countResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_send_job_status_count(inValue);
            return retVal.get_send_job_status_countResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.create_send_job_status_enumerationResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.create_send_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.create_send_job_status_enumerationRequest1 request) {
            return base.Channel.create_send_job_status_enumeration(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.create_send_job_status_enumerationResponse create_send_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.create_send_job_status_enumerationRequest create_send_job_status_enumerationRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.create_send_job_status_enumerationRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.create_send_job_status_enumerationRequest1();
            inValue.create_send_job_status_enumerationRequest = create_send_job_status_enumerationRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.create_send_job_status_enumerationResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).create_send_job_status_enumeration(inValue);
            return retVal.create_send_job_status_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_listResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_send_job_status_list(Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_listRequest1 request) {
            return base.Channel.get_send_job_status_list(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_listResponse get_send_job_status_list(Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_listRequest get_send_job_status_listRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_listRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_listRequest1();
            inValue.get_send_job_status_listRequest = get_send_job_status_listRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_send_job_status_listResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_send_job_status_list(inValue);
            return retVal.get_send_job_status_listResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.destroy_send_job_status_enumerationResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.destroy_send_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.destroy_send_job_status_enumerationRequest1 request) {
            return base.Channel.destroy_send_job_status_enumeration(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.destroy_send_job_status_enumerationResponse destroy_send_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.destroy_send_job_status_enumerationRequest destroy_send_job_status_enumerationRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.destroy_send_job_status_enumerationRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.destroy_send_job_status_enumerationRequest1();
            inValue.destroy_send_job_status_enumerationRequest = destroy_send_job_status_enumerationRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.destroy_send_job_status_enumerationResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).destroy_send_job_status_enumeration(inValue);
            return retVal.destroy_send_job_status_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.search_send_job_status_information_by_job_idResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.search_send_job_status_information_by_job_id(Privovio.Bravalia.JobManagement.JobManagementContract.search_send_job_status_information_by_job_idRequest1 request) {
            return base.Channel.search_send_job_status_information_by_job_id(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.search_send_job_status_information_by_job_idResponse search_send_job_status_information_by_job_id(Privovio.Bravalia.JobManagement.JobManagementContract.search_send_job_status_information_by_job_idRequest search_send_job_status_information_by_job_idRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.search_send_job_status_information_by_job_idRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.search_send_job_status_information_by_job_idRequest1();
            inValue.search_send_job_status_information_by_job_idRequest = search_send_job_status_information_by_job_idRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.search_send_job_status_information_by_job_idResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).search_send_job_status_information_by_job_id(inValue);
            return retVal.search_send_job_status_information_by_job_idResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_countResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_store_job_status_count(Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_countRequest1 request) {
            return base.Channel.get_store_job_status_count(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_countResponse get_store_job_status_count(Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_countRequest get_store_job_status_countRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_countRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_countRequest1();
            inValue.get_store_job_status_countRequest = get_store_job_status_countRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_countResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_store_job_status_count(inValue);
            return retVal.get_store_job_status_countResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.create_store_job_status_enumerationResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.create_store_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.create_store_job_status_enumerationRequest1 request) {
            return base.Channel.create_store_job_status_enumeration(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.create_store_job_status_enumerationResponse create_store_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.create_store_job_status_enumerationRequest create_store_job_status_enumerationRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.create_store_job_status_enumerationRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.create_store_job_status_enumerationRequest1();
            inValue.create_store_job_status_enumerationRequest = create_store_job_status_enumerationRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.create_store_job_status_enumerationResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).create_store_job_status_enumeration(inValue);
            return retVal.create_store_job_status_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_listResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_store_job_status_list(Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_listRequest1 request) {
            return base.Channel.get_store_job_status_list(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_listResponse get_store_job_status_list(Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_listRequest get_store_job_status_listRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_listRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_listRequest1();
            inValue.get_store_job_status_listRequest = get_store_job_status_listRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_store_job_status_listResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_store_job_status_list(inValue);
            return retVal.get_store_job_status_listResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.destroy_store_job_status_enumerationResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.destroy_store_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.destroy_store_job_status_enumerationRequest1 request) {
            return base.Channel.destroy_store_job_status_enumeration(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.destroy_store_job_status_enumerationResponse destroy_store_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.destroy_store_job_status_enumerationRequest destroy_store_job_status_enumerationRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.destroy_store_job_status_enumerationRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.destroy_store_job_status_enumerationRequest1();
            inValue.destroy_store_job_status_enumerationRequest = destroy_store_job_status_enumerationRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.destroy_store_job_status_enumerationResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).destroy_store_job_status_enumeration(inValue);
            return retVal.destroy_store_job_status_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.search_store_job_status_information_by_job_idResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.search_store_job_status_information_by_job_id(Privovio.Bravalia.JobManagement.JobManagementContract.search_store_job_status_information_by_job_idRequest1 request) {
            return base.Channel.search_store_job_status_information_by_job_id(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.search_store_job_status_information_by_job_idResponse search_store_job_status_information_by_job_id(Privovio.Bravalia.JobManagement.JobManagementContract.search_store_job_status_information_by_job_idRequest search_store_job_status_information_by_job_idRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.search_store_job_status_information_by_job_idRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.search_store_job_status_information_by_job_idRequest1();
            inValue.search_store_job_status_information_by_job_idRequest = search_store_job_status_information_by_job_idRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.search_store_job_status_information_by_job_idResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).search_store_job_status_information_by_job_id(inValue);
            return retVal.search_store_job_status_information_by_job_idResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_countResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_reservation_job_status_count(Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_countRequest1 request) {
            return base.Channel.get_reservation_job_status_count(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_countResponse get_reservation_job_status_count(Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_countRequest get_reservation_job_status_countRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_countRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_countRequest1();
            inValue.get_reservation_job_status_countRequest = get_reservation_job_status_countRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_countResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_reservation_job_status_count(inValue);
            return retVal.get_reservation_job_status_countResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.create_reservation_job_status_enumerationResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.create_reservation_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.create_reservation_job_status_enumerationRequest1 request) {
            return base.Channel.create_reservation_job_status_enumeration(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.create_reservation_job_status_enumerationResponse create_reservation_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.create_reservation_job_status_enumerationRequest create_reservation_job_status_enumerationRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.create_reservation_job_status_enumerationRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.create_reservation_job_status_enumerationRequest1();
            inValue.create_reservation_job_status_enumerationRequest = create_reservation_job_status_enumerationRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.create_reservation_job_status_enumerationResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).create_reservation_job_status_enumeration(inValue);
            return retVal.create_reservation_job_status_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_listResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_reservation_job_status_list(Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_listRequest1 request) {
            return base.Channel.get_reservation_job_status_list(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_listResponse get_reservation_job_status_list(Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_listRequest get_reservation_job_status_listRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_listRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_listRequest1();
            inValue.get_reservation_job_status_listRequest = get_reservation_job_status_listRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_reservation_job_status_listResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_reservation_job_status_list(inValue);
            return retVal.get_reservation_job_status_listResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.destroy_reservation_job_status_enumerationResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.destroy_reservation_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.destroy_reservation_job_status_enumerationRequest1 request) {
            return base.Channel.destroy_reservation_job_status_enumeration(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.destroy_reservation_job_status_enumerationResponse destroy_reservation_job_status_enumeration(Privovio.Bravalia.JobManagement.JobManagementContract.destroy_reservation_job_status_enumerationRequest destroy_reservation_job_status_enumerationRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.destroy_reservation_job_status_enumerationRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.destroy_reservation_job_status_enumerationRequest1();
            inValue.destroy_reservation_job_status_enumerationRequest = destroy_reservation_job_status_enumerationRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.destroy_reservation_job_status_enumerationResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).destroy_reservation_job_status_enumeration(inValue);
            return retVal.destroy_reservation_job_status_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.search_reservation_job_status_information_by_job_idResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.search_reservation_job_status_information_by_job_id(Privovio.Bravalia.JobManagement.JobManagementContract.search_reservation_job_status_information_by_job_idRequest1 request) {
            return base.Channel.search_reservation_job_status_information_by_job_id(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.search_reservation_job_status_information_by_job_idResponse search_reservation_job_status_information_by_job_id(Privovio.Bravalia.JobManagement.JobManagementContract.search_reservation_job_status_information_by_job_idRequest search_reservation_job_status_information_by_job_idRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.search_reservation_job_status_information_by_job_idRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.search_reservation_job_status_information_by_job_idRequest1();
            inValue.search_reservation_job_status_information_by_job_idRequest = search_reservation_job_status_information_by_job_idRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.search_reservation_job_status_information_by_job_idResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).search_reservation_job_status_information_by_job_id(inValue);
            return retVal.search_reservation_job_status_information_by_job_idResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.cancel_jobResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.cancel_job(Privovio.Bravalia.JobManagement.JobManagementContract.cancel_jobRequest1 request) {
            return base.Channel.cancel_job(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.cancel_jobResponse cancel_job(Privovio.Bravalia.JobManagement.JobManagementContract.cancel_jobRequest cancel_jobRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.cancel_jobRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.cancel_jobRequest1();
            inValue.cancel_jobRequest = cancel_jobRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.cancel_jobResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).cancel_job(inValue);
            return retVal.cancel_jobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.execute_reservation_jobResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.execute_reservation_job(Privovio.Bravalia.JobManagement.JobManagementContract.execute_reservation_jobRequest1 request) {
            return base.Channel.execute_reservation_job(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.execute_reservation_jobResponse execute_reservation_job(Privovio.Bravalia.JobManagement.JobManagementContract.execute_reservation_jobRequest execute_reservation_jobRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.execute_reservation_jobRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.execute_reservation_jobRequest1();
            inValue.execute_reservation_jobRequest = execute_reservation_jobRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.execute_reservation_jobResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).execute_reservation_job(inValue);
            return retVal.execute_reservation_jobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.get_sending_addressResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.get_sending_address(Privovio.Bravalia.JobManagement.JobManagementContract.get_sending_addressRequest1 request) {
            return base.Channel.get_sending_address(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.get_sending_addressResponse get_sending_address(Privovio.Bravalia.JobManagement.JobManagementContract.get_sending_addressRequest get_sending_addressRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.get_sending_addressRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.get_sending_addressRequest1();
            inValue.get_sending_addressRequest = get_sending_addressRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.get_sending_addressResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).get_sending_address(inValue);
            return retVal.get_sending_addressResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.change_sending_addressResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.change_sending_address(Privovio.Bravalia.JobManagement.JobManagementContract.change_sending_addressRequest1 request) {
            return base.Channel.change_sending_address(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.change_sending_addressResponse change_sending_address(Privovio.Bravalia.JobManagement.JobManagementContract.change_sending_addressRequest change_sending_addressRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.change_sending_addressRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.change_sending_addressRequest1();
            inValue.change_sending_addressRequest = change_sending_addressRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.change_sending_addressResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).change_sending_address(inValue);
            return retVal.change_sending_addressResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.change_number_of_copiesResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.change_number_of_copies(Privovio.Bravalia.JobManagement.JobManagementContract.change_number_of_copiesRequest1 request) {
            return base.Channel.change_number_of_copies(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.change_number_of_copiesResponse change_number_of_copies(Privovio.Bravalia.JobManagement.JobManagementContract.change_number_of_copiesRequest change_number_of_copiesRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.change_number_of_copiesRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.change_number_of_copiesRequest1();
            inValue.change_number_of_copiesRequest = change_number_of_copiesRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.change_number_of_copiesResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).change_number_of_copies(inValue);
            return retVal.change_number_of_copiesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.increase_job_priorityResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.increase_job_priority(Privovio.Bravalia.JobManagement.JobManagementContract.increase_job_priorityRequest1 request) {
            return base.Channel.increase_job_priority(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.increase_job_priorityResponse increase_job_priority(Privovio.Bravalia.JobManagement.JobManagementContract.increase_job_priorityRequest increase_job_priorityRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.increase_job_priorityRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.increase_job_priorityRequest1();
            inValue.increase_job_priorityRequest = increase_job_priorityRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.increase_job_priorityResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).increase_job_priority(inValue);
            return retVal.increase_job_priorityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobResponse1 Privovio.Bravalia.JobManagement.JobManagementContract.job_management.interrupt_print_job(Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobRequest1 request) {
            return base.Channel.interrupt_print_job(request);
        }
        
        public Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobResponse interrupt_print_job(Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobRequest interrupt_print_jobRequest) {
            Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobRequest1 inValue = new Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobRequest1();
            inValue.interrupt_print_jobRequest = interrupt_print_jobRequest;
            Privovio.Bravalia.JobManagement.JobManagementContract.interrupt_print_jobResponse1 retVal = ((Privovio.Bravalia.JobManagement.JobManagementContract.job_management)(this)).interrupt_print_job(inValue);
            return retVal.interrupt_print_jobResponse;
        }
    }
}
