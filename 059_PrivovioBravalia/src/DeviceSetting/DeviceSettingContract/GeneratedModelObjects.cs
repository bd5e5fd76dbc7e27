namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class LCD_BACKLIGHT_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] lcd_backlightField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("lcd_backlight", Order=0)]
        public string[] lcd_backlight
        {
            get
            {
                return this.lcd_backlightField;
            }
            set
            {
                this.lcd_backlightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class LOW_TONER_DETECT_CAPABILITY_ENTRY
    {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY low_toner_detectField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY low_toner_detect_levelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY low_toner_detect
        {
            get {
                return this.low_toner_detectField;
            }
            set {
                this.low_toner_detectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY low_toner_detect_level
        {
            get {
                return this.low_toner_detect_levelField;
            }
            set {
                this.low_toner_detect_levelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class FIRST_PRINT_POSITION_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] first_print_positionField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("first_print_position", Order=0)]
        public string[] first_print_position
        {
            get
            {
                return this.first_print_positionField;
            }
            set
            {
                this.first_print_positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class BLACK_LINE_REDUCTION_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] black_line_reductionField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("black_line_reduction", Order=0)]
        public string[] black_line_reduction
        {
            get
            {
                return this.black_line_reductionField;
            }
            set
            {
                this.black_line_reductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class NONE_AUTO_MANUAL_TYPE_CAPABILITY_ENTRY
    {
        
        private string[] none_auto_manualField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("none_auto_manual", Order=0)]
        public string[] none_auto_manual
        {
            get
            {
                return this.none_auto_manualField;
            }
            set
            {
                this.none_auto_manualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IMAGE_BACKGROUND_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY
    {
        
        private NONE_AUTO_MANUAL_TYPE_CAPABILITY_ENTRY auto_copy_density_adjustment_modeField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_copy_density_adjustmentField;
        
        private NONE_AUTO_MANUAL_TYPE_CAPABILITY_ENTRY auto_scan_density_adjustment_modeField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_scan_density_adjustmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NONE_AUTO_MANUAL_TYPE_CAPABILITY_ENTRY auto_copy_density_adjustment_mode
        {
            get
            {
                return this.auto_copy_density_adjustment_modeField;
            }
            set
            {
                this.auto_copy_density_adjustment_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_copy_density_adjustment
        {
            get
            {
                return this.manual_copy_density_adjustmentField;
            }
            set
            {
                this.manual_copy_density_adjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NONE_AUTO_MANUAL_TYPE_CAPABILITY_ENTRY auto_scan_density_adjustment_mode
        {
            get
            {
                return this.auto_scan_density_adjustment_modeField;
            }
            set
            {
                this.auto_scan_density_adjustment_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_scan_density_adjustment
        {
            get
            {
                return this.manual_scan_density_adjustmentField;
            }
            set
            {
                this.manual_scan_density_adjustmentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IMAGE_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY
    {
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_copy_density_adjustmentField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_scan_density_adjustmentField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_fax_density_adjustmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_copy_density_adjustment
        {
            get
            {
                return this.manual_copy_density_adjustmentField;
            }
            set
            {
                this.manual_copy_density_adjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_scan_density_adjustment
        {
            get
            {
                return this.manual_scan_density_adjustmentField;
            }
            set
            {
                this.manual_scan_density_adjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_fax_density_adjustment
        {
            get
            {
                return this.manual_fax_density_adjustmentField;
            }
            set
            {
                this.manual_fax_density_adjustmentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class ADJUSTMENT_SETTING_CAPABILITY_ENTRY
    {
        
        private IMAGE_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY image_density_adjustment_settingField;
        
        private IMAGE_BACKGROUND_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY image_background_density_adjustment_settingField;
        
        private BLACK_LINE_REDUCTION_TYPE_CAPABILITY_ENTRY black_line_reduction_settingField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY lcd_density_adjustment_settingField;
        
        private FIRST_PRINT_POSITION_TYPE_CAPABILITY_ENTRY first_print_positionField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY silent_mode_settingField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY print_density_settingField;
        
        private LOW_TONER_DETECT_CAPABILITY_ENTRY low_toner_detect_settingField;
        
        private LCD_BACKLIGHT_TYPE_CAPABILITY_ENTRY lcd_backlight_settingField;
        
        private HIGHLANDS_MODE_TYPE_CAPABILITY_ENTRY highlands_mode_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY mc_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY document_processor_detection_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY priority_feeder_automatic_changeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY silent_mode_change_of_each_jobField;
        
        private AUTO_DRUM_REFRESH_ACTION_TYPE_CAPABILITY_ENTRY auto_drum_refresh_actionField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY drum_heater_settingField;
        
        private SHARPNESS_TYPE_CAPABILITY_ENTRY copy_sharpnessField;
        
        private SHARPNESS_TYPE_CAPABILITY_ENTRY copy_sharpness_emphasisField;
        
        private SHARPNESS_TYPE_CAPABILITY_ENTRY send_box_sharpnessField;
        
        private SHARPNESS_TYPE_CAPABILITY_ENTRY send_box_sharpness_emphasisField;
        
        private CONTRAST_TYPE_CAPABILITY_ENTRY copy_contrastField;
        
        private CONTRAST_TYPE_CAPABILITY_ENTRY send_box_contrastField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY punch_precise_settingField;
        
        private WASTE_TONER_CONTAINER_NEAR_FULL_DETECT_CAPABILITY_ENTRY waste_toner_container_near_full_detect_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY dp_skew_correctionField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY lamp_out_mode_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY mc_cln_settingField;

        private DECURL_TYPE_CAPABILITY_ENTRY decurl_settingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IMAGE_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY image_density_adjustment_setting
        {
            get
            {
                return this.image_density_adjustment_settingField;
            }
            set
            {
                this.image_density_adjustment_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IMAGE_BACKGROUND_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY image_background_density_adjustment_setting
        {
            get
            {
                return this.image_background_density_adjustment_settingField;
            }
            set
            {
                this.image_background_density_adjustment_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BLACK_LINE_REDUCTION_TYPE_CAPABILITY_ENTRY black_line_reduction_setting
        {
            get
            {
                return this.black_line_reduction_settingField;
            }
            set
            {
                this.black_line_reduction_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY lcd_density_adjustment_setting
        {
            get
            {
                return this.lcd_density_adjustment_settingField;
            }
            set
            {
                this.lcd_density_adjustment_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FIRST_PRINT_POSITION_TYPE_CAPABILITY_ENTRY first_print_position
        {
            get
            {
                return this.first_print_positionField;
            }
            set
            {
                this.first_print_positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY silent_mode_setting
        {
            get
            {
                return this.silent_mode_settingField;
            }
            set
            {
                this.silent_mode_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY print_density_setting
        {
            get
            {
                return this.print_density_settingField;
            }
            set
            {
                this.print_density_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LOW_TONER_DETECT_CAPABILITY_ENTRY low_toner_detect_setting
        {
            get
            {
                return this.low_toner_detect_settingField;
            }
            set
            {
                this.low_toner_detect_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LCD_BACKLIGHT_TYPE_CAPABILITY_ENTRY lcd_backlight_setting
        {
            get
            {
                return this.lcd_backlight_settingField;
            }
            set
            {
                this.lcd_backlight_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public HIGHLANDS_MODE_TYPE_CAPABILITY_ENTRY highlands_mode_setting
        {
            get
            {
                return this.highlands_mode_settingField;
            }
            set
            {
                this.highlands_mode_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY mc_setting
        {
            get
            {
                return this.mc_settingField;
            }
            set
            {
                this.mc_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY document_processor_detection_mode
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY priority_feeder_automatic_change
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY silent_mode_change_of_each_job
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public AUTO_DRUM_REFRESH_ACTION_TYPE_CAPABILITY_ENTRY auto_drum_refresh_action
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY drum_heater_setting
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public SHARPNESS_TYPE_CAPABILITY_ENTRY copy_sharpness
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public SHARPNESS_TYPE_CAPABILITY_ENTRY copy_sharpness_emphasis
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public SHARPNESS_TYPE_CAPABILITY_ENTRY send_box_sharpness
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public SHARPNESS_TYPE_CAPABILITY_ENTRY send_box_sharpness_emphasis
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public CONTRAST_TYPE_CAPABILITY_ENTRY copy_contrast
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public CONTRAST_TYPE_CAPABILITY_ENTRY send_box_contrast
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY punch_precise_setting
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public WASTE_TONER_CONTAINER_NEAR_FULL_DETECT_CAPABILITY_ENTRY waste_toner_container_near_full_detect_setting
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY dp_skew_correction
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY lamp_out_mode_setting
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY mc_cln_setting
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public DECURL_TYPE_CAPABILITY_ENTRY decurl_setting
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
