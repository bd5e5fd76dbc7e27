namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_CLIENT_CAPABILITY_ENTRY {
        
        private SECURE_PROTOCOLS_CLIENT_ENCRYPTION_CAPABILITY_ENTRY effective_encryption_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY expiration_verificationField;
        
        private SECURE_PROTOCOLS_TLS_VERSION_TYPE_CAPABILITY_ENTRY tls_versionField;
        
        private SECURE_PROTOCOLS_HASH_TYPE_CAPABILITY_ENTRY hash_modeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SECURE_PROTOCOLS_CLIENT_ENCRYPTION_CAPABILITY_ENTRY effective_encryption_mode {
            get {
                return this.effective_encryption_modeField;
            }
            set {
                this.effective_encryption_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY expiration_verification {
            get {
                return this.expiration_verificationField;
            }
            set {
                this.expiration_verificationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SECURE_PROTOCOLS_TLS_VERSION_TYPE_CAPABILITY_ENTRY tls_version {
            get {
                return this.tls_versionField;
            }
            set {
                this.tls_versionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SECURE_PROTOCOLS_HASH_TYPE_CAPABILITY_ENTRY hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
    }
}
