namespace IxmeRo.Service.DeviceSetting {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public class STAMP_ADDITIONAL_INFORMATION_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY additional_information_modeField;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information_kindField;
        
        private OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY additional_information_charactersField;
        
        private STAMP_DATE_FORMAT_TYPE_CAPABILITY_ENTRY date_formatField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_numberField;
        
        private STAMP_POSITION_TYPE_CAPABILITY_ENTRY stamp_positionField;
        
        private FONT_SETTING_CAPABILITY_ENTRY font_settingField;
        
        private STAMP_ADDITIONAL_MODE_TYPE_CAPABILITY_ENTRY stamp_additional_modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_number_of_digitsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY additional_information_mode {
            get {
                return this.additional_information_modeField;
            }
            set {
                this.additional_information_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information_kind {
            get {
                return this.additional_information_kindField;
            }
            set {
                this.additional_information_kindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY additional_information_characters {
            get {
                return this.additional_information_charactersField;
            }
            set {
                this.additional_information_charactersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public STAMP_DATE_FORMAT_TYPE_CAPABILITY_ENTRY date_format {
            get {
                return this.date_formatField;
            }
            set {
                this.date_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_number {
            get {
                return this.start_page_numberField;
            }
            set {
                this.start_page_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public STAMP_POSITION_TYPE_CAPABILITY_ENTRY stamp_position {
            get {
                return this.stamp_positionField;
            }
            set {
                this.stamp_positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FONT_SETTING_CAPABILITY_ENTRY font_setting {
            get {
                return this.font_settingField;
            }
            set {
                this.font_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public STAMP_ADDITIONAL_MODE_TYPE_CAPABILITY_ENTRY stamp_additional_mode {
            get {
                return this.stamp_additional_modeField;
            }
            set {
                this.stamp_additional_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_number_of_digits {
            get {
                return this.start_page_number_of_digitsField;
            }
            set {
                this.start_page_number_of_digitsField = value;
            }
        }
    }
}
