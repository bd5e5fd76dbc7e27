namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIFI_DIRECT_ENCRYPTION_ALGORITHM_TYPE_CAPABILITY_ENTRY {

        private string[] wifi_direct_encryption_algorithmField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wifi_direct_encryption_algorithm", Order=0)]
        public string[] wifi_direct_encryption_algorithm {
        get {
                return this.wifi_direct_encryption_algorithmField;
            }
        set {
                this.wifi_direct_encryption_algorithmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIFI_DIRECT_SECURITY_TYPE_CAPABILITY_ENTRY {

        private string[] wifi_direct_securityField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wifi_direct_security", Order=0)]
        public string[] wifi_direct_security {
        get {
                return this.wifi_direct_securityField;
            }
        set {
                this.wifi_direct_securityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIFI_DIRECT_CAPABILITY_ENTRY {

        private ON_OFF_TYPE_CAPABILITY_ENTRY wifi_direct_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ip_addressField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY device_nameField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY persistent_groupField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_disconnectField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_disconnect_dayField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_disconnect_hourField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_disconnect_minField;
        
        private WIFI_DIRECT_SECURITY_TYPE_CAPABILITY_ENTRY securityField;
        
        private WIFI_DIRECT_ENCRYPTION_ALGORITHM_TYPE_CAPABILITY_ENTRY encryption_algorithmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY wifi_direct_mode {
        get {
                return this.wifi_direct_modeField;
            }
        set {
                this.wifi_direct_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ip_address {
        get {
                return this.ip_addressField;
            }
        set {
                this.ip_addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY device_name {
        get {
                return this.device_nameField;
            }
        set {
                this.device_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY persistent_group {
        get {
                return this.persistent_groupField;
            }
        set {
                this.persistent_groupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_disconnect {
        get {
                return this.auto_disconnectField;
            }
        set {
                this.auto_disconnectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_disconnect_day {
        get {
                return this.auto_disconnect_dayField;
            }
        set {
                this.auto_disconnect_dayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_disconnect_hour {
        get {
                return this.auto_disconnect_hourField;
            }
        set {
                this.auto_disconnect_hourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_disconnect_min {
        get {
                return this.auto_disconnect_minField;
            }
        set {
                this.auto_disconnect_minField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public WIFI_DIRECT_SECURITY_TYPE_CAPABILITY_ENTRY security {
        get {
                return this.securityField;
            }
        set {
                this.securityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public WIFI_DIRECT_ENCRYPTION_ALGORITHM_TYPE_CAPABILITY_ENTRY encryption_algorithm {
        get {
                return this.encryption_algorithmField;
            }
        set {
                this.encryption_algorithmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIRELESS_LAN_IEEE_802_1X_COMMON_NAME_CHECK_TYPE_CAPABILITY_ENTRY {

        private string[] wireless_lan_ieee_802_1x_common_name_checkField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wireless_lan_ieee_802_1x_common_name_check", Order=0)]
        public string[] wireless_lan_ieee_802_1x_common_name_check {
        get {
                return this.wireless_lan_ieee_802_1x_common_name_checkField;
            }
        set {
                this.wireless_lan_ieee_802_1x_common_name_checkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIRELESS_LAN_IEEE_802_1X_INNER_PROTOCOL_TYPE_CAPABILITY_ENTRY {

        private string[] wireless_lan_ieee_802_1x_inner_protocolField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wireless_lan_ieee_802_1x_inner_protocol", Order=0)]
        public string[] wireless_lan_ieee_802_1x_inner_protocol {
        get {
                return this.wireless_lan_ieee_802_1x_inner_protocolField;
            }
        set {
                this.wireless_lan_ieee_802_1x_inner_protocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIRELESS_LAN_IEEE_802_1X_AUTHENTICATION_TYPE_CAPABILITY_ENTRY {

        private string[] wireless_lan_ieee_802_1x_authenticationField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wireless_lan_ieee_802_1x_authentication", Order=0)]
        public string[] wireless_lan_ieee_802_1x_authentication {
        get {
                return this.wireless_lan_ieee_802_1x_authenticationField;
            }
        set {
                this.wireless_lan_ieee_802_1x_authenticationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIRELESS_LAN_IEEE_802_1X_CAPABILITY_ENTRY {

        private WIRELESS_LAN_IEEE_802_1X_AUTHENTICATION_TYPE_CAPABILITY_ENTRY authentication_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY user_nameField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY passwordField;
        
        private WIRELESS_LAN_IEEE_802_1X_INNER_PROTOCOL_TYPE_CAPABILITY_ENTRY inner_protocolField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY common_nameField;
        
        private WIRELESS_LAN_IEEE_802_1X_COMMON_NAME_CHECK_TYPE_CAPABILITY_ENTRY check_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY expiration_verificationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WIRELESS_LAN_IEEE_802_1X_AUTHENTICATION_TYPE_CAPABILITY_ENTRY authentication_mode {
        get {
                return this.authentication_modeField;
            }
        set {
                this.authentication_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY user_name {
        get {
                return this.user_nameField;
            }
        set {
                this.user_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY password {
        get {
                return this.passwordField;
            }
        set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public WIRELESS_LAN_IEEE_802_1X_INNER_PROTOCOL_TYPE_CAPABILITY_ENTRY inner_protocol {
        get {
                return this.inner_protocolField;
            }
        set {
                this.inner_protocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY common_name {
        get {
                return this.common_nameField;
            }
        set {
                this.common_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public WIRELESS_LAN_IEEE_802_1X_COMMON_NAME_CHECK_TYPE_CAPABILITY_ENTRY check_mode {
        get {
                return this.check_modeField;
            }
        set {
                this.check_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY expiration_verification {
        get {
                return this.expiration_verificationField;
            }
        set {
                this.expiration_verificationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIRELESS_LAN_WEP_KEY_INDEX_TYPE_CAPABILITY_ENTRY {

        private string[] wireless_lan_wep_key_indexField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wireless_lan_wep_key_index", Order=0)]
        public string[] wireless_lan_wep_key_index {
        get {
                return this.wireless_lan_wep_key_indexField;
            }
        set {
                this.wireless_lan_wep_key_indexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIRELESS_LAN_ENCRYPTION_ALGORITHM_TYPE_CAPABILITY_ENTRY {

        private string[] wireless_lan_encryption_algorithmField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wireless_lan_encryption_algorithm", Order=0)]
        public string[] wireless_lan_encryption_algorithm {
        get {
                return this.wireless_lan_encryption_algorithmField;
            }
        set {
                this.wireless_lan_encryption_algorithmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIRELESS_LAN_ENCRYPTION_TYPE_CAPABILITY_ENTRY {

        private string[] wireless_lan_encryptionField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wireless_lan_encryption", Order=0)]
        public string[] wireless_lan_encryption {
        get {
                return this.wireless_lan_encryptionField;
            }
        set {
                this.wireless_lan_encryptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIRELESS_LAN_AUTHENTICATION_TYPE_CAPABILITY_ENTRY {

        private string[] wireless_lan_authenticationField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wireless_lan_authentication", Order=0)]
        public string[] wireless_lan_authentication {
        get {
                return this.wireless_lan_authenticationField;
            }
        set {
                this.wireless_lan_authenticationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WIRELESS_LAN_CAPABILITY_ENTRY {

        private ON_OFF_TYPE_CAPABILITY_ENTRY wireless_lan_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ssidField;
        
        private WIRELESS_LAN_AUTHENTICATION_TYPE_CAPABILITY_ENTRY authenticationField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY wep_keyField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY pre_shared_keyField;
        
        private WIRELESS_LAN_ENCRYPTION_TYPE_CAPABILITY_ENTRY encryption_modeField;
        
        private WIRELESS_LAN_ENCRYPTION_ALGORITHM_TYPE_CAPABILITY_ENTRY encryption_algorithmField;
        
        private WIRELESS_LAN_WEP_KEY_INDEX_TYPE_CAPABILITY_ENTRY wep_key_default_indexField;
        
        private WIRELESS_LAN_IEEE_802_1X_CAPABILITY_ENTRY ieee_802_1x_informationField;
        
        private WIFI_DIRECT_CAPABILITY_ENTRY wifi_direct_informationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY wireless_lan_mode {
        get {
                return this.wireless_lan_modeField;
            }
        set {
                this.wireless_lan_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ssid {
        get {
                return this.ssidField;
            }
        set {
                this.ssidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public WIRELESS_LAN_AUTHENTICATION_TYPE_CAPABILITY_ENTRY authentication {
        get {
                return this.authenticationField;
            }
        set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY wep_key {
        get {
                return this.wep_keyField;
            }
        set {
                this.wep_keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY pre_shared_key {
        get {
                return this.pre_shared_keyField;
            }
        set {
                this.pre_shared_keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public WIRELESS_LAN_ENCRYPTION_TYPE_CAPABILITY_ENTRY encryption_mode {
        get {
                return this.encryption_modeField;
            }
        set {
                this.encryption_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WIRELESS_LAN_ENCRYPTION_ALGORITHM_TYPE_CAPABILITY_ENTRY encryption_algorithm {
        get {
                return this.encryption_algorithmField;
            }
        set {
                this.encryption_algorithmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public WIRELESS_LAN_WEP_KEY_INDEX_TYPE_CAPABILITY_ENTRY wep_key_default_index {
        get {
                return this.wep_key_default_indexField;
            }
        set {
                this.wep_key_default_indexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public WIRELESS_LAN_IEEE_802_1X_CAPABILITY_ENTRY ieee_802_1x_information {
        get {
                return this.ieee_802_1x_informationField;
            }
        set {
                this.ieee_802_1x_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public WIFI_DIRECT_CAPABILITY_ENTRY wifi_direct_information {
        get {
                return this.wifi_direct_informationField;
            }
        set {
                this.wifi_direct_informationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PROXY_AUTO_CONFIGURATION_SCRIPT_CAPABILITY_ENTRY {

        private ON_OFF_TYPE_CAPABILITY_ENTRY script_enableField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY script_addressField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY script_enable {
        get {
                return this.script_enableField;
            }
        set {
                this.script_enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY script_address {
        get {
                return this.script_addressField;
            }
        set {
                this.script_addressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SERVICE_TYPE_CAPABILITY_ENTRY {

        private string[] serviceField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("service", Order=0)]
        public string[] service {
        get {
                return this.serviceField;
            }
        set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PROXY_ACCOUNT_CAPABILITY_ENTRY {

        private SERVICE_TYPE_CAPABILITY_ENTRY service_typeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY user_nameField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY passwordField;
        
        private int max_occurrenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SERVICE_TYPE_CAPABILITY_ENTRY service_type {
        get {
                return this.service_typeField;
            }
        set {
                this.service_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY user_name {
        get {
                return this.user_nameField;
            }
        set {
                this.user_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY password {
        get {
                return this.passwordField;
            }
        set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int max_occurrence {
        get {
                return this.max_occurrenceField;
            }
        set {
                this.max_occurrenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PROXY_MODE_TYPE_CAPABILITY_ENTRY {

        private string[] proxy_modeField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("proxy_mode", Order=0)]
        public string[] proxy_mode {
        get {
                return this.proxy_modeField;
            }
        set {
                this.proxy_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
        get {
                return this.read_writeField;
            }
        set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class HTTP_PROXY_CAPABILITY_ENTRY {

        private PROXY_MODE_TYPE_CAPABILITY_ENTRY proxy_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY proxy_server_name_httpField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY proxy_port_number_httpField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY proxy_server_name_sslField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY proxy_port_number_sslField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY not_use_proxyField;
        
        private PROXY_ACCOUNT_CAPABILITY_ENTRY proxy_accountField;
        
        private PROXY_AUTO_CONFIGURATION_SCRIPT_CAPABILITY_ENTRY proxy_auto_configuration_scriptField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY proxy_auto_detect_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PROXY_MODE_TYPE_CAPABILITY_ENTRY proxy_mode {
        get {
                return this.proxy_modeField;
            }
        set {
                this.proxy_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY proxy_server_name_http {
        get {
                return this.proxy_server_name_httpField;
            }
        set {
                this.proxy_server_name_httpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY proxy_port_number_http {
        get {
                return this.proxy_port_number_httpField;
            }
        set {
                this.proxy_port_number_httpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY proxy_server_name_ssl {
        get {
                return this.proxy_server_name_sslField;
            }
        set {
                this.proxy_server_name_sslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY proxy_port_number_ssl {
        get {
                return this.proxy_port_number_sslField;
            }
        set {
                this.proxy_port_number_sslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY not_use_proxy {
        get {
                return this.not_use_proxyField;
            }
        set {
                this.not_use_proxyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PROXY_ACCOUNT_CAPABILITY_ENTRY proxy_account {
        get {
                return this.proxy_accountField;
            }
        set {
                this.proxy_accountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PROXY_AUTO_CONFIGURATION_SCRIPT_CAPABILITY_ENTRY proxy_auto_configuration_script {
        get {
                return this.proxy_auto_configuration_scriptField;
            }
        set {
                this.proxy_auto_configuration_scriptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY proxy_auto_detect_setting {
        get {
                return this.proxy_auto_detect_settingField;
            }
        set {
                this.proxy_auto_detect_settingField = value;
            }
        }
    }
}
