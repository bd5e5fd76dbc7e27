namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_SERVER_ENCRYPTION_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY desField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY _3desField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY aesField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY arcfourField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY aes_gcmField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY des {
            get {
                return this.desField;
            }
            set {
                this.desField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY _3des {
            get {
                return this._3desField;
            }
            set {
                this._3desField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY aes {
            get {
                return this.aesField;
            }
            set {
                this.aesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY arcfour {
            get {
                return this.arcfourField;
            }
            set {
                this.arcfourField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY aes_gcm {
            get {
                return this.aes_gcmField;
            }
            set {
                this.aes_gcmField = value;
            }
        }
    }
}
