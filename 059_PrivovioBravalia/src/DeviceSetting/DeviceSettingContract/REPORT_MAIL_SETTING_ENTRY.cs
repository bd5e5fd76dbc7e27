namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class REPORT_MAIL_SETTING_ENTRY {
        
        private string titleField;
        
        private string e_mail_addressField;
        
        private EVENT_MAIL_SETTING_ENTRY event_mail_settingField;
        
        private SCHEDULED_REPORT_MAIL_SETTING_ENTRY scheduled_report_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string e_mail_address {
            get {
                return this.e_mail_addressField;
            }
            set {
                this.e_mail_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EVENT_MAIL_SETTING_ENTRY event_mail_setting {
            get {
                return this.event_mail_settingField;
            }
            set {
                this.event_mail_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SCHEDULED_REPORT_MAIL_SETTING_ENTRY scheduled_report_setting {
            get {
                return this.scheduled_report_settingField;
            }
            set {
                this.scheduled_report_settingField = value;
            }
        }
    }
}
