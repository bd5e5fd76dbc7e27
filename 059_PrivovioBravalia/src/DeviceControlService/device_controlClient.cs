namespace Privovio.Bravalia.DeviceControlService {
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class device_controlClient : System.ServiceModel.ClientBase<Privovio.Bravalia.DeviceControlService.device_control>, Privovio.Bravalia.DeviceControlService.device_control {
        
        public device_controlClient() {
        }
        
        public device_controlClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public device_controlClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public device_controlClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public device_controlClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceControlService.get_service_informationResponse1 Privovio.Bravalia.DeviceControlService.device_control.get_service_information(Privovio.Bravalia.DeviceControlService.get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        public Privovio.Bravalia.DeviceControlService.get_service_informationResponse get_service_information(Privovio.Bravalia.DeviceControlService.get_service_informationRequest get_service_informationRequest) {
            Privovio.Bravalia.DeviceControlService.get_service_informationRequest1 inValue = new Privovio.Bravalia.DeviceControlService.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            Privovio.Bravalia.DeviceControlService.get_service_informationResponse1 retVal = ((Privovio.Bravalia.DeviceControlService.device_control)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.get_service_informationResponse1> Privovio.Bravalia.DeviceControlService.device_control.get_service_informationAsync(Privovio.Bravalia.DeviceControlService.get_service_informationRequest1 request) {
            return base.Channel.get_service_informationAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.get_service_informationResponse1> get_service_informationAsync(Privovio.Bravalia.DeviceControlService.get_service_informationRequest get_service_informationRequest) {
            Privovio.Bravalia.DeviceControlService.get_service_informationRequest1 inValue = new Privovio.Bravalia.DeviceControlService.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            return ((Privovio.Bravalia.DeviceControlService.device_control)(this)).get_service_informationAsync(inValue);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceControlService.restart_deviceResponse1 Privovio.Bravalia.DeviceControlService.device_control.restart_device(Privovio.Bravalia.DeviceControlService.restart_deviceRequest1 request) {
            return base.Channel.restart_device(request);
        }
        
        public Privovio.Bravalia.DeviceControlService.restart_deviceResponse restart_device(Privovio.Bravalia.DeviceControlService.restart_deviceRequest restart_deviceRequest) {
            Privovio.Bravalia.DeviceControlService.restart_deviceRequest1 inValue = new Privovio.Bravalia.DeviceControlService.restart_deviceRequest1();
            inValue.restart_deviceRequest = restart_deviceRequest;
            Privovio.Bravalia.DeviceControlService.restart_deviceResponse1 retVal = ((Privovio.Bravalia.DeviceControlService.device_control)(this)).restart_device(inValue);
            return retVal.restart_deviceResponse;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.restart_deviceResponse1> Privovio.Bravalia.DeviceControlService.device_control.restart_deviceAsync(Privovio.Bravalia.DeviceControlService.restart_deviceRequest1 request) {
            return base.Channel.restart_deviceAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.restart_deviceResponse1> restart_deviceAsync(Privovio.Bravalia.DeviceControlService.restart_deviceRequest restart_deviceRequest) {
            Privovio.Bravalia.DeviceControlService.restart_deviceRequest1 inValue = new Privovio.Bravalia.DeviceControlService.restart_deviceRequest1();
            inValue.restart_deviceRequest = restart_deviceRequest;
            return ((Privovio.Bravalia.DeviceControlService.device_control)(this)).restart_deviceAsync(inValue);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceControlService.restart_networkResponse1 Privovio.Bravalia.DeviceControlService.device_control.restart_network(Privovio.Bravalia.DeviceControlService.restart_networkRequest1 request) {
            return base.Channel.restart_network(request);
        }
        
        public Privovio.Bravalia.DeviceControlService.restart_networkResponse restart_network(Privovio.Bravalia.DeviceControlService.restart_networkRequest restart_networkRequest) {
            Privovio.Bravalia.DeviceControlService.restart_networkRequest1 inValue = new Privovio.Bravalia.DeviceControlService.restart_networkRequest1();
            inValue.restart_networkRequest = restart_networkRequest;
            Privovio.Bravalia.DeviceControlService.restart_networkResponse1 retVal = ((Privovio.Bravalia.DeviceControlService.device_control)(this)).restart_network(inValue);
            return retVal.restart_networkResponse;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.restart_networkResponse1> Privovio.Bravalia.DeviceControlService.device_control.restart_networkAsync(Privovio.Bravalia.DeviceControlService.restart_networkRequest1 request) {
            return base.Channel.restart_networkAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.restart_networkResponse1> restart_networkAsync(Privovio.Bravalia.DeviceControlService.restart_networkRequest restart_networkRequest) {
            Privovio.Bravalia.DeviceControlService.restart_networkRequest1 inValue = new Privovio.Bravalia.DeviceControlService.restart_networkRequest1();
            inValue.restart_networkRequest = restart_networkRequest;
            return ((Privovio.Bravalia.DeviceControlService.device_control)(this)).restart_networkAsync(inValue);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceControlService.reset_factory_defaultResponse1 Privovio.Bravalia.DeviceControlService.device_control.reset_factory_default(Privovio.Bravalia.DeviceControlService.reset_factory_defaultRequest1 request) {
            return base.Channel.reset_factory_default(request);
        }
        
        public Privovio.Bravalia.DeviceControlService.reset_factory_defaultResponse reset_factory_default(Privovio.Bravalia.DeviceControlService.reset_factory_defaultRequest reset_factory_defaultRequest) {
            Privovio.Bravalia.DeviceControlService.reset_factory_defaultRequest1 inValue = new Privovio.Bravalia.DeviceControlService.reset_factory_defaultRequest1();
            inValue.reset_factory_defaultRequest = reset_factory_defaultRequest;
            Privovio.Bravalia.DeviceControlService.reset_factory_defaultResponse1 retVal = ((Privovio.Bravalia.DeviceControlService.device_control)(this)).reset_factory_default(inValue);
            return retVal.reset_factory_defaultResponse;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.reset_factory_defaultResponse1> Privovio.Bravalia.DeviceControlService.device_control.reset_factory_defaultAsync(Privovio.Bravalia.DeviceControlService.reset_factory_defaultRequest1 request) {
            return base.Channel.reset_factory_defaultAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.reset_factory_defaultResponse1> reset_factory_defaultAsync(Privovio.Bravalia.DeviceControlService.reset_factory_defaultRequest reset_factory_defaultRequest) {
            Privovio.Bravalia.DeviceControlService.reset_factory_defaultRequest1 inValue = new Privovio.Bravalia.DeviceControlService.reset_factory_defaultRequest1();
            inValue.reset_factory_defaultRequest = reset_factory_defaultRequest;
            return ((Privovio.Bravalia.DeviceControlService.device_control)(this)).reset_factory_defaultAsync(inValue);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceControlService.get_option_kit_informationResponse1 Privovio.Bravalia.DeviceControlService.device_control.get_option_kit_information(Privovio.Bravalia.DeviceControlService.get_option_kit_informationRequest1 request) {
            return base.Channel.get_option_kit_information(request);
        }
        
        public Privovio.Bravalia.DeviceControlService.get_option_kit_informationResponse get_option_kit_information(Privovio.Bravalia.DeviceControlService.get_option_kit_informationRequest get_option_kit_informationRequest) {
            Privovio.Bravalia.DeviceControlService.get_option_kit_informationRequest1 inValue = new Privovio.Bravalia.DeviceControlService.get_option_kit_informationRequest1();
            inValue.get_option_kit_informationRequest = get_option_kit_informationRequest;
            Privovio.Bravalia.DeviceControlService.get_option_kit_informationResponse1 retVal = ((Privovio.Bravalia.DeviceControlService.device_control)(this)).get_option_kit_information(inValue);
            return retVal.get_option_kit_informationResponse;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.get_option_kit_informationResponse1> Privovio.Bravalia.DeviceControlService.device_control.get_option_kit_informationAsync(Privovio.Bravalia.DeviceControlService.get_option_kit_informationRequest1 request) {
            return base.Channel.get_option_kit_informationAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.get_option_kit_informationResponse1> get_option_kit_informationAsync(Privovio.Bravalia.DeviceControlService.get_option_kit_informationRequest get_option_kit_informationRequest) {
            Privovio.Bravalia.DeviceControlService.get_option_kit_informationRequest1 inValue = new Privovio.Bravalia.DeviceControlService.get_option_kit_informationRequest1();
            inValue.get_option_kit_informationRequest = get_option_kit_informationRequest;
            return ((Privovio.Bravalia.DeviceControlService.device_control)(this)).get_option_kit_informationAsync(inValue);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceControlService.activate_option_kitResponse1 Privovio.Bravalia.DeviceControlService.device_control.activate_option_kit(Privovio.Bravalia.DeviceControlService.activate_option_kitRequest1 request) {
            return base.Channel.activate_option_kit(request);
        }
        
        public Privovio.Bravalia.DeviceControlService.activate_option_kitResponse activate_option_kit(Privovio.Bravalia.DeviceControlService.activate_option_kitRequest activate_option_kitRequest) {
            Privovio.Bravalia.DeviceControlService.activate_option_kitRequest1 inValue = new Privovio.Bravalia.DeviceControlService.activate_option_kitRequest1();
            inValue.activate_option_kitRequest = activate_option_kitRequest;
            Privovio.Bravalia.DeviceControlService.activate_option_kitResponse1 retVal = ((Privovio.Bravalia.DeviceControlService.device_control)(this)).activate_option_kit(inValue);
            return retVal.activate_option_kitResponse;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.activate_option_kitResponse1> Privovio.Bravalia.DeviceControlService.device_control.activate_option_kitAsync(Privovio.Bravalia.DeviceControlService.activate_option_kitRequest1 request) {
            return base.Channel.activate_option_kitAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.activate_option_kitResponse1> activate_option_kitAsync(Privovio.Bravalia.DeviceControlService.activate_option_kitRequest activate_option_kitRequest) {
            Privovio.Bravalia.DeviceControlService.activate_option_kitRequest1 inValue = new Privovio.Bravalia.DeviceControlService.activate_option_kitRequest1();
            inValue.activate_option_kitRequest = activate_option_kitRequest;
            return ((Privovio.Bravalia.DeviceControlService.device_control)(this)).activate_option_kitAsync(inValue);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printResponse1 Privovio.Bravalia.DeviceControlService.device_control.register_to_google_cloud_print(Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printRequest1 request) {
            return base.Channel.register_to_google_cloud_print(request);
        }
        
        public Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printResponse register_to_google_cloud_print(Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printRequest register_to_google_cloud_printRequest) {
            Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printRequest1 inValue = new Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printRequest1();
            inValue.register_to_google_cloud_printRequest = register_to_google_cloud_printRequest;
            Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printResponse1 retVal = ((Privovio.Bravalia.DeviceControlService.device_control)(this)).register_to_google_cloud_print(inValue);
            return retVal.register_to_google_cloud_printResponse;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printResponse1> Privovio.Bravalia.DeviceControlService.device_control.register_to_google_cloud_printAsync(Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printRequest1 request) {
            return base.Channel.register_to_google_cloud_printAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printResponse1> register_to_google_cloud_printAsync(Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printRequest register_to_google_cloud_printRequest) {
            Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printRequest1 inValue = new Privovio.Bravalia.DeviceControlService.register_to_google_cloud_printRequest1();
            inValue.register_to_google_cloud_printRequest = register_to_google_cloud_printRequest;
            return ((Privovio.Bravalia.DeviceControlService.device_control)(this)).register_to_google_cloud_printAsync(inValue);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printResponse1 Privovio.Bravalia.DeviceControlService.device_control.unregister_from_google_cloud_print(Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printRequest1 request) {
            return base.Channel.unregister_from_google_cloud_print(request);
        }
        
        public Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printResponse unregister_from_google_cloud_print(Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printRequest unregister_from_google_cloud_printRequest) {
            Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printRequest1 inValue = new Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printRequest1();
            inValue.unregister_from_google_cloud_printRequest = unregister_from_google_cloud_printRequest;
            Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printResponse1 retVal = ((Privovio.Bravalia.DeviceControlService.device_control)(this)).unregister_from_google_cloud_print(inValue);
            return retVal.unregister_from_google_cloud_printResponse;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printResponse1> Privovio.Bravalia.DeviceControlService.device_control.unregister_from_google_cloud_printAsync(Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printRequest1 request) {
            return base.Channel.unregister_from_google_cloud_printAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printResponse1> unregister_from_google_cloud_printAsync(Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printRequest unregister_from_google_cloud_printRequest) {
            Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printRequest1 inValue = new Privovio.Bravalia.DeviceControlService.unregister_from_google_cloud_printRequest1();
            inValue.unregister_from_google_cloud_printRequest = unregister_from_google_cloud_printRequest;
            return ((Privovio.Bravalia.DeviceControlService.device_control)(this)).unregister_from_google_cloud_printAsync(inValue);
        }

        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusResponse1 Privovio.Bravalia.DeviceControlService.device_control.check_google_cloud_print_registration_status(Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusRequest1 request) {
            return base.Channel.check_google_cloud_print_registration_status(request);
        }
        
        public Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusResponse check_google_cloud_print_registration_status(Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusRequest check_google_cloud_print_registration_statusRequest) {
            Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusRequest1 inValue = new Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusRequest1();
            inValue.check_google_cloud_print_registration_statusRequest = check_google_cloud_print_registration_statusRequest;
            Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusResponse1 retVal = ((Privovio.Bravalia.DeviceControlService.device_control)(this)).check_google_cloud_print_registration_status(inValue);
            return retVal.check_google_cloud_print_registration_statusResponse;
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusResponse1> Privovio.Bravalia.DeviceControlService.device_control.check_google_cloud_print_registration_statusAsync(Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusRequest1 request) {
            return base.Channel.check_google_cloud_print_registration_statusAsync(request);
        }
        
        public System.Threading.Tasks.Task<Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusResponse1> check_google_cloud_print_registration_statusAsync(Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusRequest check_google_cloud_print_registration_statusRequest) {
            Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusRequest1 inValue = new Privovio.Bravalia.DeviceControlService.check_google_cloud_print_registration_statusRequest1();
            inValue.check_google_cloud_print_registration_statusRequest = check_google_cloud_print_registration_statusRequest;
            return ((Privovio.Bravalia.DeviceControlService.device_control)(this)).check_google_cloud_print_registration_statusAsync(inValue);
        }
    }
}
