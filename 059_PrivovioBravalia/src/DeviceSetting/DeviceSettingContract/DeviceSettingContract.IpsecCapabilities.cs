namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class IPSEC_IKE_MANUAL_KEY_SETTING_CAPABILITY_ENTRY {
        
        private IPSEC_IKE_PROTOCOL_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private IPSEC_IKE_HASH_TYPE_CAPABILITY_ENTRY hash_modeField;
        
        private IPSEC_IKE_ENCRYPTION_MANUAL_TYPE_CAPABILITY_ENTRY encryption_modeField;
        
        private IPSEC_IKE_SPI_FORMAT_TYPE_CAPABILITY_ENTRY spi_formatField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY spi_for_inboundField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY spi_for_outboundField;
        
        private IPSEC_IKE_MANUAL_KEY_FORMAT_TYPE_CAPABILITY_ENTRY key_formatField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY authentication_key_for_inboundField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY authentication_key_for_outboundField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY encryption_key_for_inboundField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY encryption_key_for_outboundField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IPSEC_IKE_PROTOCOL_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPSEC_IKE_HASH_TYPE_CAPABILITY_ENTRY hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IPSEC_IKE_ENCRYPTION_MANUAL_TYPE_CAPABILITY_ENTRY encryption_mode {
            get {
                return this.encryption_modeField;
            }
            set {
                this.encryption_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IPSEC_IKE_SPI_FORMAT_TYPE_CAPABILITY_ENTRY spi_format {
            get {
                return this.spi_formatField;
            }
            set {
                this.spi_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY spi_for_inbound {
            get {
                return this.spi_for_inboundField;
            }
            set {
                this.spi_for_inboundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY spi_for_outbound {
            get {
                return this.spi_for_outboundField;
            }
            set {
                this.spi_for_outboundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IPSEC_IKE_MANUAL_KEY_FORMAT_TYPE_CAPABILITY_ENTRY key_format {
            get {
                return this.key_formatField;
            }
            set {
                this.key_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY authentication_key_for_inbound {
            get {
                return this.authentication_key_for_inboundField;
            }
            set {
                this.authentication_key_for_inboundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY authentication_key_for_outbound {
            get {
                return this.authentication_key_for_outboundField;
            }
            set {
                this.authentication_key_for_outboundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY encryption_key_for_inbound {
            get {
                return this.encryption_key_for_inboundField;
            }
            set {
                this.encryption_key_for_inboundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY encryption_key_for_outbound {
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
    public partial class IPSEC_IKE_PROTOCOL_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipsec_ike_protocolField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ipsec_ike_protocol", Order=0)]
        public string[] ipsec_ike_protocol {
            get {
                return this.ipsec_ike_protocolField;
            }
            set {
                this.ipsec_ike_protocolField = value;
            }
        }
        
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
    public partial class IPSEC_IKE_HASH_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipsec_ike_hashField;
        
        private string read_writeField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("ipsec_ike_hash", Order=0)]
        public string[] ipsec_ike_hash {
            get {
                return this.ipsec_ike_hashField;
            }
            set {
                this.ipsec_ike_hashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
    public partial class IPSEC_IKE_AUTHENTICATION_CAPABILITY_ENTRY {
        
        private IPSEC_IKE_AUTHENTICATION_TYPE_CAPABILITY_ENTRY authentication_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY shared_keyField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY expiration_verificationField;
        
        private IPSEC_IKE_AUTHENTICATION_ID_TYPE_CAPABILITY_ENTRY local_id_typeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY local_idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IPSEC_IKE_AUTHENTICATION_TYPE_CAPABILITY_ENTRY authentication_mode {
            get {
                return this.authentication_modeField;
            }
            set {
                this.authentication_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY shared_key {
            get {
                return this.shared_keyField;
            }
            set {
                this.shared_keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY expiration_verification {
            get {
                return this.expiration_verificationField;
            }
            set {
                this.expiration_verificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IPSEC_IKE_AUTHENTICATION_ID_TYPE_CAPABILITY_ENTRY local_id_type {
            get {
                return this.local_id_typeField;
            }
            set {
                this.local_id_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY local_id {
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
    public partial class IPSEC_IKE_ADVANCED_PHASE2_CAPABILITY_ENTRY {
        
        private IPSEC_IKE_PROTOCOL_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private IPSEC_IKE_HASH_TYPE_CAPABILITY_ENTRY hash_modeField;
        
        private IPSEC_IKE_ENCRYPTION_TYPE_CAPABILITY_ENTRY encryption_modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY session_timeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY session_data_sizeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY pfs_modField;
        
        private IPSEC_IKE_DIFFIE_HELLMAN_TYPE_CAPABILITY_ENTRY diffie_hellman_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY esnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IPSEC_IKE_PROTOCOL_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPSEC_IKE_HASH_TYPE_CAPABILITY_ENTRY hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IPSEC_IKE_ENCRYPTION_TYPE_CAPABILITY_ENTRY encryption_mode {
            get {
                return this.encryption_modeField;
            }
            set {
                this.encryption_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY session_time {
            get {
                return this.session_timeField;
            }
            set {
                this.session_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY session_data_size {
            get {
                return this.session_data_sizeField;
            }
            set {
                this.session_data_sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY pfs_mod {
            get {
                return this.pfs_modField;
            }
            set {
                this.pfs_modField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IPSEC_IKE_DIFFIE_HELLMAN_TYPE_CAPABILITY_ENTRY diffie_hellman_mode {
            get {
                return this.diffie_hellman_modeField;
            }
            set {
                this.diffie_hellman_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY esn {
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
    public partial class IPSEC_IKE_ENCRYPTION_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipsec_ike_encryptionField;
        
        private string read_writeField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("ipsec_ike_encryption", Order=0)]
        public string[] ipsec_ike_encryption {
            get {
                return this.ipsec_ike_encryptionField;
            }
            set {
                this.ipsec_ike_encryptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
    public partial class IPSEC_IKE_DIFFIE_HELLMAN_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipsec_ike_diffie_hellmanField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ipsec_ike_diffie_hellman", Order=0)]
        public string[] ipsec_ike_diffie_hellman {
            get {
                return this.ipsec_ike_diffie_hellmanField;
            }
            set {
                this.ipsec_ike_diffie_hellmanField = value;
            }
        }
        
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
    public partial class IPSEC_IKE_PHASE2_CAPABILITY_ENTRY {
        
        private IPSEC_IKE_PHASE_TYPE_CAPABILITY_ENTRY ike_phase2_modeField;
        
        private IPSEC_IKE_ADVANCED_PHASE2_CAPABILITY_ENTRY advanced_ike_phase2_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IPSEC_IKE_PHASE_TYPE_CAPABILITY_ENTRY ike_phase2_mode {
            get {
                return this.ike_phase2_modeField;
            }
            set {
                this.ike_phase2_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPSEC_IKE_ADVANCED_PHASE2_CAPABILITY_ENTRY advanced_ike_phase2_mode {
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
    public partial class IPSEC_IKE_PHASE_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipsec_ike_phaseField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ipsec_ike_phase", Order=0)]
        public string[] ipsec_ike_phase {
            get {
                return this.ipsec_ike_phaseField;
            }
            set {
                this.ipsec_ike_phaseField = value;
            }
        }
        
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
    public partial class IPSEC_ADVANCED_IKE_PHASE1_CAPABILITY_ENTRY {
        
        private IPSEC_IKE_HASH_TYPE_CAPABILITY_ENTRY hash_modeField;
        
        private IPSEC_IKE_ENCRYPTION_TYPE_CAPABILITY_ENTRY encryption_modeField;
        
        private IPSEC_IKE_DIFFIE_HELLMAN_TYPE_CAPABILITY_ENTRY diffie_hellman_modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY life_timeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IPSEC_IKE_HASH_TYPE_CAPABILITY_ENTRY hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPSEC_IKE_ENCRYPTION_TYPE_CAPABILITY_ENTRY encryption_mode {
            get {
                return this.encryption_modeField;
            }
            set {
                this.encryption_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IPSEC_IKE_DIFFIE_HELLMAN_TYPE_CAPABILITY_ENTRY diffie_hellman_mode {
            get {
                return this.diffie_hellman_modeField;
            }
            set {
                this.diffie_hellman_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY life_time {
            get {
                return this.life_timeField;
            }
            set {
                this.life_timeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class IPSEC_IKE_PHASE1_CAPABILITY_ENTRY {
        
        private IPSEC_IKE_PHASE_TYPE_CAPABILITY_ENTRY ike_phase1_modeField;
        
        private IPSEC_ADVANCED_IKE_PHASE1_CAPABILITY_ENTRY advanced_ike_phase1_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IPSEC_IKE_PHASE_TYPE_CAPABILITY_ENTRY ike_phase1_mode {
            get {
                return this.ike_phase1_modeField;
            }
            set {
                this.ike_phase1_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPSEC_ADVANCED_IKE_PHASE1_CAPABILITY_ENTRY advanced_ike_phase1_mode {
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
    public partial class IPSEC_CAPSULATION_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipsec_capsulation_modeField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ipsec_capsulation_mode", Order=0)]
        public string[] ipsec_capsulation_mode {
            get {
                return this.ipsec_capsulation_modeField;
            }
            set {
                this.ipsec_capsulation_modeField = value;
            }
        }
        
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
    public partial class IPSEC_KEY_MANAGEMENT_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipsec_key_managementField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ipsec_key_management", Order=0)]
        public string[] ipsec_key_management {
            get {
                return this.ipsec_key_managementField;
            }
            set {
                this.ipsec_key_managementField = value;
            }
        }
        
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
    public partial class IP_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ip", Order=0)]
        public string[] ip {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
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
    public partial class IPSEC_POLICY_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY nameField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY enable_modeField;
        
        private IP_TYPE_CAPABILITY_ENTRY ip_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ipv4_addressField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subnet_maskField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ipv6_addressField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY prefix_lengthField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY remote_peer_addressField;
        
        private IPSEC_KEY_MANAGEMENT_TYPE_CAPABILITY_ENTRY key_management_typeField;
        
        private IPSEC_CAPSULATION_MODE_TYPE_CAPABILITY_ENTRY capsulation_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY enable_mode {
            get {
                return this.enable_modeField;
            }
            set {
                this.enable_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IP_TYPE_CAPABILITY_ENTRY ip_mode {
            get {
                return this.ip_modeField;
            }
            set {
                this.ip_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ipv4_address {
            get {
                return this.ipv4_addressField;
            }
            set {
                this.ipv4_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subnet_mask {
            get {
                return this.subnet_maskField;
            }
            set {
                this.subnet_maskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ipv6_address {
            get {
                return this.ipv6_addressField;
            }
            set {
                this.ipv6_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY prefix_length {
            get {
                return this.prefix_lengthField;
            }
            set {
                this.prefix_lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY remote_peer_address {
            get {
                return this.remote_peer_addressField;
            }
            set {
                this.remote_peer_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public IPSEC_KEY_MANAGEMENT_TYPE_CAPABILITY_ENTRY key_management_type {
            get {
                return this.key_management_typeField;
            }
            set {
                this.key_management_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public IPSEC_CAPSULATION_MODE_TYPE_CAPABILITY_ENTRY capsulation_mode {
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
    public partial class IPSEC_RULE_CAPABILITY_ENTRY {
        
        private IPSEC_POLICY_CAPABILITY_ENTRY policyField;
        
        private IPSEC_IKE_PHASE1_CAPABILITY_ENTRY ike_phase1Field;
        
        private IPSEC_IKE_PHASE2_CAPABILITY_ENTRY ike_phase2Field;
        
        private IPSEC_IKE_AUTHENTICATION_CAPABILITY_ENTRY ike_authenticationField;
        
        private IPSEC_IKE_MANUAL_KEY_SETTING_CAPABILITY_ENTRY ike_manual_key_settingsField;
        
        private IPSEC_IKE_AUTHENTICATION_REMOTE_CAPABILITY_ENTRY ike_authentication_remoteField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IPSEC_POLICY_CAPABILITY_ENTRY policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPSEC_IKE_PHASE1_CAPABILITY_ENTRY ike_phase1 {
            get {
                return this.ike_phase1Field;
            }
            set {
                this.ike_phase1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IPSEC_IKE_PHASE2_CAPABILITY_ENTRY ike_phase2 {
            get {
                return this.ike_phase2Field;
            }
            set {
                this.ike_phase2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IPSEC_IKE_AUTHENTICATION_CAPABILITY_ENTRY ike_authentication {
            get {
                return this.ike_authenticationField;
            }
            set {
                this.ike_authenticationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IPSEC_IKE_MANUAL_KEY_SETTING_CAPABILITY_ENTRY ike_manual_key_settings {
            get {
                return this.ike_manual_key_settingsField;
            }
            set {
                this.ike_manual_key_settingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public IPSEC_IKE_AUTHENTICATION_REMOTE_CAPABILITY_ENTRY ike_authentication_remote {
            get {
                return this.ike_authentication_remoteField;
            }
            set {
                this.ike_authentication_remoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }
}
