namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class STAMP_BASIC_SETTING_CAPABILITY_ENTRY {
        
        private OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY stamp_charactersField;
        
        private STAMP_BASIC_FONT_SETTING_CAPABILITY_ENTRY page_font_settingField;
        
        private STAMP_BASIC_FONT_SETTING_CAPABILITY_ENTRY additional_information_font_settingField;
        
        private STAMP_BASIC_FONT_SETTING_CAPABILITY_ENTRY stamp_font_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY stamp_characters {
            get {
                return this.stamp_charactersField;
            }
            set {
                this.stamp_charactersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public STAMP_BASIC_FONT_SETTING_CAPABILITY_ENTRY page_font_setting {
            get {
                return this.page_font_settingField;
            }
            set {
                this.page_font_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public STAMP_BASIC_FONT_SETTING_CAPABILITY_ENTRY additional_information_font_setting {
            get {
                return this.additional_information_font_settingField;
            }
            set {
                this.additional_information_font_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public STAMP_BASIC_FONT_SETTING_CAPABILITY_ENTRY stamp_font_setting {
            get {
                return this.stamp_font_settingField;
            }
            set {
                this.stamp_font_settingField = value;
            }
        }
    }
}
