namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRINTER_COLOR_MODE_TYPE_CAPABILITY_ENTRY {
        private string[] printer_color_modeField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("printer_color_mode", Order=0)]
        public string[] printer_color_mode {
            get {
                return this.printer_color_modeField;
            }
            set {
                this.printer_color_modeField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COLOR_PRINT_CAPABILITY_ENTRY {
        private PRINTER_COLOR_MODE_TYPE_CAPABILITY_ENTRY color_modeField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PRINTER_COLOR_MODE_TYPE_CAPABILITY_ENTRY color_mode {
            get {
                return this.color_modeField;
            }
            set {
                this.color_modeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DUPLEX_PRINT_TYPE_CAPABILITY_ENTRY {
        private string[] duplex_printField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("duplex_print", Order=0)]
        public string[] duplex_print {
            get {
                return this.duplex_printField;
            }
            set {
                this.duplex_printField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PAPER_CAPABILITY_ENTRY {
        private DUPLEX_PRINT_TYPE_CAPABILITY_ENTRY duplex_printField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY override_a4_letterField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DUPLEX_PRINT_TYPE_CAPABILITY_ENTRY duplex_print {
            get {
                return this.duplex_printField;
            }
            set {
                this.duplex_printField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY override_a4_letter {
            get {
                return this.override_a4_letterField;
            }
            set {
                this.override_a4_letterField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRINTER_RESOLUTION_CONVERSION_TYPE_CAPABILITY_ENTRY {
        private string[] printer_resolution_conversionField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("printer_resolution_conversion", Order=0)]
        public string[] printer_resolution_conversion {
            get {
                return this.printer_resolution_conversionField;
            }
            set {
                this.printer_resolution_conversionField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRINTER_RESOLUTION_TYPE_CAPABILITY_ENTRY {
        private string[] printer_resolutionField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("printer_resolution", Order=0)]
        public string[] printer_resolution {
            get {
                return this.printer_resolutionField;
            }
            set {
                this.printer_resolutionField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TONE_TYPE_CAPABILITY_ENTRY {
        private string[] toneField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("tone", Order=0)]
        public string[] tone {
            get {
                return this.toneField;
            }
            set {
                this.toneField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRINT_QUALITY_CAPABILITY_ENTRY {
        private TONE_TYPE_CAPABILITY_ENTRY toneField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY kirField;
        private PRINTER_RESOLUTION_TYPE_CAPABILITY_ENTRY resolutionField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY gloss_modeField;
        private ECOPRINT_CAPABILITY_ENTRY ecoprintField;
        private PRINTER_RESOLUTION_CONVERSION_TYPE_CAPABILITY_ENTRY printer_resolution_conversionField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TONE_TYPE_CAPABILITY_ENTRY tone {
            get {
                return this.toneField;
            }
            set {
                this.toneField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY kir {
            get {
                return this.kirField;
            }
            set {
                this.kirField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PRINTER_RESOLUTION_TYPE_CAPABILITY_ENTRY resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY gloss_mode {
            get {
                return this.gloss_modeField;
            }
            set {
                this.gloss_modeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ECOPRINT_CAPABILITY_ENTRY ecoprint {
            get {
                return this.ecoprintField;
            }
            set {
                this.ecoprintField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PRINTER_RESOLUTION_CONVERSION_TYPE_CAPABILITY_ENTRY printer_resolution_conversion {
            get {
                return this.printer_resolution_conversionField;
            }
            set {
                this.printer_resolution_conversionField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CARRIAGE_RETURN_TYPE_CAPABILITY_ENTRY {
        private string[] carriage_returnField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("carriage_return", Order=0)]
        public string[] carriage_return {
            get {
                return this.carriage_returnField;
            }
            set {
                this.carriage_returnField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LINE_FEED_ACTION_TYPE_CAPABILITY_ENTRY {
        private string[] line_feed_actionField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("line_feed_action", Order=0)]
        public string[] line_feed_action {
            get {
                return this.line_feed_actionField;
            }
            set {
                this.line_feed_actionField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORIENTATION_TYPE_CAPABILITY_ENTRY {
        private string[] orientationField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("orientation", Order=0)]
        public string[] orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ZOOM_OUT_TYPE_CAPABILITY_ENTRY {
        private string[] zoom_outField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("zoom_out", Order=0)]
        public string[] zoom_out {
            get {
                return this.zoom_outField;
            }
            set {
                this.zoom_outField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRINTER_PAGE_SET_CAPABILITY_ENTRY {
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY copiesField;
        private ZOOM_OUT_TYPE_CAPABILITY_ENTRY zoom_outField;
        private ORIENTATION_TYPE_CAPABILITY_ENTRY orientationField;
        private LINE_FEED_ACTION_TYPE_CAPABILITY_ENTRY line_feed_actionField;
        private CARRIAGE_RETURN_TYPE_CAPABILITY_ENTRY carriage_return_actionField;
        private PAPER_EJECT_CAPABILITY_ENTRY printer_outputField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY wide_a4Field;
        private ON_OFF_TYPE_CAPABILITY_ENTRY paper_feed_fixed_size_type_errorField;
        private PRINT_QUALITY_CAPABILITY_ENTRY print_qualityField;
        private PAPER_CAPABILITY_ENTRY paperField;
        private COLOR_PRINT_CAPABILITY_ENTRY color_printField;
        private MP_TRAY_FEED_BEHAVIOR_TYPE_CAPABILITY_ENTRY mp_tray_feed_actionField;
        private ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_CAPABILITY_ENTRY zoom_out_output_paper_sizeField;
        private FEEDER_SELECTION_MODE_TYPE_CAPABILITY_ENTRY feeder_selection_modeField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_feeder_switching_modeField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY copies {
            get {
                return this.copiesField;
            }
            set {
                this.copiesField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ZOOM_OUT_TYPE_CAPABILITY_ENTRY zoom_out {
            get {
                return this.zoom_outField;
            }
            set {
                this.zoom_outField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ORIENTATION_TYPE_CAPABILITY_ENTRY orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LINE_FEED_ACTION_TYPE_CAPABILITY_ENTRY line_feed_action {
            get {
                return this.line_feed_actionField;
            }
            set {
                this.line_feed_actionField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CARRIAGE_RETURN_TYPE_CAPABILITY_ENTRY carriage_return_action {
            get {
                return this.carriage_return_actionField;
            }
            set {
                this.carriage_return_actionField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PAPER_EJECT_CAPABILITY_ENTRY printer_output {
            get {
                return this.printer_outputField;
            }
            set {
                this.printer_outputField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY wide_a4 {
            get {
                return this.wide_a4Field;
            }
            set {
                this.wide_a4Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY paper_feed_fixed_size_type_error {
            get {
                return this.paper_feed_fixed_size_type_errorField;
            }
            set {
                this.paper_feed_fixed_size_type_errorField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PRINT_QUALITY_CAPABILITY_ENTRY print_quality {
            get {
                return this.print_qualityField;
            }
            set {
                this.print_qualityField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PAPER_CAPABILITY_ENTRY paper {
            get {
                return this.paperField;
            }
            set {
                this.paperField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public COLOR_PRINT_CAPABILITY_ENTRY color_print {
            get {
                return this.color_printField;
            }
            set {
                this.color_printField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public MP_TRAY_FEED_BEHAVIOR_TYPE_CAPABILITY_ENTRY mp_tray_feed_action {
            get {
                return this.mp_tray_feed_actionField;
            }
            set {
                this.mp_tray_feed_actionField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_CAPABILITY_ENTRY zoom_out_output_paper_size {
            get {
                return this.zoom_out_output_paper_sizeField;
            }
            set {
                this.zoom_out_output_paper_sizeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public FEEDER_SELECTION_MODE_TYPE_CAPABILITY_ENTRY feeder_selection_mode {
            get {
                return this.feeder_selection_modeField;
            }
            set {
                this.feeder_selection_modeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_feeder_switching_mode {
            get {
                return this.auto_feeder_switching_modeField;
            }
            set {
                this.auto_feeder_switching_modeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PAPER_SIZE_TYPE_CAPABILITY_ENTRY {
        private string[] paper_sizeField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("paper_size", Order=0)]
        public string[] paper_size {
            get {
                return this.paper_sizeField;
            }
            set {
                this.paper_sizeField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PEN_COLOR_TYPE_CAPABILITY_ENTRY {
        private string[] pen_colorField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("pen_color", Order=0)]
        public string[] pen_color {
            get {
                return this.pen_colorField;
            }
            set {
                this.pen_colorField = value;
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
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PEN_CAPABILITY_ENTRY {
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY widthField;
        private PEN_COLOR_TYPE_CAPABILITY_ENTRY colorField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PEN_COLOR_TYPE_CAPABILITY_ENTRY color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class KC_GL_CAPABILITY_ENTRY {
        private PEN_CAPABILITY_ENTRY pen1_settingField;
        private PEN_CAPABILITY_ENTRY pen2_settingField;
        private PEN_CAPABILITY_ENTRY pen3_settingField;
        private PEN_CAPABILITY_ENTRY pen4_settingField;
        private PEN_CAPABILITY_ENTRY pen5_settingField;
        private PEN_CAPABILITY_ENTRY pen6_settingField;
        private PEN_CAPABILITY_ENTRY pen7_settingField;
        private PEN_CAPABILITY_ENTRY pen8_settingField;
        private PAPER_SIZE_TYPE_CAPABILITY_ENTRY paper_sizeField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PEN_CAPABILITY_ENTRY pen1_setting {
            get {
                return this.pen1_settingField;
            }
            set {
                this.pen1_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PEN_CAPABILITY_ENTRY pen2_setting {
            get {
                return this.pen2_settingField;
            }
            set {
                this.pen2_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PEN_CAPABILITY_ENTRY pen3_setting {
            get {
                return this.pen3_settingField;
            }
            set {
                this.pen3_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PEN_CAPABILITY_ENTRY pen4_setting {
            get {
                return this.pen4_settingField;
            }
            set {
                this.pen4_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PEN_CAPABILITY_ENTRY pen5_setting {
            get {
                return this.pen5_settingField;
            }
            set {
                this.pen5_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PEN_CAPABILITY_ENTRY pen6_setting {
            get {
                return this.pen6_settingField;
            }
            set {
                this.pen6_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PEN_CAPABILITY_ENTRY pen7_setting {
            get {
                return this.pen7_settingField;
            }
            set {
                this.pen7_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PEN_CAPABILITY_ENTRY pen8_setting {
            get {
                return this.pen8_settingField;
            }
            set {
                this.pen8_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PAPER_SIZE_TYPE_CAPABILITY_ENTRY paper_size {
            get {
                return this.paper_sizeField;
            }
            set {
                this.paper_sizeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class KPDL_CAPABILITY_ENTRY {
        private ON_OFF_TYPE_CAPABILITY_ENTRY error_notificationField;
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY alternative_emulationField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY error_notification {
            get {
                return this.error_notificationField;
            }
            set {
                this.error_notificationField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY alternative_emulation {
            get {
                return this.alternative_emulationField;
            }
            set {
                this.alternative_emulationField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRINTER_EMULATION_CAPABILITY_ENTRY {
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY emulation_settingField;
        private KPDL_CAPABILITY_ENTRY kpdlField;
        private KC_GL_CAPABILITY_ENTRY kc_glField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY emulation_setting {
            get {
                return this.emulation_settingField;
            }
            set {
                this.emulation_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KPDL_CAPABILITY_ENTRY kpdl {
            get {
                return this.kpdlField;
            }
            set {
                this.kpdlField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public KC_GL_CAPABILITY_ENTRY kc_gl {
            get {
                return this.kc_glField;
            }
            set {
                this.kc_glField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CUSTOM_IMAGE_QUALITY_CAPABILITY_ENTRY {
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY custom_1_nameField;
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY custom_2_nameField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY custom_1_name {
            get {
                return this.custom_1_nameField;
            }
            set {
                this.custom_1_nameField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY custom_2_name {
            get {
                return this.custom_2_nameField;
            }
            set {
                this.custom_2_nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_CAPABILITY_ENTRY {
        private string[] small_size_copy_printing_paperField;
        private string read_writeField;
        [System.Xml.Serialization.XmlElementAttribute("small_size_copy_printing_paper", Order=0)]
        public string[] small_size_copy_printing_paper {
            get {
                return this.small_size_copy_printing_paperField;
            }
            set {
                this.small_size_copy_printing_paperField = value;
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
