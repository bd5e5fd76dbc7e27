namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class COPY_SETTING_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY maximum_number_of_recopyField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY reserve_next_priorityField;
        
        private OUTPUT_FACE_TYPE_CAPABILITY_ENTRY face_up_print_out_settingField;
        
        private SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_CAPABILITY_ENTRY printing_paper_selection_in_the_small_size_copyField;
        
        private CUSTOM_IMAGE_QUALITY_CAPABILITY_ENTRY custom_image_quality_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY maximum_number_of_recopy {
            get {
                return this.maximum_number_of_recopyField;
            }
            set {
                this.maximum_number_of_recopyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY reserve_next_priority {
            get {
                return this.reserve_next_priorityField;
            }
            set {
                this.reserve_next_priorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OUTPUT_FACE_TYPE_CAPABILITY_ENTRY face_up_print_out_setting {
            get {
                return this.face_up_print_out_settingField;
            }
            set {
                this.face_up_print_out_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_CAPABILITY_ENTRY printing_paper_selection_in_the_small_size_copy {
            get {
                return this.printing_paper_selection_in_the_small_size_copyField;
            }
            set {
                this.printing_paper_selection_in_the_small_size_copyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CUSTOM_IMAGE_QUALITY_CAPABILITY_ENTRY custom_image_quality_setting {
            get {
                return this.custom_image_quality_settingField;
            }
            set {
                this.custom_image_quality_settingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PRINT_SETTING_CAPABILITY_ENTRY {
        
        private COPY_SETTING_CAPABILITY_ENTRY copy_settingField;
        private PRINTER_EMULATION_CAPABILITY_ENTRY printer_emulationField;
        private PRINTER_PAGE_SET_CAPABILITY_ENTRY printer_page_setField;
        private PRINTER_SYSTEM_CAPABILITY_ENTRY printer_systemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public COPY_SETTING_CAPABILITY_ENTRY copy_setting {
            get {
                return this.copy_settingField;
            }
            set {
                this.copy_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PRINTER_EMULATION_CAPABILITY_ENTRY printer_emulation {
            get {
                return this.printer_emulationField;
            }
            set {
                this.printer_emulationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PRINTER_PAGE_SET_CAPABILITY_ENTRY printer_page_set {
            get {
                return this.printer_page_setField;
            }
            set {
                this.printer_page_setField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PRINTER_SYSTEM_CAPABILITY_ENTRY printer_system {
            get {
                return this.printer_systemField;
            }
            set {
                this.printer_systemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class APL_FILTER_CONVERSION_STRING_ENTRY {
        
        private string startField;
        
        private string endField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string end {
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
    public class APL_FILTER_ENTRY {
        
        private string usbField;
        
        private string network_logical_printer_1Field;
        
        private string network_logical_printer_2Field;
        
        private string network_logical_printer_3Field;
        
        private string network_logical_printer_4Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string usb {
            get {
                return this.usbField;
            }
            set {
                this.usbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string network_logical_printer_1 {
            get {
                return this.network_logical_printer_1Field;
            }
            set {
                this.network_logical_printer_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string network_logical_printer_2 {
            get {
                return this.network_logical_printer_2Field;
            }
            set {
                this.network_logical_printer_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string network_logical_printer_3 {
            get {
                return this.network_logical_printer_3Field;
            }
            set {
                this.network_logical_printer_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string network_logical_printer_4 {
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
    public class JOB_RETENTION_BOX_ENTRY {
        
        private int max_quick_copy_jobField;
        
        private bool max_quick_copy_jobFieldSpecified;
        
        private string stored_data_auto_deletionField;
        
        private string stored_data_destinationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int max_quick_copy_job {
            get {
                return this.max_quick_copy_jobField;
            }
            set {
                this.max_quick_copy_jobField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_quick_copy_jobSpecified {
            get {
                return this.max_quick_copy_jobFieldSpecified;
            }
            set {
                this.max_quick_copy_jobFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string stored_data_auto_deletion {
            get {
                return this.stored_data_auto_deletionField;
            }
            set {
                this.stored_data_auto_deletionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string stored_data_destination {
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
    public class PRINT_AREA_ADJUSTMENT_ENTRY {
        
        private int landscape_adjustmentField;
        
        private bool landscape_adjustmentFieldSpecified;
        
        private int portrait_adjustmentField;
        
        private bool portrait_adjustmentFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int landscape_adjustment {
            get {
                return this.landscape_adjustmentField;
            }
            set {
                this.landscape_adjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool landscape_adjustmentSpecified {
            get {
                return this.landscape_adjustmentFieldSpecified;
            }
            set {
                this.landscape_adjustmentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int portrait_adjustment {
            get {
                return this.portrait_adjustmentField;
            }
            set {
                this.portrait_adjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool portrait_adjustmentSpecified {
            get {
                return this.portrait_adjustmentFieldSpecified;
            }
            set {
                this.portrait_adjustmentFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PRINTER_SYSTEM_ENTRY {
        
        private int form_feed_timeoutField;
        
        private bool form_feed_timeoutFieldSpecified;
        
        private PRINT_AREA_ADJUSTMENT_ENTRY print_area_adjustmentField;
        
        private JOB_RETENTION_BOX_ENTRY job_retention_boxField;
        
        private string prescribe_reset_settingField;
        
        private string banner_print_check_display_settingField;
        
        private string remote_print_restrictionField;
        
        private APL_FILTER_ENTRY apl_filterField;
        
        private APL_FILTER_CONVERSION_STRING_ENTRY apl_filter_conversion_stringField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int form_feed_timeout {
            get {
                return this.form_feed_timeoutField;
            }
            set {
                this.form_feed_timeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool form_feed_timeoutSpecified {
            get {
                return this.form_feed_timeoutFieldSpecified;
            }
            set {
                this.form_feed_timeoutFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PRINT_AREA_ADJUSTMENT_ENTRY print_area_adjustment {
            get {
                return this.print_area_adjustmentField;
            }
            set {
                this.print_area_adjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JOB_RETENTION_BOX_ENTRY job_retention_box {
            get {
                return this.job_retention_boxField;
            }
            set {
                this.job_retention_boxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string prescribe_reset_setting {
            get {
                return this.prescribe_reset_settingField;
            }
            set {
                this.prescribe_reset_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string banner_print_check_display_setting {
            get {
                return this.banner_print_check_display_settingField;
            }
            set {
                this.banner_print_check_display_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string remote_print_restriction {
            get {
                return this.remote_print_restrictionField;
            }
            set {
                this.remote_print_restrictionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public APL_FILTER_ENTRY apl_filter {
            get {
                return this.apl_filterField;
            }
            set {
                this.apl_filterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public APL_FILTER_CONVERSION_STRING_ENTRY apl_filter_conversion_string {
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
    public class COLOR_PRINT_ENTRY {
        
        private string color_modeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string color_mode {
            get {
                return this.color_modeField;
            }
            set {
                this.color_modeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PAPER_ENTRY {
        
        private string duplex_printField;
        
        private string override_a4_letterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string duplex_print {
            get {
                return this.duplex_printField;
            }
            set {
                this.duplex_printField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string override_a4_letter {
            get {
                return this.override_a4_letterField;
            }
            set {
                this.override_a4_letterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PRINT_QUALITY_ENTRY {
        
        private string toneField;
        
        private string kirField;
        
        private string resolutionField;
        
        private string gloss_modeField;
        
        private ECOPRINT_ENTRY ecoprintField;
        
        private string printer_resolution_conversionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string tone {
            get {
                return this.toneField;
            }
            set {
                this.toneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string kir {
            get {
                return this.kirField;
            }
            set {
                this.kirField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string gloss_mode {
            get {
                return this.gloss_modeField;
            }
            set {
                this.gloss_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ECOPRINT_ENTRY ecoprint {
            get {
                return this.ecoprintField;
            }
            set {
                this.ecoprintField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string printer_resolution_conversion {
            get {
                return this.printer_resolution_conversionField;
            }
            set {
                this.printer_resolution_conversionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PRINTER_PAGE_SET_ENTRY {
        
        private int copiesField;
        
        private bool copiesFieldSpecified;
        
        private string zoom_outField;
        
        private string orientationField;
        
        private string line_feed_actionField;
        
        private string carriage_return_actionField;
        
        private PAPER_EJECT_ENTRY printer_outputField;
        
        private string wide_a4Field;
        
        private string paper_feed_fixed_size_type_errorField;
        
        private PRINT_QUALITY_ENTRY print_qualityField;
        
        private PAPER_ENTRY paperField;
        
        private COLOR_PRINT_ENTRY color_printField;
        
        private string mp_tray_feed_actionField;
        
        private string zoom_out_output_paper_sizeField;
        
        private string feeder_selection_modeField;
        
        private string auto_feeder_switching_modeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int copies {
            get {
                return this.copiesField;
            }
            set {
                this.copiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool copiesSpecified {
            get {
                return this.copiesFieldSpecified;
            }
            set {
                this.copiesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string zoom_out {
            get {
                return this.zoom_outField;
            }
            set {
                this.zoom_outField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string line_feed_action {
            get {
                return this.line_feed_actionField;
            }
            set {
                this.line_feed_actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string carriage_return_action {
            get {
                return this.carriage_return_actionField;
            }
            set {
                this.carriage_return_actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PAPER_EJECT_ENTRY printer_output {
            get {
                return this.printer_outputField;
            }
            set {
                this.printer_outputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string wide_a4 {
            get {
                return this.wide_a4Field;
            }
            set {
                this.wide_a4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string paper_feed_fixed_size_type_error {
            get {
                return this.paper_feed_fixed_size_type_errorField;
            }
            set {
                this.paper_feed_fixed_size_type_errorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PRINT_QUALITY_ENTRY print_quality {
            get {
                return this.print_qualityField;
            }
            set {
                this.print_qualityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PAPER_ENTRY paper {
            get {
                return this.paperField;
            }
            set {
                this.paperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public COLOR_PRINT_ENTRY color_print {
            get {
                return this.color_printField;
            }
            set {
                this.color_printField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string mp_tray_feed_action {
            get {
                return this.mp_tray_feed_actionField;
            }
            set {
                this.mp_tray_feed_actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string zoom_out_output_paper_size {
            get {
                return this.zoom_out_output_paper_sizeField;
            }
            set {
                this.zoom_out_output_paper_sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string feeder_selection_mode {
            get {
                return this.feeder_selection_modeField;
            }
            set {
                this.feeder_selection_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string auto_feeder_switching_mode {
            get {
                return this.auto_feeder_switching_modeField;
            }
            set {
                this.auto_feeder_switching_modeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PEN_ENTRY {
        
        private int widthField;
        
        private bool widthFieldSpecified;
        
        private string colorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class KC_GL_ENTRY {
        
        private PEN_ENTRY pen1_settingField;
        
        private PEN_ENTRY pen2_settingField;
        
        private PEN_ENTRY pen3_settingField;
        
        private PEN_ENTRY pen4_settingField;
        
        private PEN_ENTRY pen5_settingField;
        
        private PEN_ENTRY pen6_settingField;
        
        private PEN_ENTRY pen7_settingField;
        
        private PEN_ENTRY pen8_settingField;
        
        private string paper_sizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PEN_ENTRY pen1_setting {
            get {
                return this.pen1_settingField;
            }
            set {
                this.pen1_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PEN_ENTRY pen2_setting {
            get {
                return this.pen2_settingField;
            }
            set {
                this.pen2_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PEN_ENTRY pen3_setting {
            get {
                return this.pen3_settingField;
            }
            set {
                this.pen3_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PEN_ENTRY pen4_setting {
            get {
                return this.pen4_settingField;
            }
            set {
                this.pen4_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PEN_ENTRY pen5_setting {
            get {
                return this.pen5_settingField;
            }
            set {
                this.pen5_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PEN_ENTRY pen6_setting {
            get {
                return this.pen6_settingField;
            }
            set {
                this.pen6_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PEN_ENTRY pen7_setting {
            get {
                return this.pen7_settingField;
            }
            set {
                this.pen7_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PEN_ENTRY pen8_setting {
            get {
                return this.pen8_settingField;
            }
            set {
                this.pen8_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string paper_size {
            get {
                return this.paper_sizeField;
            }
            set {
                this.paper_sizeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class KPDL_ENTRY {
        
        private string error_notificationField;
        
        private int alternative_emulationField;
        
        private bool alternative_emulationFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string error_notification {
            get {
                return this.error_notificationField;
            }
            set {
                this.error_notificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int alternative_emulation {
            get {
                return this.alternative_emulationField;
            }
            set {
                this.alternative_emulationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alternative_emulationSpecified {
            get {
                return this.alternative_emulationFieldSpecified;
            }
            set {
                this.alternative_emulationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PRINTER_EMULATION_ENTRY {
        
        private int emulation_settingField;
        
        private bool emulation_settingFieldSpecified;
        
        private KPDL_ENTRY kpdlField;
        
        private KC_GL_ENTRY kc_glField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int emulation_setting {
            get {
                return this.emulation_settingField;
            }
            set {
                this.emulation_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emulation_settingSpecified {
            get {
                return this.emulation_settingFieldSpecified;
            }
            set {
                this.emulation_settingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KPDL_ENTRY kpdl {
            get {
                return this.kpdlField;
            }
            set {
                this.kpdlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public KC_GL_ENTRY kc_gl {
            get {
                return this.kc_glField;
            }
            set {
                this.kc_glField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class CUSTOM_IMAGE_QUALITY_ENTRY {
        
        private string custom_1_nameField;
        
        private string custom_2_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string custom_1_name {
            get {
                return this.custom_1_nameField;
            }
            set {
                this.custom_1_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string custom_2_name {
            get {
                return this.custom_2_nameField;
            }
            set {
                this.custom_2_nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class COPY_SETTING_ENTRY {
        
        private int maximum_number_of_recopyField;
        
        private bool maximum_number_of_recopyFieldSpecified;
        
        private string reserve_next_priorityField;
        
        private string face_up_print_out_settingField;
        
        private string printing_paper_selection_in_the_small_size_copyField;
        
        private CUSTOM_IMAGE_QUALITY_ENTRY custom_image_quality_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int maximum_number_of_recopy {
            get {
                return this.maximum_number_of_recopyField;
            }
            set {
                this.maximum_number_of_recopyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximum_number_of_recopySpecified {
            get {
                return this.maximum_number_of_recopyFieldSpecified;
            }
            set {
                this.maximum_number_of_recopyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string reserve_next_priority {
            get {
                return this.reserve_next_priorityField;
            }
            set {
                this.reserve_next_priorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string face_up_print_out_setting {
            get {
                return this.face_up_print_out_settingField;
            }
            set {
                this.face_up_print_out_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string printing_paper_selection_in_the_small_size_copy {
            get {
                return this.printing_paper_selection_in_the_small_size_copyField;
            }
            set {
                this.printing_paper_selection_in_the_small_size_copyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CUSTOM_IMAGE_QUALITY_ENTRY custom_image_quality_setting {
            get {
                return this.custom_image_quality_settingField;
            }
            set {
                this.custom_image_quality_settingField = value;
            }
        }
    }
}
