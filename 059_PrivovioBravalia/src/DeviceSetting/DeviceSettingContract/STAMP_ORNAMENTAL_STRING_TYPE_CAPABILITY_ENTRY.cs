namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class STAMP_ORNAMENTAL_STRING_TYPE_CAPABILITY_ENTRY {
        
        private string[] stamp_ornamental_stringField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("stamp_ornamental_string", Order=0)]
        public string[] stamp_ornamental_string {
            get {
                return this.stamp_ornamental_stringField;
            }
            set {
                this.stamp_ornamental_stringField = value;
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
