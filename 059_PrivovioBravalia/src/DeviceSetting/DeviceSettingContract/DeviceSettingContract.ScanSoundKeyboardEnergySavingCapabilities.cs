namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SCAN_ORIGINAL_SETTING_CAPABILITY_ENTRY {
        
        private CUSTOM_MEDIA_SIZE_CAPABILITY_ENTRY scan_original_custom_sizeField;
        
        private SCAN_ORIGINAL_AUTO_DETECT_SWITCH_CAPABILITY_ENTRY scan_original_size_auto_detect_switchField;
        
        private OCCURRENCE_ON_OFF_TYPE_CAPABILITY_ENTRY scan_original_custom_size_enableField;
        
        private SCAN_ORIGINAL_UNDETECTED_ORIGINAL_SETTING_CAPABILITY_ENTRY scan_original_undetected_original_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY scan_original_dp_auto_detect_original_sizeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY scan_original_unknown_original_copy_actionField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY scan_original_undetected_original_output_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CUSTOM_MEDIA_SIZE_CAPABILITY_ENTRY scan_original_custom_size {
            get {
                return this.scan_original_custom_sizeField;
            }
            set {
                this.scan_original_custom_sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SCAN_ORIGINAL_AUTO_DETECT_SWITCH_CAPABILITY_ENTRY scan_original_size_auto_detect_switch {
            get {
                return this.scan_original_size_auto_detect_switchField;
            }
            set {
                this.scan_original_size_auto_detect_switchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OCCURRENCE_ON_OFF_TYPE_CAPABILITY_ENTRY scan_original_custom_size_enable {
            get {
                return this.scan_original_custom_size_enableField;
            }
            set {
                this.scan_original_custom_size_enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SCAN_ORIGINAL_UNDETECTED_ORIGINAL_SETTING_CAPABILITY_ENTRY scan_original_undetected_original_setting {
            get {
                return this.scan_original_undetected_original_settingField;
            }
            set {
                this.scan_original_undetected_original_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY scan_original_dp_auto_detect_original_size {
            get {
                return this.scan_original_dp_auto_detect_original_sizeField;
            }
            set {
                this.scan_original_dp_auto_detect_original_sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY scan_original_unknown_original_copy_action {
            get {
                return this.scan_original_unknown_original_copy_actionField;
            }
            set {
                this.scan_original_unknown_original_copy_actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY scan_original_undetected_original_output_mode {
            get {
                return this.scan_original_undetected_original_output_modeField;
            }
            set {
                this.scan_original_undetected_original_output_modeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class JOB_FINISH_SOUND_TYPE_CAPABILITY_ENTRY {
        
        private string[] job_finish_soundField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("job_finish_sound", Order=0)]
        public string[] job_finish_sound {
            get {
                return this.job_finish_soundField;
            }
            set {
                this.job_finish_soundField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SOUND_SETTING_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY volumeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY key_confirmationField;
        
        private JOB_FINISH_SOUND_TYPE_CAPABILITY_ENTRY job_finishField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY readyField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY warningField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY usb_key_board_key_confirmationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY key_confirmation {
            get {
                return this.key_confirmationField;
            }
            set {
                this.key_confirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JOB_FINISH_SOUND_TYPE_CAPABILITY_ENTRY job_finish {
            get {
                return this.job_finishField;
            }
            set {
                this.job_finishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ready {
            get {
                return this.readyField;
            }
            set {
                this.readyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY usb_key_board_key_confirmation {
            get {
                return this.usb_key_board_key_confirmationField;
            }
            set {
                this.usb_key_board_key_confirmationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class KEY_BOARD_INPUT_TYPE_CAPABILITY_ENTRY {
        
        private string[] key_board_inputField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("key_board_input", Order=0)]
        public string[] key_board_input {
            get {
                return this.key_board_inputField;
            }
            set {
                this.key_board_inputField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class USB_KEY_BOARD_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] usb_key_board_modeField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("usb_key_board_mode", Order=0)]
        public string[] usb_key_board_mode {
            get {
                return this.usb_key_board_modeField;
            }
            set {
                this.usb_key_board_modeField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class FULL_KEY_BOARD_SETTING_TYPE_CAPABILITY_ENTRY {
        
        private string[] full_key_board_settingField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("full_key_board_setting", Order=0)]
        public string[] full_key_board_setting {
            get {
                return this.full_key_board_settingField;
            }
            set {
                this.full_key_board_settingField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class KEY_BOARD_SETTING_CAPABILITY_ENTRY {
        
        private FULL_KEY_BOARD_SETTING_TYPE_CAPABILITY_ENTRY full_key_boardField;
        
        private USB_KEY_BOARD_MODE_TYPE_CAPABILITY_ENTRY usb_key_boardField;
        
        private KEY_BOARD_INPUT_TYPE_CAPABILITY_ENTRY key_board_input_typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FULL_KEY_BOARD_SETTING_TYPE_CAPABILITY_ENTRY full_key_board {
            get {
                return this.full_key_boardField;
            }
            set {
                this.full_key_boardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public USB_KEY_BOARD_MODE_TYPE_CAPABILITY_ENTRY usb_key_board {
            get {
                return this.usb_key_boardField;
            }
            set {
                this.usb_key_boardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public KEY_BOARD_INPUT_TYPE_CAPABILITY_ENTRY key_board_input_type {
            get {
                return this.key_board_input_typeField;
            }
            set {
                this.key_board_input_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class INPUT_INCH_CENTIMETER_TYPE_CAPABILITY_ENTRY {
        
        private string[] input_inch_centimeterField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("input_inch_centimeter", Order=0)]
        public string[] input_inch_centimeter {
            get {
                return this.input_inch_centimeterField;
            }
            set {
                this.input_inch_centimeterField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class CENTI_INCH_SWITCH_SETTING_CAPABILITY_ENTRY {
        
        private INPUT_INCH_CENTIMETER_TYPE_CAPABILITY_ENTRY input_inch_centimeter_switch_settingField;
        
        private INPUT_INCH_CENTIMETER_TYPE_CAPABILITY_ENTRY original_auto_detect_inch_centimeter_switch_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public INPUT_INCH_CENTIMETER_TYPE_CAPABILITY_ENTRY input_inch_centimeter_switch_setting {
            get {
                return this.input_inch_centimeter_switch_settingField;
            }
            set {
                this.input_inch_centimeter_switch_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public INPUT_INCH_CENTIMETER_TYPE_CAPABILITY_ENTRY original_auto_detect_inch_centimeter_switch_setting {
            get {
                return this.original_auto_detect_inch_centimeter_switch_settingField;
            }
            set {
                this.original_auto_detect_inch_centimeter_switch_settingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class OVERWRITE_FREQUENCY_TYPE_CAPABILITY_ENTRY {
        
        private string[] overwrite_frequencyField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("overwrite_frequency", Order=0)]
        public string[] overwrite_frequency {
            get {
                return this.overwrite_frequencyField;
            }
            set {
                this.overwrite_frequencyField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURITY_KIT_SETTING_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY security_setting_passwordField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY data_for_generating_encryption_keyField;
        
        private OVERWRITE_FREQUENCY_TYPE_CAPABILITY_ENTRY hdd_overwrite_frequencyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY security_setting_password {
            get {
                return this.security_setting_passwordField;
            }
            set {
                this.security_setting_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY data_for_generating_encryption_key {
            get {
                return this.data_for_generating_encryption_keyField;
            }
            set {
                this.data_for_generating_encryption_keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OVERWRITE_FREQUENCY_TYPE_CAPABILITY_ENTRY hdd_overwrite_frequency {
            get {
                return this.hdd_overwrite_frequencyField;
            }
            set {
                this.hdd_overwrite_frequencyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class RECOVERY_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] recovery_modeField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("recovery_mode", Order=0)]
        public string[] recovery_mode {
            get {
                return this.recovery_modeField;
            }
            set {
                this.recovery_modeField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class ENERGY_SAVING_TIMER_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_TIME_CAPABILITY_ENTRY sleep_in_timerField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY sleep_in_timer_enableField;
        
        private VARIABLE_TYPE_TIME_CAPABILITY_ENTRY sleep_out_timerField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY sleep_out_timer_enableField;
        
        private WEEK_TYPE_CAPABILITY_ENTRY day_of_the_weekField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_TIME_CAPABILITY_ENTRY sleep_in_timer {
            get {
                return this.sleep_in_timerField;
            }
            set {
                this.sleep_in_timerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY sleep_in_timer_enable {
            get {
                return this.sleep_in_timer_enableField;
            }
            set {
                this.sleep_in_timer_enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_TIME_CAPABILITY_ENTRY sleep_out_timer {
            get {
                return this.sleep_out_timerField;
            }
            set {
                this.sleep_out_timerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY sleep_out_timer_enable {
            get {
                return this.sleep_out_timer_enableField;
            }
            set {
                this.sleep_out_timer_enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public WEEK_TYPE_CAPABILITY_ENTRY day_of_the_week {
            get {
                return this.day_of_the_weekField;
            }
            set {
                this.day_of_the_weekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class VARIABLE_TYPE_TIME_CAPABILITY_ENTRY {
        
        private System.DateTime min_time_settingField;
        
        private System.DateTime max_time_settingField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=0)]
        public System.DateTime min_time_setting {
            get {
                return this.min_time_settingField;
            }
            set {
                this.min_time_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=1)]
        public System.DateTime max_time_setting {
            get {
                return this.max_time_settingField;
            }
            set {
                this.max_time_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class ENERGY_SAVING_ACTION_RETRY_RULE_TYPE_CAPABILITY_ENTRY {
        
        private string[] energy_saving_action_retry_ruleField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("energy_saving_action_retry_rule", Order=0)]
        public string[] energy_saving_action_retry_rule {
            get {
                return this.energy_saving_action_retry_ruleField;
            }
            set {
                this.energy_saving_action_retry_ruleField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class ENERGY_SAVING_ACTION_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY enableField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY retry_intervalField;
        
        private ENERGY_SAVING_ACTION_RETRY_RULE_TYPE_CAPABILITY_ENTRY retry_ruleField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY retry_countField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY retry_interval {
            get {
                return this.retry_intervalField;
            }
            set {
                this.retry_intervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ENERGY_SAVING_ACTION_RETRY_RULE_TYPE_CAPABILITY_ENTRY retry_rule {
            get {
                return this.retry_ruleField;
            }
            set {
                this.retry_ruleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY retry_count {
            get {
                return this.retry_countField;
            }
            set {
                this.retry_countField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class OFF_MODE_SETTING_CAPABILITY_ENTRY {
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY networkField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY usb_cableField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY usb_hostField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY ram_diskField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY option_nicField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY parallelField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY faxField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY urdsField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY hypas_applicationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY usb_cable {
            get {
                return this.usb_cableField;
            }
            set {
                this.usb_cableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY usb_host {
            get {
                return this.usb_hostField;
            }
            set {
                this.usb_hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY ram_disk {
            get {
                return this.ram_diskField;
            }
            set {
                this.ram_diskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY option_nic {
            get {
                return this.option_nicField;
            }
            set {
                this.option_nicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY parallel {
            get {
                return this.parallelField;
            }
            set {
                this.parallelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY urds {
            get {
                return this.urdsField;
            }
            set {
                this.urdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY hypas_application {
            get {
                return this.hypas_applicationField;
            }
            set {
                this.hypas_applicationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY {
        
        private string[] state_shift_permiField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("state_shift_permi", Order=0)]
        public string[] state_shift_permi {
            get {
                return this.state_shift_permiField;
            }
            set {
                this.state_shift_permiField = value;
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
}
