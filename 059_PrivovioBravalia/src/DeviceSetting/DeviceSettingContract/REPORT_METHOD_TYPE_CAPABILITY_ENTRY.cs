namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class REPORT_METHOD_TYPE_CAPABILITY_ENTRY {
        
        private string[] report_methodField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("report_method", Order=0)]
        public string[] report_method {
            get {
                return this.report_methodField;
            }
            set {
                this.report_methodField = value;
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
