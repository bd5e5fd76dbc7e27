namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class FONT_COLOR_TYPE_CAPABILITY_ENTRY {
        
        private string[] font_colorField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("font_color", Order=0)]
        public string[] font_color {
            get {
                return this.font_colorField;
            }
            set {
                this.font_colorField = value;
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
