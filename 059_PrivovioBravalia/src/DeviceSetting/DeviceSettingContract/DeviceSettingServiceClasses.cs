namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class RAW_ENTRY {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class LPD_ENTRY {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_IKE_AUTHENTICATION_REMOTE_ENTRY {
        
        private string authentication_modeField;
        
        private string shared_keyField;
        
        private string remote_id_typeField;
        
        private string remote_idField;
        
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
        public string shared_key {
            get {
                return this.shared_keyField;
            }
            set {
                this.shared_keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string remote_id_type {
            get {
                return this.remote_id_typeField;
            }
            set {
                this.remote_id_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string remote_id {
            get {
                return this.remote_idField;
            }
            set {
                this.remote_idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_IKE_MANUAL_KEY_SETTING_ENTRY {
        
        private string protocol_modeField;
        
        private string hash_modeField;
        
        private string encryption_modeField;
        
        private string spi_formatField;
        
        private int spi_for_inboundField;

        private bool spi_for_inboundFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int spi_for_inbound {
            get {
                return this.spi_for_inboundField;
            }
            set {
                this.spi_for_inboundField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spi_for_inboundSpecified {
            get {
                return this.spi_for_inboundFieldSpecified;
            }
            set {
                this.spi_for_inboundFieldSpecified = value;
            }
        }
        
        private int spi_for_outboundField;

        private bool spi_for_outboundFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int spi_for_outbound {
            get {
                return this.spi_for_outboundField;
            }
            set {
                this.spi_for_outboundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spi_for_outboundSpecified {
            get {
                return this.spi_for_outboundFieldSpecified;
            }
            set {
                this.spi_for_outboundFieldSpecified = value;
            }
        }

        private string key_formatField;
        
        private string authentication_key_for_inboundField;
        
        private string authentication_key_for_outboundField;
        
        private string encryption_key_for_inboundField;
        
        private string encryption_key_for_outboundField;
        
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
        public string hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string encryption_mode {
            get {
                return this.encryption_modeField;
            }
            set {
                this.encryption_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string spi_format {
            get {
                return this.spi_formatField;
            }
            set {
                this.spi_formatField = value;
            }
        }
        
     
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string key_format {
            get {
                return this.key_formatField;
            }
            set {
                this.key_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string authentication_key_for_inbound {
            get {
                return this.authentication_key_for_inboundField;
            }
            set {
                this.authentication_key_for_inboundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string authentication_key_for_outbound {
            get {
                return this.authentication_key_for_outboundField;
            }
            set {
                this.authentication_key_for_outboundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string encryption_key_for_inbound {
            get {
                return this.encryption_key_for_inboundField;
            }
            set {
                this.encryption_key_for_inboundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string encryption_key_for_outbound {
            get {
                return this.encryption_key_for_outboundField;
            }
            set {
                this.encryption_key_for_outboundField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_IKE_AUTHENTICATION_ENTRY {
        
        private string authentication_modeField;
        
        private string shared_keyField;
        
        private string expiration_verificationField;
        
        private string local_id_typeField;
        
        private string local_idField;
        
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
        public string shared_key {
            get {
                return this.shared_keyField;
            }
            set {
                this.shared_keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string expiration_verification {
            get {
                return this.expiration_verificationField;
            }
            set {
                this.expiration_verificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string local_id_type {
            get {
                return this.local_id_typeField;
            }
            set {
                this.local_id_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string local_id {
            get {
                return this.local_idField;
            }
            set {
                this.local_idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_IKE_ADVANCED_PHASE2_ENTRY {
        
        private string protocol_modeField;
        
        private string[] hash_modeField;
        
        private string[] encryption_modeField;
        
        private int session_timeField;

        private bool session_timeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int session_time {
            get {
                return this.session_timeField;
            }
            set {
                this.session_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool session_timeSpecified {
            get {
                return this.session_timeFieldSpecified;
            }
            set {
                this.session_timeFieldSpecified = value;
            }
        }

        private int session_data_sizeField;

        private bool session_data_sizeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int session_data_size {
            get {
                return this.session_data_sizeField;
            }
            set {
                this.session_data_sizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool session_data_sizeSpecified {
            get {
                return this.session_data_sizeFieldSpecified;
            }
            set {
                this.session_data_sizeFieldSpecified = value;
            }
        }

        private string pfs_modField;
        
        private string diffie_hellman_modeField;
        
        private string esnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hash_mode", Order=1)]
        public string[] hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("encryption_mode", Order=2)]
        public string[] encryption_mode {
            get {
                return this.encryption_modeField;
            }
            set {
                this.encryption_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string pfs_mod {
            get {
                return this.pfs_modField;
            }
            set {
                this.pfs_modField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string diffie_hellman_mode {
            get {
                return this.diffie_hellman_modeField;
            }
            set {
                this.diffie_hellman_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string esn {
            get {
                return this.esnField;
            }
            set {
                this.esnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_IKE_PHASE2_ENTRY {
        
        private string ike_phase2_modeField;
        
        private IPSEC_IKE_ADVANCED_PHASE2_ENTRY advanced_ike_phase2_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ike_phase2_mode {
            get {
                return this.ike_phase2_modeField;
            }
            set {
                this.ike_phase2_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPSEC_IKE_ADVANCED_PHASE2_ENTRY advanced_ike_phase2_mode {
            get {
                return this.advanced_ike_phase2_modeField;
            }
            set {
                this.advanced_ike_phase2_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_ADVANCED_IKE_PHASE1_ENTRY {
        
        private string[] hash_modeField;
        
        private string[] encryption_modeField;
        
        private string diffie_hellman_modeField;
        
        private int life_timeField;

        private bool life_timeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("hash_mode", Order=0)]
        public string[] hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("encryption_mode", Order=1)]
        public string[] encryption_mode {
            get {
                return this.encryption_modeField;
            }
            set {
                this.encryption_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string diffie_hellman_mode {
            get {
                return this.diffie_hellman_modeField;
            }
            set {
                this.diffie_hellman_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int life_time {
            get {
                return this.life_timeField;
            }
            set {
                this.life_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool life_timeSpecified {
            get {
                return this.life_timeFieldSpecified;
            }
            set {
                this.life_timeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_IKE_PHASE1_ENTRY {
        
        private string ike_phase1_modeField;
        
        private IPSEC_ADVANCED_IKE_PHASE1_ENTRY advanced_ike_phase1_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ike_phase1_mode {
            get {
                return this.ike_phase1_modeField;
            }
            set {
                this.ike_phase1_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPSEC_ADVANCED_IKE_PHASE1_ENTRY advanced_ike_phase1_mode {
            get {
                return this.advanced_ike_phase1_modeField;
            }
            set {
                this.advanced_ike_phase1_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_POLICY_ENTRY {
        
        private string nameField;
        
        private string enable_modeField;
        
        private string ip_modeField;
        
        private IPV4_ADDRESS_TYPE ipv4_addressField;
        
        private IPV4_ADDRESS_TYPE subnet_maskField;
        
        private IPV6_ADDRESS_TYPE ipv6_addressField;
        
        private int prefix_lengthField;

        private bool prefix_lengthFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int prefix_length {
            get {
                return this.prefix_lengthField;
            }
            set {
                this.prefix_lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prefix_lengthSpecified {
            get {
                return this.prefix_lengthFieldSpecified;
            }
            set {
                this.prefix_lengthFieldSpecified = value;
            }
        }

        private string remote_peer_addressField;
        
        private string key_management_typeField;
        
        private string capsulation_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string enable_mode {
            get {
                return this.enable_modeField;
            }
            set {
                this.enable_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ip_mode {
            get {
                return this.ip_modeField;
            }
            set {
                this.ip_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IPV4_ADDRESS_TYPE ipv4_address {
            get {
                return this.ipv4_addressField;
            }
            set {
                this.ipv4_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IPV4_ADDRESS_TYPE subnet_mask {
            get {
                return this.subnet_maskField;
            }
            set {
                this.subnet_maskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public IPV6_ADDRESS_TYPE ipv6_address {
            get {
                return this.ipv6_addressField;
            }
            set {
                this.ipv6_addressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string remote_peer_address {
            get {
                return this.remote_peer_addressField;
            }
            set {
                this.remote_peer_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string key_management_type {
            get {
                return this.key_management_typeField;
            }
            set {
                this.key_management_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string capsulation_mode {
            get {
                return this.capsulation_modeField;
            }
            set {
                this.capsulation_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPV6_ADDRESS_TYPE {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_RULE_ENTRY {
        
        private IPSEC_POLICY_ENTRY policyField;
        
        private IPSEC_IKE_PHASE1_ENTRY ike_phase1Field;
        
        private IPSEC_IKE_PHASE2_ENTRY ike_phase2Field;
        
        private IPSEC_IKE_AUTHENTICATION_ENTRY ike_authenticationField;
        
        private IPSEC_IKE_MANUAL_KEY_SETTING_ENTRY ike_manual_key_settingsField;
        
        private IPSEC_IKE_AUTHENTICATION_REMOTE_ENTRY ike_authentication_remoteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IPSEC_POLICY_ENTRY policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPSEC_IKE_PHASE1_ENTRY ike_phase1 {
            get {
                return this.ike_phase1Field;
            }
            set {
                this.ike_phase1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IPSEC_IKE_PHASE2_ENTRY ike_phase2 {
            get {
                return this.ike_phase2Field;
            }
            set {
                this.ike_phase2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IPSEC_IKE_AUTHENTICATION_ENTRY ike_authentication {
            get {
                return this.ike_authenticationField;
            }
            set {
                this.ike_authenticationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IPSEC_IKE_MANUAL_KEY_SETTING_ENTRY ike_manual_key_settings {
            get {
                return this.ike_manual_key_settingsField;
            }
            set {
                this.ike_manual_key_settingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public IPSEC_IKE_AUTHENTICATION_REMOTE_ENTRY ike_authentication_remote {
            get {
                return this.ike_authentication_remoteField;
            }
            set {
                this.ike_authentication_remoteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_ENTRY {
        
        private string protocol_modeField;
        
        private string restrictionField;
        
        private string expiration_verificationField;
        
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
        public string restriction {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string expiration_verification {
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
    public class IEEE_802_1X_ENTRY {
        
        private string protocol_modeField;
        
        private string authentication_modeField;
        
        private string user_nameField;
        
        private string passwordField;
        
        private string common_nameField;
        
        private string check_modeField;
        
        private string expiration_verificationField;
        
        private string inner_protocolField;
        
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
        public string authentication_mode {
            get {
                return this.authentication_modeField;
            }
            set {
                this.authentication_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string inner_protocol {
            get {
                return this.inner_protocolField;
            }
            set {
                this.inner_protocolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_CLIENT_ENCRYPTION_ENTRY {
        
        private string desField;
        
        private string _3desField;
        
        private string aesField;
        
        private string arcfourField;
        
        private string aes_gcmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string des {
            get {
                return this.desField;
            }
            set {
                this.desField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string _3des {
            get {
                return this._3desField;
            }
            set {
                this._3desField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string aes {
            get {
                return this.aesField;
            }
            set {
                this.aesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string arcfour {
            get {
                return this.arcfourField;
            }
            set {
                this.arcfourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string aes_gcm {
            get {
                return this.aes_gcmField;
            }
            set {
                this.aes_gcmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_CLIENT_ENTRY {
        
        private SECURE_PROTOCOLS_CLIENT_ENCRYPTION_ENTRY effective_encryption_modeField;

        private string expiration_verificationField;
        
        private string[] tls_versionField;
        
        private string[] hash_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SECURE_PROTOCOLS_CLIENT_ENCRYPTION_ENTRY effective_encryption_mode {
            get {
                return this.effective_encryption_modeField;
            }
            set {
                this.effective_encryption_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string expiration_verification {
            get {
                return this.expiration_verificationField;
            }
            set {
                this.expiration_verificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tls_version", Order=2)]
        public string[] tls_version {
            get {
                return this.tls_versionField;
            }
            set {
                this.tls_versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hash_mode", Order=3)]
        public string[] hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_SERVER_ENCRYPTION_ENTRY {
        
        private string desField;
        
        private string _3desField;
        
        private string aesField;
        
        private string arcfourField;
        
        private string aes_gcmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string des {
            get {
                return this.desField;
            }
            set {
                this.desField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string _3des {
            get {
                return this._3desField;
            }
            set {
                this._3desField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string aes {
            get {
                return this.aesField;
            }
            set {
                this.aesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string arcfour {
            get {
                return this.arcfourField;
            }
            set {
                this.arcfourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string aes_gcm {
            get {
                return this.aes_gcmField;
            }
            set {
                this.aes_gcmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_SERVER_ENTRY {
        
        private SECURE_PROTOCOLS_SERVER_ENCRYPTION_ENTRY effective_encryption_modeField;
        
        private string http_securityField;
        
        private string ipp_securityField;
        
        private string[] tls_versionField;
        
        private string[] hash_modeField;
        
        private string enhanced_wsd_securityField;

        private string escl_securityField;

        private string rest_securityField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SECURE_PROTOCOLS_SERVER_ENCRYPTION_ENTRY effective_encryption_mode {
            get {
                return this.effective_encryption_modeField;
            }
            set {
                this.effective_encryption_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string http_security {
            get {
                return this.http_securityField;
            }
            set {
                this.http_securityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ipp_security {
            get {
                return this.ipp_securityField;
            }
            set {
                this.ipp_securityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tls_version", Order=3)]
        public string[] tls_version {
            get {
                return this.tls_versionField;
            }
            set {
                this.tls_versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hash_mode", Order=4)]
        public string[] hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string enhanced_wsd_security {
            get {
                return this.enhanced_wsd_securityField;
            }
            set {
                this.enhanced_wsd_securityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string escl_security {
            get {
                return this.escl_securityField;
            }
            set {
                this.escl_securityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string rest_security {
            get {
                return this.rest_securityField;
            }
            set {
                this.rest_securityField = value;
            }
        }
    }
}
