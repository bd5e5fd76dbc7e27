#pragma warning disable 1591

namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SYSTEM_SETTING_ENTRY {
        
        private ADJUSTMENT_SETTING_ENTRY adjustment_settingField;
        
        private AUTO_COLOR_SELECT_SETTING_ENTRY auto_color_select_settingField;
        
        private AFTER_TREATMENT_NOTIFICATION_SETTING_ENTRY after_treatment_notification_settingField;
        
        private COPIES_LIMIT_SETTING_ENTRY copies_limit_settingField;
        
        private INTERFACE_BLOCK_SETTING_ENTRY interface_block_settingField;
        
        private DATE_TIME_SETTING_ENTRY date_time_settingField;
        
        private TIMER_SETTING_ENTRY timer_settingField;
        
        private SECURITY_KIT_SETTING_ENTRY security_kit_settingField;
        
        private CENTI_INCH_SWITCH_SETTING_ENTRY centi_inch_switch_settingField;
        
        private KEY_BOARD_SETTING_ENTRY full_key_board_settingField;
        
        private SOUND_SETTING_ENTRY sound_settingField;
        
        private SCAN_ORIGINAL_SETTING_ENTRY scan_original_settingField;
        
        private AUTO_SCALE_PRIORITY_SETTING_ENTRY auto_scale_priority_settingField;
        
        private PAPER_HANDLING_SETTING_ENTRY paper_handling_settingField;
        
        private SEND_SETTING_ENTRY send_settingField;
        
        private REPORT_SETTING_ENTRY report_settingField;
        
        private FAX_REMOTE_DIAGNOSTICS_SETTING_ENTRY fax_remote_diagnostics_settingField;
        
        private CALIBRATION_SETTING_ENTRY calibration_settingField;
        
        private FILE_SETTING_ENTRY file_settingField;
        
        private JOB_LOG_SETTING_ENTRY job_log_settingField;
        
        private ASSET_NUMBER_SETTING_ENTRY asset_number_settingField;
        
        private EXCLUSIVE_BLACK_AND_WHITE_SETTING_ENTRY exclusive_black_and_white_settingField;
        
        private CONFIDENTIAL_DOCUMENT_GUARD_SETTING_ENTRY confidential_document_guard_settingField;
        
        private ORIGINAL_ORIENTATION_CONFIRMATION_SETTING_ENTRY original_orientation_confirmation_settingField;
        
        private IC_CARD_SETTING_ENTRY ic_card_settingField;
        
        private SSFC_JOB_LOG_SETTING_ENTRY ssfc_job_log_settingField;
        
        private STORE_SENDING_ORIGINAL_IMAGE_SETTING_ENTRY store_sending_original_image_settingField;
        
        private BATES_STAMP_SETTING_ENTRY stamp_settingField;
        
        private FINISHER_SETTING_ENTRY finisher_settingField;
        
        private EXTERNAL_ADDRESS_BOOK_SETTING_ENTRY[] external_address_book_settingField;
        
        private JOB_DISPLAY_SETTING_ENTRY job_display_settingField;
        
        private LOGICAL_INTERFACE_BLOCK_SETTING_ENTRY logical_interface_block_settingField;
        
        private JOB_ACCOUNTING_SETTING_ENTRY job_accounting_settingField;
        
        private INSPECTION_LOG_SETTING_ENTRY inspection_log_settingField;
        
        private GEOLOCATION_SETTING_ENTRY geolocation_settingField;
        
        private RAM_DISK_SETTING_ENTRY ram_disk_settingField;
        
        private REMOTE_MAINTENANCE_SETTING_ENTRY remote_maintenance_settingField;
        
        private BLUETOOTH_SETTING_ENTRY bluetooth_settingField;
        
        private FAX_SERVER_LINKAGE_ENTRY fax_server_settingField;
        
        private NFC_SETTING_ENTRY nfc_settingField;
        
        private JOB_DIVISION_SETTING_ENTRY job_division_settingField;
        
        private REMOTE_MAINTENANCE_MANAGER_SETTING_ENTRY remote_maintenance_manager_settingField;
        
        private SANITIZATION_SETTING_ENTRY sanitization_settingField;
        
        private REMOTE_PANEL_SETTING_ENTRY remote_panel_settingField;

        private SERVICE_MASTER_SETTING_ENTRY service_master_settingField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADJUSTMENT_SETTING_ENTRY adjustment_setting {
            get {
                return this.adjustment_settingField;
            }
            set {
                this.adjustment_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AUTO_COLOR_SELECT_SETTING_ENTRY auto_color_select_setting {
            get {
                return this.auto_color_select_settingField;
            }
            set {
                this.auto_color_select_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AFTER_TREATMENT_NOTIFICATION_SETTING_ENTRY after_treatment_notification_setting {
            get {
                return this.after_treatment_notification_settingField;
            }
            set {
                this.after_treatment_notification_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public COPIES_LIMIT_SETTING_ENTRY copies_limit_setting {
            get {
                return this.copies_limit_settingField;
            }
            set {
                this.copies_limit_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public INTERFACE_BLOCK_SETTING_ENTRY interface_block_setting {
            get {
                return this.interface_block_settingField;
            }
            set {
                this.interface_block_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DATE_TIME_SETTING_ENTRY date_time_setting {
            get {
                return this.date_time_settingField;
            }
            set {
                this.date_time_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TIMER_SETTING_ENTRY timer_setting {
            get {
                return this.timer_settingField;
            }
            set {
                this.timer_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SECURITY_KIT_SETTING_ENTRY security_kit_setting {
            get {
                return this.security_kit_settingField;
            }
            set {
                this.security_kit_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CENTI_INCH_SWITCH_SETTING_ENTRY centi_inch_switch_setting {
            get {
                return this.centi_inch_switch_settingField;
            }
            set {
                this.centi_inch_switch_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public KEY_BOARD_SETTING_ENTRY full_key_board_setting {
            get {
                return this.full_key_board_settingField;
            }
            set {
                this.full_key_board_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SOUND_SETTING_ENTRY sound_setting {
            get {
                return this.sound_settingField;
            }
            set {
                this.sound_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SCAN_ORIGINAL_SETTING_ENTRY scan_original_setting {
            get {
                return this.scan_original_settingField;
            }
            set {
                this.scan_original_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public AUTO_SCALE_PRIORITY_SETTING_ENTRY auto_scale_priority_setting {
            get {
                return this.auto_scale_priority_settingField;
            }
            set {
                this.auto_scale_priority_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PAPER_HANDLING_SETTING_ENTRY paper_handling_setting {
            get {
                return this.paper_handling_settingField;
            }
            set {
                this.paper_handling_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public SEND_SETTING_ENTRY send_setting {
            get {
                return this.send_settingField;
            }
            set {
                this.send_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public REPORT_SETTING_ENTRY report_setting {
            get {
                return this.report_settingField;
            }
            set {
                this.report_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public FAX_REMOTE_DIAGNOSTICS_SETTING_ENTRY fax_remote_diagnostics_setting {
            get {
                return this.fax_remote_diagnostics_settingField;
            }
            set {
                this.fax_remote_diagnostics_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public CALIBRATION_SETTING_ENTRY calibration_setting {
            get {
                return this.calibration_settingField;
            }
            set {
                this.calibration_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public FILE_SETTING_ENTRY file_setting {
            get {
                return this.file_settingField;
            }
            set {
                this.file_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public JOB_LOG_SETTING_ENTRY job_log_setting {
            get {
                return this.job_log_settingField;
            }
            set {
                this.job_log_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ASSET_NUMBER_SETTING_ENTRY asset_number_setting {
            get {
                return this.asset_number_settingField;
            }
            set {
                this.asset_number_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public EXCLUSIVE_BLACK_AND_WHITE_SETTING_ENTRY exclusive_black_and_white_setting {
            get {
                return this.exclusive_black_and_white_settingField;
            }
            set {
                this.exclusive_black_and_white_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public CONFIDENTIAL_DOCUMENT_GUARD_SETTING_ENTRY confidential_document_guard_setting {
            get {
                return this.confidential_document_guard_settingField;
            }
            set {
                this.confidential_document_guard_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public ORIGINAL_ORIENTATION_CONFIRMATION_SETTING_ENTRY original_orientation_confirmation_setting {
            get {
                return this.original_orientation_confirmation_settingField;
            }
            set {
                this.original_orientation_confirmation_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public IC_CARD_SETTING_ENTRY ic_card_setting {
            get {
                return this.ic_card_settingField;
            }
            set {
                this.ic_card_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public SSFC_JOB_LOG_SETTING_ENTRY ssfc_job_log_setting {
            get {
                return this.ssfc_job_log_settingField;
            }
            set {
                this.ssfc_job_log_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public STORE_SENDING_ORIGINAL_IMAGE_SETTING_ENTRY store_sending_original_image_setting {
            get {
                return this.store_sending_original_image_settingField;
            }
            set {
                this.store_sending_original_image_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public BATES_STAMP_SETTING_ENTRY stamp_setting {
            get {
                return this.stamp_settingField;
            }
            set {
                this.stamp_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public FINISHER_SETTING_ENTRY finisher_setting {
            get {
                return this.finisher_settingField;
            }
            set {
                this.finisher_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("external_address_book_setting", Order=29)]
        public EXTERNAL_ADDRESS_BOOK_SETTING_ENTRY[] external_address_book_setting {
            get {
                return this.external_address_book_settingField;
            }
            set {
                this.external_address_book_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public JOB_DISPLAY_SETTING_ENTRY job_display_setting {
            get {
                return this.job_display_settingField;
            }
            set {
                this.job_display_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public LOGICAL_INTERFACE_BLOCK_SETTING_ENTRY logical_interface_block_setting {
            get {
                return this.logical_interface_block_settingField;
            }
            set {
                this.logical_interface_block_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public JOB_ACCOUNTING_SETTING_ENTRY job_accounting_setting {
            get {
                return this.job_accounting_settingField;
            }
            set {
                this.job_accounting_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public INSPECTION_LOG_SETTING_ENTRY inspection_log_setting {
            get {
                return this.inspection_log_settingField;
            }
            set {
                this.inspection_log_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public GEOLOCATION_SETTING_ENTRY geolocation_setting {
            get {
                return this.geolocation_settingField;
            }
            set {
                this.geolocation_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public RAM_DISK_SETTING_ENTRY ram_disk_setting {
            get {
                return this.ram_disk_settingField;
            }
            set {
                this.ram_disk_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public REMOTE_MAINTENANCE_SETTING_ENTRY remote_maintenance_setting {
            get {
                return this.remote_maintenance_settingField;
            }
            set {
                this.remote_maintenance_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public BLUETOOTH_SETTING_ENTRY bluetooth_setting {
            get {
                return this.bluetooth_settingField;
            }
            set {
                this.bluetooth_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public FAX_SERVER_LINKAGE_ENTRY fax_server_setting {
            get {
                return this.fax_server_settingField;
            }
            set {
                this.fax_server_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public NFC_SETTING_ENTRY nfc_setting {
            get {
                return this.nfc_settingField;
            }
            set {
                this.nfc_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public JOB_DIVISION_SETTING_ENTRY job_division_setting {
            get {
                return this.job_division_settingField;
            }
            set {
                this.job_division_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public REMOTE_MAINTENANCE_MANAGER_SETTING_ENTRY remote_maintenance_manager_setting {
            get {
                return this.remote_maintenance_manager_settingField;
            }
            set {
                this.remote_maintenance_manager_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public SANITIZATION_SETTING_ENTRY sanitization_setting {
            get {
                return this.sanitization_settingField;
            }
            set {
                this.sanitization_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public REMOTE_PANEL_SETTING_ENTRY remote_panel_setting {
            get {
                return this.remote_panel_settingField;
            }
            set {
                this.remote_panel_settingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public SERVICE_MASTER_SETTING_ENTRY service_master_setting {
            get {
                return this.service_master_settingField;
            }
            set {
                this.service_master_settingField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class APL_FILTER_CONVERSION_STRING_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY startField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY endField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY end {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class APL_FILTER_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY usbField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY network_logical_printer_1Field;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY network_logical_printer_2Field;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY network_logical_printer_3Field;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY network_logical_printer_4Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY usb {
            get {
                return this.usbField;
            }
            set {
                this.usbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY network_logical_printer_1 {
            get {
                return this.network_logical_printer_1Field;
            }
            set {
                this.network_logical_printer_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY network_logical_printer_2 {
            get {
                return this.network_logical_printer_2Field;
            }
            set {
                this.network_logical_printer_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY network_logical_printer_3 {
            get {
                return this.network_logical_printer_3Field;
            }
            set {
                this.network_logical_printer_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY network_logical_printer_4 {
            get {
                return this.network_logical_printer_4Field;
            }
            set {
                this.network_logical_printer_4Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class JOB_RETENTION_DATA_STORAGE_TYPE_CAPABILITY_ENTRY {
        
        private string[] job_retention_data_storageField;
        
        private string read_writeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("job_retention_data_storage", Order=0)]
        public string[] job_retention_data_storage {
            get {
                return this.job_retention_data_storageField;
            }
            set {
                this.job_retention_data_storageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class STORED_DATA_AUTO_DELETION_TYPE_CAPABILITY_ENTRY {
        
        private string[] stored_data_auto_deletionField;
        
        private string read_writeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stored_data_auto_deletion", Order=0)]
        public string[] stored_data_auto_deletion {
            get {
                return this.stored_data_auto_deletionField;
            }
            set {
                this.stored_data_auto_deletionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class JOB_RETENTION_BOX_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY max_quick_copy_jobField;
        
        private STORED_DATA_AUTO_DELETION_TYPE_CAPABILITY_ENTRY stored_data_auto_deletionField;
        
        private JOB_RETENTION_DATA_STORAGE_TYPE_CAPABILITY_ENTRY stored_data_destinationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY max_quick_copy_job {
            get {
                return this.max_quick_copy_jobField;
            }
            set {
                this.max_quick_copy_jobField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public STORED_DATA_AUTO_DELETION_TYPE_CAPABILITY_ENTRY stored_data_auto_deletion {
            get {
                return this.stored_data_auto_deletionField;
            }
            set {
                this.stored_data_auto_deletionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JOB_RETENTION_DATA_STORAGE_TYPE_CAPABILITY_ENTRY stored_data_destination {
            get {
                return this.stored_data_destinationField;
            }
            set {
                this.stored_data_destinationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class PRINT_AREA_ADJUSTMENT_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY landscape_adjustmentField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY portrait_adjustmentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY landscape_adjustment {
            get {
                return this.landscape_adjustmentField;
            }
            set {
                this.landscape_adjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY portrait_adjustment {
            get {
                return this.portrait_adjustmentField;
            }
            set {
                this.portrait_adjustmentField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class PRINTER_SYSTEM_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY form_feed_timeoutField;
        
        private PRINT_AREA_ADJUSTMENT_CAPABILITY_ENTRY print_area_adjustmentField;
        
        private JOB_RETENTION_BOX_CAPABILITY_ENTRY job_retention_boxField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY prescribe_reset_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY banner_print_check_display_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY remote_print_restrictionField;
        
        private APL_FILTER_CAPABILITY_ENTRY apl_filterField;
        
        private APL_FILTER_CONVERSION_STRING_CAPABILITY_ENTRY apl_filter_conversion_stringField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY form_feed_timeout {
            get {
                return this.form_feed_timeoutField;
            }
            set {
                this.form_feed_timeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PRINT_AREA_ADJUSTMENT_CAPABILITY_ENTRY print_area_adjustment {
            get {
                return this.print_area_adjustmentField;
            }
            set {
                this.print_area_adjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JOB_RETENTION_BOX_CAPABILITY_ENTRY job_retention_box {
            get {
                return this.job_retention_boxField;
            }
            set {
                this.job_retention_boxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY prescribe_reset_setting {
            get {
                return this.prescribe_reset_settingField;
            }
            set {
                this.prescribe_reset_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY banner_print_check_display_setting {
            get {
                return this.banner_print_check_display_settingField;
            }
            set {
                this.banner_print_check_display_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY remote_print_restriction {
            get {
                return this.remote_print_restrictionField;
            }
            set {
                this.remote_print_restrictionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public APL_FILTER_CAPABILITY_ENTRY apl_filter {
            get {
                return this.apl_filterField;
            }
            set {
                this.apl_filterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public APL_FILTER_CONVERSION_STRING_CAPABILITY_ENTRY apl_filter_conversion_string {
            get {
                return this.apl_filter_conversion_stringField;
            }
            set {
                this.apl_filter_conversion_stringField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class FEEDER_SELECTION_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] feeder_selection_modeField;
        
        private string read_writeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("feeder_selection_mode", Order=0)]
        public string[] feeder_selection_mode {
            get {
                return this.feeder_selection_modeField;
            }
            set {
                this.feeder_selection_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_CAPABILITY_ENTRY {
        
        private string[] zoom_out_output_paper_sizeField;
        
        private string read_writeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zoom_out_output_paper_size", Order=0)]
        public string[] zoom_out_output_paper_size {
            get {
                return this.zoom_out_output_paper_sizeField;
            }
            set {
                this.zoom_out_output_paper_sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class MP_TRAY_FEED_BEHAVIOR_TYPE_CAPABILITY_ENTRY {
        
        private string[] mp_tray_feed_behaviorField;
        
        private string read_writeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mp_tray_feed_behavior", Order=0)]
        public string[] mp_tray_feed_behavior {
            get {
                return this.mp_tray_feed_behaviorField;
            }
            set {
                this.mp_tray_feed_behaviorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
}
#pragma warning restore 1591
