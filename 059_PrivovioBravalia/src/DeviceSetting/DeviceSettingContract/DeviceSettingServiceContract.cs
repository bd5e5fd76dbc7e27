namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class RAM_DISK_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY ram_disk_modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY ram_disk_sizeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ram_disk_mode {
            get {
                return this.ram_disk_modeField;
            }
            set {
                this.ram_disk_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY ram_disk_size {
            get {
                return this.ram_disk_sizeField;
            }
            set {
                this.ram_disk_sizeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class GEOLOCATION_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY geolocation_enableField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY latitudeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY longitudeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY altitudeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY geolocation_enable {
            get {
                return this.geolocation_enableField;
            }
            set {
                this.geolocation_enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class INSPECTION_LOG_SENDING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY logging_enableField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY sending_enableField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY log_countField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY destinationField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subjectField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY logging_enable {
            get {
                return this.logging_enableField;
            }
            set {
                this.logging_enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY sending_enable {
            get {
                return this.sending_enableField;
            }
            set {
                this.sending_enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY log_count {
            get {
                return this.log_countField;
            }
            set {
                this.log_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class INSPECTION_LOG_SETTING_CAPABILITY_ENTRY {
        
        private INSPECTION_LOG_SENDING_CAPABILITY_ENTRY access_logField;
        
        private INSPECTION_LOG_SENDING_CAPABILITY_ENTRY operation_logField;
        
        private INSPECTION_LOG_SENDING_CAPABILITY_ENTRY security_communication_logField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public INSPECTION_LOG_SENDING_CAPABILITY_ENTRY access_log {
            get {
                return this.access_logField;
            }
            set {
                this.access_logField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public INSPECTION_LOG_SENDING_CAPABILITY_ENTRY operation_log {
            get {
                return this.operation_logField;
            }
            set {
                this.operation_logField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public INSPECTION_LOG_SENDING_CAPABILITY_ENTRY security_communication_log {
            get {
                return this.security_communication_logField;
            }
            set {
                this.security_communication_logField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class JOB_ACCOUNTING_MODE_TYPE_CAPABILITY_ENTRY {
        private string[] job_accounting_modeField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("job_accounting_mode", Order=0)]
        public string[] job_accounting_mode {
            get {
                return this.job_accounting_modeField;
            }
            set {
                this.job_accounting_modeField = value;
            }
        }
        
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class JOB_ACCOUNTING_SETTING_CAPABILITY_ENTRY {
        
        private JOB_ACCOUNTING_MODE_TYPE_CAPABILITY_ENTRY modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JOB_ACCOUNTING_MODE_TYPE_CAPABILITY_ENTRY mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class LOGICAL_INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY usb_storageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY usb_storage {
            get {
                return this.usb_storageField;
            }
            set {
                this.usb_storageField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class STORE_JOB_STATUS_DISPLAY_ITEM_TYPE_CAPABILITY_ENTRY {
        
        private string[] store_job_status_display_itemField;
        
        private string read_writeField;

        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("store_job_status_display_item", Order=0)]
        public string[] store_job_status_display_item {
            get {
                return this.store_job_status_display_itemField;
            }
            set {
                this.store_job_status_display_itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SEND_JOB_STATUS_DISPLAY_ITEM_TYPE_CAPABILITY_ENTRY {
        
        private string[] send_job_status_display_itemField;
        
        private string read_writeField;

        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("send_job_status_display_item", Order=0)]
        public string[] send_job_status_display_item {
            get {
                return this.send_job_status_display_itemField;
            }
            set {
                this.send_job_status_display_itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class PRINT_JOB_STATUS_DISPLAY_ITEM_TYPE_CAPABILITY_ENTRY {
        
        private string[] print_job_status_display_itemField;
        
        private string read_writeField;

        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("print_job_status_display_item", Order=0)]
        public string[] print_job_status_display_item {
            get {
                return this.print_job_status_display_itemField;
            }
            set {
                this.print_job_status_display_itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class PJL_JOB_NAME_DISPLAY_TYPE_CAPABILITY_ENTRY {
        
        private string[] pjl_job_name_displayField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("pjl_job_name_display", Order=0)]
        public string[] pjl_job_name_display {
            get {
                return this.pjl_job_name_displayField;
            }
            set {
                this.pjl_job_name_displayField = value;
            }
        }
        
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class JOB_DISPLAY_SETTING_CAPABILITY_ENTRY {
        
        private PJL_JOB_NAME_DISPLAY_TYPE_CAPABILITY_ENTRY pjl_job_name_displayField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY pjl_user_name_displayField;
        
        private PRINT_JOB_STATUS_DISPLAY_ITEM_TYPE_CAPABILITY_ENTRY print_job_status_display_itemField;
        
        private SEND_JOB_STATUS_DISPLAY_ITEM_TYPE_CAPABILITY_ENTRY send_job_status_display_itemField;
        
        private STORE_JOB_STATUS_DISPLAY_ITEM_TYPE_CAPABILITY_ENTRY store_job_status_display_itemField;
        
        private JOB_LOG_DISPLAY_MODE_TYPE_CAPABILITY_ENTRY job_status_display_modeField;
        
        private JOB_LOG_DISPLAY_MODE_TYPE_CAPABILITY_ENTRY fax_communication_log_display_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PJL_JOB_NAME_DISPLAY_TYPE_CAPABILITY_ENTRY pjl_job_name_display {
            get {
                return this.pjl_job_name_displayField;
            }
            set {
                this.pjl_job_name_displayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY pjl_user_name_display {
            get {
                return this.pjl_user_name_displayField;
            }
            set {
                this.pjl_user_name_displayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PRINT_JOB_STATUS_DISPLAY_ITEM_TYPE_CAPABILITY_ENTRY print_job_status_display_item {
            get {
                return this.print_job_status_display_itemField;
            }
            set {
                this.print_job_status_display_itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SEND_JOB_STATUS_DISPLAY_ITEM_TYPE_CAPABILITY_ENTRY send_job_status_display_item {
            get {
                return this.send_job_status_display_itemField;
            }
            set {
                this.send_job_status_display_itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public STORE_JOB_STATUS_DISPLAY_ITEM_TYPE_CAPABILITY_ENTRY store_job_status_display_item {
            get {
                return this.store_job_status_display_itemField;
            }
            set {
                this.store_job_status_display_itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public JOB_LOG_DISPLAY_MODE_TYPE_CAPABILITY_ENTRY job_status_display_mode {
            get {
                return this.job_status_display_modeField;
            }
            set {
                this.job_status_display_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public JOB_LOG_DISPLAY_MODE_TYPE_CAPABILITY_ENTRY fax_communication_log_display_mode {
            get {
                return this.fax_communication_log_display_modeField;
            }
            set {
                this.fax_communication_log_display_modeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class JOB_LOG_DISPLAY_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] job_log_display_modeField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("job_log_display_mode", Order=0)]
        public string[] job_log_display_mode {
            get {
                return this.job_log_display_modeField;
            }
            set {
                this.job_log_display_modeField = value;
            }
        }
        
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class STAPLE_POSITION_TYPE_CAPABILITY_ENTRY {
        
        private string[] staple_positionField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("staple_position", Order=0)]
        public string[] staple_position {
            get {
                return this.staple_positionField;
            }
            set {
                this.staple_positionField = value;
            }
        }
        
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class STAPLE_JOB_FINISHER_JAM_RECOVERY_TYPE_CAPABILITY_ENTRY {
        
        private string[] staple_job_finisher_jam_recoveryField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("staple_job_finisher_jam_recovery", Order=0)]
        public string[] staple_job_finisher_jam_recovery {
            get {
                return this.staple_job_finisher_jam_recoveryField;
            }
            set {
                this.staple_job_finisher_jam_recoveryField = value;
            }
        }
        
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class FINISHER_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY manual_staple_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY manual_staple_auto_clear_timerField;
        
        private STAPLE_JOB_FINISHER_JAM_RECOVERY_TYPE_CAPABILITY_ENTRY staple_job_jam_recovery_settingField;
        
        private STAPLE_POSITION_TYPE_CAPABILITY_ENTRY staple_position_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY manual_staple_setting {
            get {
                return this.manual_staple_settingField;
            }
            set {
                this.manual_staple_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY manual_staple_auto_clear_timer {
            get {
                return this.manual_staple_auto_clear_timerField;
            }
            set {
                this.manual_staple_auto_clear_timerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public STAPLE_JOB_FINISHER_JAM_RECOVERY_TYPE_CAPABILITY_ENTRY staple_job_jam_recovery_setting {
            get {
                return this.staple_job_jam_recovery_settingField;
            }
            set {
                this.staple_job_jam_recovery_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public STAPLE_POSITION_TYPE_CAPABILITY_ENTRY staple_position_setting {
            get {
                return this.staple_position_settingField;
            }
            set {
                this.staple_position_settingField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class STAMP_DATE_FORMAT_TYPE_CAPABILITY_ENTRY {
        
        private string[] stamp_date_formatField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("stamp_date_format", Order=0)]
        public string[] stamp_date_format {
            get {
                return this.stamp_date_formatField;
            }
            set {
                this.stamp_date_formatField = value;
            }
        }
        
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY {
        
        private string[] stamp_additional_informationField;
        
        private string read_writeField;

        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("stamp_additional_information", Order=0)]
        public string[] stamp_additional_information {
            get {
                return this.stamp_additional_informationField;
            }
            set {
                this.stamp_additional_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class STAMP_ADDITIONAL_INFORMATION_SETTING_CAPABILITY_ENTRY {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY variable_type_string_capabilityField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY variable_type_string_capability {
            get {
                return this.variable_type_string_capabilityField;
            }
            set {
                this.variable_type_string_capabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }
}
