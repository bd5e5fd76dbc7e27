namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_ENTRY
    {
        
        private string ssl_modeField;
        
        private SECURE_PROTOCOLS_SERVER_ENTRY server_settingField;
        
        private SECURE_PROTOCOLS_CLIENT_ENTRY client_settingField;
        
        private string[] certificate_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ssl_mode
        {
            get
            {
                return this.ssl_modeField;
            }
            set
            {
                this.ssl_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SECURE_PROTOCOLS_SERVER_ENTRY server_setting
        {
            get
            {
                return this.server_settingField;
            }
            set
            {
                this.server_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SECURE_PROTOCOLS_CLIENT_ENTRY client_setting
        {
            get
            {
                return this.client_settingField;
            }
            set
            {
                this.client_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("hash_mode", IsNullable=false)]
        public string[] certificate_setting
        {
            get
            {
                return this.certificate_settingField;
            }
            set
            {
                this.certificate_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WSD_PRINT_ENTRY
    {
        
        private string protocol_modeField;
        
        private string[] available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode
        {
            get
            {
                return this.protocol_modeField;
            }
            set
            {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=1)]
        public string[] available_network
        {
            get
            {
                return this.available_networkField;
            }
            set
            {
                this.available_networkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class WSD_SCAN_ENTRY
    {
        
        private string protocol_modeField;
        
        private int timerField;
        
        private bool timerFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode
        {
            get
            {
                return this.protocol_modeField;
            }
            set
            {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int timer
        {
            get
            {
                return this.timerField;
            }
            set
            {
                this.timerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timerSpecified
        {
            get
            {
                return this.timerFieldSpecified;
            }
            set
            {
                this.timerFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SNMP_V3_ENTRY
    {
        
        private string protocol_modeField;
        
        private string encryption_modeField;
        
        private string hash_modeField;
        
        private string authentication_modeField;
        
        private string privacy_modeField;
        
        private string read_user_nameField;
        
        private string read_user_passwordField;
        
        private string read_write__user_nameField;
        
        private string read_write__user_passwordField;
        
        private string[] available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode
        {
            get
            {
                return this.protocol_modeField;
            }
            set
            {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string encryption_mode
        {
            get
            {
                return this.encryption_modeField;
            }
            set
            {
                this.encryption_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string hash_mode
        {
            get
            {
                return this.hash_modeField;
            }
            set
            {
                this.hash_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string authentication_mode
        {
            get
            {
                return this.authentication_modeField;
            }
            set
            {
                this.authentication_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string privacy_mode
        {
            get
            {
                return this.privacy_modeField;
            }
            set
            {
                this.privacy_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string read_user_name
        {
            get
            {
                return this.read_user_nameField;
            }
            set
            {
                this.read_user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string read_user_password
        {
            get
            {
                return this.read_user_passwordField;
            }
            set
            {
                this.read_user_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string read_write__user_name
        {
            get
            {
                return this.read_write__user_nameField;
            }
            set
            {
                this.read_write__user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string read_write__user_password
        {
            get
            {
                return this.read_write__user_passwordField;
            }
            set
            {
                this.read_write__user_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=9)]
        public string[] available_network
        {
            get
            {
                return this.available_networkField;
            }
            set
            {
                this.available_networkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class EVENT_ERROR_TRAP_ITEM_ENTRY
    {
        
        private string add_paperField;
        
        private string add_tonerField;
        
        private string paper_jamField;
        
        private string low_tonerField;
        
        private string cover_openField;
        
        private string all_other_errorsField;
        
        private string near_full_waste_tonerField;
        
        private string full_waste_tonerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string add_paper
        {
            get
            {
                return this.add_paperField;
            }
            set
            {
                this.add_paperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string add_toner
        {
            get
            {
                return this.add_tonerField;
            }
            set
            {
                this.add_tonerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string paper_jam
        {
            get
            {
                return this.paper_jamField;
            }
            set
            {
                this.paper_jamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string low_toner
        {
            get
            {
                return this.low_tonerField;
            }
            set
            {
                this.low_tonerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string cover_open
        {
            get
            {
                return this.cover_openField;
            }
            set
            {
                this.cover_openField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string all_other_errors
        {
            get
            {
                return this.all_other_errorsField;
            }
            set
            {
                this.all_other_errorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string near_full_waste_toner
        {
            get
            {
                return this.near_full_waste_tonerField;
            }
            set
            {
                this.near_full_waste_tonerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string full_waste_toner
        {
            get
            {
                return this.full_waste_tonerField;
            }
            set
            {
                this.full_waste_tonerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPX_ADDRESS_TYPE
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SNMP_TRAP_RECIPIENT_ENTRY
    {
        
        private string trap_communityField;
        
        private IPV4_ADDRESS_TYPE trap_ipv4_addressField;
        
        private IPV6_ADDRESS_TYPE trap_ipv6_addressField;
        
        private IPX_ADDRESS_TYPE trap_ipx_addressField;
        
        private EVENT_ERROR_TRAP_ITEM_ENTRY selected_errorsField;
        
        private string trap_ipv4_enable_modeField;
        
        private string trap_ipv6_enable_modeField;
        
        private string trap_ipx_enable_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string trap_community
        {
            get
            {
                return this.trap_communityField;
            }
            set
            {
                this.trap_communityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPV4_ADDRESS_TYPE trap_ipv4_address
        {
            get
            {
                return this.trap_ipv4_addressField;
            }
            set
            {
                this.trap_ipv4_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IPV6_ADDRESS_TYPE trap_ipv6_address
        {
            get
            {
                return this.trap_ipv6_addressField;
            }
            set
            {
                this.trap_ipv6_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IPX_ADDRESS_TYPE trap_ipx_address
        {
            get
            {
                return this.trap_ipx_addressField;
            }
            set
            {
                this.trap_ipx_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EVENT_ERROR_TRAP_ITEM_ENTRY selected_errors
        {
            get
            {
                return this.selected_errorsField;
            }
            set
            {
                this.selected_errorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string trap_ipv4_enable_mode
        {
            get
            {
                return this.trap_ipv4_enable_modeField;
            }
            set
            {
                this.trap_ipv4_enable_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string trap_ipv6_enable_mode
        {
            get
            {
                return this.trap_ipv6_enable_modeField;
            }
            set
            {
                this.trap_ipv6_enable_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string trap_ipx_enable_mode
        {
            get
            {
                return this.trap_ipx_enable_modeField;
            }
            set
            {
                this.trap_ipx_enable_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SNMP_V1_V2_ENTRY
    {
        
        private string protocol_modeField;
        
        private string read_communityField;
        
        private string write_communityField;
        
        private string sys_contactField;
        
        private string sys_nameField;
        
        private string sys_locationField;
        
        private string hp_web_jetadmin_compatibilityField;
        
        private string authentication_trapsField;
        
        private SNMP_TRAP_RECIPIENT_ENTRY[] trap_recipientField;
        
        private string[] available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode
        {
            get
            {
                return this.protocol_modeField;
            }
            set
            {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_community
        {
            get
            {
                return this.read_communityField;
            }
            set
            {
                this.read_communityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string write_community
        {
            get
            {
                return this.write_communityField;
            }
            set
            {
                this.write_communityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string sys_contact
        {
            get
            {
                return this.sys_contactField;
            }
            set
            {
                this.sys_contactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string sys_name
        {
            get
            {
                return this.sys_nameField;
            }
            set
            {
                this.sys_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string sys_location
        {
            get
            {
                return this.sys_locationField;
            }
            set
            {
                this.sys_locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string hp_web_jetadmin_compatibility
        {
            get
            {
                return this.hp_web_jetadmin_compatibilityField;
            }
            set
            {
                this.hp_web_jetadmin_compatibilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string authentication_traps
        {
            get
            {
                return this.authentication_trapsField;
            }
            set
            {
                this.authentication_trapsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("trap_recipient", Order=8)]
        public SNMP_TRAP_RECIPIENT_ENTRY[] trap_recipient
        {
            get
            {
                return this.trap_recipientField;
            }
            set
            {
                this.trap_recipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=9)]
        public string[] available_network
        {
            get
            {
                return this.available_networkField;
            }
            set
            {
                this.available_networkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SNTP_ENTRY
    {
        
        private string server_nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string server_name
        {
            get
            {
                return this.server_nameField;
            }
            set
            {
                this.server_nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class MULTI_LDAP_SERVER_SETTING_ENTRY
    {
        
        private string enableField;
        
        private string address_book_nameField;
        
        private string server_nameField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private int search_timeoutField;
        
        private bool search_timeoutFieldSpecified;
        
        private string user_nameField;
        
        private string passwordField;
        
        private int max_search_resultField;
        
        private bool max_search_resultFieldSpecified;
        
        private string search_baseField;
        
        private string ldaps_protocol_modeField;
        
        private string display_modeField;
        
        private string authentication_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string enable
        {
            get
            {
                return this.enableField;
            }
            set
            {
                this.enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string address_book_name
        {
            get
            {
                return this.address_book_nameField;
            }
            set
            {
                this.address_book_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string server_name
        {
            get
            {
                return this.server_nameField;
            }
            set
            {
                this.server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int port_number
        {
            get
            {
                return this.port_numberField;
            }
            set
            {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified
        {
            get
            {
                return this.port_numberFieldSpecified;
            }
            set
            {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int search_timeout
        {
            get
            {
                return this.search_timeoutField;
            }
            set
            {
                this.search_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool search_timeoutSpecified
        {
            get
            {
                return this.search_timeoutFieldSpecified;
            }
            set
            {
                this.search_timeoutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string user_name
        {
            get
            {
                return this.user_nameField;
            }
            set
            {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int max_search_result
        {
            get
            {
                return this.max_search_resultField;
            }
            set
            {
                this.max_search_resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_search_resultSpecified
        {
            get
            {
                return this.max_search_resultFieldSpecified;
            }
            set
            {
                this.max_search_resultFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string search_base
        {
            get
            {
                return this.search_baseField;
            }
            set
            {
                this.search_baseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ldaps_protocol_mode
        {
            get
            {
                return this.ldaps_protocol_modeField;
            }
            set
            {
                this.ldaps_protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string display_mode
        {
            get
            {
                return this.display_modeField;
            }
            set
            {
                this.display_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string authentication_mode
        {
            get
            {
                return this.authentication_modeField;
            }
            set
            {
                this.authentication_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class LDAP_ENTRY
    {
        
        private string protocol_modeField;
        
        private string server_nameField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private int seach_timeoutField;
        
        private bool seach_timeoutFieldSpecified;
        
        private string user_nameField;
        
        private string passwordField;
        
        private int max_seach_resultField;
        
        private bool max_seach_resultFieldSpecified;
        
        private string seach_baseField;
        
        private string ldaps_protocol_modeField;
        
        private string display_modeField;
        
        private string authentication_modeField;
        
        private MULTI_LDAP_SERVER_SETTING_ENTRY[] multi_ldap_server_settingField;
        
        private MULTI_LDAP_SERVER_SETTING_ENTRY[] multi_ldap_server_setting_for_fax_serverField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode
        {
            get
            {
                return this.protocol_modeField;
            }
            set
            {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string server_name
        {
            get
            {
                return this.server_nameField;
            }
            set
            {
                this.server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int port_number
        {
            get
            {
                return this.port_numberField;
            }
            set
            {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified
        {
            get
            {
                return this.port_numberFieldSpecified;
            }
            set
            {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int seach_timeout
        {
            get
            {
                return this.seach_timeoutField;
            }
            set
            {
                this.seach_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seach_timeoutSpecified
        {
            get
            {
                return this.seach_timeoutFieldSpecified;
            }
            set
            {
                this.seach_timeoutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string user_name
        {
            get
            {
                return this.user_nameField;
            }
            set
            {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int max_seach_result
        {
            get
            {
                return this.max_seach_resultField;
            }
            set
            {
                this.max_seach_resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_seach_resultSpecified
        {
            get
            {
                return this.max_seach_resultFieldSpecified;
            }
            set
            {
                this.max_seach_resultFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string seach_base
        {
            get
            {
                return this.seach_baseField;
            }
            set
            {
                this.seach_baseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ldaps_protocol_mode
        {
            get
            {
                return this.ldaps_protocol_modeField;
            }
            set
            {
                this.ldaps_protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string display_mode
        {
            get
            {
                return this.display_modeField;
            }
            set
            {
                this.display_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string authentication_mode
        {
            get
            {
                return this.authentication_modeField;
            }
            set
            {
                this.authentication_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("multi_ldap_server_setting", Order=11)]
        public MULTI_LDAP_SERVER_SETTING_ENTRY[] multi_ldap_server_setting
        {
            get
            {
                return this.multi_ldap_server_settingField;
            }
            set
            {
                this.multi_ldap_server_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("multi_ldap_server_setting_for_fax_server", Order=12)]
        public MULTI_LDAP_SERVER_SETTING_ENTRY[] multi_ldap_server_setting_for_fax_server
        {
            get
            {
                return this.multi_ldap_server_setting_for_fax_serverField;
            }
            set
            {
                this.multi_ldap_server_setting_for_fax_serverField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class FTP_ENTRY
    {
        
        private string protocol_modeField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private string ssl_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode
        {
            get
            {
                return this.protocol_modeField;
            }
            set
            {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int port_number
        {
            get
            {
                return this.port_numberField;
            }
            set
            {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified
        {
            get
            {
                return this.port_numberFieldSpecified;
            }
            set
            {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ssl_mode
        {
            get
            {
                return this.ssl_modeField;
            }
            set
            {
                this.ssl_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SMB_ENTRY
    {
        
        private string protocol_modeField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private string[] available_networkField;
        
        private string direct_writing_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode
        {
            get
            {
                return this.protocol_modeField;
            }
            set
            {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int port_number
        {
            get
            {
                return this.port_numberField;
            }
            set
            {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified
        {
            get
            {
                return this.port_numberFieldSpecified;
            }
            set
            {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=2)]
        public string[] available_network
        {
            get
            {
                return this.available_networkField;
            }
            set
            {
                this.available_networkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string direct_writing_mode
        {
            get
            {
                return this.direct_writing_modeField;
            }
            set
            {
                this.direct_writing_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class EMAIL_ENTRY
    {
        
        private string subjectField;
        
        private string bodyField;
        
        private string body2Field;
        
        private string body3Field;
        
        private string information_selectField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string subject
        {
            get
            {
                return this.subjectField;
            }
            set
            {
                this.subjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string body2
        {
            get
            {
                return this.body2Field;
            }
            set
            {
                this.body2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string body3
        {
            get
            {
                return this.body3Field;
            }
            set
            {
                this.body3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string information_select
        {
            get
            {
                return this.information_selectField;
            }
            set
            {
                this.information_selectField = value;
            }
        }
    }
}
