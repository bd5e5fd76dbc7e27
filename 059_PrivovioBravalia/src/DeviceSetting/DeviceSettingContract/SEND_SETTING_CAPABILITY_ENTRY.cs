namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SEND_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY address_check_display_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY entry_check_for_new_destField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY ten_key_Field;
        
        private SEND_DEFAULT_SCREEN_TYPE_CAPABILITY_ENTRY send_default_screenField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY destination_direct_inputField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY destination_recallField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY banner_scan_performing_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY multi_destination_deliveryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY address_check_display_setting {
            get {
                return this.address_check_display_settingField;
            }
            set {
                this.address_check_display_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY entry_check_for_new_dest {
            get {
                return this.entry_check_for_new_destField;
            }
            set {
                this.entry_check_for_new_destField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ten_key_ {
            get {
                return this.ten_key_Field;
            }
            set {
                this.ten_key_Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SEND_DEFAULT_SCREEN_TYPE_CAPABILITY_ENTRY send_default_screen {
            get {
                return this.send_default_screenField;
            }
            set {
                this.send_default_screenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY destination_direct_input {
            get {
                return this.destination_direct_inputField;
            }
            set {
                this.destination_direct_inputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY destination_recall {
            get {
                return this.destination_recallField;
            }
            set {
                this.destination_recallField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY banner_scan_performing_setting {
            get {
                return this.banner_scan_performing_settingField;
            }
            set {
                this.banner_scan_performing_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY multi_destination_delivery {
            get {
                return this.multi_destination_deliveryField;
            }
            set {
                this.multi_destination_deliveryField = value;
            }
        }
    }
}
