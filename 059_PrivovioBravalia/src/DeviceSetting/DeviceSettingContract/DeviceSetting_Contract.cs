namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class TIMER_SETTING_ENTRY {
        
        private string auto_error_clear_settingField;
        
        private int error_clear_timer_settingField;
        
        private bool error_clear_timer_settingFieldSpecified;
        
        private string auto_sleep_settingField;
        
        private int sleep_timer_settingField;
        
        private bool sleep_timer_settingFieldSpecified;
        
        private int low_power_timer_settingField;
        
        private bool low_power_timer_settingFieldSpecified;
        
        private int interrupted_copy_timer_settingField;
        
        private bool interrupted_copy_timer_settingFieldSpecified;
        
        private string auto_job_skip_settingField;
        
        private int auto_job_skip_timer_settingField;
        
        private bool auto_job_skip_timer_settingFieldSpecified;
        
        private string off_mode_timer_settingField;
        
        private string sleep_action_settingField;
        
        private DEEP_SLEEP_SETTING_ENTRY deep_sleep_settingField;
        
        private OFF_MODE_SETTING_ENTRY off_mode_settingField;
        
        private string job_separator_sleep_action_settingField;
        
        private ENERGY_SAVING_ACTION_ENTRY energy_saving_actionField;
        
        private ENERGY_SAVING_TIMER_ENTRY[] energy_saving_timerField;
        
        private string recovery_modeField;
        
        private string bam_modeField;
        
        private string off_mode_user_confirmationField;
        
        private int ping_timeoutField;
        
        private bool ping_timeoutFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string auto_error_clear_setting {
            get {
                return this.auto_error_clear_settingField;
            }
            set {
                this.auto_error_clear_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int error_clear_timer_setting {
            get {
                return this.error_clear_timer_settingField;
            }
            set {
                this.error_clear_timer_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool error_clear_timer_settingSpecified {
            get {
                return this.error_clear_timer_settingFieldSpecified;
            }
            set {
                this.error_clear_timer_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string auto_sleep_setting {
            get {
                return this.auto_sleep_settingField;
            }
            set {
                this.auto_sleep_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int sleep_timer_setting {
            get {
                return this.sleep_timer_settingField;
            }
            set {
                this.sleep_timer_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sleep_timer_settingSpecified {
            get {
                return this.sleep_timer_settingFieldSpecified;
            }
            set {
                this.sleep_timer_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int low_power_timer_setting {
            get {
                return this.low_power_timer_settingField;
            }
            set {
                this.low_power_timer_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool low_power_timer_settingSpecified {
            get {
                return this.low_power_timer_settingFieldSpecified;
            }
            set {
                this.low_power_timer_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int interrupted_copy_timer_setting {
            get {
                return this.interrupted_copy_timer_settingField;
            }
            set {
                this.interrupted_copy_timer_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool interrupted_copy_timer_settingSpecified {
            get {
                return this.interrupted_copy_timer_settingFieldSpecified;
            }
            set {
                this.interrupted_copy_timer_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string auto_job_skip_setting {
            get {
                return this.auto_job_skip_settingField;
            }
            set {
                this.auto_job_skip_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int auto_job_skip_timer_setting {
            get {
                return this.auto_job_skip_timer_settingField;
            }
            set {
                this.auto_job_skip_timer_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auto_job_skip_timer_settingSpecified {
            get {
                return this.auto_job_skip_timer_settingFieldSpecified;
            }
            set {
                this.auto_job_skip_timer_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string off_mode_timer_setting {
            get {
                return this.off_mode_timer_settingField;
            }
            set {
                this.off_mode_timer_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string sleep_action_setting {
            get {
                return this.sleep_action_settingField;
            }
            set {
                this.sleep_action_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public DEEP_SLEEP_SETTING_ENTRY deep_sleep_setting {
            get {
                return this.deep_sleep_settingField;
            }
            set {
                this.deep_sleep_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OFF_MODE_SETTING_ENTRY off_mode_setting {
            get {
                return this.off_mode_settingField;
            }
            set {
                this.off_mode_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string job_separator_sleep_action_setting {
            get {
                return this.job_separator_sleep_action_settingField;
            }
            set {
                this.job_separator_sleep_action_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ENERGY_SAVING_ACTION_ENTRY energy_saving_action {
            get {
                return this.energy_saving_actionField;
            }
            set {
                this.energy_saving_actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("energy_saving_timer", Order=14)]
        public ENERGY_SAVING_TIMER_ENTRY[] energy_saving_timer {
            get {
                return this.energy_saving_timerField;
            }
            set {
                this.energy_saving_timerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string recovery_mode {
            get {
                return this.recovery_modeField;
            }
            set {
                this.recovery_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string bam_mode {
            get {
                return this.bam_modeField;
            }
            set {
                this.bam_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string off_mode_user_confirmation {
            get {
                return this.off_mode_user_confirmationField;
            }
            set {
                this.off_mode_user_confirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int ping_timeout {
            get {
                return this.ping_timeoutField;
            }
            set {
                this.ping_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ping_timeoutSpecified {
            get {
                return this.ping_timeoutFieldSpecified;
            }
            set {
                this.ping_timeoutFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class DATE_TIME_SETTING_ENTRY {
        
        private System.DateTime date_time_settingField;
        
        private bool date_time_settingFieldSpecified;
        
        private string display_settingField;
        
        private string summer_time_settingField;
        
        private string time_zone_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string display_setting {
            get {
                return this.display_settingField;
            }
            set {
                this.display_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string summer_time_setting {
            get {
                return this.summer_time_settingField;
            }
            set {
                this.summer_time_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string time_zone_setting {
            get {
                return this.time_zone_settingField;
            }
            set {
                this.time_zone_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class OPTION_INTERFACE_SETTING_ENTRY {
        
        private string slot_1Field;
        
        private string slot_2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string slot_1 {
            get {
                return this.slot_1Field;
            }
            set {
                this.slot_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string slot_2 {
            get {
                return this.slot_2Field;
            }
            set {
                this.slot_2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class INTERFACE_BLOCK_SETTING_ENTRY {
        
        private string usb_host_settingField;
        
        private string usb_device_settingField;
        
        private OPTION_INTERFACE_SETTING_ENTRY option_interface_settingField;
        
        private string parallel_interface_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string usb_host_setting {
            get {
                return this.usb_host_settingField;
            }
            set {
                this.usb_host_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string usb_device_setting {
            get {
                return this.usb_device_settingField;
            }
            set {
                this.usb_device_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OPTION_INTERFACE_SETTING_ENTRY option_interface_setting {
            get {
                return this.option_interface_settingField;
            }
            set {
                this.option_interface_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string parallel_interface_setting {
            get {
                return this.parallel_interface_settingField;
            }
            set {
                this.parallel_interface_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class COPIES_LIMIT_SETTING_ENTRY {
        
        private int copies_limitField;
        
        private bool copies_limitFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int copies_limit {
            get {
                return this.copies_limitField;
            }
            set {
                this.copies_limitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool copies_limitSpecified {
            get {
                return this.copies_limitFieldSpecified;
            }
            set {
                this.copies_limitFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class AFTER_TREATMENT_NOTIFICATION_SETTING_ENTRY {
        
        private string duplexField;
        
        private string stapleField;
        
        private string punch_wasteField;
        
        private string max_stapleField;
        
        private string staple_punch_prohibitField;
        
        private string offset_one_page_documentsField;
        
        private string offset_each_jobField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string duplex {
            get {
                return this.duplexField;
            }
            set {
                this.duplexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string staple {
            get {
                return this.stapleField;
            }
            set {
                this.stapleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string punch_waste {
            get {
                return this.punch_wasteField;
            }
            set {
                this.punch_wasteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string max_staple {
            get {
                return this.max_stapleField;
            }
            set {
                this.max_stapleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string staple_punch_prohibit {
            get {
                return this.staple_punch_prohibitField;
            }
            set {
                this.staple_punch_prohibitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string offset_one_page_documents {
            get {
                return this.offset_one_page_documentsField;
            }
            set {
                this.offset_one_page_documentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string offset_each_job {
            get {
                return this.offset_each_jobField;
            }
            set {
                this.offset_each_jobField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class AUTO_COLOR_SELECT_SETTING_ENTRY {
        
        private int auto_color_selectField;
        
        private bool auto_color_selectFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int auto_color_select {
            get {
                return this.auto_color_selectField;
            }
            set {
                this.auto_color_selectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auto_color_selectSpecified {
            get {
                return this.auto_color_selectFieldSpecified;
            }
            set {
                this.auto_color_selectFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class WASTE_TONER_CONTAINER_NEAR_FULL_DETECT_ENTRY {
        
        private string waste_toner_container_near_full_detectField;
        
        private int waste_toner_container_near_full_detect_levelField;
        
        private bool waste_toner_container_near_full_detect_levelFieldSpecified;
        
        private string waste_toner_container_near_full_detect_notificationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string waste_toner_container_near_full_detect {
            get {
                return this.waste_toner_container_near_full_detectField;
            }
            set {
                this.waste_toner_container_near_full_detectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int waste_toner_container_near_full_detect_level {
            get {
                return this.waste_toner_container_near_full_detect_levelField;
            }
            set {
                this.waste_toner_container_near_full_detect_levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool waste_toner_container_near_full_detect_levelSpecified {
            get {
                return this.waste_toner_container_near_full_detect_levelFieldSpecified;
            }
            set {
                this.waste_toner_container_near_full_detect_levelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string waste_toner_container_near_full_detect_notification {
            get {
                return this.waste_toner_container_near_full_detect_notificationField;
            }
            set {
                this.waste_toner_container_near_full_detect_notificationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class LOW_TONER_DETECT_ENTRY {
        
        private string low_toner_detectField;
        
        private int low_toner_detect_levelField;
        
        private bool low_toner_detect_levelFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string low_toner_detect {
            get {
                return this.low_toner_detectField;
            }
            set {
                this.low_toner_detectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int low_toner_detect_level {
            get {
                return this.low_toner_detect_levelField;
            }
            set {
                this.low_toner_detect_levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool low_toner_detect_levelSpecified {
            get {
                return this.low_toner_detect_levelFieldSpecified;
            }
            set {
                this.low_toner_detect_levelFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class IMAGE_BACKGROUND_DENSITY_ADJUSTMENT_ENTRY {
        
        private string auto_copy_density_adjustment_modeField;
        
        private string manual_copy_density_adjustmentField;
        
        private string auto_scan_density_adjustment_modeField;
        
        private string manual_scan_density_adjustmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string auto_copy_density_adjustment_mode {
            get {
                return this.auto_copy_density_adjustment_modeField;
            }
            set {
                this.auto_copy_density_adjustment_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string manual_copy_density_adjustment {
            get {
                return this.manual_copy_density_adjustmentField;
            }
            set {
                this.manual_copy_density_adjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string auto_scan_density_adjustment_mode {
            get {
                return this.auto_scan_density_adjustment_modeField;
            }
            set {
                this.auto_scan_density_adjustment_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string manual_scan_density_adjustment {
            get {
                return this.manual_scan_density_adjustmentField;
            }
            set {
                this.manual_scan_density_adjustmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class IMAGE_DENSITY_ADJUSTMENT_ENTRY {
        
        private string manual_copy_density_adjustmentField;
        
        private string manual_scan_density_adjustmentField;
        
        private string manual_fax_density_adjustmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string manual_copy_density_adjustment {
            get {
                return this.manual_copy_density_adjustmentField;
            }
            set {
                this.manual_copy_density_adjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string manual_scan_density_adjustment {
            get {
                return this.manual_scan_density_adjustmentField;
            }
            set {
                this.manual_scan_density_adjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string manual_fax_density_adjustment {
            get {
                return this.manual_fax_density_adjustmentField;
            }
            set {
                this.manual_fax_density_adjustmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ADJUSTMENT_SETTING_ENTRY {
        
        private IMAGE_DENSITY_ADJUSTMENT_ENTRY image_density_adjustment_settingField;
        
        private IMAGE_BACKGROUND_DENSITY_ADJUSTMENT_ENTRY image_background_density_adjustment_settingField;
        
        private string black_line_reduction_settingField;
        
        private string lcd_density_adjustment_settingField;
        
        private string first_print_positionField;
        
        private string silent_mode_settingField;
        
        private string print_density_settingField;
        
        private LOW_TONER_DETECT_ENTRY low_toner_detect_settingField;
        
        private string lcd_backlight_settingField;
        
        private string highlands_mode_settingField;
        
        private int mc_settingField;
        
        private bool mc_settingFieldSpecified;

        private string document_processor_detection_modeField;

        private string priority_feeder_automatic_changeField;

        private string silent_mode_change_of_each_jobField;

        private string auto_drum_refresh_actionField;

        private string drum_heater_settingField;

        private string copy_sharpnessField;

        private string copy_sharpness_emphasisField;

        private string send_box_sharpnessField;

        private string send_box_sharpness_emphasisField;

        private string copy_contrastField;

        private string send_box_contrastField;

        private string punch_precise_settingField;

        private WASTE_TONER_CONTAINER_NEAR_FULL_DETECT_ENTRY waste_toner_container_near_full_detect_settingField;

        private string dp_skew_correctionField;

        private string lamp_out_mode_settingField;

        private string mc_cln_settingField;

        private string decurl_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IMAGE_DENSITY_ADJUSTMENT_ENTRY image_density_adjustment_setting {
            get {
                return this.image_density_adjustment_settingField;
            }
            set {
                this.image_density_adjustment_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IMAGE_BACKGROUND_DENSITY_ADJUSTMENT_ENTRY image_background_density_adjustment_setting {
            get {
                return this.image_background_density_adjustment_settingField;
            }
            set {
                this.image_background_density_adjustment_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string black_line_reduction_setting {
            get {
                return this.black_line_reduction_settingField;
            }
            set {
                this.black_line_reduction_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string lcd_density_adjustment_setting {
            get {
                return this.lcd_density_adjustment_settingField;
            }
            set {
                this.lcd_density_adjustment_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string first_print_position {
            get {
                return this.first_print_positionField;
            }
            set {
                this.first_print_positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string silent_mode_setting {
            get {
                return this.silent_mode_settingField;
            }
            set {
                this.silent_mode_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string print_density_setting {
            get {
                return this.print_density_settingField;
            }
            set {
                this.print_density_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LOW_TONER_DETECT_ENTRY low_toner_detect_setting {
            get {
                return this.low_toner_detect_settingField;
            }
            set {
                this.low_toner_detect_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string lcd_backlight_setting {
            get {
                return this.lcd_backlight_settingField;
            }
            set {
                this.lcd_backlight_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string highlands_mode_setting {
            get {
                return this.highlands_mode_settingField;
            }
            set {
                this.highlands_mode_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int mc_setting {
            get {
                return this.mc_settingField;
            }
            set {
                this.mc_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mc_settingSpecified {
            get {
                return this.mc_settingFieldSpecified;
            }
            set {
                this.mc_settingFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string document_processor_detection_mode
        {
            get
            {
                return this.document_processor_detection_modeField;
            }
            set
            {
                this.document_processor_detection_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string priority_feeder_automatic_change
        {
            get
            {
                return this.priority_feeder_automatic_changeField;
            }
            set
            {
                this.priority_feeder_automatic_changeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string silent_mode_change_of_each_job
        {
            get
            {
                return this.silent_mode_change_of_each_jobField;
            }
            set
            {
                this.silent_mode_change_of_each_jobField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string auto_drum_refresh_action
        {
            get
            {
                return this.auto_drum_refresh_actionField;
            }
            set
            {
                this.auto_drum_refresh_actionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string drum_heater_setting
        {
            get
            {
                return this.drum_heater_settingField;
            }
            set
            {
                this.drum_heater_settingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string copy_sharpness
        {
            get
            {
                return this.copy_sharpnessField;
            }
            set
            {
                this.copy_sharpnessField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public string copy_sharpness_emphasis
        {
            get
            {
                return this.copy_sharpness_emphasisField;
            }
            set
            {
                this.copy_sharpness_emphasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public string send_box_sharpness
        {
            get
            {
                return this.send_box_sharpnessField;
            }
            set
            {
                this.send_box_sharpnessField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string send_box_sharpness_emphasis
        {
            get
            {
                return this.send_box_sharpness_emphasisField;
            }
            set
            {
                this.send_box_sharpness_emphasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public string copy_contrast
        {
            get
            {
                return this.copy_contrastField;
            }
            set
            {
                this.copy_contrastField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public string send_box_contrast
        {
            get
            {
                return this.send_box_contrastField;
            }
            set
            {
                this.send_box_contrastField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public string punch_precise_setting
        {
            get
            {
                return this.punch_precise_settingField;
            }
            set
            {
                this.punch_precise_settingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public WASTE_TONER_CONTAINER_NEAR_FULL_DETECT_ENTRY waste_toner_container_near_full_detect_setting
        {
            get
            {
                return this.waste_toner_container_near_full_detect_settingField;
            }
            set
            {
                this.waste_toner_container_near_full_detect_settingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public string dp_skew_correction
        {
            get
            {
                return this.dp_skew_correctionField;
            }
            set
            {
                this.dp_skew_correctionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public string lamp_out_mode_setting
        {
            get
            {
                return this.lamp_out_mode_settingField;
            }
            set
            {
                this.lamp_out_mode_settingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public string mc_cln_setting
        {
            get
            {
                return this.mc_cln_settingField;
            }
            set
            {
                this.mc_cln_settingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public string decurl_setting
        {
            get
            {
                return this.decurl_settingField;
            }
            set
            {
                this.decurl_settingField = value;
            }
        }
    }
}
