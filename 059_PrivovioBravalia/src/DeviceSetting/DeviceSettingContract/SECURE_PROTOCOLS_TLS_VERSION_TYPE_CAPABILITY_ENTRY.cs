namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_TLS_VERSION_TYPE_CAPABILITY_ENTRY {
        
        private string[] secure_protocols_tls_versionField;
        
        private string read_writeField;
        
        private int max_occurrenceField;

        [System.Xml.Serialization.XmlElementAttribute("secure_protocols_tls_version", Order=0)]
        public string[] secure_protocols_tls_version {
            get {
                return this.secure_protocols_tls_versionField;
            }
            set {
                this.secure_protocols_tls_versionField = value;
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
}
