namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_RESTRICTION_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipsec_restrictionField;
        
        private string read_writeField;

        [System.Xml.Serialization.XmlElementAttribute("ipsec_restriction", Order=0)]
        public string[] ipsec_restriction {
            get {
                return this.ipsec_restrictionField;
            }
            set {
                this.ipsec_restrictionField = value;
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
