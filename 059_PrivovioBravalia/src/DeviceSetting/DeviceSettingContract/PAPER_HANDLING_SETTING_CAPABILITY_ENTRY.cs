namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PAPER_HANDLING_SETTING_CAPABILITY_ENTRY {
        
        private PAPER_SELECT_TYPE_CAPABILITY_ENTRY paper_selectField;
        
        private AUTO_PAPER_SELECT_TYPE_CAPABILITY_ENTRY auto_paper_selectField;
        
        private CASSETTE_TYPE_CAPABILITY_ENTRY default_cassetteField;
        
        private SPECIAL_MEDIA_TYPE_CAPABILITY_ENTRY special_media_typeField;
        
        private AUTO_MEDIA_TYPE_CAPABILITY_ENTRY auto_media_typeField;
        
        private OCCURRENCE_CASSETTE_MEDIA_INFORMATION_CAPABILITY_ENTRY all_cassette_media_informationField;
        
        private CUSTOM_MEDIA_SIZE_CAPABILITY_ENTRY all_custom_media_informationField;
        
        private OCCURRENCE_MEDIA_TYPE_ATTRIBUTE_CAPABILITY_ENTRY all_media_type_attributeField;
        
        private COVER_PAGE_CAPABILITY_ENTRY cover_pageField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY size_error_detectionField;
        
        private CASSETTE_GROUP_SETTING_CAPABILITY_ENTRY cassette_group_settingField;
        
        private OCCURRENCE_ON_OFF_TYPE_CAPABILITY_ENTRY all_custom_media_size_enableField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY mp_tray_no_paper_error_detectionField;
        
        private CASSETTE_PAPER_SETTING_CONFIRMATION_CAPABILITY_ENTRY all_cassette_paper_setting_confirmationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PAPER_SELECT_TYPE_CAPABILITY_ENTRY paper_select {
            get {
                return this.paper_selectField;
            }
            set {
                this.paper_selectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AUTO_PAPER_SELECT_TYPE_CAPABILITY_ENTRY auto_paper_select {
            get {
                return this.auto_paper_selectField;
            }
            set {
                this.auto_paper_selectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CASSETTE_TYPE_CAPABILITY_ENTRY default_cassette {
            get {
                return this.default_cassetteField;
            }
            set {
                this.default_cassetteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SPECIAL_MEDIA_TYPE_CAPABILITY_ENTRY special_media_type {
            get {
                return this.special_media_typeField;
            }
            set {
                this.special_media_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AUTO_MEDIA_TYPE_CAPABILITY_ENTRY auto_media_type {
            get {
                return this.auto_media_typeField;
            }
            set {
                this.auto_media_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OCCURRENCE_CASSETTE_MEDIA_INFORMATION_CAPABILITY_ENTRY all_cassette_media_information {
            get {
                return this.all_cassette_media_informationField;
            }
            set {
                this.all_cassette_media_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CUSTOM_MEDIA_SIZE_CAPABILITY_ENTRY all_custom_media_information {
            get {
                return this.all_custom_media_informationField;
            }
            set {
                this.all_custom_media_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OCCURRENCE_MEDIA_TYPE_ATTRIBUTE_CAPABILITY_ENTRY all_media_type_attribute {
            get {
                return this.all_media_type_attributeField;
            }
            set {
                this.all_media_type_attributeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public COVER_PAGE_CAPABILITY_ENTRY cover_page {
            get {
                return this.cover_pageField;
            }
            set {
                this.cover_pageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY size_error_detection {
            get {
                return this.size_error_detectionField;
            }
            set {
                this.size_error_detectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CASSETTE_GROUP_SETTING_CAPABILITY_ENTRY cassette_group_setting {
            get {
                return this.cassette_group_settingField;
            }
            set {
                this.cassette_group_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OCCURRENCE_ON_OFF_TYPE_CAPABILITY_ENTRY all_custom_media_size_enable {
            get {
                return this.all_custom_media_size_enableField;
            }
            set {
                this.all_custom_media_size_enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY mp_tray_no_paper_error_detection {
            get {
                return this.mp_tray_no_paper_error_detectionField;
            }
            set {
                this.mp_tray_no_paper_error_detectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CASSETTE_PAPER_SETTING_CONFIRMATION_CAPABILITY_ENTRY all_cassette_paper_setting_confirmation {
            get {
                return this.all_cassette_paper_setting_confirmationField;
            }
            set {
                this.all_cassette_paper_setting_confirmationField = value;
            }
        }
    }
}
