namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPV6_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY manual_ip_addressField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY manual_ip_address_prefix_lengthField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY linklocal_ip_addressField;
        
        private OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY stateless_ip_addressField;
        
        private OCCURRENCE_NUMERICAL_TYPE_CAPABILITY_ENTRY stateless_ip_address_prefix_lengthField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY stateful_ip_addressField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY stateful_ip_address_prefix_lengthField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY raField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY default_gatewayField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY dhcpField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY domain_nameField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY is_use_dns_server_from_dhcpField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_dns_serverField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_dns_serverField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY dns_search_suffix_configuration_optionsField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_dns_search_suffixField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_dns_search_suffixField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode_for_wirelessField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY manual_ip_address_for_wirelessField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY manual_ip_address_prefix_length_for_wirelessField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY ra_for_wirelessField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY dhcp_for_wirelessField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY domain_name_for_wirelessField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY ip_filter_modeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY manual_ip_address {
            get {
                return this.manual_ip_addressField;
            }
            set {
                this.manual_ip_addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY manual_ip_address_prefix_length {
            get {
                return this.manual_ip_address_prefix_lengthField;
            }
            set {
                this.manual_ip_address_prefix_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY linklocal_ip_address {
            get {
                return this.linklocal_ip_addressField;
            }
            set {
                this.linklocal_ip_addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY stateless_ip_address {
            get {
                return this.stateless_ip_addressField;
            }
            set {
                this.stateless_ip_addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OCCURRENCE_NUMERICAL_TYPE_CAPABILITY_ENTRY stateless_ip_address_prefix_length {
            get {
                return this.stateless_ip_address_prefix_lengthField;
            }
            set {
                this.stateless_ip_address_prefix_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY stateful_ip_address {
            get {
                return this.stateful_ip_addressField;
            }
            set {
                this.stateful_ip_addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY stateful_ip_address_prefix_length {
            get {
                return this.stateful_ip_address_prefix_lengthField;
            }
            set {
                this.stateful_ip_address_prefix_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ra {
            get {
                return this.raField;
            }
            set {
                this.raField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY default_gateway {
            get {
                return this.default_gatewayField;
            }
            set {
                this.default_gatewayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY dhcp {
            get {
                return this.dhcpField;
            }
            set {
                this.dhcpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY is_use_dns_server_from_dhcp {
            get {
                return this.is_use_dns_server_from_dhcpField;
            }
            set {
                this.is_use_dns_server_from_dhcpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_dns_server {
            get {
                return this.primary_dns_serverField;
            }
            set {
                this.primary_dns_serverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_dns_server {
            get {
                return this.secoundary_dns_serverField;
            }
            set {
                this.secoundary_dns_serverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY dns_search_suffix_configuration_options {
            get {
                return this.dns_search_suffix_configuration_optionsField;
            }
            set {
                this.dns_search_suffix_configuration_optionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY primary_dns_search_suffix {
            get {
                return this.primary_dns_search_suffixField;
            }
            set {
                this.primary_dns_search_suffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY secoundary_dns_search_suffix {
            get {
                return this.secoundary_dns_search_suffixField;
            }
            set {
                this.secoundary_dns_search_suffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode_for_wireless {
            get {
                return this.protocol_mode_for_wirelessField;
            }
            set {
                this.protocol_mode_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY manual_ip_address_for_wireless {
            get {
                return this.manual_ip_address_for_wirelessField;
            }
            set {
                this.manual_ip_address_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY manual_ip_address_prefix_length_for_wireless {
            get {
                return this.manual_ip_address_prefix_length_for_wirelessField;
            }
            set {
                this.manual_ip_address_prefix_length_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ra_for_wireless {
            get {
                return this.ra_for_wirelessField;
            }
            set {
                this.ra_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY dhcp_for_wireless {
            get {
                return this.dhcp_for_wirelessField;
            }
            set {
                this.dhcp_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY domain_name_for_wireless {
            get {
                return this.domain_name_for_wirelessField;
            }
            set {
                this.domain_name_for_wirelessField = value;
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
