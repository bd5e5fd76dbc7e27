namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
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
        
        private GEOLOCATION_SETTING_CAPABILITY_ENTRY geolocation_settingField;
        
        private RAM_DISK_SETTING_CAPABILITY_ENTRY ram_disk_settingField;
        
        private REMOTE_MAINTENANCE_SETTING_CAPABILITY_ENTRY remote_maintenance_settingField;
        
        private BLUETOOTH_SETTING_CAPABILITY_ENTRY bluetooth_settingField;
        
        private FAX_SERVER_LINKAGE_CAPABILITY_ENTRY fax_server_settingField;
        
        private NFC_SETTING_CAPABILITY_ENTRY nfc_settingField;
        
        private JOB_DIVISION_SETTING_CAPABILITY_ENTRY job_division_settingField;
        
        private REMOTE_MAINTENANCE_MANAGER_SETTING_CAPABILITY_ENTRY remote_maintenance_manager_settingField;
        
        private SANITIZATION_SETTING_CAPABILITY_ENTRY sanitization_settingField;
        
        private REMOTE_PANEL_SETTING_CAPABILITY_ENTRY remote_panel_settingField;
        
        private SERVICE_MASTER_SETTING_CAPABILITY_ENTRY service_master_settingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADJUSTMENT_SETTING_CAPABILITY_ENTRY adjustment_setting {
            get {
                return this.adjustment_settingField;
            }
            set {
                this.adjustment_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AUTO_COLOR_SELECT_SETTING_CAPABILITY_ENTRY auto_color_select_setting {
            get {
                return this.auto_color_select_settingField;
            }
            set {
                this.auto_color_select_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AFTER_TREATMENT_NOTIFICATION_SETTING_CAPABILITY_ENTRY after_treatment_notification_setting {
            get {
                return this.after_treatment_notification_settingField;
            }
            set {
                this.after_treatment_notification_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public COPIES_LIMIT_SETTING_CAPABILITY_ENTRY copies_limit_setting {
            get {
                return this.copies_limit_settingField;
            }
            set {
                this.copies_limit_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY interface_block_setting {
            get {
                return this.interface_block_settingField;
            }
            set {
                this.interface_block_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DATE_TIME_SETTING_CAPABILITY_ENTRY date_time_setting {
            get {
                return this.date_time_settingField;
            }
            set {
                this.date_time_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TIMER_SETTING_CAPABILITY_ENTRY timer_setting {
            get {
                return this.timer_settingField;
            }
            set {
                this.timer_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SECURITY_KIT_SETTING_CAPABILITY_ENTRY security_kit_setting {
            get {
                return this.security_kit_settingField;
            }
            set {
                this.security_kit_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CENTI_INCH_SWITCH_SETTING_CAPABILITY_ENTRY centi_inch_switch_setting {
            get {
                return this.centi_inch_switch_settingField;
            }
            set {
                this.centi_inch_switch_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public KEY_BOARD_SETTING_CAPABILITY_ENTRY full_key_board_setting {
            get {
                return this.full_key_board_settingField;
            }
            set {
                this.full_key_board_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SOUND_SETTING_CAPABILITY_ENTRY sound_setting {
            get {
                return this.sound_settingField;
            }
            set {
                this.sound_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SCAN_ORIGINAL_SETTING_CAPABILITY_ENTRY scan_original_setting {
            get {
                return this.scan_original_settingField;
            }
            set {
                this.scan_original_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public AUTO_SCALE_PRIORITY_SETTING_CAPABILITY_ENTRY auto_scale_priority_setting {
            get {
                return this.auto_scale_priority_settingField;
            }
            set {
                this.auto_scale_priority_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PAPER_HANDLING_SETTING_CAPABILITY_ENTRY paper_handling_setting {
            get {
                return this.paper_handling_settingField;
            }
            set {
                this.paper_handling_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public SEND_SETTING_CAPABILITY_ENTRY send_setting {
            get {
                return this.send_settingField;
            }
            set {
                this.send_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public REPORT_SETTING_CAPABILITY_ENTRY report_setting {
            get {
                return this.report_settingField;
            }
            set {
                this.report_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public FAX_REMOTE_DIAGNOSTICS_SETTING_CAPABILITY_ENTRY fax_remote_diagnostics_setting {
            get {
                return this.fax_remote_diagnostics_settingField;
            }
            set {
                this.fax_remote_diagnostics_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public CALIBRATION_SETTING_CAPABILITY_ENTRY calibration_setting {
            get {
                return this.calibration_settingField;
            }
            set {
                this.calibration_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public FILE_SETTING_CAPABILITY_ENTRY file_setting {
            get {
                return this.file_settingField;
            }
            set {
                this.file_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public JOB_LOG_SETTING_CAPABILITY_ENTRY job_log_setting {
            get {
                return this.job_log_settingField;
            }
            set {
                this.job_log_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ASSET_NUMBER_SETTING_CAPABILITY_ENTRY asset_number_setting {
            get {
                return this.asset_number_settingField;
            }
            set {
                this.asset_number_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public EXCLUSIVE_BLACK_AND_WHITE_SETTING_CAPABILITY_ENTRY exclusive_black_and_white_setting {
            get {
                return this.exclusive_black_and_white_settingField;
            }
            set {
                this.exclusive_black_and_white_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public CONFIDENTIAL_DOCUMENT_GUARD_SETTING_CAPABILITY_ENTRY confidential_document_guard_setting {
            get {
                return this.confidential_document_guard_settingField;
            }
            set {
                this.confidential_document_guard_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public ORIGINAL_ORIENTATION_CONFIRMATION_SETTING_CAPABILITY_ENTRY original_orientation_confirmation_setting {
            get {
                return this.original_orientation_confirmation_settingField;
            }
            set {
                this.original_orientation_confirmation_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public IC_CARD_SETTING_CAPABILITY_ENTRY ic_card_setting {
            get {
                return this.ic_card_settingField;
            }
            set {
                this.ic_card_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public SSFC_JOB_LOG_SETTING_CAPABILITY_ENTRY ssfc_job_log_setting {
            get {
                return this.ssfc_job_log_settingField;
            }
            set {
                this.ssfc_job_log_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public STORE_SENDING_ORIGINAL_IMAGE_SETTING_CAPABILITY_ENTRY store_sending_original_image_setting {
            get {
                return this.store_sending_original_image_settingField;
            }
            set {
                this.store_sending_original_image_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public BATES_STAMP_SETTING_CAPABILITY_ENTRY stamp_setting {
            get {
                return this.stamp_settingField;
            }
            set {
                this.stamp_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public FINISHER_SETTING_CAPABILITY_ENTRY finisher_setting {
            get {
                return this.finisher_settingField;
            }
            set {
                this.finisher_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public EXTERNAL_ADDRESS_BOOK_SETTING_CAPABILITY_ENTRY external_address_book_setting {
            get {
                return this.external_address_book_settingField;
            }
            set {
                this.external_address_book_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public JOB_DISPLAY_SETTING_CAPABILITY_ENTRY job_display_setting {
            get {
                return this.job_display_settingField;
            }
            set {
                this.job_display_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public LOGICAL_INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY logical_interface_block_setting {
            get {
                return this.logical_interface_block_settingField;
            }
            set {
                this.logical_interface_block_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public JOB_ACCOUNTING_SETTING_CAPABILITY_ENTRY job_accounting_setting {
            get {
                return this.job_accounting_settingField;
            }
            set {
                this.job_accounting_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public INSPECTION_LOG_SETTING_CAPABILITY_ENTRY inspection_log_setting {
            get {
                return this.inspection_log_settingField;
            }
            set {
                this.inspection_log_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public GEOLOCATION_SETTING_CAPABILITY_ENTRY geolocation_setting {
            get {
                return this.geolocation_settingField;
            }
            set {
                this.geolocation_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public RAM_DISK_SETTING_CAPABILITY_ENTRY ram_disk_setting {
            get {
                return this.ram_disk_settingField;
            }
            set {
                this.ram_disk_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public REMOTE_MAINTENANCE_SETTING_CAPABILITY_ENTRY remote_maintenance_setting {
            get {
                return this.remote_maintenance_settingField;
            }
            set {
                this.remote_maintenance_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public BLUETOOTH_SETTING_CAPABILITY_ENTRY bluetooth_setting {
            get {
                return this.bluetooth_settingField;
            }
            set {
                this.bluetooth_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public FAX_SERVER_LINKAGE_CAPABILITY_ENTRY fax_server_setting {
            get {
                return this.fax_server_settingField;
            }
            set {
                this.fax_server_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public NFC_SETTING_CAPABILITY_ENTRY nfc_setting {
            get {
                return this.nfc_settingField;
            }
            set {
                this.nfc_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public JOB_DIVISION_SETTING_CAPABILITY_ENTRY job_division_setting {
            get {
                return this.job_division_settingField;
            }
            set {
                this.job_division_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public REMOTE_MAINTENANCE_MANAGER_SETTING_CAPABILITY_ENTRY remote_maintenance_manager_setting {
            get {
                return this.remote_maintenance_manager_settingField;
            }
            set {
                this.remote_maintenance_manager_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public SANITIZATION_SETTING_CAPABILITY_ENTRY sanitization_setting {
            get {
                return this.sanitization_settingField;
            }
            set {
                this.sanitization_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public REMOTE_PANEL_SETTING_CAPABILITY_ENTRY remote_panel_setting {
            get {
                return this.remote_panel_settingField;
            }
            set {
                this.remote_panel_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public SERVICE_MASTER_SETTING_CAPABILITY_ENTRY service_master_setting {
            get {
                return this.service_master_settingField;
            }
            set {
                this.service_master_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SERVICE_MASTER_SETTING_ENTRY {
        
        private string user_nameField;
        
        private string furiganaField;
        
        private string login_user_nameField;
        
        private string login_user_passwordField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string furigana {
            get {
                return this.furiganaField;
            }
            set {
                this.furiganaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string login_user_name {
            get {
                return this.login_user_nameField;
            }
            set {
                this.login_user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string login_user_password {
            get {
                return this.login_user_passwordField;
            }
            set {
                this.login_user_passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class REMOTE_PANEL_SETTING_ENTRY {
        
        private string modeField;
        
        private string authentication_modeField;
        
        private string authentication_passwordField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string authentication_mode {
            get {
                return this.authentication_modeField;
            }
            set {
                this.authentication_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authentication_password {
            get {
                return this.authentication_passwordField;
            }
            set {
                this.authentication_passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SANITIZATION_SETTING_ENTRY {
        
        private string reserve_modeField;
        
        private System.DateTime date_time_settingField;
        
        private bool date_time_settingFieldSpecified;
        
        private string lock_modeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string reserve_mode {
            get {
                return this.reserve_modeField;
            }
            set {
                this.reserve_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime date_time_setting {
            get {
                return this.date_time_settingField;
            }
            set {
                this.date_time_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date_time_settingSpecified {
            get {
                return this.date_time_settingFieldSpecified;
            }
            set {
                this.date_time_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string lock_mode {
            get {
                return this.lock_modeField;
            }
            set {
                this.lock_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class REMOTE_MAINTENANCE_MANAGER_SETTING_ENTRY {
        
        private string modeField;
        
        private string server_addressField;
        
        private string access_codeField;
        
        private string user_nameField;
        
        private string passwordField;
        
        private string descriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string server_address {
            get {
                return this.server_addressField;
            }
            set {
                this.server_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string access_code {
            get {
                return this.access_codeField;
            }
            set {
                this.access_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class JOB_DIVISION_SETTING_ENTRY {
        
        private string modeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class NFC_SETTING_ENTRY {
        
        private string nfc_modeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nfc_mode {
            get {
                return this.nfc_modeField;
            }
            set {
                this.nfc_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class FAX_SERVER_LINKAGE_ENTRY {
        
        private string modeField;
        
        private string domain_nameField;
        
        private string prefixField;
        
        private string suffixField;
        
        private string host_nameField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private string file_formatField;
        
        private EXTERNAL_ADDRESS_BOOK_SETTING_ENTRY[] external_address_book_settingField;
        
        private string default_address_bookField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string prefix {
            get {
                return this.prefixField;
            }
            set {
                this.prefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string suffix {
            get {
                return this.suffixField;
            }
            set {
                this.suffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string host_name {
            get {
                return this.host_nameField;
            }
            set {
                this.host_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string file_format {
            get {
                return this.file_formatField;
            }
            set {
                this.file_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("external_address_book_setting", Order=7)]
        public EXTERNAL_ADDRESS_BOOK_SETTING_ENTRY[] external_address_book_setting {
            get {
                return this.external_address_book_settingField;
            }
            set {
                this.external_address_book_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string default_address_book {
            get {
                return this.default_address_bookField;
            }
            set {
                this.default_address_bookField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class EXTERNAL_ADDRESS_BOOK_SETTING_ENTRY {
        
        private string display_modeField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class EXTERNAL_ADDRESS_BOOK_SEARCH_ENTRY {
        
        private string item_nameField;
        
        private string ldap_parameterField;
        
        private string search_resultField;
        
        private string send_typeField;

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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class EXTERNAL_ADDRESS_BOOK_DETAIL_ENTRY {
        
        private string item_nameField;
        
        private string ldap_parameterField;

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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class BLUETOOTH_SETTING_ENTRY {
        
        private string bluetooth_modeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string bluetooth_mode {
            get {
                return this.bluetooth_modeField;
            }
            set {
                this.bluetooth_modeField = value;
            }
        }
    }
}
