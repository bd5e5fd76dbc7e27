namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SENDING_REPORT_TYPE_CAPABILITY_ENTRY {
        
        private string[] sending_reportField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("sending_report", Order=0)]
        public string[] sending_report {
            get {
                return this.sending_reportField;
            }
            set {
                this.sending_reportField = value;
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
