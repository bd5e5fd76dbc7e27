namespace Teldatra.Server.Services.UserAccess {
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class set_user_informationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
        public Teldatra.Server.Services.UserAccess.set_user_informationRequest set_user_informationRequest;
        
        public set_user_informationRequest1() {
        }
        
        public set_user_informationRequest1(Teldatra.Server.Services.UserAccess.set_user_informationRequest set_user_informationRequest) {
            this.set_user_informationRequest = set_user_informationRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class set_user_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
        public Teldatra.Server.Services.UserAccess.set_user_informationResponse set_user_informationResponse;
        
        public set_user_informationResponse1() {
        }
        
        public set_user_informationResponse1(Teldatra.Server.Services.UserAccess.set_user_informationResponse set_user_informationResponse) {
            this.set_user_informationResponse = set_user_informationResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class authentication_authorizationClient : System.ServiceModel.ClientBase<Teldatra.Server.Services.UserAccess.authentication_authorization>, Teldatra.Server.Services.UserAccess.authentication_authorization {

        public authentication_authorizationClient() {
        }
        
        public authentication_authorizationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public authentication_authorizationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public authentication_authorizationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public authentication_authorizationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.login_systemResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.login_system(Teldatra.Server.Services.UserAccess.login_systemRequest1 request) {
            return base.Channel.login_system(request);
        }
        
        public Teldatra.Server.Services.UserAccess.login_systemResponse login_system(Teldatra.Server.Services.UserAccess.login_systemRequest login_systemRequest) {
            Teldatra.Server.Services.UserAccess.login_systemRequest1 inValue = new Teldatra.Server.Services.UserAccess.login_systemRequest1();
            inValue.login_systemRequest = login_systemRequest;
            Teldatra.Server.Services.UserAccess.login_systemResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).login_system(inValue);
            return retVal.login_systemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.logout_systemResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.logout_system(Teldatra.Server.Services.UserAccess.logout_systemRequest1 request) {
            return base.Channel.logout_system(request);
        }
        
        public Teldatra.Server.Services.UserAccess.logout_systemResponse logout_system(Teldatra.Server.Services.UserAccess.logout_systemRequest logout_systemRequest) {
            Teldatra.Server.Services.UserAccess.logout_systemRequest1 inValue = new Teldatra.Server.Services.UserAccess.logout_systemRequest1();
            inValue.logout_systemRequest = logout_systemRequest;
            Teldatra.Server.Services.UserAccess.logout_systemResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).logout_system(inValue);
            return retVal.logout_systemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.get_user_informationResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.get_user_information(Teldatra.Server.Services.UserAccess.get_user_informationRequest1 request) {
            return base.Channel.get_user_information(request);
        }
        
        public Teldatra.Server.Services.UserAccess.get_user_informationResponse get_user_information(Teldatra.Server.Services.UserAccess.get_user_informationRequest get_user_informationRequest) {
            Teldatra.Server.Services.UserAccess.get_user_informationRequest1 inValue = new Teldatra.Server.Services.UserAccess.get_user_informationRequest1();
            inValue.get_user_informationRequest = get_user_informationRequest;
            Teldatra.Server.Services.UserAccess.get_user_informationResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).get_user_information(inValue);
            return retVal.get_user_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.get_policyResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.get_policy(Teldatra.Server.Services.UserAccess.get_policyRequest1 request) {
            return base.Channel.get_policy(request);
        }
        
        public Teldatra.Server.Services.UserAccess.get_policyResponse get_policy(Teldatra.Server.Services.UserAccess.get_policyRequest get_policyRequest) {
            Teldatra.Server.Services.UserAccess.get_policyRequest1 inValue = new Teldatra.Server.Services.UserAccess.get_policyRequest1();
            inValue.get_policyRequest = get_policyRequest;
            Teldatra.Server.Services.UserAccess.get_policyResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).get_policy(inValue);
            return retVal.get_policyResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.keep_aliveResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.keep_alive(Teldatra.Server.Services.UserAccess.keep_aliveRequest1 request) {
            return base.Channel.keep_alive(request);
        }
        
        public Teldatra.Server.Services.UserAccess.keep_aliveResponse keep_alive(Teldatra.Server.Services.UserAccess.keep_aliveRequest keep_aliveRequest) {
            Teldatra.Server.Services.UserAccess.keep_aliveRequest1 inValue = new Teldatra.Server.Services.UserAccess.keep_aliveRequest1();
            inValue.keep_aliveRequest = keep_aliveRequest;
            Teldatra.Server.Services.UserAccess.keep_aliveResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).keep_alive(inValue);
            return retVal.keep_aliveResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.get_service_informationResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.get_service_information(Teldatra.Server.Services.UserAccess.get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        public Teldatra.Server.Services.UserAccess.get_service_informationResponse get_service_information(Teldatra.Server.Services.UserAccess.get_service_informationRequest get_service_informationRequest) {
            Teldatra.Server.Services.UserAccess.get_service_informationRequest1 inValue = new Teldatra.Server.Services.UserAccess.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            Teldatra.Server.Services.UserAccess.get_service_informationResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.release_all_jobsResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.release_all_jobs(Teldatra.Server.Services.UserAccess.release_all_jobsRequest1 request) {
            return base.Channel.release_all_jobs(request);
        }
        
        public Teldatra.Server.Services.UserAccess.release_all_jobsResponse release_all_jobs(Teldatra.Server.Services.UserAccess.release_all_jobsRequest release_all_jobsRequest) {
            Teldatra.Server.Services.UserAccess.release_all_jobsRequest1 inValue = new Teldatra.Server.Services.UserAccess.release_all_jobsRequest1();
            inValue.release_all_jobsRequest = release_all_jobsRequest;
            Teldatra.Server.Services.UserAccess.release_all_jobsResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).release_all_jobs(inValue);
            return retVal.release_all_jobsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.get_accounting_informationResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.get_accounting_information(Teldatra.Server.Services.UserAccess.get_accounting_informationRequest1 request) {
            return base.Channel.get_accounting_information(request);
        }
        
        public Teldatra.Server.Services.UserAccess.get_accounting_informationResponse get_accounting_information(Teldatra.Server.Services.UserAccess.get_accounting_informationRequest get_accounting_informationRequest) {
            Teldatra.Server.Services.UserAccess.get_accounting_informationRequest1 inValue = new Teldatra.Server.Services.UserAccess.get_accounting_informationRequest1();
            inValue.get_accounting_informationRequest = get_accounting_informationRequest;
            Teldatra.Server.Services.UserAccess.get_accounting_informationResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).get_accounting_information(inValue);
            return retVal.get_accounting_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.report_job_status_informationResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.report_job_status_information(Teldatra.Server.Services.UserAccess.report_job_status_informationRequest1 request) {
            return base.Channel.report_job_status_information(request);
        }
        
        public Teldatra.Server.Services.UserAccess.report_job_status_informationResponse report_job_status_information(Teldatra.Server.Services.UserAccess.report_job_status_informationRequest report_job_status_informationRequest) {
            Teldatra.Server.Services.UserAccess.report_job_status_informationRequest1 inValue = new Teldatra.Server.Services.UserAccess.report_job_status_informationRequest1();
            inValue.report_job_status_informationRequest = report_job_status_informationRequest;
            Teldatra.Server.Services.UserAccess.report_job_status_informationResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).report_job_status_information(inValue);
            return retVal.report_job_status_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.get_user_information_setResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.get_user_information_set(Teldatra.Server.Services.UserAccess.get_user_information_setRequest1 request) {
            return base.Channel.get_user_information_set(request);
        }
        
        public Teldatra.Server.Services.UserAccess.get_user_information_setResponse get_user_information_set(Teldatra.Server.Services.UserAccess.get_user_information_setRequest get_user_information_setRequest) {
            Teldatra.Server.Services.UserAccess.get_user_information_setRequest1 inValue = new Teldatra.Server.Services.UserAccess.get_user_information_setRequest1();
            inValue.get_user_information_setRequest = get_user_information_setRequest;
            Teldatra.Server.Services.UserAccess.get_user_information_setResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).get_user_information_set(inValue);
            return retVal.get_user_information_setResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Teldatra.Server.Services.UserAccess.set_user_informationResponse1 Teldatra.Server.Services.UserAccess.authentication_authorization.set_user_information(Teldatra.Server.Services.UserAccess.set_user_informationRequest1 request) {
            return base.Channel.set_user_information(request);
        }
        
        public Teldatra.Server.Services.UserAccess.set_user_informationResponse set_user_information(Teldatra.Server.Services.UserAccess.set_user_informationRequest set_user_informationRequest) {
            Teldatra.Server.Services.UserAccess.set_user_informationRequest1 inValue = new Teldatra.Server.Services.UserAccess.set_user_informationRequest1();
            inValue.set_user_informationRequest = set_user_informationRequest;
            Teldatra.Server.Services.UserAccess.set_user_informationResponse1 retVal = ((Teldatra.Server.Services.UserAccess.authentication_authorization)(this)).set_user_information(inValue);
            return retVal.set_user_informationResponse;
        }
    }
}
