namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class MAIL_SENDING_INTERVAL_SETTING_ENTRY {
        
        private string interval_typeField;
        
        private MAIL_SENDING_INTERVAL_FOR_MONTH_SETTING_ENTRY interval_for_monthField;
        
        private MAIL_SENDING_INTERVAL_FOR_WEEK_SETTING_ENTRY interval_for_weekField;
        
        private int interval_for_dayField;
        
        private bool interval_for_dayFieldSpecified;
        
        private int interval_for_timeField;
        
        private bool interval_for_timeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string interval_type {
            get {
                return this.interval_typeField;
            }
            set {
                this.interval_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MAIL_SENDING_INTERVAL_FOR_MONTH_SETTING_ENTRY interval_for_month {
            get {
                return this.interval_for_monthField;
            }
            set {
                this.interval_for_monthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MAIL_SENDING_INTERVAL_FOR_WEEK_SETTING_ENTRY interval_for_week {
            get {
                return this.interval_for_weekField;
            }
            set {
                this.interval_for_weekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int interval_for_day {
            get {
                return this.interval_for_dayField;
            }
            set {
                this.interval_for_dayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool interval_for_daySpecified {
            get {
                return this.interval_for_dayFieldSpecified;
            }
            set {
                this.interval_for_dayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int interval_for_time {
            get {
                return this.interval_for_timeField;
            }
            set {
                this.interval_for_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool interval_for_timeSpecified {
            get {
                return this.interval_for_timeFieldSpecified;
            }
            set {
                this.interval_for_timeFieldSpecified = value;
            }
        }
    }
}
