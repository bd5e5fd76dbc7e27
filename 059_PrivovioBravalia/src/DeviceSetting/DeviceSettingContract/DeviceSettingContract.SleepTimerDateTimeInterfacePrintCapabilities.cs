using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class DEEP_SLEEP_SETTING_CAPABILITY_ENTRY
    {
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY networkField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY usb_cableField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY ram_diskField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY ic_card_readerField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY option_nicField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY faxField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY parallelField;

        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY hypas_applicationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY usb_cable {
            get {
                return this.usb_cableField;
            }
            set {
                this.usb_cableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY ram_disk {
            get {
                return this.ram_diskField;
            }
            set {
                this.ram_diskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY ic_card_reader {
            get {
                return this.ic_card_readerField;
            }
            set {
                this.ic_card_readerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY option_nic {
            get {
                return this.option_nicField;
            }
            set {
                this.option_nicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY parallel {
            get {
                return this.parallelField;
            }
            set {
                this.parallelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY hypas_application {
            get {
                return this.hypas_applicationField;
            }
            set {
                this.hypas_applicationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SLEEP_ACTION_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] sleep_actionField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sleep_action", Order=0)]
        public string[] sleep_action {
            get {
                return this.sleep_actionField;
            }
            set {
                this.sleep_actionField = value;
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
    public partial class OFF_MODE_TIMER_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] off_mode_timerField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("off_mode_timer", Order=0)]
        public string[] off_mode_timer {
            get {
                return this.off_mode_timerField;
            }
            set {
                this.off_mode_timerField = value;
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
    public partial class TIMER_SETTING_CAPABILITY_ENTRY
    {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_error_clear_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY error_clear_timer_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_sleep_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY sleep_timer_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY low_power_timer_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY interrupted_copy_timer_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_job_skip_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_job_skip_timer_settingField;
        
        private OFF_MODE_TIMER_TYPE_CAPABILITY_ENTRY off_mode_timer_settingField;
        
        private SLEEP_ACTION_TYPE_CAPABILITY_ENTRY sleep_action_settingField;
        
        private DEEP_SLEEP_SETTING_CAPABILITY_ENTRY deep_sleep_settingField;
        
        private OFF_MODE_SETTING_CAPABILITY_ENTRY off_mode_settingField;
        
        private STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY job_separator_sleep_action_settingField;
        
        private ENERGY_SAVING_ACTION_CAPABILITY_ENTRY energy_saving_actionField;
        
        private ENERGY_SAVING_TIMER_CAPABILITY_ENTRY energy_saving_timerField;
        
        private RECOVERY_MODE_TYPE_CAPABILITY_ENTRY recovery_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY bam_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY off_mode_user_confirmationField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY ping_timeoutField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_error_clear_setting {
            get {
                return this.auto_error_clear_settingField;
            }
            set {
                this.auto_error_clear_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY error_clear_timer_setting {
            get {
                return this.error_clear_timer_settingField;
            }
            set {
                this.error_clear_timer_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_sleep_setting {
            get {
                return this.auto_sleep_settingField;
            }
            set {
                this.auto_sleep_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY sleep_timer_setting {
            get {
                return this.sleep_timer_settingField;
            }
            set {
                this.sleep_timer_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY low_power_timer_setting {
            get {
                return this.low_power_timer_settingField;
            }
            set {
                this.low_power_timer_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY interrupted_copy_timer_setting {
            get {
                return this.interrupted_copy_timer_settingField;
            }
            set {
                this.interrupted_copy_timer_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_job_skip_setting {
            get {
                return this.auto_job_skip_settingField;
            }
            set {
                this.auto_job_skip_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_job_skip_timer_setting {
            get {
                return this.auto_job_skip_timer_settingField;
            }
            set {
                this.auto_job_skip_timer_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public OFF_MODE_TIMER_TYPE_CAPABILITY_ENTRY off_mode_timer_setting {
            get {
                return this.off_mode_timer_settingField;
            }
            set {
                this.off_mode_timer_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SLEEP_ACTION_TYPE_CAPABILITY_ENTRY sleep_action_setting {
            get {
                return this.sleep_action_settingField;
            }
            set {
                this.sleep_action_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public DEEP_SLEEP_SETTING_CAPABILITY_ENTRY deep_sleep_setting {
            get {
                return this.deep_sleep_settingField;
            }
            set {
                this.deep_sleep_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OFF_MODE_SETTING_CAPABILITY_ENTRY off_mode_setting {
            get {
                return this.off_mode_settingField;
            }
            set {
                this.off_mode_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public STATE_SHIFT_PERMISSION_CAPABILITY_ENTRY job_separator_sleep_action_setting {
            get {
                return this.job_separator_sleep_action_settingField;
            }
            set {
                this.job_separator_sleep_action_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ENERGY_SAVING_ACTION_CAPABILITY_ENTRY energy_saving_action {
            get {
                return this.energy_saving_actionField;
            }
            set {
                this.energy_saving_actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ENERGY_SAVING_TIMER_CAPABILITY_ENTRY energy_saving_timer {
            get {
                return this.energy_saving_timerField;
            }
            set {
                this.energy_saving_timerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public RECOVERY_MODE_TYPE_CAPABILITY_ENTRY recovery_mode {
            get {
                return this.recovery_modeField;
            }
            set {
                this.recovery_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY bam_mode {
            get {
                return this.bam_modeField;
            }
            set {
                this.bam_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY off_mode_user_confirmation {
            get {
                return this.off_mode_user_confirmationField;
            }
            set {
                this.off_mode_user_confirmationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY ping_timeout {
            get {
                return this.ping_timeoutField;
            }
            set {
                this.ping_timeoutField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class TIME_ZONE_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] time_zoneField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("time_zone", Order=0)]
        public string[] time_zone {
            get {
                return this.time_zoneField;
            }
            set {
                this.time_zoneField = value;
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
    public partial class TIME_DISPLAY_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] time_displayField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("time_display", Order=0)]
        public string[] time_display {
            get {
                return this.time_displayField;
            }
            set {
                this.time_displayField = value;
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
    public partial class DATE_TIME_SETTING_CAPABILITY_ENTRY
    {
        
        private VARIABLE_TYPE_DATETIME_CAPABILITY_ENTRY date_time_settingField;
        
        private TIME_DISPLAY_TYPE_CAPABILITY_ENTRY display_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY summer_time_settingField;
        
        private TIME_ZONE_TYPE_CAPABILITY_ENTRY time_zone_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_DATETIME_CAPABILITY_ENTRY date_time_setting {
            get {
                return this.date_time_settingField;
            }
            set {
                this.date_time_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TIME_DISPLAY_TYPE_CAPABILITY_ENTRY display_setting {
            get {
                return this.display_settingField;
            }
            set {
                this.display_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY summer_time_setting {
            get {
                return this.summer_time_settingField;
            }
            set {
                this.summer_time_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TIME_ZONE_TYPE_CAPABILITY_ENTRY time_zone_setting {
            get {
                return this.time_zone_settingField;
            }
            set {
                this.time_zone_settingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class OPTION_INTERFACE_SETTING_CAPABILITY_ENTRY
    {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY slot_1Field;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY slot_2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY slot_1 {
            get {
                return this.slot_1Field;
            }
            set {
                this.slot_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY slot_2 {
            get {
                return this.slot_2Field;
            }
            set {
                this.slot_2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY
    {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY usb_host_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY usb_device_settingField;
        
        private OPTION_INTERFACE_SETTING_CAPABILITY_ENTRY option_interface_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY parallel_interface_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY usb_host_setting {
            get {
                return this.usb_host_settingField;
            }
            set {
                this.usb_host_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY usb_device_setting {
            get {
                return this.usb_device_settingField;
            }
            set {
                this.usb_device_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OPTION_INTERFACE_SETTING_CAPABILITY_ENTRY option_interface_setting {
            get {
                return this.option_interface_settingField;
            }
            set {
                this.option_interface_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY parallel_interface_setting {
            get {
                return this.parallel_interface_settingField;
            }
            set {
                this.parallel_interface_settingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class COPIES_LIMIT_SETTING_CAPABILITY_ENTRY
    {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY copies_limitField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY copies_limit {
            get {
                return this.copies_limitField;
            }
            set {
                this.copies_limitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class AFTER_TREATMENT_NOTIFICATION_SETTING_CAPABILITY_ENTRY
    {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY duplexField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY stapleField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY punch_wasteField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY max_stapleField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY staple_punch_prohibitField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY offset_one_page_documentsField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY offset_each_jobField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY duplex {
            get {
                return this.duplexField;
            }
            set {
                this.duplexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY staple {
            get {
                return this.stapleField;
            }
            set {
                this.stapleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY punch_waste {
            get {
                return this.punch_wasteField;
            }
            set {
                this.punch_wasteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY max_staple {
            get {
                return this.max_stapleField;
            }
            set {
                this.max_stapleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY staple_punch_prohibit {
            get {
                return this.staple_punch_prohibitField;
            }
            set {
                this.staple_punch_prohibitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY offset_one_page_documents {
            get {
                return this.offset_one_page_documentsField;
            }
            set {
                this.offset_one_page_documentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY offset_each_job {
            get {
                return this.offset_each_jobField;
            }
            set {
                this.offset_each_jobField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class AUTO_COLOR_SELECT_SETTING_CAPABILITY_ENTRY
    {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_color_selectField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY auto_color_select {
            get {
                return this.auto_color_selectField;
            }
            set {
                this.auto_color_selectField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class DECURL_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] decurlField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("decurl", Order=0)]
        public string[] decurl {
            get {
                return this.decurlField;
            }
            set {
                this.decurlField = value;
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
    public partial class WASTE_TONER_CONTAINER_NEAR_FULL_DETECT_CAPABILITY_ENTRY
    {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY waste_toner_container_near_full_detectField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY waste_toner_container_near_full_detect_levelField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY waste_toner_container_near_full_detect_notificationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY waste_toner_container_near_full_detect {
            get {
                return this.waste_toner_container_near_full_detectField;
            }
            set {
                this.waste_toner_container_near_full_detectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY waste_toner_container_near_full_detect_level {
            get {
                return this.waste_toner_container_near_full_detect_levelField;
            }
            set {
                this.waste_toner_container_near_full_detect_levelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY waste_toner_container_near_full_detect_notification {
            get {
                return this.waste_toner_container_near_full_detect_notificationField;
            }
            set {
                this.waste_toner_container_near_full_detect_notificationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class CONTRAST_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] contrastField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contrast", Order=0)]
        public string[] contrast {
            get {
                return this.contrastField;
            }
            set {
                this.contrastField = value;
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
    public partial class SHARPNESS_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] sharpnessField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sharpness", Order=0)]
        public string[] sharpness {
            get {
                return this.sharpnessField;
            }
            set {
                this.sharpnessField = value;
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
    public partial class AUTO_DRUM_REFRESH_ACTION_TYPE_CAPABILITY_ENTRY
    {

        private string[] auto_drum_refresh_actionField;

        private string read_writeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("auto_drum_refresh_action", Order=0)]
        public string[] auto_drum_refresh_action {
            get {
                return this.auto_drum_refresh_actionField;
            }
            set {
                this.auto_drum_refresh_actionField = value;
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
    public partial class HIGHLANDS_MODE_TYPE_CAPABILITY_ENTRY
    {

        private string[] highlands_modeField;

        private string read_writeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("highlands_mode", Order=0)]
        public string[] highlands_mode {
            get {
                return this.highlands_modeField;
            }
            set {
                this.highlands_modeField = value;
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
