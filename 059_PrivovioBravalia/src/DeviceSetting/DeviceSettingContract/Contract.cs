namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ECOPRINT_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY modeField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY levelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY {
        
        private string[] adjust_levelField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("adjust_level", Order=0)]
        public string[] adjust_level {
            get {
                return this.adjust_levelField;
            }
            set {
                this.adjust_levelField = value;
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
    public partial class BLANK_PAGE_DETECTIVE_LEVEL_TYPE_CAPABILITY_ENTRY {
        
        private string[] blank_page_detective_levelField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("blank_page_detective_level", Order=0)]
        public string[] blank_page_detective_level {
            get {
                return this.blank_page_detective_levelField;
            }
            set {
                this.blank_page_detective_levelField = value;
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
    public partial class BACKGROUND_ADJUST_TYPE_CAPABILITY_ENTRY {
        
        private string[] background_adjustField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("background_adjust", Order=0)]
        public string[] background_adjust {
            get {
                return this.background_adjustField;
            }
            set {
                this.background_adjustField = value;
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
    public partial class ORIGINAL_IMAGE_COPY_TYPE_CAPABILITY_ENTRY {
        
        private string[] original_image_copyField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("original_image_copy", Order=0)]
        public string[] original_image_copy {
            get {
                return this.original_image_copyField;
            }
            set {
                this.original_image_copyField = value;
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
    public partial class BACK_BORDER_ERASE_TYPE_CAPABILITY_ENTRY {
        
        private string[] back_border_eraseField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("back_border_erase", Order=0)]
        public string[] back_border_erase {
            get {
                return this.back_border_eraseField;
            }
            set {
                this.back_border_eraseField = value;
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
    public partial class BORDER_ERASE_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY sheet_border_erase_mmField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY book_border_erase_mmField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY sheet_border_erase_1_over_100_mmField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY book_border_erase_1_over_100_mmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY sheet_border_erase_mm {
            get {
                return this.sheet_border_erase_mmField;
            }
            set {
                this.sheet_border_erase_mmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY book_border_erase_mm {
            get {
                return this.book_border_erase_mmField;
            }
            set {
                this.book_border_erase_mmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY sheet_border_erase_1_over_100_mm {
            get {
                return this.sheet_border_erase_1_over_100_mmField;
            }
            set {
                this.sheet_border_erase_1_over_100_mmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY book_border_erase_1_over_100_mm {
            get {
                return this.book_border_erase_1_over_100_mmField;
            }
            set {
                this.book_border_erase_1_over_100_mmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ORIGINAL_IMAGE_TYPE_CAPABILITY_ENTRY {
        
        private string[] original_imageField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("original_image", Order=0)]
        public string[] original_image {
            get {
                return this.original_imageField;
            }
            set {
                this.original_imageField = value;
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
    public partial class SCAN_RESOLUTION_TYPE_CAPABILITY_ENTRY {
        
        private string[] scan_resolutionField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("scan_resolution", Order=0)]
        public string[] scan_resolution {
            get {
                return this.scan_resolutionField;
            }
            set {
                this.scan_resolutionField = value;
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
    public partial class DUPLEX_BINDING_TYPE_CAPABILITY_ENTRY {
        
        private string[] duplex_bindingField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("duplex_binding", Order=0)]
        public string[] duplex_binding {
            get {
                return this.duplex_bindingField;
            }
            set {
                this.duplex_bindingField = value;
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
    public partial class ORIGINAL_ORIENTATION_TYPE_CAPABILITY_ENTRY {
        
        private string[] original_orientationField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("original_orientation", Order=0)]
        public string[] original_orientation {
            get {
                return this.original_orientationField;
            }
            set {
                this.original_orientationField = value;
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
    public partial class ENLARGE_REDUCE_TYPE_CAPABILITY_ENTRY {
        
        private string[] enlarge_reduceField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("enlarge_reduce", Order=0)]
        public string[] enlarge_reduce {
            get {
                return this.enlarge_reduceField;
            }
            set {
                this.enlarge_reduceField = value;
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
    public partial class SCAN_JOB_SETTING_CAPABILITY_ENTRY {
        
        private ENLARGE_REDUCE_TYPE_CAPABILITY_ENTRY enlarge_reduceField;
        
        private ORIGINAL_SIZE_TYPE_CAPABILITY_ENTRY original_size_selectionField;
        
        private ORIGINAL_ORIENTATION_TYPE_CAPABILITY_ENTRY original_orientationField;
        
        private DUPLEX_BINDING_TYPE_CAPABILITY_ENTRY duplex_bindingField;
        
        private SCAN_RESOLUTION_TYPE_CAPABILITY_ENTRY scan_resolutionField;
        
        private ORIGINAL_IMAGE_TYPE_CAPABILITY_ENTRY original_imageField;
        
        private COLOR_MODE_TYPE_CAPABILITY_ENTRY color_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY continuous_scanField;
        
        private BORDER_ERASE_CAPABILITY_ENTRY border_eraseField;
        
        private BACK_BORDER_ERASE_TYPE_CAPABILITY_ENTRY back_border_eraseField;
        
        private ORIGINAL_IMAGE_COPY_TYPE_CAPABILITY_ENTRY original_image_for_copyField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY continuous_scan_for_faxField;
        
        private BACKGROUND_ADJUST_TYPE_CAPABILITY_ENTRY background_adjustField;
        
        private BACKGROUND_ADJUST_TYPE_CAPABILITY_ENTRY background_adjust_for_sendingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY prevent_bleed_throughField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY prevent_bleed_through_for_sendingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY blank_page_skipField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY blank_page_skip_for_sendingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY continuous_scan_for_sendingField;
        
        private BLANK_PAGE_DETECTIVE_LEVEL_TYPE_CAPABILITY_ENTRY blank_page_detective_levelField;
        
        private BLANK_PAGE_DETECTIVE_LEVEL_TYPE_CAPABILITY_ENTRY blank_page_detective_level_for_sendingField;
        
        private ORIGINAL_ORIENTATION_TYPE_CAPABILITY_ENTRY original_orientation_for_sendingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY clipping_outside_eraseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ENLARGE_REDUCE_TYPE_CAPABILITY_ENTRY enlarge_reduce {
            get {
                return this.enlarge_reduceField;
            }
            set {
                this.enlarge_reduceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ORIGINAL_SIZE_TYPE_CAPABILITY_ENTRY original_size_selection {
            get {
                return this.original_size_selectionField;
            }
            set {
                this.original_size_selectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ORIGINAL_ORIENTATION_TYPE_CAPABILITY_ENTRY original_orientation {
            get {
                return this.original_orientationField;
            }
            set {
                this.original_orientationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DUPLEX_BINDING_TYPE_CAPABILITY_ENTRY duplex_binding {
            get {
                return this.duplex_bindingField;
            }
            set {
                this.duplex_bindingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SCAN_RESOLUTION_TYPE_CAPABILITY_ENTRY scan_resolution {
            get {
                return this.scan_resolutionField;
            }
            set {
                this.scan_resolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ORIGINAL_IMAGE_TYPE_CAPABILITY_ENTRY original_image {
            get {
                return this.original_imageField;
            }
            set {
                this.original_imageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public COLOR_MODE_TYPE_CAPABILITY_ENTRY color_mode {
            get {
                return this.color_modeField;
            }
            set {
                this.color_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY continuous_scan {
            get {
                return this.continuous_scanField;
            }
            set {
                this.continuous_scanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public BORDER_ERASE_CAPABILITY_ENTRY border_erase {
            get {
                return this.border_eraseField;
            }
            set {
                this.border_eraseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public BACK_BORDER_ERASE_TYPE_CAPABILITY_ENTRY back_border_erase {
            get {
                return this.back_border_eraseField;
            }
            set {
                this.back_border_eraseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ORIGINAL_IMAGE_COPY_TYPE_CAPABILITY_ENTRY original_image_for_copy {
            get {
                return this.original_image_for_copyField;
            }
            set {
                this.original_image_for_copyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY continuous_scan_for_fax {
            get {
                return this.continuous_scan_for_faxField;
            }
            set {
                this.continuous_scan_for_faxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public BACKGROUND_ADJUST_TYPE_CAPABILITY_ENTRY background_adjust {
            get {
                return this.background_adjustField;
            }
            set {
                this.background_adjustField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public BACKGROUND_ADJUST_TYPE_CAPABILITY_ENTRY background_adjust_for_sending {
            get {
                return this.background_adjust_for_sendingField;
            }
            set {
                this.background_adjust_for_sendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY prevent_bleed_through {
            get {
                return this.prevent_bleed_throughField;
            }
            set {
                this.prevent_bleed_throughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY prevent_bleed_through_for_sending {
            get {
                return this.prevent_bleed_through_for_sendingField;
            }
            set {
                this.prevent_bleed_through_for_sendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY blank_page_skip {
            get {
                return this.blank_page_skipField;
            }
            set {
                this.blank_page_skipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY blank_page_skip_for_sending {
            get {
                return this.blank_page_skip_for_sendingField;
            }
            set {
                this.blank_page_skip_for_sendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY continuous_scan_for_sending {
            get {
                return this.continuous_scan_for_sendingField;
            }
            set {
                this.continuous_scan_for_sendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public BLANK_PAGE_DETECTIVE_LEVEL_TYPE_CAPABILITY_ENTRY blank_page_detective_level {
            get {
                return this.blank_page_detective_levelField;
            }
            set {
                this.blank_page_detective_levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public BLANK_PAGE_DETECTIVE_LEVEL_TYPE_CAPABILITY_ENTRY blank_page_detective_level_for_sending {
            get {
                return this.blank_page_detective_level_for_sendingField;
            }
            set {
                this.blank_page_detective_level_for_sendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public ORIGINAL_ORIENTATION_TYPE_CAPABILITY_ENTRY original_orientation_for_sending {
            get {
                return this.original_orientation_for_sendingField;
            }
            set {
                this.original_orientation_for_sendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY clipping_outside_erase {
            get {
                return this.clipping_outside_eraseField;
            }
            set {
                this.clipping_outside_eraseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ORIGINAL_SIZE_TYPE_CAPABILITY_ENTRY {
        
        private string[] original_sizeField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("original_size", Order=0)]
        public string[] original_size {
            get {
                return this.original_sizeField;
            }
            set {
                this.original_sizeField = value;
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
    public partial class COLOR_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] color_modeField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("color_mode", Order=0)]
        public string[] color_mode {
            get {
                return this.color_modeField;
            }
            set {
                this.color_modeField = value;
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
    public partial class JOB_ADD_INFORMATION_TYPE_CAPABILITY_ENTRY {
        
        private string[] job_add_informationField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("job_add_information", Order=0)]
        public string[] job_add_information {
            get {
                return this.job_add_informationField;
            }
            set {
                this.job_add_informationField = value;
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
    public partial class JOB_NAME_SETTING_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY job_nameField;
        
        private JOB_ADD_INFORMATION_TYPE_CAPABILITY_ENTRY job_add_informationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY job_name {
            get {
                return this.job_nameField;
            }
            set {
                this.job_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JOB_ADD_INFORMATION_TYPE_CAPABILITY_ENTRY job_add_information {
            get {
                return this.job_add_informationField;
            }
            set {
                this.job_add_informationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class JOB_SETTING_CAPABILITY_ENTRY {
        
        private JOB_NAME_SETTING_CAPABILITY_ENTRY job_name_setting_entryField;
        
        private SCAN_JOB_SETTING_CAPABILITY_ENTRY scan_setting_entryField;
        
        private PRINT_JOB_SETTING_CAPABILITY_ENTRY print_setting_entryField;
        
        private FILE_JOB_SETTING_CAPABILITY_ENTRY file_setting_entryField;
        
        private COPY_JOB_SETTING_CAPABILITY_ENTRY copy_setting_entryField;
        
        private FINISH_JOB_SETTING_CAPABILITY_ENTRY finish_setting_entryField;
        
        private SEND_JOB_SETTING_CAPABILITY_ENTRY send_setting_entryField;
        
        private SEND_JOB_ENCRYPTION_CAPABILITY_ENTRY send_encryption_entryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JOB_NAME_SETTING_CAPABILITY_ENTRY job_name_setting_entry {
            get {
                return this.job_name_setting_entryField;
            }
            set {
                this.job_name_setting_entryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SCAN_JOB_SETTING_CAPABILITY_ENTRY scan_setting_entry {
            get {
                return this.scan_setting_entryField;
            }
            set {
                this.scan_setting_entryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PRINT_JOB_SETTING_CAPABILITY_ENTRY print_setting_entry {
            get {
                return this.print_setting_entryField;
            }
            set {
                this.print_setting_entryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FILE_JOB_SETTING_CAPABILITY_ENTRY file_setting_entry {
            get {
                return this.file_setting_entryField;
            }
            set {
                this.file_setting_entryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public COPY_JOB_SETTING_CAPABILITY_ENTRY copy_setting_entry {
            get {
                return this.copy_setting_entryField;
            }
            set {
                this.copy_setting_entryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FINISH_JOB_SETTING_CAPABILITY_ENTRY finish_setting_entry {
            get {
                return this.finish_setting_entryField;
            }
            set {
                this.finish_setting_entryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SEND_JOB_SETTING_CAPABILITY_ENTRY send_setting_entry {
            get {
                return this.send_setting_entryField;
            }
            set {
                this.send_setting_entryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SEND_JOB_ENCRYPTION_CAPABILITY_ENTRY send_encryption_entry {
            get {
                return this.send_encryption_entryField;
            }
            set {
                this.send_encryption_entryField = value;
            }
        }
    }
}
