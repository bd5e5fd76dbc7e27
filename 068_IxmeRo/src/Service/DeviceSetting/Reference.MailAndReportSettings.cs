namespace IxmeRo.Service.DeviceSetting {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class MONTH_SETTING_ENTRY {
        
        private string januaryField;
        
        private bool januaryFieldSpecified;
        
        private string februaryField;
        
        private bool februaryFieldSpecified;
        
        private string marchField;
        
        private bool marchFieldSpecified;
        
        private string aprilField;
        
        private bool aprilFieldSpecified;
        
        private string mayField;
        
        private bool mayFieldSpecified;
        
        private string juneField;
        
        private bool juneFieldSpecified;
        
        private string julyField;
        
        private bool julyFieldSpecified;
        
        private string augustField;
        
        private bool augustFieldSpecified;
        
        private string septemberField;
        
        private bool septemberFieldSpecified;
        
        private string octoberField;
        
        private bool octoberFieldSpecified;
        
        private string novemberField;
        
        private bool novemberFieldSpecified;
        
        private string decemberField;
        
        private bool decemberFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string january {
            get {
                return this.januaryField;
            }
            set {
                this.januaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool januarySpecified {
            get {
                return this.januaryFieldSpecified;
            }
            set {
                this.januaryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string february {
            get {
                return this.februaryField;
            }
            set {
                this.februaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool februarySpecified {
            get {
                return this.februaryFieldSpecified;
            }
            set {
                this.februaryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string march {
            get {
                return this.marchField;
            }
            set {
                this.marchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool marchSpecified {
            get {
                return this.marchFieldSpecified;
            }
            set {
                this.marchFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string april {
            get {
                return this.aprilField;
            }
            set {
                this.aprilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aprilSpecified {
            get {
                return this.aprilFieldSpecified;
            }
            set {
                this.aprilFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string may {
            get {
                return this.mayField;
            }
            set {
                this.mayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maySpecified {
            get {
                return this.mayFieldSpecified;
            }
            set {
                this.mayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string june {
            get {
                return this.juneField;
            }
            set {
                this.juneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool juneSpecified {
            get {
                return this.juneFieldSpecified;
            }
            set {
                this.juneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string july {
            get {
                return this.julyField;
            }
            set {
                this.julyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool julySpecified {
            get {
                return this.julyFieldSpecified;
            }
            set {
                this.julyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string august {
            get {
                return this.augustField;
            }
            set {
                this.augustField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool augustSpecified {
            get {
                return this.augustFieldSpecified;
            }
            set {
                this.augustFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string september {
            get {
                return this.septemberField;
            }
            set {
                this.septemberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool septemberSpecified {
            get {
                return this.septemberFieldSpecified;
            }
            set {
                this.septemberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string october {
            get {
                return this.octoberField;
            }
            set {
                this.octoberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool octoberSpecified {
            get {
                return this.octoberFieldSpecified;
            }
            set {
                this.octoberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string november {
            get {
                return this.novemberField;
            }
            set {
                this.novemberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool novemberSpecified {
            get {
                return this.novemberFieldSpecified;
            }
            set {
                this.novemberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string december {
            get {
                return this.decemberField;
            }
            set {
                this.decemberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decemberSpecified {
            get {
                return this.decemberFieldSpecified;
            }
            set {
                this.decemberFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class MAIL_SENDING_INTERVAL_FOR_WEEK_SETTING_ENTRY {
        
        private string mail_sending_dateField;
        
        private bool mail_sending_dateFieldSpecified;
        
        private int mail_sending_timeField;
        
        private bool mail_sending_timeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mail_sending_date {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class EVENT_MAIL_SETTING_ENTRY {
        
        private int report_intervalField;
        
        private bool report_intervalFieldSpecified;
        
        private string paper_empty_settingField;
        
        private bool paper_empty_settingFieldSpecified;
        
        private string toner_low_settingField;
        
        private bool toner_low_settingFieldSpecified;
        
        private string toner_empty_settingField;
        
        private bool toner_empty_settingFieldSpecified;
        
        private string cover_open_settingField;
        
        private bool cover_open_settingFieldSpecified;
        
        private string paper_jam_settingField;
        
        private bool paper_jam_settingFieldSpecified;
        
        private string other_errors_settingField;
        
        private bool other_errors_settingFieldSpecified;
        
        private string near_full_waste_tonerField;
        
        private bool near_full_waste_tonerFieldSpecified;
        
        private string full_waste_tonerField;
        
        private bool full_waste_tonerFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int report_interval {
            get {
                return this.report_intervalField;
            }
            set {
                this.report_intervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool report_intervalSpecified {
            get {
                return this.report_intervalFieldSpecified;
            }
            set {
                this.report_intervalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string paper_empty_setting {
            get {
                return this.paper_empty_settingField;
            }
            set {
                this.paper_empty_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paper_empty_settingSpecified {
            get {
                return this.paper_empty_settingFieldSpecified;
            }
            set {
                this.paper_empty_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string toner_low_setting {
            get {
                return this.toner_low_settingField;
            }
            set {
                this.toner_low_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toner_low_settingSpecified {
            get {
                return this.toner_low_settingFieldSpecified;
            }
            set {
                this.toner_low_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string toner_empty_setting {
            get {
                return this.toner_empty_settingField;
            }
            set {
                this.toner_empty_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toner_empty_settingSpecified {
            get {
                return this.toner_empty_settingFieldSpecified;
            }
            set {
                this.toner_empty_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string cover_open_setting {
            get {
                return this.cover_open_settingField;
            }
            set {
                this.cover_open_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cover_open_settingSpecified {
            get {
                return this.cover_open_settingFieldSpecified;
            }
            set {
                this.cover_open_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string paper_jam_setting {
            get {
                return this.paper_jam_settingField;
            }
            set {
                this.paper_jam_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paper_jam_settingSpecified {
            get {
                return this.paper_jam_settingFieldSpecified;
            }
            set {
                this.paper_jam_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string other_errors_setting {
            get {
                return this.other_errors_settingField;
            }
            set {
                this.other_errors_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool other_errors_settingSpecified {
            get {
                return this.other_errors_settingFieldSpecified;
            }
            set {
                this.other_errors_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string near_full_waste_toner {
            get {
                return this.near_full_waste_tonerField;
            }
            set {
                this.near_full_waste_tonerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool near_full_waste_tonerSpecified {
            get {
                return this.near_full_waste_tonerFieldSpecified;
            }
            set {
                this.near_full_waste_tonerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string full_waste_toner {
            get {
                return this.full_waste_tonerField;
            }
            set {
                this.full_waste_tonerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool full_waste_tonerSpecified {
            get {
                return this.full_waste_tonerFieldSpecified;
            }
            set {
                this.full_waste_tonerFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class MAINTENANCE_MAIL_SETTING_ENTRY {
        
        private string product_idField;
        
        private string destinationField;
        
        private string titleField;
        
        private MAIL_SENDING_INTERVAL_SETTING_ENTRY mail_sending_intervalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MAIL_SENDING_INTERVAL_SETTING_ENTRY mail_sending_interval {
            get {
                return this.mail_sending_intervalField;
            }
            set {
                this.mail_sending_intervalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class JOB_END_REPORT_SETTING_ENTRY {
        
        private string attached_sending_image_settingField;
        
        private bool attached_sending_image_settingFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string attached_sending_image_setting {
            get {
                return this.attached_sending_image_settingField;
            }
            set {
                this.attached_sending_image_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attached_sending_image_settingSpecified {
            get {
                return this.attached_sending_image_settingFieldSpecified;
            }
            set {
                this.attached_sending_image_settingFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class RECEIVING_RESULT_REPORT_SETTING_ENTRY {
        
        private string result_report_settingField;
        
        private bool result_report_settingFieldSpecified;
        
        private string report_method_settingField;
        
        private bool report_method_settingFieldSpecified;
        
        private string destinationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result_report_setting {
            get {
                return this.result_report_settingField;
            }
            set {
                this.result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool result_report_settingSpecified {
            get {
                return this.result_report_settingFieldSpecified;
            }
            set {
                this.result_report_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string report_method_setting {
            get {
                return this.report_method_settingField;
            }
            set {
                this.report_method_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool report_method_settingSpecified {
            get {
                return this.report_method_settingFieldSpecified;
            }
            set {
                this.report_method_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class FAX_IFAX_SENDING_RESULT_REPORT_SETTING_ENTRY {
        
        private string result_report_settingField;
        
        private bool result_report_settingFieldSpecified;
        
        private string sending_image_attachingField;
        
        private bool sending_image_attachingFieldSpecified;
        
        private string attachment_image_settingField;
        
        private bool attachment_image_settingFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result_report_setting {
            get {
                return this.result_report_settingField;
            }
            set {
                this.result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool result_report_settingSpecified {
            get {
                return this.result_report_settingFieldSpecified;
            }
            set {
                this.result_report_settingFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sending_image_attachingSpecified {
            get {
                return this.sending_image_attachingFieldSpecified;
            }
            set {
                this.sending_image_attachingFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attachment_image_settingSpecified {
            get {
                return this.attachment_image_settingFieldSpecified;
            }
            set {
                this.attachment_image_settingFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class SENDING_RESULT_REPORT_SETTING_ENTRY {
        
        private FAX_IFAX_SENDING_RESULT_REPORT_SETTING_ENTRY fax_ifax_sending_result_report_settingField;
        
        private string others_result_report_settingField;
        
        private bool others_result_report_settingFieldSpecified;
        
        private string cancel_action_settingField;
        
        private bool cancel_action_settingFieldSpecified;
        
        private string destination_indication_ruleField;
        
        private bool destination_indication_ruleFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool others_result_report_settingSpecified {
            get {
                return this.others_result_report_settingFieldSpecified;
            }
            set {
                this.others_result_report_settingFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cancel_action_settingSpecified {
            get {
                return this.cancel_action_settingFieldSpecified;
            }
            set {
                this.cancel_action_settingFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destination_indication_ruleSpecified {
            get {
                return this.destination_indication_ruleFieldSpecified;
            }
            set {
                this.destination_indication_ruleFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class REPORT_SETTING_ENTRY {
        
        private string fax_sending_administration_report_settingField;
        
        private bool fax_sending_administration_report_settingFieldSpecified;
        
        private string fax_receiving_administration_report_settingField;
        
        private bool fax_receiving_administration_report_settingFieldSpecified;
        
        private SENDING_RESULT_REPORT_SETTING_ENTRY sending_result_report_settingField;
        
        private RECEIVING_RESULT_REPORT_SETTING_ENTRY receiving_result_report_settingField;
        
        private JOB_END_REPORT_SETTING_ENTRY job_end_report_settingField;
        
        private MAINTENANCE_MAIL_SETTING_ENTRY maintenance_mail_settingField;
        
        private REPORT_MAIL_SETTING_ENTRY[] report_mail_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string fax_sending_administration_report_setting {
            get {
                return this.fax_sending_administration_report_settingField;
            }
            set {
                this.fax_sending_administration_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fax_sending_administration_report_settingSpecified {
            get {
                return this.fax_sending_administration_report_settingFieldSpecified;
            }
            set {
                this.fax_sending_administration_report_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string fax_receiving_administration_report_setting {
            get {
                return this.fax_receiving_administration_report_settingField;
            }
            set {
                this.fax_receiving_administration_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fax_receiving_administration_report_settingSpecified {
            get {
                return this.fax_receiving_administration_report_settingFieldSpecified;
            }
            set {
                this.fax_receiving_administration_report_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SENDING_RESULT_REPORT_SETTING_ENTRY sending_result_report_setting {
            get {
                return this.sending_result_report_settingField;
            }
            set {
                this.sending_result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RECEIVING_RESULT_REPORT_SETTING_ENTRY receiving_result_report_setting {
            get {
                return this.receiving_result_report_settingField;
            }
            set {
                this.receiving_result_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public JOB_END_REPORT_SETTING_ENTRY job_end_report_setting {
            get {
                return this.job_end_report_settingField;
            }
            set {
                this.job_end_report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MAINTENANCE_MAIL_SETTING_ENTRY maintenance_mail_setting {
            get {
                return this.maintenance_mail_settingField;
            }
            set {
                this.maintenance_mail_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("report_mail_setting", Order=6)]
        public REPORT_MAIL_SETTING_ENTRY[] report_mail_setting {
            get {
                return this.report_mail_settingField;
            }
            set {
                this.report_mail_settingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class SEND_SETTING_ENTRY {
        
        private string address_check_display_settingField;
        
        private bool address_check_display_settingFieldSpecified;
        
        private string entry_check_for_new_destField;
        
        private bool entry_check_for_new_destFieldSpecified;
        
        private string ten_key_Field;
        
        private bool ten_key_FieldSpecified;
        
        private string send_default_screenField;
        
        private bool send_default_screenFieldSpecified;
        
        private string destination_direct_inputField;
        
        private bool destination_direct_inputFieldSpecified;
        
        private string destination_recallField;
        
        private bool destination_recallFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string address_check_display_setting {
            get {
                return this.address_check_display_settingField;
            }
            set {
                this.address_check_display_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool address_check_display_settingSpecified {
            get {
                return this.address_check_display_settingFieldSpecified;
            }
            set {
                this.address_check_display_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string entry_check_for_new_dest {
            get {
                return this.entry_check_for_new_destField;
            }
            set {
                this.entry_check_for_new_destField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entry_check_for_new_destSpecified {
            get {
                return this.entry_check_for_new_destFieldSpecified;
            }
            set {
                this.entry_check_for_new_destFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ten_key_ {
            get {
                return this.ten_key_Field;
            }
            set {
                this.ten_key_Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ten_key_Specified {
            get {
                return this.ten_key_FieldSpecified;
            }
            set {
                this.ten_key_FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string send_default_screen {
            get {
                return this.send_default_screenField;
            }
            set {
                this.send_default_screenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool send_default_screenSpecified {
            get {
                return this.send_default_screenFieldSpecified;
            }
            set {
                this.send_default_screenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string destination_direct_input {
            get {
                return this.destination_direct_inputField;
            }
            set {
                this.destination_direct_inputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destination_direct_inputSpecified {
            get {
                return this.destination_direct_inputFieldSpecified;
            }
            set {
                this.destination_direct_inputFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string destination_recall {
            get {
                return this.destination_recallField;
            }
            set {
                this.destination_recallField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destination_recallSpecified {
            get {
                return this.destination_recallFieldSpecified;
            }
            set {
                this.destination_recallFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class COVER_PAGE_ENTRY {
        
        private string cover_page_cassetteField;
        
        private bool cover_page_cassetteFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cover_page_cassette {
            get {
                return this.cover_page_cassetteField;
            }
            set {
                this.cover_page_cassetteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cover_page_cassetteSpecified {
            get {
                return this.cover_page_cassetteFieldSpecified;
            }
            set {
                this.cover_page_cassetteFieldSpecified = value;
            }
        }
    }
}
