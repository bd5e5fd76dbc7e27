namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class MAIL_SENDING_INTERVAL_FOR_MONTH_SETTING_ENTRY {
        
        private int mail_sending_dateField;
        
        private bool mail_sending_dateFieldSpecified;
        
        private MONTH_SETTING_ENTRY target_monthField;
        
        private int mail_sending_timeField;
        
        private bool mail_sending_timeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int mail_sending_date {
            get {
                return this.mail_sending_dateField;
            }
            set {
                this.mail_sending_dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mail_sending_dateSpecified {
            get {
                return this.mail_sending_dateFieldSpecified;
            }
            set {
                this.mail_sending_dateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MONTH_SETTING_ENTRY target_month {
            get {
                return this.target_monthField;
            }
            set {
                this.target_monthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int mail_sending_time {
            get {
                return this.mail_sending_timeField;
            }
            set {
                this.mail_sending_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mail_sending_timeSpecified {
            get {
                return this.mail_sending_timeFieldSpecified;
            }
            set {
                this.mail_sending_timeFieldSpecified = value;
            }
        }
    }
}
