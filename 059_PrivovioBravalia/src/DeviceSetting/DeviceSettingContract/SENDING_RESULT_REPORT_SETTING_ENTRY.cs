namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SENDING_RESULT_REPORT_SETTING_ENTRY {
        
        private FAX_IFAX_SENDING_RESULT_REPORT_SETTING_ENTRY fax_ifax_sending_result_report_settingField;
        
        private string others_result_report_settingField;
        
        private string cancel_action_settingField;
        
        private string destination_indication_ruleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FAX_IFAX_SENDING_RESULT_REPORT_SETTING_ENTRY fax_ifax_sending_result_report_setting {
            get {
                return this.fax_ifax_sending_result_report_settingField;
            }
            set {
                this.fax_ifax_sending_result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string others_result_report_setting {
            get {
                return this.others_result_report_settingField;
            }
            set {
                this.others_result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string cancel_action_setting {
            get {
                return this.cancel_action_settingField;
            }
            set {
                this.cancel_action_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string destination_indication_rule {
            get {
                return this.destination_indication_ruleField;
            }
            set {
                this.destination_indication_ruleField = value;
            }
        }
    }
}
