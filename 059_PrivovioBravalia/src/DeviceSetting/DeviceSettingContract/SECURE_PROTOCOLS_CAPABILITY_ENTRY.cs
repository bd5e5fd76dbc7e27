namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY ssl_modeField;
        
        private SECURE_PROTOCOLS_SERVER_CAPABILITY_ENTRY server_settingField;
        
        private SECURE_PROTOCOLS_CLIENT_CAPABILITY_ENTRY client_settingField;
        
        private SECURE_PROTOCOLS_CERTIFICATE_CAPABILITY_ENTRY certificate_settingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ssl_mode {
            get {
                return this.ssl_modeField;
            }
            set {
                this.ssl_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SECURE_PROTOCOLS_SERVER_CAPABILITY_ENTRY server_setting {
            get {
                return this.server_settingField;
            }
            set {
                this.server_settingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SECURE_PROTOCOLS_CLIENT_CAPABILITY_ENTRY client_setting {
            get {
                return this.client_settingField;
            }
            set {
                this.client_settingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SECURE_PROTOCOLS_CERTIFICATE_CAPABILITY_ENTRY certificate_setting {
            get {
                return this.certificate_settingField;
            }
            set {
                this.certificate_settingField = value;
            }
        }
    }
}
