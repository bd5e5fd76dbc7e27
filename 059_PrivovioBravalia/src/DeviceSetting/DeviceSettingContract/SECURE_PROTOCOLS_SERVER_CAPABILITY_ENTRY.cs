namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_SERVER_CAPABILITY_ENTRY {
        
        private SECURE_PROTOCOLS_SERVER_ENCRYPTION_CAPABILITY_ENTRY effective_encryption_modeField;
        
        private SECURITY_POLICY_TYPE_CAPABILITY_ENTRY http_securityField;
        
        private SECURITY_POLICY_TYPE_CAPABILITY_ENTRY ipp_securityField;
        
        private SECURE_PROTOCOLS_TLS_VERSION_TYPE_CAPABILITY_ENTRY tls_versionField;
        
        private SECURE_PROTOCOLS_HASH_TYPE_CAPABILITY_ENTRY hash_modeField;
        
        private SECURITY_POLICY_TYPE_CAPABILITY_ENTRY enhanced_wsd_securityField;
        
        private SECURITY_POLICY_TYPE_CAPABILITY_ENTRY escl_securityField;
        
        private SECURITY_POLICY_TYPE_CAPABILITY_ENTRY rest_securityField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SECURE_PROTOCOLS_SERVER_ENCRYPTION_CAPABILITY_ENTRY effective_encryption_mode {
            get {
                return this.effective_encryption_modeField;
            }
            set {
                this.effective_encryption_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SECURITY_POLICY_TYPE_CAPABILITY_ENTRY http_security {
            get {
                return this.http_securityField;
            }
            set {
                this.http_securityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SECURITY_POLICY_TYPE_CAPABILITY_ENTRY ipp_security {
            get {
                return this.ipp_securityField;
            }
            set {
                this.ipp_securityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SECURE_PROTOCOLS_TLS_VERSION_TYPE_CAPABILITY_ENTRY tls_version {
            get {
                return this.tls_versionField;
            }
            set {
                this.tls_versionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SECURE_PROTOCOLS_HASH_TYPE_CAPABILITY_ENTRY hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SECURITY_POLICY_TYPE_CAPABILITY_ENTRY enhanced_wsd_security {
            get {
                return this.enhanced_wsd_securityField;
            }
            set {
                this.enhanced_wsd_securityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SECURITY_POLICY_TYPE_CAPABILITY_ENTRY escl_security {
            get {
                return this.escl_securityField;
            }
            set {
                this.escl_securityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SECURITY_POLICY_TYPE_CAPABILITY_ENTRY rest_security {
            get {
                return this.rest_securityField;
            }
            set {
                this.rest_securityField = value;
            }
        }
    }
}
