namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPV4_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY dhcpField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ip_addressField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subnet_maskField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY default_gatewayField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY domain_nameField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY is_use_dns_server_from_dhcpField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_dns_serverField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_dns_serverField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY is_use_wins_server_from_dhcpField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_wins_serverField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_wins_serverField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY bonjourField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY bonjour_nameField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_ipField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY dns_search_suffix_configuration_optionsField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_dns_search_suffixField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_dns_search_suffixField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY is_use_host_name_from_dhcpField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY dhcp_for_wirelessField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ip_address_for_wirelessField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subnet_mask_for_wirelessField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY domain_name_for_wirelessField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_ip_for_wirelessField;
        
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY bonjour_available_networkField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY ip_filter_modeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY dhcp {
            get {
                return this.dhcpField;
            }
            set {
                this.dhcpField = value;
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
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subnet_mask {
            get {
                return this.subnet_maskField;
            }
            set {
                this.subnet_maskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY default_gateway {
            get {
                return this.default_gatewayField;
            }
            set {
                this.default_gatewayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY is_use_dns_server_from_dhcp {
            get {
                return this.is_use_dns_server_from_dhcpField;
            }
            set {
                this.is_use_dns_server_from_dhcpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_dns_server {
            get {
                return this.primary_dns_serverField;
            }
            set {
                this.primary_dns_serverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_dns_server {
            get {
                return this.secoundary_dns_serverField;
            }
            set {
                this.secoundary_dns_serverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY is_use_wins_server_from_dhcp {
            get {
                return this.is_use_wins_server_from_dhcpField;
            }
            set {
                this.is_use_wins_server_from_dhcpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_wins_server {
            get {
                return this.primary_wins_serverField;
            }
            set {
                this.primary_wins_serverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_wins_server {
            get {
                return this.secoundary_wins_serverField;
            }
            set {
                this.secoundary_wins_serverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY bonjour {
            get {
                return this.bonjourField;
            }
            set {
                this.bonjourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY bonjour_name {
            get {
                return this.bonjour_nameField;
            }
            set {
                this.bonjour_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_ip {
            get {
                return this.auto_ipField;
            }
            set {
                this.auto_ipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY dns_search_suffix_configuration_options {
            get {
                return this.dns_search_suffix_configuration_optionsField;
            }
            set {
                this.dns_search_suffix_configuration_optionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_dns_search_suffix {
            get {
                return this.primary_dns_search_suffixField;
            }
            set {
                this.primary_dns_search_suffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_dns_search_suffix {
            get {
                return this.secoundary_dns_search_suffixField;
            }
            set {
                this.secoundary_dns_search_suffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY is_use_host_name_from_dhcp {
            get {
                return this.is_use_host_name_from_dhcpField;
            }
            set {
                this.is_use_host_name_from_dhcpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY dhcp_for_wireless {
            get {
                return this.dhcp_for_wirelessField;
            }
            set {
                this.dhcp_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ip_address_for_wireless {
            get {
                return this.ip_address_for_wirelessField;
            }
            set {
                this.ip_address_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subnet_mask_for_wireless {
            get {
                return this.subnet_mask_for_wirelessField;
            }
            set {
                this.subnet_mask_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY domain_name_for_wireless {
            get {
                return this.domain_name_for_wirelessField;
            }
            set {
                this.domain_name_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_ip_for_wireless {
            get {
                return this.auto_ip_for_wirelessField;
            }
            set {
                this.auto_ip_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY bonjour_available_network {
            get {
                return this.bonjour_available_networkField;
            }
            set {
                this.bonjour_available_networkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ip_filter_mode {
            get {
                return this.ip_filter_modeField;
            }
            set {
                this.ip_filter_modeField = value;
            }
        }
    }
}
