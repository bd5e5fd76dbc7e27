namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class FAX_IFAX_SENDING_RESULT_REPORT_SETTING_ENTRY {
        
        private string result_report_settingField;
        
        private string sending_image_attachingField;
        
        private string attachment_image_settingField;
        
        private string attachment_page_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result_report_setting {
            get {
                return this.result_report_settingField;
            }
            set {
                this.result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sending_image_attaching {
            get {
                return this.sending_image_attachingField;
            }
            set {
                this.sending_image_attachingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string attachment_image_setting {
            get {
                return this.attachment_image_settingField;
            }
            set {
                this.attachment_image_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string attachment_page_setting {
            get {
                return this.attachment_page_settingField;
            }
            set {
                this.attachment_page_settingField = value;
            }
        }
    }
}
