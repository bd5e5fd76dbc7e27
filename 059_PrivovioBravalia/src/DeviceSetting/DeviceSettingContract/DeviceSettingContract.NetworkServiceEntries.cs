namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REST_ENTRY {
        
        private string modeField;
        
        private string secure_modeField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private int secure_port_numberField;
        
        private bool secure_port_numberFieldSpecified;
        
        private string[] available_networkField;
        
        private string[] secure_available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string secure_mode {
            get {
                return this.secure_modeField;
            }
            set {
                this.secure_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int secure_port_number {
            get {
                return this.secure_port_numberField;
            }
            set {
                this.secure_port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secure_port_numberSpecified {
            get {
                return this.secure_port_numberFieldSpecified;
            }
            set {
                this.secure_port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=4)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("secure_available_network", Order=5)]
        public string[] secure_available_network {
            get {
                return this.secure_available_networkField;
            }
            set {
                this.secure_available_networkField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PRIORITY_NETWORK_ENTRY {
        
        private string modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ESCLS_ENTRY {
        
        private string protocol_modeField;
        
        private string[] available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=1)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ESCL_ENTRY {
        
        private string protocol_modeField;
        
        private string[] available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=1)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WIFI_DIRECT_ENTRY {
        
        private string wifi_direct_modeField;
        
        private IPV4_ADDRESS_TYPE ip_addressField;
        
        private string device_nameField;
        
        private string persistent_groupField;
        
        private string auto_disconnectField;
        
        private int auto_disconnect_dayField;
        
        private bool auto_disconnect_dayFieldSpecified;
        
        private int auto_disconnect_hourField;
        
        private bool auto_disconnect_hourFieldSpecified;
        
        private int auto_disconnect_minField;
        
        private bool auto_disconnect_minFieldSpecified;
        
        private string securityField;
        
        private string encryption_algorithmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string wifi_direct_mode {
            get {
                return this.wifi_direct_modeField;
            }
            set {
                this.wifi_direct_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPV4_ADDRESS_TYPE ip_address {
            get {
                return this.ip_addressField;
            }
            set {
                this.ip_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string device_name {
            get {
                return this.device_nameField;
            }
            set {
                this.device_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string persistent_group {
            get {
                return this.persistent_groupField;
            }
            set {
                this.persistent_groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string auto_disconnect {
            get {
                return this.auto_disconnectField;
            }
            set {
                this.auto_disconnectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int auto_disconnect_day {
            get {
                return this.auto_disconnect_dayField;
            }
            set {
                this.auto_disconnect_dayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auto_disconnect_daySpecified {
            get {
                return this.auto_disconnect_dayFieldSpecified;
            }
            set {
                this.auto_disconnect_dayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int auto_disconnect_hour {
            get {
                return this.auto_disconnect_hourField;
            }
            set {
                this.auto_disconnect_hourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auto_disconnect_hourSpecified {
            get {
                return this.auto_disconnect_hourFieldSpecified;
            }
            set {
                this.auto_disconnect_hourFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int auto_disconnect_min {
            get {
                return this.auto_disconnect_minField;
            }
            set {
                this.auto_disconnect_minField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auto_disconnect_minSpecified {
            get {
                return this.auto_disconnect_minFieldSpecified;
            }
            set {
                this.auto_disconnect_minFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string encryption_algorithm {
            get {
                return this.encryption_algorithmField;
            }
            set {
                this.encryption_algorithmField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IPV4_ADDRESS_TYPE {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WIRELESS_LAN_IEEE_802_1X_ENTRY {
        
        private string authentication_modeField;
        
        private string user_nameField;
        
        private string passwordField;
        
        private string inner_protocolField;
        
        private string common_nameField;
        
        private string check_modeField;
        
        private string expiration_verificationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string authentication_mode {
            get {
                return this.authentication_modeField;
            }
            set {
                this.authentication_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string inner_protocol {
            get {
                return this.inner_protocolField;
            }
            set {
                this.inner_protocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string common_name {
            get {
                return this.common_nameField;
            }
            set {
                this.common_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string check_mode {
            get {
                return this.check_modeField;
            }
            set {
                this.check_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string expiration_verification {
            get {
                return this.expiration_verificationField;
            }
            set {
                this.expiration_verificationField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WIRELESS_LAN_ENTRY {
        
        private string wireless_lan_modeField;
        
        private string ssidField;
        
        private string authenticationField;
        
        private string wep_keyField;
        
        private string pre_shared_keyField;
        
        private string encryption_modeField;
        
        private string encryption_algorithmField;
        
        private string wep_key_default_indexField;
        
        private WIRELESS_LAN_IEEE_802_1X_ENTRY ieee_802_1x_informationField;
        
        private WIFI_DIRECT_ENTRY wifi_direct_informationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string wireless_lan_mode {
            get {
                return this.wireless_lan_modeField;
            }
            set {
                this.wireless_lan_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ssid {
            get {
                return this.ssidField;
            }
            set {
                this.ssidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string wep_key {
            get {
                return this.wep_keyField;
            }
            set {
                this.wep_keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string pre_shared_key {
            get {
                return this.pre_shared_keyField;
            }
            set {
                this.pre_shared_keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string encryption_mode {
            get {
                return this.encryption_modeField;
            }
            set {
                this.encryption_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string encryption_algorithm {
            get {
                return this.encryption_algorithmField;
            }
            set {
                this.encryption_algorithmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string wep_key_default_index {
            get {
                return this.wep_key_default_indexField;
            }
            set {
                this.wep_key_default_indexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public WIRELESS_LAN_IEEE_802_1X_ENTRY ieee_802_1x_information {
            get {
                return this.ieee_802_1x_informationField;
            }
            set {
                this.ieee_802_1x_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public WIFI_DIRECT_ENTRY wifi_direct_information {
            get {
                return this.wifi_direct_informationField;
            }
            set {
                this.wifi_direct_informationField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PROXY_AUTO_CONFIGURATION_SCRIPT_ENTRY {
        
        private string script_enableField;
        
        private string script_addressField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string script_enable {
            get {
                return this.script_enableField;
            }
            set {
                this.script_enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string script_address {
            get {
                return this.script_addressField;
            }
            set {
                this.script_addressField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PROXY_ACCOUNT_ENTRY {
        
        private string service_typeField;
        
        private string user_nameField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string service_type {
            get {
                return this.service_typeField;
            }
            set {
                this.service_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HTTP_PROXY_ENTRY {
        
        private string proxy_modeField;
        
        private string proxy_server_name_httpField;
        
        private int proxy_port_number_httpField;
        
        private bool proxy_port_number_httpFieldSpecified;
        
        private string proxy_server_name_sslField;
        
        private int proxy_port_number_sslField;
        
        private bool proxy_port_number_sslFieldSpecified;
        
        private string not_use_proxyField;
        
        private PROXY_ACCOUNT_ENTRY[] proxy_accountField;
        
        private PROXY_AUTO_CONFIGURATION_SCRIPT_ENTRY proxy_auto_configuration_scriptField;
        
        private string proxy_auto_detect_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string proxy_mode {
            get {
                return this.proxy_modeField;
            }
            set {
                this.proxy_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string proxy_server_name_http {
            get {
                return this.proxy_server_name_httpField;
            }
            set {
                this.proxy_server_name_httpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int proxy_port_number_http {
            get {
                return this.proxy_port_number_httpField;
            }
            set {
                this.proxy_port_number_httpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proxy_port_number_httpSpecified {
            get {
                return this.proxy_port_number_httpFieldSpecified;
            }
            set {
                this.proxy_port_number_httpFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string proxy_server_name_ssl {
            get {
                return this.proxy_server_name_sslField;
            }
            set {
                this.proxy_server_name_sslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int proxy_port_number_ssl {
            get {
                return this.proxy_port_number_sslField;
            }
            set {
                this.proxy_port_number_sslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proxy_port_number_sslSpecified {
            get {
                return this.proxy_port_number_sslFieldSpecified;
            }
            set {
                this.proxy_port_number_sslFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string not_use_proxy {
            get {
                return this.not_use_proxyField;
            }
            set {
                this.not_use_proxyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("proxy_account", Order=6)]
        public PROXY_ACCOUNT_ENTRY[] proxy_account {
            get {
                return this.proxy_accountField;
            }
            set {
                this.proxy_accountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PROXY_AUTO_CONFIGURATION_SCRIPT_ENTRY proxy_auto_configuration_script {
            get {
                return this.proxy_auto_configuration_scriptField;
            }
            set {
                this.proxy_auto_configuration_scriptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string proxy_auto_detect_setting {
            get {
                return this.proxy_auto_detect_settingField;
            }
            set {
                this.proxy_auto_detect_settingField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GOOGLE_CLOUD_PRINT_ENTRY {
        
        private string printer_nameField;
        
        private string privet_local_discoveryField;
        
        private string privet_local_printField;
        
        private string[] discovery_available_networkField;
        
        private string[] print_available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string printer_name {
            get {
                return this.printer_nameField;
            }
            set {
                this.printer_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string privet_local_discovery {
            get {
                return this.privet_local_discoveryField;
            }
            set {
                this.privet_local_discoveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string privet_local_print {
            get {
                return this.privet_local_printField;
            }
            set {
                this.privet_local_printField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("discovery_available_network", Order=3)]
        public string[] discovery_available_network {
            get {
                return this.discovery_available_networkField;
            }
            set {
                this.discovery_available_networkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("print_available_network", Order=4)]
        public string[] print_available_network {
            get {
                return this.print_available_networkField;
            }
            set {
                this.print_available_networkField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LLTD_ENTRY {
        
        private string protocolField;
        
        private string[] available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=1)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IPP_AUTHENTICATION_ENTRY {
        
        private string authentication_modeField;
        
        private string default_user_nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string authentication_mode {
            get {
                return this.authentication_modeField;
            }
            set {
                this.authentication_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string default_user_name {
            get {
                return this.default_user_nameField;
            }
            set {
                this.default_user_nameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DSM_LDAP_SETTING_ENTRY {
        
        private string ldaps_protocol_modeField;
        
        private string server_nameField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private int search_timeoutField;
        
        private bool search_timeoutFieldSpecified;
        
        private string authentication_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ldaps_protocol_mode {
            get {
                return this.ldaps_protocol_modeField;
            }
            set {
                this.ldaps_protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string server_name {
            get {
                return this.server_nameField;
            }
            set {
                this.server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int search_timeout {
            get {
                return this.search_timeoutField;
            }
            set {
                this.search_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool search_timeoutSpecified {
            get {
                return this.search_timeoutFieldSpecified;
            }
            set {
                this.search_timeoutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string authentication_mode {
            get {
                return this.authentication_modeField;
            }
            set {
                this.authentication_modeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DSM_ENTRY {
        
        private string enable_modeField;
        
        private string specify_client_certificateField;
        
        private DSM_LDAP_SETTING_ENTRY ldap_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string enable_mode {
            get {
                return this.enable_modeField;
            }
            set {
                this.enable_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string specify_client_certificate {
            get {
                return this.specify_client_certificateField;
            }
            set {
                this.specify_client_certificateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DSM_LDAP_SETTING_ENTRY ldap_setting {
            get {
                return this.ldap_settingField;
            }
            set {
                this.ldap_settingField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FTP_SERVER_ENTRY {
        
        private string protocol_modeField;
        
        private string[] available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=1)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ENHANCED_WSD_ENTRY {
        
        private string protocol_modeField;
        
        private string ssl_protocol_modeField;
        
        private string[] available_networkField;
        
        private string[] ssl_available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ssl_protocol_mode {
            get {
                return this.ssl_protocol_modeField;
            }
            set {
                this.ssl_protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=2)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssl_available_network", Order=3)]
        public string[] ssl_available_network {
            get {
                return this.ssl_available_networkField;
            }
            set {
                this.ssl_available_networkField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HTTP_ENTRY {
        
        private string protocol_modeField;
        
        private string ssl_protocol_modeField;
        
        private string[] available_networkField;
        
        private string[] ssl_available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ssl_protocol_mode {
            get {
                return this.ssl_protocol_modeField;
            }
            set {
                this.ssl_protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=2)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssl_available_network", Order=3)]
        public string[] ssl_available_network {
            get {
                return this.ssl_available_networkField;
            }
            set {
                this.ssl_available_networkField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class THINPRINT_ENTRY {
        
        private string protocol_modeField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private string ssl_modeField;
        
        private string[] available_networkField;
        
        private string[] ssl_available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ssl_mode {
            get {
                return this.ssl_modeField;
            }
            set {
                this.ssl_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=3)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssl_available_network", Order=4)]
        public string[] ssl_available_network {
            get {
                return this.ssl_available_networkField;
            }
            set {
                this.ssl_available_networkField = value;
            }
        }
    }
}
