namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ATTACHMENT_PAGE_SETTING_TYPE_CAPABILITY_ENTRY {
        
        private string[] attachment_page_settingField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("attachment_page_setting", Order=0)]
        public string[] attachment_page_setting {
            get {
                return this.attachment_page_settingField;
            }
            set {
                this.attachment_page_settingField = value;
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
