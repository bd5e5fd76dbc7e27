namespace IxmeRo.Service.DeviceSetting {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class SYSTEM_SETTING_CAPABILITY_ENTRY {
        
        private ADJUSTMENT_SETTING_CAPABILITY_ENTRY adjustment_settingField;
        
        private AUTO_COLOR_SELECT_SETTING_CAPABILITY_ENTRY auto_color_select_settingField;
        
        private AFTER_TREATMENT_NOTIFICATION_SETTING_CAPABILITY_ENTRY after_treatment_notification_settingField;
        
        private COPIES_LIMIT_SETTING_CAPABILITY_ENTRY copies_limit_settingField;
        
        private INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY interface_block_settingField;
        
        private DATE_TIME_SETTING_CAPABILITY_ENTRY date_time_settingField;
        
        private TIMER_SETTING_CAPABILITY_ENTRY timer_settingField;
        
        private SECURITY_KIT_SETTING_CAPABILITY_ENTRY security_kit_settingField;
        
        private CENTI_INCH_SWITCH_SETTING_CAPABILITY_ENTRY centi_inch_switch_settingField;
        
        private KEY_BOARD_SETTING_CAPABILITY_ENTRY full_key_board_settingField;
        
        private SOUND_SETTING_CAPABILITY_ENTRY sound_settingField;
        
        private SCAN_ORIGINAL_SETTING_CAPABILITY_ENTRY scan_original_settingField;
        
        private AUTO_SCALE_PRIORITY_SETTING_CAPABILITY_ENTRY auto_scale_priority_settingField;
        
        private PAPER_HANDLING_SETTING_CAPABILITY_ENTRY paper_handling_settingField;
        
        private SEND_SETTING_CAPABILITY_ENTRY send_settingField;
        
        private REPORT_SETTING_CAPABILITY_ENTRY report_settingField;
        
        private FAX_REMOTE_DIAGNOSTICS_SETTING_CAPABILITY_ENTRY fax_remote_diagnostics_settingField;
        
        private CALIBRATION_SETTING_CAPABILITY_ENTRY calibration_settingField;
        
        private FILE_SETTING_CAPABILITY_ENTRY file_settingField;
        
        private JOB_LOG_SETTING_CAPABILITY_ENTRY job_log_settingField;
        
        private ASSET_NUMBER_SETTING_CAPABILITY_ENTRY asset_number_settingField;
        
        private EXCLUSIVE_BLACK_AND_WHITE_SETTING_CAPABILITY_ENTRY exclusive_black_and_white_settingField;
        
        private CONFIDENTIAL_DOCUMENT_GUARD_SETTING_CAPABILITY_ENTRY confidential_document_guard_settingField;
        
        private ORIGINAL_ORIENTATION_CONFIRMATION_SETTING_CAPABILITY_ENTRY original_orientation_confirmation_settingField;
        
        private IC_CARD_SETTING_CAPABILITY_ENTRY ic_card_settingField;
        
        private SSFC_JOB_LOG_SETTING_CAPABILITY_ENTRY ssfc_job_log_settingField;
        
        private STORE_SENDING_ORIGINAL_IMAGE_SETTING_CAPABILITY_ENTRY store_sending_original_image_settingField;
        
        private BATES_STAMP_SETTING_CAPABILITY_ENTRY stamp_settingField;
        
        private FINISHER_SETTING_CAPABILITY_ENTRY finisher_settingField;
        
        private EXTERNAL_ADDRESS_BOOK_SETTING_CAPABILITY_ENTRY external_address_book_settingField;
        
        private JOB_DISPLAY_SETTING_CAPABILITY_ENTRY job_display_settingField;
        
        private LOGICAL_INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY logical_interface_block_settingField;
        
        private JOB_ACCOUNTING_SETTING_CAPABILITY_ENTRY job_accounting_settingField;
        
        private INSPECTION_LOG_SETTING_CAPABILITY_ENTRY inspection_log_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADJUSTMENT_SETTING_CAPABILITY_ENTRY adjustment_setting {
            get {
                return this.adjustment_settingField;
            }
            set {
                this.adjustment_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AUTO_COLOR_SELECT_SETTING_CAPABILITY_ENTRY auto_color_select_setting {
            get {
                return this.auto_color_select_settingField;
            }
            set {
                this.auto_color_select_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AFTER_TREATMENT_NOTIFICATION_SETTING_CAPABILITY_ENTRY after_treatment_notification_setting {
            get {
                return this.after_treatment_notification_settingField;
            }
            set {
                this.after_treatment_notification_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public COPIES_LIMIT_SETTING_CAPABILITY_ENTRY copies_limit_setting {
            get {
                return this.copies_limit_settingField;
            }
            set {
                this.copies_limit_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY interface_block_setting {
            get {
                return this.interface_block_settingField;
            }
            set {
                this.interface_block_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DATE_TIME_SETTING_CAPABILITY_ENTRY date_time_setting {
            get {
                return this.date_time_settingField;
            }
            set {
                this.date_time_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TIMER_SETTING_CAPABILITY_ENTRY timer_setting {
            get {
                return this.timer_settingField;
            }
            set {
                this.timer_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SECURITY_KIT_SETTING_CAPABILITY_ENTRY security_kit_setting {
            get {
                return this.security_kit_settingField;
            }
            set {
                this.security_kit_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CENTI_INCH_SWITCH_SETTING_CAPABILITY_ENTRY centi_inch_switch_setting {
            get {
                return this.centi_inch_switch_settingField;
            }
            set {
                this.centi_inch_switch_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public KEY_BOARD_SETTING_CAPABILITY_ENTRY full_key_board_setting {
            get {
                return this.full_key_board_settingField;
            }
            set {
                this.full_key_board_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SOUND_SETTING_CAPABILITY_ENTRY sound_setting {
            get {
                return this.sound_settingField;
            }
            set {
                this.sound_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SCAN_ORIGINAL_SETTING_CAPABILITY_ENTRY scan_original_setting {
            get {
                return this.scan_original_settingField;
            }
            set {
                this.scan_original_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public AUTO_SCALE_PRIORITY_SETTING_CAPABILITY_ENTRY auto_scale_priority_setting {
            get {
                return this.auto_scale_priority_settingField;
            }
            set {
                this.auto_scale_priority_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PAPER_HANDLING_SETTING_CAPABILITY_ENTRY paper_handling_setting {
            get {
                return this.paper_handling_settingField;
            }
            set {
                this.paper_handling_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public SEND_SETTING_CAPABILITY_ENTRY send_setting {
            get {
                return this.send_settingField;
            }
            set {
                this.send_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public REPORT_SETTING_CAPABILITY_ENTRY report_setting {
            get {
                return this.report_settingField;
            }
            set {
                this.report_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public FAX_REMOTE_DIAGNOSTICS_SETTING_CAPABILITY_ENTRY fax_remote_diagnostics_setting {
            get {
                return this.fax_remote_diagnostics_settingField;
            }
            set {
                this.fax_remote_diagnostics_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public CALIBRATION_SETTING_CAPABILITY_ENTRY calibration_setting {
            get {
                return this.calibration_settingField;
            }
            set {
                this.calibration_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public FILE_SETTING_CAPABILITY_ENTRY file_setting {
            get {
                return this.file_settingField;
            }
            set {
                this.file_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public JOB_LOG_SETTING_CAPABILITY_ENTRY job_log_setting {
            get {
                return this.job_log_settingField;
            }
            set {
                this.job_log_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ASSET_NUMBER_SETTING_CAPABILITY_ENTRY asset_number_setting {
            get {
                return this.asset_number_settingField;
            }
            set {
                this.asset_number_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public EXCLUSIVE_BLACK_AND_WHITE_SETTING_CAPABILITY_ENTRY exclusive_black_and_white_setting {
            get {
                return this.exclusive_black_and_white_settingField;
            }
            set {
                this.exclusive_black_and_white_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public CONFIDENTIAL_DOCUMENT_GUARD_SETTING_CAPABILITY_ENTRY confidential_document_guard_setting {
            get {
                return this.confidential_document_guard_settingField;
            }
            set {
                this.confidential_document_guard_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public ORIGINAL_ORIENTATION_CONFIRMATION_SETTING_CAPABILITY_ENTRY original_orientation_confirmation_setting {
            get {
                return this.original_orientation_confirmation_settingField;
            }
            set {
                this.original_orientation_confirmation_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public IC_CARD_SETTING_CAPABILITY_ENTRY ic_card_setting {
            get {
                return this.ic_card_settingField;
            }
            set {
                this.ic_card_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public SSFC_JOB_LOG_SETTING_CAPABILITY_ENTRY ssfc_job_log_setting {
            get {
                return this.ssfc_job_log_settingField;
            }
            set {
                this.ssfc_job_log_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public STORE_SENDING_ORIGINAL_IMAGE_SETTING_CAPABILITY_ENTRY store_sending_original_image_setting {
            get {
                return this.store_sending_original_image_settingField;
            }
            set {
                this.store_sending_original_image_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public BATES_STAMP_SETTING_CAPABILITY_ENTRY stamp_setting {
            get {
                return this.stamp_settingField;
            }
            set {
                this.stamp_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public FINISHER_SETTING_CAPABILITY_ENTRY finisher_setting {
            get {
                return this.finisher_settingField;
            }
            set {
                this.finisher_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public EXTERNAL_ADDRESS_BOOK_SETTING_CAPABILITY_ENTRY external_address_book_setting {
            get {
                return this.external_address_book_settingField;
            }
            set {
                this.external_address_book_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public JOB_DISPLAY_SETTING_CAPABILITY_ENTRY job_display_setting {
            get {
                return this.job_display_settingField;
            }
            set {
                this.job_display_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public LOGICAL_INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY logical_interface_block_setting {
            get {
                return this.logical_interface_block_settingField;
            }
            set {
                this.logical_interface_block_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public JOB_ACCOUNTING_SETTING_CAPABILITY_ENTRY job_accounting_setting {
            get {
                return this.job_accounting_settingField;
            }
            set {
                this.job_accounting_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public INSPECTION_LOG_SETTING_CAPABILITY_ENTRY inspection_log_setting {
            get {
                return this.inspection_log_settingField;
            }
            set {
                this.inspection_log_settingField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class INSPECTION_LOG_SENDING_ENTRY {
        
        private string logging_enableField;
        
        private bool logging_enableFieldSpecified;
        
        private string sending_enableField;
        
        private bool sending_enableFieldSpecified;
        
        private int log_countField;
        
        private bool log_countFieldSpecified;
        
        private string destinationField;
        
        private string subjectField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string logging_enable {
            get {
                return this.logging_enableField;
            }
            set {
                this.logging_enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logging_enableSpecified {
            get {
                return this.logging_enableFieldSpecified;
            }
            set {
                this.logging_enableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sending_enable {
            get {
                return this.sending_enableField;
            }
            set {
                this.sending_enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sending_enableSpecified {
            get {
                return this.sending_enableFieldSpecified;
            }
            set {
                this.sending_enableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int log_count {
            get {
                return this.log_countField;
            }
            set {
                this.log_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool log_countSpecified {
            get {
                return this.log_countFieldSpecified;
            }
            set {
                this.log_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class INSPECTION_LOG_SETTING_ENTRY {
        
        private INSPECTION_LOG_SENDING_ENTRY access_logField;
        
        private INSPECTION_LOG_SENDING_ENTRY operation_logField;
        
        private INSPECTION_LOG_SENDING_ENTRY security_communication_logField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public INSPECTION_LOG_SENDING_ENTRY access_log {
            get {
                return this.access_logField;
            }
            set {
                this.access_logField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public INSPECTION_LOG_SENDING_ENTRY operation_log {
            get {
                return this.operation_logField;
            }
            set {
                this.operation_logField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public INSPECTION_LOG_SENDING_ENTRY security_communication_log {
            get {
                return this.security_communication_logField;
            }
            set {
                this.security_communication_logField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class JOB_ACCOUNTING_SETTING_ENTRY {
        
        private string modeField;
        
        private bool modeFieldSpecified;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class LOGICAL_INTERFACE_BLOCK_SETTING_ENTRY {
        
        private string usb_storageField;
        
        private bool usb_storageFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string usb_storage {
            get {
                return this.usb_storageField;
            }
            set {
                this.usb_storageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usb_storageSpecified {
            get {
                return this.usb_storageFieldSpecified;
            }
            set {
                this.usb_storageFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class JOB_DISPLAY_SETTING_ENTRY {
        
        private string pjl_job_name_displayField;
        
        private bool pjl_job_name_displayFieldSpecified;
        
        private string pjl_user_name_displayField;
        
        private bool pjl_user_name_displayFieldSpecified;
        
        private string print_job_status_display_itemField;
        
        private string send_job_status_display_itemField;
        
        private string store_job_status_display_itemField;
        
        private string job_status_display_modeField;
        
        private bool job_status_display_modeFieldSpecified;
        
        private string fax_communication_log_display_modeField;
        
        private bool fax_communication_log_display_modeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string pjl_job_name_display {
            get {
                return this.pjl_job_name_displayField;
            }
            set {
                this.pjl_job_name_displayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pjl_job_name_displaySpecified {
            get {
                return this.pjl_job_name_displayFieldSpecified;
            }
            set {
                this.pjl_job_name_displayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string pjl_user_name_display {
            get {
                return this.pjl_user_name_displayField;
            }
            set {
                this.pjl_user_name_displayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pjl_user_name_displaySpecified {
            get {
                return this.pjl_user_name_displayFieldSpecified;
            }
            set {
                this.pjl_user_name_displayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("print_job_status_display_item", Order=2)]
        public string print_job_status_display_item {
            get {
                return this.print_job_status_display_itemField;
            }
            set {
                this.print_job_status_display_itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("send_job_status_display_item", Order=3)]
        public string send_job_status_display_item {
            get {
                return this.send_job_status_display_itemField;
            }
            set {
                this.send_job_status_display_itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("store_job_status_display_item", Order=4)]
        public string store_job_status_display_item {
            get {
                return this.store_job_status_display_itemField;
            }
            set {
                this.store_job_status_display_itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string job_status_display_mode {
            get {
                return this.job_status_display_modeField;
            }
            set {
                this.job_status_display_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool job_status_display_modeSpecified {
            get {
                return this.job_status_display_modeFieldSpecified;
            }
            set {
                this.job_status_display_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string fax_communication_log_display_mode {
            get {
                return this.fax_communication_log_display_modeField;
            }
            set {
                this.fax_communication_log_display_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fax_communication_log_display_modeSpecified {
            get {
                return this.fax_communication_log_display_modeFieldSpecified;
            }
            set {
                this.fax_communication_log_display_modeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class EXTERNAL_ADDRESS_BOOK_DETAIL_ENTRY {
        
        private string item_nameField;
        
        private string ldap_parameterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string item_name {
            get {
                return this.item_nameField;
            }
            set {
                this.item_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ldap_parameter {
            get {
                return this.ldap_parameterField;
            }
            set {
                this.ldap_parameterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class EXTERNAL_ADDRESS_BOOK_SEARCH_ENTRY {
        
        private string item_nameField;
        
        private string ldap_parameterField;
        
        private string search_resultField;
        
        private string send_typeField;
        
        private bool send_typeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string item_name {
            get {
                return this.item_nameField;
            }
            set {
                this.item_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ldap_parameter {
            get {
                return this.ldap_parameterField;
            }
            set {
                this.ldap_parameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string search_result {
            get {
                return this.search_resultField;
            }
            set {
                this.search_resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string send_type {
            get {
                return this.send_typeField;
            }
            set {
                this.send_typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class EXTERNAL_ADDRESS_BOOK_SETTING_ENTRY {
        
        private string display_modeField;
        
        private bool display_modeFieldSpecified;
        
        private EXTERNAL_ADDRESS_BOOK_SEARCH_ENTRY[] search_information_settingField;
        
        private EXTERNAL_ADDRESS_BOOK_DETAIL_ENTRY[] detail_information_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string display_mode {
            get {
                return this.display_modeField;
            }
            set {
                this.display_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool display_modeSpecified {
            get {
                return this.display_modeFieldSpecified;
            }
            set {
                this.display_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("search_information_setting", Order=1)]
        public EXTERNAL_ADDRESS_BOOK_SEARCH_ENTRY[] search_information_setting {
            get {
                return this.search_information_settingField;
            }
            set {
                this.search_information_settingField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public partial class FINISHER_SETTING_ENTRY {
        
        private string manual_staple_settingField;
        
        private bool manual_staple_settingFieldSpecified;
        
        private int manual_staple_auto_clear_timerField;
        
        private bool manual_staple_auto_clear_timerFieldSpecified;
        
        private string staple_job_jam_recovery_settingField;
        
        private bool staple_job_jam_recovery_settingFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string manual_staple_setting {
            get {
                return this.manual_staple_settingField;
            }
            set {
                this.manual_staple_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manual_staple_settingSpecified {
            get {
                return this.manual_staple_settingFieldSpecified;
            }
            set {
                this.manual_staple_settingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int manual_staple_auto_clear_timer {
            get {
                return this.manual_staple_auto_clear_timerField;
            }
            set {
                this.manual_staple_auto_clear_timerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manual_staple_auto_clear_timerSpecified {
            get {
                return this.manual_staple_auto_clear_timerFieldSpecified;
            }
            set {
                this.manual_staple_auto_clear_timerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string staple_job_jam_recovery_setting {
            get {
                return this.staple_job_jam_recovery_settingField;
            }
            set {
                this.staple_job_jam_recovery_settingField = value;
            }
        }
        
        /// <remarks/>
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
}
