using System;
using System.Diagnostics;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class COPY_JOB_SETTING_CAPABILITY_ENTRY {
        
        private COPY_MODE_TYPE_CAPABILITY_ENTRY copy_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_orientationField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY recopy_reservationField;
        
        private AUTO_ORIENTATION_ACTION_TYPE_CAPABILITY_ENTRY auto_orientation_actionField;
        
        private DOCUMENT_PROCESSOR_COPY_MODE_TYPE_CAPABILITY_ENTRY document_processor_copy_modeField;
        
        private TABLE_COPY_MODE_TYPE_CAPABILITY_ENTRY table_copy_modeField;
        
        private PAGE_INSERT_FEEDER_TYPE_CAPABILITY_ENTRY page_insert_feederField;
        
        private ID_CARD_COPY_LAYOUT_TYPE_CAPABILITY_ENTRY id_card_copy_layoutField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public COPY_MODE_TYPE_CAPABILITY_ENTRY copy_mode {
            get {
                return this.copy_modeField;
            }
            set {
                this.copy_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_orientation {
            get {
                return this.auto_orientationField;
            }
            set {
                this.auto_orientationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY recopy_reservation {
            get {
                return this.recopy_reservationField;
            }
            set {
                this.recopy_reservationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AUTO_ORIENTATION_ACTION_TYPE_CAPABILITY_ENTRY auto_orientation_action {
            get {
                return this.auto_orientation_actionField;
            }
            set {
                this.auto_orientation_actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DOCUMENT_PROCESSOR_COPY_MODE_TYPE_CAPABILITY_ENTRY document_processor_copy_mode {
            get {
                return this.document_processor_copy_modeField;
            }
            set {
                this.document_processor_copy_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TABLE_COPY_MODE_TYPE_CAPABILITY_ENTRY table_copy_mode {
            get {
                return this.table_copy_modeField;
            }
            set {
                this.table_copy_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PAGE_INSERT_FEEDER_TYPE_CAPABILITY_ENTRY page_insert_feeder {
            get {
                return this.page_insert_feederField;
            }
            set {
                this.page_insert_feederField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ID_CARD_COPY_LAYOUT_TYPE_CAPABILITY_ENTRY id_card_copy_layout {
            get {
                return this.id_card_copy_layoutField;
            }
            set {
                this.id_card_copy_layoutField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class OOXML_IMAGE_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] ooxml_image_modeField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ooxml_image_mode", Order=0)]
        public string[] ooxml_image_mode {
            get {
                return this.ooxml_image_modeField;
            }
            set {
                this.ooxml_image_modeField = value;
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
    public class DISPLAY_LANGUAGE_TYPE_CAPABILITY_ENTRY {
        
        private string[] display_languageField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("display_language", Order=0)]
        public string[] display_language {
            get {
                return this.display_languageField;
            }
            set {
                this.display_languageField = value;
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
    public class OCR_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY searchable_pdfField;
        
        private DISPLAY_LANGUAGE_TYPE_CAPABILITY_ENTRY ocr_languageField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_adjust_rotationField;
        
        private OOXML_IMAGE_MODE_TYPE_CAPABILITY_ENTRY ooxml_image_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY searchable_pdf {
            get {
                return this.searchable_pdfField;
            }
            set {
                this.searchable_pdfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DISPLAY_LANGUAGE_TYPE_CAPABILITY_ENTRY ocr_language {
            get {
                return this.ocr_languageField;
            }
            set {
                this.ocr_languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_adjust_rotation {
            get {
                return this.auto_adjust_rotationField;
            }
            set {
                this.auto_adjust_rotationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OOXML_IMAGE_MODE_TYPE_CAPABILITY_ENTRY ooxml_image_mode {
            get {
                return this.ooxml_image_modeField;
            }
            set {
                this.ooxml_image_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class FILE_JOB_SETTING_CAPABILITY_ENTRY {
        
        private FILE_FORMAT_TYPE_CAPABILITY_ENTRY file_formatField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY jpeg_compressionField;
        
        private HIGH_COMPRESS_PDF_QUALITY_TYPE_CAPABILITY_ENTRY high_compression_pdfField;
        
        private PDF_TYPE_CAPABILITY_ENTRY pdf_typeField;
        
        private OCR_CAPABILITY_ENTRY ocrField;
        
        private FILE_SEPARATION_TYPE_CAPABILITY_ENTRY file_separationField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY file_separation_per_pageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FILE_FORMAT_TYPE_CAPABILITY_ENTRY file_format {
            get {
                return this.file_formatField;
            }
            set {
                this.file_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY jpeg_compression {
            get {
                return this.jpeg_compressionField;
            }
            set {
                this.jpeg_compressionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public HIGH_COMPRESS_PDF_QUALITY_TYPE_CAPABILITY_ENTRY high_compression_pdf {
            get {
                return this.high_compression_pdfField;
            }
            set {
                this.high_compression_pdfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PDF_TYPE_CAPABILITY_ENTRY pdf_type {
            get {
                return this.pdf_typeField;
            }
            set {
                this.pdf_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OCR_CAPABILITY_ENTRY ocr {
            get {
                return this.ocrField;
            }
            set {
                this.ocrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FILE_SEPARATION_TYPE_CAPABILITY_ENTRY file_separation {
            get {
                return this.file_separationField;
            }
            set {
                this.file_separationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY file_separation_per_page {
            get {
                return this.file_separation_per_pageField;
            }
            set {
                this.file_separation_per_pageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class FILE_FORMAT_TYPE_CAPABILITY_ENTRY {
        
        private string[] file_formatField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("file_format", Order=0)]
        public string[] file_format {
            get {
                return this.file_formatField;
            }
            set {
                this.file_formatField = value;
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
    public class VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY {
        
        private int min_valueField;
        
        private int max_valueField;
        
        private int stepField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int min_value {
            get {
                return this.min_valueField;
            }
            set {
                this.min_valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int max_value {
            get {
                return this.max_valueField;
            }
            set {
                this.max_valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int step {
            get {
                return this.stepField;
            }
            set {
                this.stepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
    public class HIGH_COMPRESS_PDF_QUALITY_TYPE_CAPABILITY_ENTRY {
        
        private string[] high_compress_pdf_qualityField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("high_compress_pdf_quality", Order=0)]
        public string[] high_compress_pdf_quality {
            get {
                return this.high_compress_pdf_qualityField;
            }
            set {
                this.high_compress_pdf_qualityField = value;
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
    public class PDF_TYPE_CAPABILITY_ENTRY {
        
        private string[] pdfField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("pdf", Order=0)]
        public string[] pdf {
            get {
                return this.pdfField;
            }
            set {
                this.pdfField = value;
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
    public class FILE_SEPARATION_TYPE_CAPABILITY_ENTRY {
        
        private string[] file_separationField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("file_separation", Order=0)]
        public string[] file_separation {
            get {
                return this.file_separationField;
            }
            set {
                this.file_separationField = value;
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
    public class TRAPPING_LEVEL_TYPE_CAPABILITY_ENTRY {
        
        private string[] trapping_levelField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("trapping_level", Order=0)]
        public string[] trapping_level {
            get {
                return this.trapping_levelField;
            }
            set {
                this.trapping_levelField = value;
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
    public class JPEG_PRINTING_TYPE_CAPABILITY_ENTRY {
        
        private string[] jpeg_printingField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("jpeg_printing", Order=0)]
        public string[] jpeg_printing {
            get {
                return this.jpeg_printingField;
            }
            set {
                this.jpeg_printingField = value;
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
    public class BOUNDARY_LINE_TYPE_CAPABILITY_ENTRY {
        
        private string[] boundary_lineField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("boundary_line", Order=0)]
        public string[] boundary_line {
            get {
                return this.boundary_lineField;
            }
            set {
                this.boundary_lineField = value;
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
    public class _4_IN_1_LAYOUT_TYPE_CAPABILITY_ENTRY {
        
        private string[] _4_in_1_layoutField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("_4_in_1_layout", Order=0)]
        public string[] _4_in_1_layout {
            get {
                return this._4_in_1_layoutField;
            }
            set {
                this._4_in_1_layoutField = value;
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
    public class _2_IN_1_LAYOUT_TYPE_CAPABILITY_ENTRY {
        
        private string[] _2_in_1_layoutField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("_2_in_1_layout", Order=0)]
        public string[] _2_in_1_layout {
            get {
                return this._2_in_1_layoutField;
            }
            set {
                this._2_in_1_layoutField = value;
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
    public class LAYOUT_SETTING_CAPABILITY_ENTRY {
        
        private _2_IN_1_LAYOUT_TYPE_CAPABILITY_ENTRY _2in_1_layoutField;
        
        private _4_IN_1_LAYOUT_TYPE_CAPABILITY_ENTRY _4in_1_layoutField;
        
        private BOUNDARY_LINE_TYPE_CAPABILITY_ENTRY boundary_lineField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public _2_IN_1_LAYOUT_TYPE_CAPABILITY_ENTRY _2in_1_layout {
            get {
                return this._2in_1_layoutField;
            }
            set {
                this._2in_1_layoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public _4_IN_1_LAYOUT_TYPE_CAPABILITY_ENTRY _4in_1_layout {
            get {
                return this._4in_1_layoutField;
            }
            set {
                this._4in_1_layoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BOUNDARY_LINE_TYPE_CAPABILITY_ENTRY boundary_line {
            get {
                return this.boundary_lineField;
            }
            set {
                this.boundary_lineField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class BINDING_MARGIN_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY binding_margin_right_and_left_mmField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY binding_margin_top_and_bottom_mmField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY binding_margin_right_and_left_1_over_100_mmField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY binding_margin_top_and_bottom_1_over_100_mmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY binding_margin_right_and_left_mm {
            get {
                return this.binding_margin_right_and_left_mmField;
            }
            set {
                this.binding_margin_right_and_left_mmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY binding_margin_top_and_bottom_mm {
            get {
                return this.binding_margin_top_and_bottom_mmField;
            }
            set {
                this.binding_margin_top_and_bottom_mmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY binding_margin_right_and_left_1_over_100_mm {
            get {
                return this.binding_margin_right_and_left_1_over_100_mmField;
            }
            set {
                this.binding_margin_right_and_left_1_over_100_mmField = value;
            }
        }
        
[System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY binding_margin_top_and_bottom_1_over_100_mm {
            get {
                return this.binding_margin_top_and_bottom_1_over_100_mmField;
            }
            set {
                this.binding_margin_top_and_bottom_1_over_100_mmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PRINT_JOB_SETTING_CAPABILITY_ENTRY {
        
        private BINDING_MARGIN_CAPABILITY_ENTRY binding_marginField;
        
        private LAYOUT_SETTING_CAPABILITY_ENTRY layout_settingField;
        
        private JPEG_PRINTING_TYPE_CAPABILITY_ENTRY jpeg_printingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY xps_print_rangeField;
        
        private PAPER_EJECT_CAPABILITY_ENTRY paper_outputField;
        
        private ECOPRINT_CAPABILITY_ENTRY ecoprintField;
        
        private TRAPPING_LEVEL_TYPE_CAPABILITY_ENTRY trappingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BINDING_MARGIN_CAPABILITY_ENTRY binding_margin {
            get {
                return this.binding_marginField;
            }
            set {
                this.binding_marginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LAYOUT_SETTING_CAPABILITY_ENTRY layout_setting {
            get {
                return this.layout_settingField;
            }
            set {
                this.layout_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JPEG_PRINTING_TYPE_CAPABILITY_ENTRY jpeg_printing {
            get {
                return this.jpeg_printingField;
            }
            set {
                this.jpeg_printingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY xps_print_range {
            get {
                return this.xps_print_rangeField;
            }
            set {
                this.xps_print_rangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PAPER_EJECT_CAPABILITY_ENTRY paper_output {
            get {
                return this.paper_outputField;
            }
            set {
                this.paper_outputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ECOPRINT_CAPABILITY_ENTRY ecoprint {
            get {
                return this.ecoprintField;
            }
            set {
                this.ecoprintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TRAPPING_LEVEL_TYPE_CAPABILITY_ENTRY trapping {
            get {
                return this.trappingField;
            }
            set {
                this.trappingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class PAPER_EJECT_CAPABILITY_ENTRY {
        
        private OUTPUT_BIN_TYPE_CAPABILITY_ENTRY output_binField;
        
        private OUTPUT_FACE_TYPE_CAPABILITY_ENTRY output_faceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OUTPUT_BIN_TYPE_CAPABILITY_ENTRY output_bin {
            get {
                return this.output_binField;
            }
            set {
                this.output_binField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OUTPUT_FACE_TYPE_CAPABILITY_ENTRY output_face {
            get {
                return this.output_faceField;
            }
            set {
                this.output_faceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class OUTPUT_BIN_TYPE_CAPABILITY_ENTRY {
        
        private string[] output_binField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("output_bin", Order=0)]
        public string[] output_bin {
            get {
                return this.output_binField;
            }
            set {
                this.output_binField = value;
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
    public class OUTPUT_FACE_TYPE_CAPABILITY_ENTRY {
        
        private string[] output_faceField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("output_face", Order=0)]
        public string[] output_face {
            get {
                return this.output_faceField;
            }
            set {
                this.output_faceField = value;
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

#pragma warning restore 1591
