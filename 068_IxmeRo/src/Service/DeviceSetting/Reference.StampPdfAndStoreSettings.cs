namespace IxmeRo.Service.DeviceSetting {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class STAMP_ADDITIONAL_INFORMATION_SETTING_ENTRY {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string additional_information_mode {
            get {
                return this.additional_information_modeField;
            }
            set {
                this.additional_information_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_information_modeSpecified {
            get {
                return this.additional_information_modeFieldSpecified;
            }
            set {
                this.additional_information_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additional_information_kind", Order=1)]
        public string additional_information_kind {
            get {
                return this.additional_information_kindField;
            }
            set {
                this.additional_information_kindField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additional_information_characters", Order=2)]
        public string additional_information_characters {
            get {
                return this.additional_information_charactersField;
            }
            set {
                this.additional_information_charactersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string date_format {
            get {
                return this.date_formatField;
            }
            set {
                this.date_formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date_formatSpecified {
            get {
                return this.date_formatFieldSpecified;
            }
            set {
                this.date_formatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int start_page_number {
            get {
                return this.start_page_numberField;
            }
            set {
                this.start_page_numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool start_page_numberSpecified {
            get {
                return this.start_page_numberFieldSpecified;
            }
            set {
                this.start_page_numberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string stamp_position {
            get {
                return this.stamp_positionField;
            }
            set {
                this.stamp_positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stamp_positionSpecified {
            get {
                return this.stamp_positionFieldSpecified;
            }
            set {
                this.stamp_positionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FONT_SETTING_ENTRY font_setting {
            get {
                return this.font_settingField;
            }
            set {
                this.font_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string stamp_additional_mode {
            get {
                return this.stamp_additional_modeField;
            }
            set {
                this.stamp_additional_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stamp_additional_modeSpecified {
            get {
                return this.stamp_additional_modeFieldSpecified;
            }
            set {
                this.stamp_additional_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int start_page_number_of_digits {
            get {
                return this.start_page_number_of_digitsField;
            }
            set {
                this.start_page_number_of_digitsField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class FONT_SETTING_ENTRY {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("style", Order=1)]
        public string style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colorSpecified {
            get {
                return this.colorFieldSpecified;
            }
            set {
                this.colorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool densitySpecified {
            get {
                return this.densityFieldSpecified;
            }
            set {
                this.densityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string background {
            get {
                return this.backgroundField;
            }
            set {
                this.backgroundField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool backgroundSpecified {
            get {
                return this.backgroundFieldSpecified;
            }
            set {
                this.backgroundFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int position_adjustment_left_right {
            get {
                return this.position_adjustment_left_rightField;
            }
            set {
                this.position_adjustment_left_rightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool position_adjustment_left_rightSpecified {
            get {
                return this.position_adjustment_left_rightFieldSpecified;
            }
            set {
                this.position_adjustment_left_rightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int position_adjustment_top_bottom {
            get {
                return this.position_adjustment_top_bottomField;
            }
            set {
                this.position_adjustment_top_bottomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool position_adjustment_top_bottomSpecified {
            get {
                return this.position_adjustment_top_bottomFieldSpecified;
            }
            set {
                this.position_adjustment_top_bottomFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string duplex_position_alignment {
            get {
                return this.duplex_position_alignmentField;
            }
            set {
                this.duplex_position_alignmentField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class STAMP_SETTING_ENTRY {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string stamp_characters {
            get {
                return this.stamp_charactersField;
            }
            set {
                this.stamp_charactersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string stamp_position {
            get {
                return this.stamp_positionField;
            }
            set {
                this.stamp_positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stamp_positionSpecified {
            get {
                return this.stamp_positionFieldSpecified;
            }
            set {
                this.stamp_positionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FONT_SETTING_ENTRY font_setting {
            get {
                return this.font_settingField;
            }
            set {
                this.font_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string stamp_additional_mode {
            get {
                return this.stamp_additional_modeField;
            }
            set {
                this.stamp_additional_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stamp_additional_modeSpecified {
            get {
                return this.stamp_additional_modeFieldSpecified;
            }
            set {
                this.stamp_additional_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ornamental_string {
            get {
                return this.ornamental_stringField;
            }
            set {
                this.ornamental_stringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ornamental_stringSpecified {
            get {
                return this.ornamental_stringFieldSpecified;
            }
            set {
                this.ornamental_stringFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int rotation_angle {
            get {
                return this.rotation_angleField;
            }
            set {
                this.rotation_angleField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class BATES_STAMP_ENTRY {
        
        private STAMP_SETTING_ENTRY stamp_settingField;
        
        private STAMP_ADDITIONAL_INFORMATION_SETTING_ENTRY stamp_additional_information_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public STAMP_SETTING_ENTRY stamp_setting {
            get {
                return this.stamp_settingField;
            }
            set {
                this.stamp_settingField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class STAMP_BASIC_FONT_SETTING_ENTRY {
        
        private string typeField;
        
        private bool typeFieldSpecified;
        
        private int size1Field;
        
        private bool size1FieldSpecified;
        
        private int size2Field;
        
        private bool size2FieldSpecified;
        
        private int size3Field;
        
        private bool size3FieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int size1 {
            get {
                return this.size1Field;
            }
            set {
                this.size1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool size1Specified {
            get {
                return this.size1FieldSpecified;
            }
            set {
                this.size1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int size2 {
            get {
                return this.size2Field;
            }
            set {
                this.size2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool size2Specified {
            get {
                return this.size2FieldSpecified;
            }
            set {
                this.size2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int size3 {
            get {
                return this.size3Field;
            }
            set {
                this.size3Field = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class STAMP_BASIC_SETTING_ENTRY {
        
        private string stamp_charactersField;
        
        private STAMP_BASIC_FONT_SETTING_ENTRY page_font_settingField;
        
        private STAMP_BASIC_FONT_SETTING_ENTRY additional_information_font_settingField;
        
        private STAMP_BASIC_FONT_SETTING_ENTRY stamp_font_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stamp_characters", Order=0)]
        public string stamp_characters {
            get {
                return this.stamp_charactersField;
            }
            set {
                this.stamp_charactersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public STAMP_BASIC_FONT_SETTING_ENTRY page_font_setting {
            get {
                return this.page_font_settingField;
            }
            set {
                this.page_font_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public STAMP_BASIC_FONT_SETTING_ENTRY additional_information_font_setting {
            get {
                return this.additional_information_font_settingField;
            }
            set {
                this.additional_information_font_settingField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class BATES_STAMP_SETTING_ENTRY {
        
        private STAMP_BASIC_SETTING_ENTRY basic_settingField;
        
        private BATES_STAMP_ENTRY print_job_stamp_settingField;
        
        private BATES_STAMP_ENTRY send_job_stamp_settingField;
        
        private BATES_STAMP_ENTRY store_job_stamp_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public STAMP_BASIC_SETTING_ENTRY basic_setting {
            get {
                return this.basic_settingField;
            }
            set {
                this.basic_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BATES_STAMP_ENTRY print_job_stamp_setting {
            get {
                return this.print_job_stamp_settingField;
            }
            set {
                this.print_job_stamp_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BATES_STAMP_ENTRY send_job_stamp_setting {
            get {
                return this.send_job_stamp_settingField;
            }
            set {
                this.send_job_stamp_settingField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class ENCRYPTION_PDF_ENTRY {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string open_password_mode {
            get {
                return this.open_password_modeField;
            }
            set {
                this.open_password_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool open_password_modeSpecified {
            get {
                return this.open_password_modeFieldSpecified;
            }
            set {
                this.open_password_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string print_password_mode {
            get {
                return this.print_password_modeField;
            }
            set {
                this.print_password_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_password_modeSpecified {
            get {
                return this.print_password_modeFieldSpecified;
            }
            set {
                this.print_password_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string encryption_level {
            get {
                return this.encryption_levelField;
            }
            set {
                this.encryption_levelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encryption_levelSpecified {
            get {
                return this.encryption_levelFieldSpecified;
            }
            set {
                this.encryption_levelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string document_password {
            get {
                return this.document_passwordField;
            }
            set {
                this.document_passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string access_password {
            get {
                return this.access_passwordField;
            }
            set {
                this.access_passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string print_permit_40bit {
            get {
                return this.print_permit_40bitField;
            }
            set {
                this.print_permit_40bitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_permit_40bitSpecified {
            get {
                return this.print_permit_40bitFieldSpecified;
            }
            set {
                this.print_permit_40bitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string print_permit_128bit {
            get {
                return this.print_permit_128bitField;
            }
            set {
                this.print_permit_128bitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_permit_128bitSpecified {
            get {
                return this.print_permit_128bitFieldSpecified;
            }
            set {
                this.print_permit_128bitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string edit_permit_40bit {
            get {
                return this.edit_permit_40bitField;
            }
            set {
                this.edit_permit_40bitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool edit_permit_40bitSpecified {
            get {
                return this.edit_permit_40bitFieldSpecified;
            }
            set {
                this.edit_permit_40bitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string edit_permit_128bit {
            get {
                return this.edit_permit_128bitField;
            }
            set {
                this.edit_permit_128bitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool edit_permit_128bitSpecified {
            get {
                return this.edit_permit_128bitFieldSpecified;
            }
            set {
                this.edit_permit_128bitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string copy_accessibility_40bit {
            get {
                return this.copy_accessibility_40bitField;
            }
            set {
                this.copy_accessibility_40bitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool copy_accessibility_40bitSpecified {
            get {
                return this.copy_accessibility_40bitFieldSpecified;
            }
            set {
                this.copy_accessibility_40bitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string copy_accessibility_128bit {
            get {
                return this.copy_accessibility_128bitField;
            }
            set {
                this.copy_accessibility_128bitField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class STORE_SENDING_ORIGINAL_IMAGE_STORE_IMAGE_ENTRY {
        
        private string resolutionField;
        
        private bool resolutionFieldSpecified;
        
        private string colorField;
        
        private bool colorFieldSpecified;
        
        private string file_formatField;
        
        private bool file_formatFieldSpecified;
        
        private string pdf_typeField;
        
        private bool pdf_typeFieldSpecified;
        
        private string jpeg_image_compression_qualityField;
        
        private bool jpeg_image_compression_qualityFieldSpecified;
        
        private string high_compression_pdf_qualityField;
        
        private bool high_compression_pdf_qualityFieldSpecified;
        
        private ENCRYPTION_PDF_ENTRY encryption_pdfField;
        
        private string file_separationField;
        
        private bool file_separationFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool resolutionSpecified {
            get {
                return this.resolutionFieldSpecified;
            }
            set {
                this.resolutionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colorSpecified {
            get {
                return this.colorFieldSpecified;
            }
            set {
                this.colorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string file_format {
            get {
                return this.file_formatField;
            }
            set {
                this.file_formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool file_formatSpecified {
            get {
                return this.file_formatFieldSpecified;
            }
            set {
                this.file_formatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string pdf_type {
            get {
                return this.pdf_typeField;
            }
            set {
                this.pdf_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdf_typeSpecified {
            get {
                return this.pdf_typeFieldSpecified;
            }
            set {
                this.pdf_typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string jpeg_image_compression_quality {
            get {
                return this.jpeg_image_compression_qualityField;
            }
            set {
                this.jpeg_image_compression_qualityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jpeg_image_compression_qualitySpecified {
            get {
                return this.jpeg_image_compression_qualityFieldSpecified;
            }
            set {
                this.jpeg_image_compression_qualityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string high_compression_pdf_quality {
            get {
                return this.high_compression_pdf_qualityField;
            }
            set {
                this.high_compression_pdf_qualityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool high_compression_pdf_qualitySpecified {
            get {
                return this.high_compression_pdf_qualityFieldSpecified;
            }
            set {
                this.high_compression_pdf_qualityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ENCRYPTION_PDF_ENTRY encryption_pdf {
            get {
                return this.encryption_pdfField;
            }
            set {
                this.encryption_pdfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string file_separation {
            get {
                return this.file_separationField;
            }
            set {
                this.file_separationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool file_separationSpecified {
            get {
                return this.file_separationFieldSpecified;
            }
            set {
                this.file_separationFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class FTP_INFORMATION_ENTRY {
        
        private string server_nameField;
        
        private string file_pathField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private string login_nameField;
        
        private string login_passwordField;
        
        private string secureField;
        
        private bool secureFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string server_name {
            get {
                return this.server_nameField;
            }
            set {
                this.server_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string file_path {
            get {
                return this.file_pathField;
            }
            set {
                this.file_pathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string login_name {
            get {
                return this.login_nameField;
            }
            set {
                this.login_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string login_password {
            get {
                return this.login_passwordField;
            }
            set {
                this.login_passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string secure {
            get {
                return this.secureField;
            }
            set {
                this.secureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secureSpecified {
            get {
                return this.secureFieldSpecified;
            }
            set {
                this.secureFieldSpecified = value;
            }
        }
    }
}
