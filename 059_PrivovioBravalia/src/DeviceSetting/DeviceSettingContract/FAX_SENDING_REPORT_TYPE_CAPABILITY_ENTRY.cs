namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class FAX_SENDING_REPORT_TYPE_CAPABILITY_ENTRY {
        
        private string[] fax_sending_reportField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("fax_sending_report", Order=0)]
        public string[] fax_sending_report {
            get {
                return this.fax_sending_reportField;
            }
            set {
                this.fax_sending_reportField = value;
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
