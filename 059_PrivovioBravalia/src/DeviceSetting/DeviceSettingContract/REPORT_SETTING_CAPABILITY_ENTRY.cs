namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class REPORT_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY fax_sending_administration_report_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY fax_receiving_administration_report_settingField;
        
        private SENDING_RESULT_REPORT_SETTING_CAPABILITY_ENTRY sending_result_report_settingField;
        
        private RECEIVING_RESULT_REPORT_SETTING_CAPABILITY_ENTRY receiving_result_report_settingField;
        
        private JOB_END_REPORT_SETTING_CAPABILITY_ENTRY job_end_report_settingField;
        
        private MAINTENANCE_MAIL_SETTING_CAPABILITY_ENTRY maintenance_mail_settingField;
        
        private REPORT_MAIL_SETTING_CAPABILITY_ENTRY report_mail_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY fax_sending_administration_report_setting {
            get {
                return this.fax_sending_administration_report_settingField;
            }
            set {
                this.fax_sending_administration_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY fax_receiving_administration_report_setting {
            get {
                return this.fax_receiving_administration_report_settingField;
            }
            set {
                this.fax_receiving_administration_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SENDING_RESULT_REPORT_SETTING_CAPABILITY_ENTRY sending_result_report_setting {
            get {
                return this.sending_result_report_settingField;
            }
            set {
                this.sending_result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RECEIVING_RESULT_REPORT_SETTING_CAPABILITY_ENTRY receiving_result_report_setting {
            get {
                return this.receiving_result_report_settingField;
            }
            set {
                this.receiving_result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public JOB_END_REPORT_SETTING_CAPABILITY_ENTRY job_end_report_setting {
            get {
                return this.job_end_report_settingField;
            }
            set {
                this.job_end_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MAINTENANCE_MAIL_SETTING_CAPABILITY_ENTRY maintenance_mail_setting {
            get {
                return this.maintenance_mail_settingField;
            }
            set {
                this.maintenance_mail_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public REPORT_MAIL_SETTING_CAPABILITY_ENTRY report_mail_setting {
            get {
                return this.report_mail_settingField;
            }
            set {
                this.report_mail_settingField = value;
            }
        }
    }
}
