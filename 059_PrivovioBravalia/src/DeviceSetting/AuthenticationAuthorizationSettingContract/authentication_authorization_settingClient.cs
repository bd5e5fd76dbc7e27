// svcutil-style client of the authentication_authorization_setting contract (explicit contract members, public wrappers for the operations called).
namespace Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface authentication_authorization_settingChannel : Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class authentication_authorization_settingClient : System.ServiceModel.ClientBase<Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting>, Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting {
        
        public authentication_authorization_settingClient() {
        }
        
        public authentication_authorization_settingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public authentication_authorization_settingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public authentication_authorization_settingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public authentication_authorization_settingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_service_informationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.get_service_information(get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_authentication_authorization_configurationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.get_authentication_authorization_configuration(get_authentication_authorization_configurationRequest1 request) {
            return base.Channel.get_authentication_authorization_configuration(request);
        }
        
        public get_authentication_authorization_configurationResponse get_authentication_authorization_configuration(get_authentication_authorization_configurationRequest get_authentication_authorization_configurationRequest) {
            get_authentication_authorization_configurationRequest1 inValue = new get_authentication_authorization_configurationRequest1();
            inValue.get_authentication_authorization_configurationRequest = get_authentication_authorization_configurationRequest;
            get_authentication_authorization_configurationResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting)(this)).get_authentication_authorization_configuration(inValue);
            return retVal.get_authentication_authorization_configurationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        set_authentication_authorization_configurationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.set_authentication_authorization_configuration(set_authentication_authorization_configurationRequest1 request) {
            return base.Channel.set_authentication_authorization_configuration(request);
        }
        
        public set_authentication_authorization_configurationResponse set_authentication_authorization_configuration(set_authentication_authorization_configurationRequest set_authentication_authorization_configurationRequest) {
            set_authentication_authorization_configurationRequest1 inValue = new set_authentication_authorization_configurationRequest1();
            inValue.set_authentication_authorization_configurationRequest = set_authentication_authorization_configurationRequest;
            set_authentication_authorization_configurationResponse1 retVal = ((Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting)(this)).set_authentication_authorization_configuration(inValue);
            return retVal.set_authentication_authorization_configurationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        add_group_authorization_informationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.add_group_authorization_information(add_group_authorization_informationRequest request) {
            return base.Channel.add_group_authorization_information(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        update_group_authorization_informationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.update_group_authorization_information(update_group_authorization_informationRequest request) {
            return base.Channel.update_group_authorization_information(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delete_group_authorization_informationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.delete_group_authorization_information(delete_group_authorization_informationRequest request) {
            return base.Channel.delete_group_authorization_information(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        search_group_authorization_information_by_group_idResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.search_group_authorization_information_by_group_id(search_group_authorization_information_by_group_idRequest1 request) {
            return base.Channel.search_group_authorization_information_by_group_id(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_group_authorization_information_countResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.get_group_authorization_information_count(get_group_authorization_information_countRequest1 request) {
            return base.Channel.get_group_authorization_information_count(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        create_group_authorization_information_enumerationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.create_group_authorization_information_enumeration(create_group_authorization_information_enumerationRequest1 request) {
            return base.Channel.create_group_authorization_information_enumeration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_group_authorization_information_listResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.get_group_authorization_information_list(get_group_authorization_information_listRequest1 request) {
            return base.Channel.get_group_authorization_information_list(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        destroy_group_authorization_information_enumerationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.destroy_group_authorization_information_enumeration(destroy_group_authorization_information_enumerationRequest1 request) {
            return base.Channel.destroy_group_authorization_information_enumeration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        add_simple_login_informationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.add_simple_login_information(add_simple_login_informationRequest request) {
            return base.Channel.add_simple_login_information(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        update_simple_login_informationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.update_simple_login_information(update_simple_login_informationRequest request) {
            return base.Channel.update_simple_login_information(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delete_simple_login_informationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.delete_simple_login_information(delete_simple_login_informationRequest request) {
            return base.Channel.delete_simple_login_information(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        search_simple_login_information_by_idResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.search_simple_login_information_by_id(search_simple_login_information_by_idRequest1 request) {
            return base.Channel.search_simple_login_information_by_id(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_simple_login_information_countResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.get_simple_login_information_count(get_simple_login_information_countRequest1 request) {
            return base.Channel.get_simple_login_information_count(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        create_simple_login_information_enumerationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.create_simple_login_information_enumeration(create_simple_login_information_enumerationRequest1 request) {
            return base.Channel.create_simple_login_information_enumeration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_simple_login_information_listResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.get_simple_login_information_list(get_simple_login_information_listRequest1 request) {
            return base.Channel.get_simple_login_information_list(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        destroy_simple_login_information_enumerationResponse1 Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_setting.destroy_simple_login_information_enumeration(destroy_simple_login_information_enumerationRequest1 request) {
            return base.Channel.destroy_simple_login_information_enumeration(request);
        }
    }
}
