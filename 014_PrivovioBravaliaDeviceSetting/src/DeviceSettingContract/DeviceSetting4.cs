namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class EXTERNAL_ADDRESS_BOOK_SEARCH_ENTRY {
        
        private string item_nameField;
        
        private string ldap_parameterField;
        
        private string search_resultField;
        
        private string send_typeField;
        
        private bool send_typeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string item_name {
            get {
                return this.item_nameField;
            }
            set {
                this.item_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ldap_parameter {
            get {
                return this.ldap_parameterField;
            }
            set {
                this.ldap_parameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string search_result {
            get {
                return this.search_resultField;
            }
            set {
                this.search_resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string send_type {
            get {
                return this.send_typeField;
            }
            set {
                this.send_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool send_typeSpecified {
            get {
                return this.send_typeFieldSpecified;
            }
            set {
                this.send_typeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class EXTERNAL_ADDRESS_BOOK_SETTING_ENTRY {
        
        private string display_modeField;
        
        private bool display_modeFieldSpecified;
        
        private EXTERNAL_ADDRESS_BOOK_SEARCH_ENTRY[] search_information_settingField;
        
        private EXTERNAL_ADDRESS_BOOK_DETAIL_ENTRY[] detail_information_settingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string display_mode {
            get {
                return this.display_modeField;
            }
            set {
                this.display_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool display_modeSpecified {
            get {
                return this.display_modeFieldSpecified;
            }
            set {
                this.display_modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("search_information_setting", Order=1)]
        public EXTERNAL_ADDRESS_BOOK_SEARCH_ENTRY[] search_information_setting {
            get {
                return this.search_information_settingField;
            }
            set {
                this.search_information_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("detail_information_setting", Order=2)]
        public EXTERNAL_ADDRESS_BOOK_DETAIL_ENTRY[] detail_information_setting {
            get {
                return this.detail_information_settingField;
            }
            set {
                this.detail_information_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class FINISHER_SETTING_ENTRY {
        
        private string manual_staple_settingField;
        
        private bool manual_staple_settingFieldSpecified;
        
        private int manual_staple_auto_clear_timerField;
        
        private bool manual_staple_auto_clear_timerFieldSpecified;
        
        private string staple_job_jam_recovery_settingField;
        
        private bool staple_job_jam_recovery_settingFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string manual_staple_setting {
            get {
                return this.manual_staple_settingField;
            }
            set {
                this.manual_staple_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manual_staple_settingSpecified {
            get {
                return this.manual_staple_settingFieldSpecified;
            }
            set {
                this.manual_staple_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int manual_staple_auto_clear_timer {
            get {
                return this.manual_staple_auto_clear_timerField;
            }
            set {
                this.manual_staple_auto_clear_timerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manual_staple_auto_clear_timerSpecified {
            get {
                return this.manual_staple_auto_clear_timerFieldSpecified;
            }
            set {
                this.manual_staple_auto_clear_timerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string staple_job_jam_recovery_setting {
            get {
                return this.staple_job_jam_recovery_settingField;
            }
            set {
                this.staple_job_jam_recovery_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool staple_job_jam_recovery_settingSpecified {
            get {
                return this.staple_job_jam_recovery_settingFieldSpecified;
            }
            set {
                this.staple_job_jam_recovery_settingFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class STAMP_ADDITIONAL_INFORMATION_SETTING_ENTRY {
        
        private string additional_information_modeField;
        
        private bool additional_information_modeFieldSpecified;
        
        private string additional_information_kindField;
        
        private string additional_information_charactersField;
        
        private string date_formatField;
        
        private bool date_formatFieldSpecified;
        
        private int start_page_numberField;
        
        private bool start_page_numberFieldSpecified;
        
        private string stamp_positionField;
        
        private bool stamp_positionFieldSpecified;
        
        private FONT_SETTING_ENTRY font_settingField;
        
        private string stamp_additional_modeField;
        
        private bool stamp_additional_modeFieldSpecified;
        
        private int start_page_number_of_digitsField;
        
        private bool start_page_number_of_digitsFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string additional_information_mode {
            get {
                return this.additional_information_modeField;
            }
            set {
                this.additional_information_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_information_modeSpecified {
            get {
                return this.additional_information_modeFieldSpecified;
            }
            set {
                this.additional_information_modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additional_information_kind", Order=1)]
        public string additional_information_kind {
            get {
                return this.additional_information_kindField;
            }
            set {
                this.additional_information_kindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additional_information_characters", Order=2)]
        public string additional_information_characters {
            get {
                return this.additional_information_charactersField;
            }
            set {
                this.additional_information_charactersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string date_format {
            get {
                return this.date_formatField;
            }
            set {
                this.date_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date_formatSpecified {
            get {
                return this.date_formatFieldSpecified;
            }
            set {
                this.date_formatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int start_page_number {
            get {
                return this.start_page_numberField;
            }
            set {
                this.start_page_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool start_page_numberSpecified {
            get {
                return this.start_page_numberFieldSpecified;
            }
            set {
                this.start_page_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string stamp_position {
            get {
                return this.stamp_positionField;
            }
            set {
                this.stamp_positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stamp_positionSpecified {
            get {
                return this.stamp_positionFieldSpecified;
            }
            set {
                this.stamp_positionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FONT_SETTING_ENTRY font_setting {
            get {
                return this.font_settingField;
            }
            set {
                this.font_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string stamp_additional_mode {
            get {
                return this.stamp_additional_modeField;
            }
            set {
                this.stamp_additional_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stamp_additional_modeSpecified {
            get {
                return this.stamp_additional_modeFieldSpecified;
            }
            set {
                this.stamp_additional_modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int start_page_number_of_digits {
            get {
                return this.start_page_number_of_digitsField;
            }
            set {
                this.start_page_number_of_digitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool start_page_number_of_digitsSpecified {
            get {
                return this.start_page_number_of_digitsFieldSpecified;
            }
            set {
                this.start_page_number_of_digitsFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class FONT_SETTING_ENTRY {
        
        private string sizeField;
        
        private bool sizeFieldSpecified;
        
        private string styleField;
        
        private string typeField;
        
        private bool typeFieldSpecified;
        
        private string colorField;
        
        private bool colorFieldSpecified;
        
        private int densityField;
        
        private bool densityFieldSpecified;
        
        private string backgroundField;
        
        private bool backgroundFieldSpecified;
        
        private int position_adjustment_left_rightField;
        
        private bool position_adjustment_left_rightFieldSpecified;
        
        private int position_adjustment_top_bottomField;
        
        private bool position_adjustment_top_bottomFieldSpecified;
        
        private string duplex_position_alignmentField;
        
        private bool duplex_position_alignmentFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("style", Order=1)]
        public string style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colorSpecified {
            get {
                return this.colorFieldSpecified;
            }
            set {
                this.colorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool densitySpecified {
            get {
                return this.densityFieldSpecified;
            }
            set {
                this.densityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string background {
            get {
                return this.backgroundField;
            }
            set {
                this.backgroundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool backgroundSpecified {
            get {
                return this.backgroundFieldSpecified;
            }
            set {
                this.backgroundFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int position_adjustment_left_right {
            get {
                return this.position_adjustment_left_rightField;
            }
            set {
                this.position_adjustment_left_rightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool position_adjustment_left_rightSpecified {
            get {
                return this.position_adjustment_left_rightFieldSpecified;
            }
            set {
                this.position_adjustment_left_rightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int position_adjustment_top_bottom {
            get {
                return this.position_adjustment_top_bottomField;
            }
            set {
                this.position_adjustment_top_bottomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool position_adjustment_top_bottomSpecified {
            get {
                return this.position_adjustment_top_bottomFieldSpecified;
            }
            set {
                this.position_adjustment_top_bottomFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string duplex_position_alignment {
            get {
                return this.duplex_position_alignmentField;
            }
            set {
                this.duplex_position_alignmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool duplex_position_alignmentSpecified {
            get {
                return this.duplex_position_alignmentFieldSpecified;
            }
            set {
                this.duplex_position_alignmentFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class STAMP_SETTING_ENTRY {
        
        private string modeField;
        
        private bool modeFieldSpecified;
        
        private string stamp_charactersField;
        
        private string stamp_positionField;
        
        private bool stamp_positionFieldSpecified;
        
        private FONT_SETTING_ENTRY font_settingField;
        
        private string stamp_additional_modeField;
        
        private bool stamp_additional_modeFieldSpecified;
        
        private string ornamental_stringField;
        
        private bool ornamental_stringFieldSpecified;
        
        private int rotation_angleField;
        
        private bool rotation_angleFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string stamp_characters {
            get {
                return this.stamp_charactersField;
            }
            set {
                this.stamp_charactersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string stamp_position {
            get {
                return this.stamp_positionField;
            }
            set {
                this.stamp_positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stamp_positionSpecified {
            get {
                return this.stamp_positionFieldSpecified;
            }
            set {
                this.stamp_positionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FONT_SETTING_ENTRY font_setting {
            get {
                return this.font_settingField;
            }
            set {
                this.font_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string stamp_additional_mode {
            get {
                return this.stamp_additional_modeField;
            }
            set {
                this.stamp_additional_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stamp_additional_modeSpecified {
            get {
                return this.stamp_additional_modeFieldSpecified;
            }
            set {
                this.stamp_additional_modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ornamental_string {
            get {
                return this.ornamental_stringField;
            }
            set {
                this.ornamental_stringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ornamental_stringSpecified {
            get {
                return this.ornamental_stringFieldSpecified;
            }
            set {
                this.ornamental_stringFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int rotation_angle {
            get {
                return this.rotation_angleField;
            }
            set {
                this.rotation_angleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rotation_angleSpecified {
            get {
                return this.rotation_angleFieldSpecified;
            }
            set {
                this.rotation_angleFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class BATES_STAMP_ENTRY {
        
        private STAMP_SETTING_ENTRY stamp_settingField;
        
        private STAMP_ADDITIONAL_INFORMATION_SETTING_ENTRY stamp_additional_information_settingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public STAMP_SETTING_ENTRY stamp_setting {
            get {
                return this.stamp_settingField;
            }
            set {
                this.stamp_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public STAMP_ADDITIONAL_INFORMATION_SETTING_ENTRY stamp_additional_information_setting {
            get {
                return this.stamp_additional_information_settingField;
            }
            set {
                this.stamp_additional_information_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class STAMP_BASIC_FONT_SETTING_ENTRY {
        
        private string typeField;
        
        private bool typeFieldSpecified;
        
        private int size1Field;
        
        private bool size1FieldSpecified;
        
        private int size2Field;
        
        private bool size2FieldSpecified;
        
        private int size3Field;
        
        private bool size3FieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int size1 {
            get {
                return this.size1Field;
            }
            set {
                this.size1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool size1Specified {
            get {
                return this.size1FieldSpecified;
            }
            set {
                this.size1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int size2 {
            get {
                return this.size2Field;
            }
            set {
                this.size2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool size2Specified {
            get {
                return this.size2FieldSpecified;
            }
            set {
                this.size2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int size3 {
            get {
                return this.size3Field;
            }
            set {
                this.size3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool size3Specified {
            get {
                return this.size3FieldSpecified;
            }
            set {
                this.size3FieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class STAMP_BASIC_SETTING_ENTRY {
        
        private string stamp_charactersField;
        
        private STAMP_BASIC_FONT_SETTING_ENTRY page_font_settingField;
        
        private STAMP_BASIC_FONT_SETTING_ENTRY additional_information_font_settingField;
        
        private STAMP_BASIC_FONT_SETTING_ENTRY stamp_font_settingField;

        [System.Xml.Serialization.XmlElementAttribute("stamp_characters", Order=0)]
        public string stamp_characters {
            get {
                return this.stamp_charactersField;
            }
            set {
                this.stamp_charactersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public STAMP_BASIC_FONT_SETTING_ENTRY page_font_setting {
            get {
                return this.page_font_settingField;
            }
            set {
                this.page_font_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public STAMP_BASIC_FONT_SETTING_ENTRY additional_information_font_setting {
            get {
                return this.additional_information_font_settingField;
            }
            set {
                this.additional_information_font_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public STAMP_BASIC_FONT_SETTING_ENTRY stamp_font_setting {
            get {
                return this.stamp_font_settingField;
            }
            set {
                this.stamp_font_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class BATES_STAMP_SETTING_ENTRY {
        
        private STAMP_BASIC_SETTING_ENTRY basic_settingField;
        
        private BATES_STAMP_ENTRY print_job_stamp_settingField;
        
        private BATES_STAMP_ENTRY send_job_stamp_settingField;
        
        private BATES_STAMP_ENTRY store_job_stamp_settingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public STAMP_BASIC_SETTING_ENTRY basic_setting {
            get {
                return this.basic_settingField;
            }
            set {
                this.basic_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BATES_STAMP_ENTRY print_job_stamp_setting {
            get {
                return this.print_job_stamp_settingField;
            }
            set {
                this.print_job_stamp_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BATES_STAMP_ENTRY send_job_stamp_setting {
            get {
                return this.send_job_stamp_settingField;
            }
            set {
                this.send_job_stamp_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BATES_STAMP_ENTRY store_job_stamp_setting {
            get {
                return this.store_job_stamp_settingField;
            }
            set {
                this.store_job_stamp_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ws/wsdl/setting/device_setting")]
    public class ENCRYPTION_PDF_ENTRY {
        
        private string open_password_modeField;
        
        private bool open_password_modeFieldSpecified;
        
        private string print_password_modeField;
        
        private bool print_password_modeFieldSpecified;
        
        private string encryption_levelField;
        
        private bool encryption_levelFieldSpecified;
        
        private string document_passwordField;
        
        private string access_passwordField;
        
        private string print_permit_40bitField;
        
        private bool print_permit_40bitFieldSpecified;
        
        private string print_permit_128bitField;
        
        private bool print_permit_128bitFieldSpecified;
        
        private string edit_permit_40bitField;
        
        private bool edit_permit_40bitFieldSpecified;
        
        private string edit_permit_128bitField;
        
        private bool edit_permit_128bitFieldSpecified;
        
        private string copy_accessibility_40bitField;
        
        private bool copy_accessibility_40bitFieldSpecified;
        
        private string copy_accessibility_128bitField;
        
        private bool copy_accessibility_128bitFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string open_password_mode {
            get {
                return this.open_password_modeField;
            }
            set {
                this.open_password_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool open_password_modeSpecified {
            get {
                return this.open_password_modeFieldSpecified;
            }
            set {
                this.open_password_modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string print_password_mode {
            get {
                return this.print_password_modeField;
            }
            set {
                this.print_password_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_password_modeSpecified {
            get {
                return this.print_password_modeFieldSpecified;
            }
            set {
                this.print_password_modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string encryption_level {
            get {
                return this.encryption_levelField;
            }
            set {
                this.encryption_levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encryption_levelSpecified {
            get {
                return this.encryption_levelFieldSpecified;
            }
            set {
                this.encryption_levelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string document_password {
            get {
                return this.document_passwordField;
            }
            set {
                this.document_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string access_password {
            get {
                return this.access_passwordField;
            }
            set {
                this.access_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string print_permit_40bit {
            get {
                return this.print_permit_40bitField;
            }
            set {
                this.print_permit_40bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_permit_40bitSpecified {
            get {
                return this.print_permit_40bitFieldSpecified;
            }
            set {
                this.print_permit_40bitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string print_permit_128bit {
            get {
                return this.print_permit_128bitField;
            }
            set {
                this.print_permit_128bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_permit_128bitSpecified {
            get {
                return this.print_permit_128bitFieldSpecified;
            }
            set {
                this.print_permit_128bitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string edit_permit_40bit {
            get {
                return this.edit_permit_40bitField;
            }
            set {
                this.edit_permit_40bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool edit_permit_40bitSpecified {
            get {
                return this.edit_permit_40bitFieldSpecified;
            }
            set {
                this.edit_permit_40bitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string edit_permit_128bit {
            get {
                return this.edit_permit_128bitField;
            }
            set {
                this.edit_permit_128bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool edit_permit_128bitSpecified {
            get {
                return this.edit_permit_128bitFieldSpecified;
            }
            set {
                this.edit_permit_128bitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string copy_accessibility_40bit {
            get {
                return this.copy_accessibility_40bitField;
            }
            set {
                this.copy_accessibility_40bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool copy_accessibility_40bitSpecified {
            get {
                return this.copy_accessibility_40bitFieldSpecified;
            }
            set {
                this.copy_accessibility_40bitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string copy_accessibility_128bit {
            get {
                return this.copy_accessibility_128bitField;
            }
            set {
                this.copy_accessibility_128bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool copy_accessibility_128bitSpecified {
            get {
                return this.copy_accessibility_128bitFieldSpecified;
            }
            set {
                this.copy_accessibility_128bitFieldSpecified = value;
            }
        }
    }
}
