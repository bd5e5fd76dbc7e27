namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SENDING_RESULT_REPORT_SETTING_CAPABILITY_ENTRY {
        
        private FAX_IFAX_SENDING_RESULT_REPORT_SETTING_CAPABILITY_ENTRY fax_ifax_sending_result_report_settingField;
        
        private SENDING_REPORT_TYPE_CAPABILITY_ENTRY others_result_report_settingField;
        
        private CANCEL_ACTION_SETTING_TYPE_CAPABILITY_ENTRY cancel_action_settingField;
        
        private DESTINATION_INDICATION_RULE_TYPE_CAPABILITY_ENTRY destination_indication_ruleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FAX_IFAX_SENDING_RESULT_REPORT_SETTING_CAPABILITY_ENTRY fax_ifax_sending_result_report_setting {
            get {
                return this.fax_ifax_sending_result_report_settingField;
            }
            set {
                this.fax_ifax_sending_result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SENDING_REPORT_TYPE_CAPABILITY_ENTRY others_result_report_setting {
            get {
                return this.others_result_report_settingField;
            }
            set {
                this.others_result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CANCEL_ACTION_SETTING_TYPE_CAPABILITY_ENTRY cancel_action_setting {
            get {
                return this.cancel_action_settingField;
            }
            set {
                this.cancel_action_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DESTINATION_INDICATION_RULE_TYPE_CAPABILITY_ENTRY destination_indication_rule {
            get {
                return this.destination_indication_ruleField;
            }
            set {
                this.destination_indication_ruleField = value;
            }
        }
    }
}
