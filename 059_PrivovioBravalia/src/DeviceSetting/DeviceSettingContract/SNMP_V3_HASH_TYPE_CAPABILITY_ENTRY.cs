namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SNMP_V3_HASH_TYPE_CAPABILITY_ENTRY {
        
        private string[] snmp_v3_hashField;
        
        private string read_writeField;

        [System.Xml.Serialization.XmlElementAttribute("snmp_v3_hash", Order=0)]
        public string[] snmp_v3_hash {
            get {
                return this.snmp_v3_hashField;
            }
            set {
                this.snmp_v3_hashField = value;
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
}
