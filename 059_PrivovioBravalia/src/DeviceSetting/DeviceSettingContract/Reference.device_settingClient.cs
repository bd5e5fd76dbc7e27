namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class get_job_setting_capabilityResponse {
        
        private string resultField;
        
        private JOB_SETTING_CAPABILITY_ENTRY informationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JOB_SETTING_CAPABILITY_ENTRY information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_job_setting_capabilityRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting", Order=0)]
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest get_job_setting_capabilityRequest;
        
        public get_job_setting_capabilityRequest1() {
        }
        
        public get_job_setting_capabilityRequest1(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest get_job_setting_capabilityRequest) {
            this.get_job_setting_capabilityRequest = get_job_setting_capabilityRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_job_setting_capabilityResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting", Order=0)]
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityResponse get_job_setting_capabilityResponse;
        
        public get_job_setting_capabilityResponse1() {
        }
        
        public get_job_setting_capabilityResponse1(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityResponse get_job_setting_capabilityResponse) {
            this.get_job_setting_capabilityResponse = get_job_setting_capabilityResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class device_settingClient : System.ServiceModel.ClientBase<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting>, Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting {
        
        public device_settingClient() {
        }
        
        public device_settingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public device_settingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public device_settingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public device_settingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_service_information(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationResponse get_service_information(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationRequest get_service_informationRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_service_informationAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationRequest1 request) {
            return base.Channel.get_service_informationAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationResponse1> get_service_informationAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationRequest get_service_informationRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_service_informationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_network_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingRequest1 request) {
            return base.Channel.get_network_setting(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingResponse get_network_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingRequest get_network_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingRequest1();
            inValue.get_network_settingRequest = get_network_settingRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_network_setting(inValue);
            return retVal.get_network_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_network_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingRequest1 request) {
            return base.Channel.get_network_settingAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingResponse1> get_network_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingRequest get_network_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_settingRequest1();
            inValue.get_network_settingRequest = get_network_settingRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_network_settingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.set_network_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingRequest1 request) {
            return base.Channel.set_network_setting(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingResponse set_network_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingRequest set_network_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingRequest1();
            inValue.set_network_settingRequest = set_network_settingRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).set_network_setting(inValue);
            return retVal.set_network_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.set_network_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingRequest1 request) {
            return base.Channel.set_network_settingAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingResponse1> set_network_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingRequest set_network_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_network_settingRequest1();
            inValue.set_network_settingRequest = set_network_settingRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).set_network_settingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_network_setting_capability(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityRequest1 request) {
            return base.Channel.get_network_setting_capability(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityResponse get_network_setting_capability(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityRequest get_network_setting_capabilityRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityRequest1();
            inValue.get_network_setting_capabilityRequest = get_network_setting_capabilityRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_network_setting_capability(inValue);
            return retVal.get_network_setting_capabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_network_setting_capabilityAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityRequest1 request) {
            return base.Channel.get_network_setting_capabilityAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityResponse1> get_network_setting_capabilityAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityRequest get_network_setting_capabilityRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_network_setting_capabilityRequest1();
            inValue.get_network_setting_capabilityRequest = get_network_setting_capabilityRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_network_setting_capabilityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_print_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingRequest1 request) {
            return base.Channel.get_print_setting(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingResponse get_print_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingRequest get_print_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingRequest1();
            inValue.get_print_settingRequest = get_print_settingRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_print_setting(inValue);
            return retVal.get_print_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_print_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingRequest1 request) {
            return base.Channel.get_print_settingAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingResponse1> get_print_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingRequest get_print_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_settingRequest1();
            inValue.get_print_settingRequest = get_print_settingRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_print_settingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.set_print_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingRequest1 request) {
            return base.Channel.set_print_setting(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingResponse set_print_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingRequest set_print_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingRequest1();
            inValue.set_print_settingRequest = set_print_settingRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).set_print_setting(inValue);
            return retVal.set_print_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.set_print_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingRequest1 request) {
            return base.Channel.set_print_settingAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingResponse1> set_print_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingRequest set_print_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_print_settingRequest1();
            inValue.set_print_settingRequest = set_print_settingRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).set_print_settingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_print_setting_capability(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityRequest1 request) {
            return base.Channel.get_print_setting_capability(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityResponse get_print_setting_capability(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityRequest get_print_setting_capabilityRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityRequest1();
            inValue.get_print_setting_capabilityRequest = get_print_setting_capabilityRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_print_setting_capability(inValue);
            return retVal.get_print_setting_capabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_print_setting_capabilityAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityRequest1 request) {
            return base.Channel.get_print_setting_capabilityAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityResponse1> get_print_setting_capabilityAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityRequest get_print_setting_capabilityRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_print_setting_capabilityRequest1();
            inValue.get_print_setting_capabilityRequest = get_print_setting_capabilityRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_print_setting_capabilityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_system_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingRequest1 request) {
            return base.Channel.get_system_setting(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingResponse get_system_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingRequest get_system_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingRequest1();
            inValue.get_system_settingRequest = get_system_settingRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_system_setting(inValue);
            return retVal.get_system_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_system_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingRequest1 request) {
            return base.Channel.get_system_settingAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingResponse1> get_system_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingRequest get_system_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_settingRequest1();
            inValue.get_system_settingRequest = get_system_settingRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_system_settingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.set_system_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingRequest1 request) {
            return base.Channel.set_system_setting(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingResponse set_system_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingRequest set_system_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingRequest1();
            inValue.set_system_settingRequest = set_system_settingRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).set_system_setting(inValue);
            return retVal.set_system_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.set_system_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingRequest1 request) {
            return base.Channel.set_system_settingAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingResponse1> set_system_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingRequest set_system_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_system_settingRequest1();
            inValue.set_system_settingRequest = set_system_settingRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).set_system_settingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_system_setting_capability(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityRequest1 request) {
            return base.Channel.get_system_setting_capability(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityResponse get_system_setting_capability(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityRequest get_system_setting_capabilityRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityRequest1();
            inValue.get_system_setting_capabilityRequest = get_system_setting_capabilityRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_system_setting_capability(inValue);
            return retVal.get_system_setting_capabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_system_setting_capabilityAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityRequest1 request) {
            return base.Channel.get_system_setting_capabilityAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityResponse1> get_system_setting_capabilityAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityRequest get_system_setting_capabilityRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_system_setting_capabilityRequest1();
            inValue.get_system_setting_capabilityRequest = get_system_setting_capabilityRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_system_setting_capabilityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_job_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingRequest1 request) {
            return base.Channel.get_job_setting(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingResponse get_job_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingRequest get_job_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingRequest1();
            inValue.get_job_settingRequest = get_job_settingRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_job_setting(inValue);
            return retVal.get_job_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_job_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingRequest1 request) {
            return base.Channel.get_job_settingAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingResponse1> get_job_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingRequest get_job_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_settingRequest1();
            inValue.get_job_settingRequest = get_job_settingRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_job_settingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.set_job_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingRequest1 request) {
            return base.Channel.set_job_setting(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingResponse set_job_setting(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingRequest set_job_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingRequest1();
            inValue.set_job_settingRequest = set_job_settingRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).set_job_setting(inValue);
            return retVal.set_job_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.set_job_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingRequest1 request) {
            return base.Channel.set_job_settingAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingResponse1> set_job_settingAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingRequest set_job_settingRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.set_job_settingRequest1();
            inValue.set_job_settingRequest = set_job_settingRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).set_job_settingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityResponse1 Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_job_setting_capability(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest1 request) {
            return base.Channel.get_job_setting_capability(request);
        }
        
        public Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityResponse get_job_setting_capability(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest get_job_setting_capabilityRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest1();
            inValue.get_job_setting_capabilityRequest = get_job_setting_capabilityRequest;
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_job_setting_capability(inValue);
            return retVal.get_job_setting_capabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityResponse1> Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting.get_job_setting_capabilityAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest1 request) {
            return base.Channel.get_job_setting_capabilityAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityResponse1> get_job_setting_capabilityAsync(Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest get_job_setting_capabilityRequest) {
            Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest1 inValue = new Privovio.Bravalia.DeviceSetting.DeviceSettingContract.get_job_setting_capabilityRequest1();
            inValue.get_job_setting_capabilityRequest = get_job_setting_capabilityRequest;
            return ((Privovio.Bravalia.DeviceSetting.DeviceSettingContract.device_setting)(this)).get_job_setting_capabilityAsync(inValue);
        }
    }
}
