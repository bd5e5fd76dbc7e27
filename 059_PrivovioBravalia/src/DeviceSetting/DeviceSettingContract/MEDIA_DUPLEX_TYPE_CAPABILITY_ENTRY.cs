namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class MEDIA_DUPLEX_TYPE_CAPABILITY_ENTRY {
        
        private string[] media_duplexField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("media_duplex", Order=0)]
        public string[] media_duplex {
            get {
                return this.media_duplexField;
            }
            set {
                this.media_duplexField = value;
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
