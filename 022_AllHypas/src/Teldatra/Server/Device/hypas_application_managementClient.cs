using System.Linq;
using System.ServiceModel;

namespace Teldatra.Server.Device
{    
    /// <summary>
    /// Implementation of the native I/O Web API for communication with HyPAS applications
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class hypas_application_managementClient : System.ServiceModel.ClientBase<hypas_application_management>, hypas_application_management {
        
        public hypas_application_managementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public hypas_application_managementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public hypas_application_managementClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public hypas_application_managementClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public hypas_application_managementClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public hypas_application_managementClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public hypas_application_managementClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        get_service_informationResponse1 hypas_application_management.get_service_information(get_service_informationRequest1 request) {
            return this.Channel.get_service_information(request);
        }
        
        /// <summary>
        /// Get information about the control panel name, Hypas Count, IV Info and other product information
        /// </summary>
        public Teldatra.Server.Device.get_service_informationResponse get_service_information(Teldatra.Server.Device.get_service_informationRequest get_service_informationRequest) {
            Teldatra.Server.Device.get_service_informationRequest1 inValue = new Teldatra.Server.Device.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            get_service_informationResponse1 retVal = ((hypas_application_management)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        install_hypas_applicationResponse1 hypas_application_management.install_hypas_application(install_hypas_applicationRequest1 request) {
            return this.Channel.install_hypas_application(request);
        }
        
        /// <summary>
        /// Installs a HyPAS application to the control panel
        /// </summary>
        public Teldatra.Server.Device.install_hypas_applicationResponse install_hypas_application(Teldatra.Server.Device.install_hypas_applicationRequest install_hypas_applicationRequest) {
            Teldatra.Server.Device.install_hypas_applicationRequest1 inValue = new Teldatra.Server.Device.install_hypas_applicationRequest1();
            inValue.install_hypas_applicationRequest = install_hypas_applicationRequest;
            install_hypas_applicationResponse1 retVal = ((hypas_application_management)(this)).install_hypas_application(inValue);
            return retVal.install_hypas_applicationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        check_hypas_application_install_statusResponse1 hypas_application_management.check_hypas_application_install_status(check_hypas_application_install_statusRequest1 request) {
            return this.Channel.check_hypas_application_install_status(request);
        }
        
        /// <summary>
        /// Checks the installation status of the HyPAS application. Must be called repeatedly after install_hypas_application is called.
        /// </summary>
        public Teldatra.Server.Device.check_hypas_application_install_statusResponse check_hypas_application_install_status(Teldatra.Server.Device.check_hypas_application_install_statusRequest check_hypas_application_install_statusRequest) {
            Teldatra.Server.Device.check_hypas_application_install_statusRequest1 inValue = new Teldatra.Server.Device.check_hypas_application_install_statusRequest1();
            inValue.check_hypas_application_install_statusRequest = check_hypas_application_install_statusRequest;
            check_hypas_application_install_statusResponse1 retVal = ((hypas_application_management)(this)).check_hypas_application_install_status(inValue);
            return retVal.check_hypas_application_install_statusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        get_hypas_application_countResponse1 hypas_application_management.get_hypas_application_count(get_hypas_application_countRequest1 request) {
            return this.Channel.get_hypas_application_count(request);
        }
        
        /// <summary>
        /// Get the number of HyPAS applications installed in the control panel
        /// </summary>
        public Teldatra.Server.Device.get_hypas_application_countResponse get_hypas_application_count(Teldatra.Server.Device.get_hypas_application_countRequest get_hypas_application_countRequest) {
            Teldatra.Server.Device.get_hypas_application_countRequest1 inValue = new Teldatra.Server.Device.get_hypas_application_countRequest1();
            inValue.get_hypas_application_countRequest = get_hypas_application_countRequest;
            get_hypas_application_countResponse1 retVal = ((hypas_application_management)(this)).get_hypas_application_count(inValue);
            return retVal.get_hypas_application_countResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        create_hypas_application_enumerationResponse1 hypas_application_management.create_hypas_application_enumeration(create_hypas_application_enumerationRequest1 request) {
            return this.Channel.create_hypas_application_enumeration(request);
        }
        
        public Teldatra.Server.Device.create_hypas_application_enumerationResponse create_hypas_application_enumeration(Teldatra.Server.Device.create_hypas_application_enumerationRequest create_hypas_application_enumerationRequest) {
            Teldatra.Server.Device.create_hypas_application_enumerationRequest1 inValue = new Teldatra.Server.Device.create_hypas_application_enumerationRequest1();
            inValue.create_hypas_application_enumerationRequest = create_hypas_application_enumerationRequest;
            create_hypas_application_enumerationResponse1 retVal = ((hypas_application_management)(this)).create_hypas_application_enumeration(inValue);
            return retVal.create_hypas_application_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        get_hypas_application_listResponse1 hypas_application_management.get_hypas_application_list(get_hypas_application_listRequest1 request) {
            return this.Channel.get_hypas_application_list(request);
        }
        
        /// <summary>
        /// Get the list of HyPAS applications installed in the control panel together with their installation information
        /// </summary>
        public Teldatra.Server.Device.get_hypas_application_listResponse get_hypas_application_list(Teldatra.Server.Device.get_hypas_application_listRequest get_hypas_application_listRequest) {
            Teldatra.Server.Device.get_hypas_application_listRequest1 inValue = new Teldatra.Server.Device.get_hypas_application_listRequest1();
            inValue.get_hypas_application_listRequest = get_hypas_application_listRequest;
            get_hypas_application_listResponse1 retVal = ((hypas_application_management)(this)).get_hypas_application_list(inValue);
            return retVal.get_hypas_application_listResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        destroy_hypas_application_enumerationResponse1 hypas_application_management.destroy_hypas_application_enumeration(destroy_hypas_application_enumerationRequest1 request) {
            return this.Channel.destroy_hypas_application_enumeration(request);
        }
        
        public Teldatra.Server.Device.destroy_hypas_application_enumerationResponse destroy_hypas_application_enumeration(Teldatra.Server.Device.destroy_hypas_application_enumerationRequest destroy_hypas_application_enumerationRequest) {
            Teldatra.Server.Device.destroy_hypas_application_enumerationRequest1 inValue = new Teldatra.Server.Device.destroy_hypas_application_enumerationRequest1();
            inValue.destroy_hypas_application_enumerationRequest = destroy_hypas_application_enumerationRequest;
            destroy_hypas_application_enumerationResponse1 retVal = ((hypas_application_management)(this)).destroy_hypas_application_enumeration(inValue);
            return retVal.destroy_hypas_application_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        activate_hypas_applicationResponse1 hypas_application_management.activate_hypas_application(activate_hypas_applicationRequest1 request) {
            return this.Channel.activate_hypas_application(request);
        }
        
        /// <summary>
        /// Activate (or enable) a HyPAS application
        /// </summary>
        public Teldatra.Server.Device.activate_hypas_applicationResponse activate_hypas_application(Teldatra.Server.Device.activate_hypas_applicationRequest activate_hypas_applicationRequest) {
            Teldatra.Server.Device.activate_hypas_applicationRequest1 inValue = new Teldatra.Server.Device.activate_hypas_applicationRequest1();
            inValue.activate_hypas_applicationRequest = activate_hypas_applicationRequest;
            activate_hypas_applicationResponse1 retVal = ((hypas_application_management)(this)).activate_hypas_application(inValue);
            return retVal.activate_hypas_applicationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        deactivate_hypas_applicationResponse1 hypas_application_management.deactivate_hypas_application(deactivate_hypas_applicationRequest1 request) {
            return this.Channel.deactivate_hypas_application(request);
        }
        
        /// <summary>
        /// Disables a HyPAS application. If not used, HyPAS remains on but its icon on the device will be greyed-out.
        /// </summary>
        public Teldatra.Server.Device.deactivate_hypas_applicationResponse deactivate_hypas_application(Teldatra.Server.Device.deactivate_hypas_applicationRequest deactivate_hypas_applicationRequest) {
            Teldatra.Server.Device.deactivate_hypas_applicationRequest1 inValue = new Teldatra.Server.Device.deactivate_hypas_applicationRequest1();
            inValue.deactivate_hypas_applicationRequest = deactivate_hypas_applicationRequest;
            deactivate_hypas_applicationResponse1 retVal = ((hypas_application_management)(this)).deactivate_hypas_application(inValue);
            return retVal.deactivate_hypas_applicationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        uninstall_hypas_applicationResponse1 hypas_application_management.uninstall_hypas_application(uninstall_hypas_applicationRequest1 request) {
            return this.Channel.uninstall_hypas_application(request);
        }
        
        /// <summary>
        /// Uninstalls a HyPAS application from the control panel.
        /// </summary>
        public Teldatra.Server.Device.uninstall_hypas_applicationResponse uninstall_hypas_application(Teldatra.Server.Device.uninstall_hypas_applicationRequest uninstall_hypas_applicationRequest) {
            Teldatra.Server.Device.uninstall_hypas_applicationRequest1 inValue = new Teldatra.Server.Device.uninstall_hypas_applicationRequest1();
            inValue.uninstall_hypas_applicationRequest = uninstall_hypas_applicationRequest;
            uninstall_hypas_applicationResponse1 retVal = ((hypas_application_management)(this)).uninstall_hypas_application(inValue);
            return retVal.uninstall_hypas_applicationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        search_hypas_application_by_idResponse1 hypas_application_management.search_hypas_application_by_id(search_hypas_application_by_idRequest1 request) {
            return this.Channel.search_hypas_application_by_id(request);
        }
        
        /// <summary>
        /// Search whether a certain application has already been installed in the control panel by application number.
        /// </summary>
        public Teldatra.Server.Device.search_hypas_application_by_idResponse search_hypas_application_by_id(Teldatra.Server.Device.search_hypas_application_by_idRequest search_hypas_application_by_idRequest) {
            Teldatra.Server.Device.search_hypas_application_by_idRequest1 inValue = new Teldatra.Server.Device.search_hypas_application_by_idRequest1();
            inValue.search_hypas_application_by_idRequest = search_hypas_application_by_idRequest;
            search_hypas_application_by_idResponse1 retVal = ((hypas_application_management)(this)).search_hypas_application_by_id(inValue);
            return retVal.search_hypas_application_by_idResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       
        get_hypas_application_maximum_numberResponse1 hypas_application_management.get_hypas_application_maximum_number(get_hypas_application_maximum_numberRequest1 request) {
            return this.Channel.get_hypas_application_maximum_number(request);
        }
        
        public Teldatra.Server.Device.get_hypas_application_maximum_numberResponse get_hypas_application_maximum_number(Teldatra.Server.Device.get_hypas_application_maximum_numberRequest get_hypas_application_maximum_numberRequest) {
            Teldatra.Server.Device.get_hypas_application_maximum_numberRequest1 inValue = new Teldatra.Server.Device.get_hypas_application_maximum_numberRequest1();
            inValue.get_hypas_application_maximum_numberRequest = get_hypas_application_maximum_numberRequest;
            get_hypas_application_maximum_numberResponse1 retVal = ((hypas_application_management)(this)).get_hypas_application_maximum_number(inValue);
            return retVal.get_hypas_application_maximum_numberResponse;
        }
    }
}
