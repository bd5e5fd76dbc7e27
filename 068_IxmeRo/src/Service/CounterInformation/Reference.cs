namespace IxmeRo.Service.CounterInformation {
                      
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_COLOR_COVERAGE_PAPER_SIZE_COUNTER_ENTRY {
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_a3_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_b4_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_a4_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_b5_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_a5_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_ledger_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_folio_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_legal_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_letter_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_statement_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_other1_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_other2_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_banner1_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_banner2_counterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_a3_counter {
            get {
                return this.accounting_print_a3_counterField;
            }
            set {
                this.accounting_print_a3_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_b4_counter {
            get {
                return this.accounting_print_b4_counterField;
            }
            set {
                this.accounting_print_b4_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_a4_counter {
            get {
                return this.accounting_print_a4_counterField;
            }
            set {
                this.accounting_print_a4_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_b5_counter {
            get {
                return this.accounting_print_b5_counterField;
            }
            set {
                this.accounting_print_b5_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_a5_counter {
            get {
                return this.accounting_print_a5_counterField;
            }
            set {
                this.accounting_print_a5_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_ledger_counter {
            get {
                return this.accounting_print_ledger_counterField;
            }
            set {
                this.accounting_print_ledger_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_folio_counter {
            get {
                return this.accounting_print_folio_counterField;
            }
            set {
                this.accounting_print_folio_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_legal_counter {
            get {
                return this.accounting_print_legal_counterField;
            }
            set {
                this.accounting_print_legal_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_letter_counter {
            get {
                return this.accounting_print_letter_counterField;
            }
            set {
                this.accounting_print_letter_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_statement_counter {
            get {
                return this.accounting_print_statement_counterField;
            }
            set {
                this.accounting_print_statement_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_other1_counter {
            get {
                return this.accounting_print_other1_counterField;
            }
            set {
                this.accounting_print_other1_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_other2_counter {
            get {
                return this.accounting_print_other2_counterField;
            }
            set {
                this.accounting_print_other2_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_banner1_counter {
            get {
                return this.accounting_print_banner1_counterField;
            }
            set {
                this.accounting_print_banner1_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_banner2_counter {
            get {
                return this.accounting_print_banner2_counterField;
            }
            set {
                this.accounting_print_banner2_counterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY {
        
        private uint highField;
        
        private bool highFieldSpecified;
        
        private uint middleField;
        
        private bool middleFieldSpecified;
        
        private uint lowField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint high {
            get {
                return this.highField;
            }
            set {
                this.highField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool highSpecified {
            get {
                return this.highFieldSpecified;
            }
            set {
                this.highFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint middle {
            get {
                return this.middleField;
            }
            set {
                this.middleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool middleSpecified {
            get {
                return this.middleFieldSpecified;
            }
            set {
                this.middleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public uint low {
            get {
                return this.lowField;
            }
            set {
                this.lowField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_COLOR_COVERAGE_COUNTER_ENTRY {
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY full_color_copyField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY color_printerField;
        
        private ACCOUNTING_COLOR_COVERAGE_PAPER_SIZE_COUNTER_ENTRY size_counterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY full_color_copy {
            get {
                return this.full_color_copyField;
            }
            set {
                this.full_color_copyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY color_printer {
            get {
                return this.color_printerField;
            }
            set {
                this.color_printerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ACCOUNTING_COLOR_COVERAGE_PAPER_SIZE_COUNTER_ENTRY size_counter {
            get {
                return this.size_counterField;
            }
            set {
                this.size_counterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_COLOR_MODE_COUNTER_ENTRY {
        
        private uint colorField;
        
        private bool colorFieldSpecified;
        
        private uint single_colorField;
        
        private bool single_colorFieldSpecified;
        
        private uint black_and_whiteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colorSpecified {
            get {
                return this.colorFieldSpecified;
            }
            set {
                this.colorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint single_color {
            get {
                return this.single_colorField;
            }
            set {
                this.single_colorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool single_colorSpecified {
            get {
                return this.single_colorFieldSpecified;
            }
            set {
                this.single_colorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public uint black_and_white {
            get {
                return this.black_and_whiteField;
            }
            set {
                this.black_and_whiteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_PRINT_PAPER_SIZE_COUNTER_ENTRY {
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a3_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b4_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a4_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b5_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a5_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_ledger_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_folio_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_legal_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_letter_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_statement_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other1_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other2_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner1_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner2_counterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a3_counter {
            get {
                return this.accounting_print_a3_counterField;
            }
            set {
                this.accounting_print_a3_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b4_counter {
            get {
                return this.accounting_print_b4_counterField;
            }
            set {
                this.accounting_print_b4_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a4_counter {
            get {
                return this.accounting_print_a4_counterField;
            }
            set {
                this.accounting_print_a4_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b5_counter {
            get {
                return this.accounting_print_b5_counterField;
            }
            set {
                this.accounting_print_b5_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a5_counter {
            get {
                return this.accounting_print_a5_counterField;
            }
            set {
                this.accounting_print_a5_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_ledger_counter {
            get {
                return this.accounting_print_ledger_counterField;
            }
            set {
                this.accounting_print_ledger_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_folio_counter {
            get {
                return this.accounting_print_folio_counterField;
            }
            set {
                this.accounting_print_folio_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_legal_counter {
            get {
                return this.accounting_print_legal_counterField;
            }
            set {
                this.accounting_print_legal_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_letter_counter {
            get {
                return this.accounting_print_letter_counterField;
            }
            set {
                this.accounting_print_letter_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_statement_counter {
            get {
                return this.accounting_print_statement_counterField;
            }
            set {
                this.accounting_print_statement_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other1_counter {
            get {
                return this.accounting_print_other1_counterField;
            }
            set {
                this.accounting_print_other1_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other2_counter {
            get {
                return this.accounting_print_other2_counterField;
            }
            set {
                this.accounting_print_other2_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner1_counter {
            get {
                return this.accounting_print_banner1_counterField;
            }
            set {
                this.accounting_print_banner1_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner2_counter {
            get {
                return this.accounting_print_banner2_counterField;
            }
            set {
                this.accounting_print_banner2_counterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_READING_COUNTER_ENTRY {
        
        private uint accounting_scan_fax_counterField;
        
        private bool accounting_scan_fax_counterFieldSpecified;
        
        private uint accounting_scan_copy_counterField;
        
        private bool accounting_scan_copy_counterFieldSpecified;
        
        private uint accounting_scan_other_counterField;
        
        private bool accounting_scan_other_counterFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint accounting_scan_fax_counter {
            get {
                return this.accounting_scan_fax_counterField;
            }
            set {
                this.accounting_scan_fax_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_scan_fax_counterSpecified {
            get {
                return this.accounting_scan_fax_counterFieldSpecified;
            }
            set {
                this.accounting_scan_fax_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint accounting_scan_copy_counter {
            get {
                return this.accounting_scan_copy_counterField;
            }
            set {
                this.accounting_scan_copy_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_scan_copy_counterSpecified {
            get {
                return this.accounting_scan_copy_counterFieldSpecified;
            }
            set {
                this.accounting_scan_copy_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public uint accounting_scan_other_counter {
            get {
                return this.accounting_scan_other_counterField;
            }
            set {
                this.accounting_scan_other_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_scan_other_counterSpecified {
            get {
                return this.accounting_scan_other_counterFieldSpecified;
            }
            set {
                this.accounting_scan_other_counterFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_WRITING_COUNTER_ENTRY {
        
        private uint accounting_print_fullcolor_copy_counterField;
        
        private bool accounting_print_fullcolor_copy_counterFieldSpecified;
        
        private uint accounting_print_single_color_copy_counterField;
        
        private bool accounting_print_single_color_copy_counterFieldSpecified;
        
        private uint accounting_print_color_printer_counterField;
        
        private bool accounting_print_color_printer_counterFieldSpecified;
        
        private uint accounting_print_black_and_white_copy_counterField;
        
        private bool accounting_print_black_and_white_copy_counterFieldSpecified;
        
        private uint accounting_print_black_and_white_printer_counterField;
        
        private bool accounting_print_black_and_white_printer_counterFieldSpecified;
        
        private uint accounting_print_black_and_white_fax_counterField;
        
        private bool accounting_print_black_and_white_fax_counterFieldSpecified;
        
        private uint accounting_print_duplex_1sided_counterField;
        
        private bool accounting_print_duplex_1sided_counterFieldSpecified;
        
        private uint accounting_print_duplex_2sided_counterField;
        
        private bool accounting_print_duplex_2sided_counterFieldSpecified;
        
        private uint accounting_print_combine_none_counterField;
        
        private bool accounting_print_combine_none_counterFieldSpecified;
        
        private uint accounting_print_combine_2in1_counterField;
        
        private bool accounting_print_combine_2in1_counterFieldSpecified;
        
        private uint accounting_print_combine_4in1_counterField;
        
        private bool accounting_print_combine_4in1_counterFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint accounting_print_fullcolor_copy_counter {
            get {
                return this.accounting_print_fullcolor_copy_counterField;
            }
            set {
                this.accounting_print_fullcolor_copy_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_fullcolor_copy_counterSpecified {
            get {
                return this.accounting_print_fullcolor_copy_counterFieldSpecified;
            }
            set {
                this.accounting_print_fullcolor_copy_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint accounting_print_single_color_copy_counter {
            get {
                return this.accounting_print_single_color_copy_counterField;
            }
            set {
                this.accounting_print_single_color_copy_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_single_color_copy_counterSpecified {
            get {
                return this.accounting_print_single_color_copy_counterFieldSpecified;
            }
            set {
                this.accounting_print_single_color_copy_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public uint accounting_print_color_printer_counter {
            get {
                return this.accounting_print_color_printer_counterField;
            }
            set {
                this.accounting_print_color_printer_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_color_printer_counterSpecified {
            get {
                return this.accounting_print_color_printer_counterFieldSpecified;
            }
            set {
                this.accounting_print_color_printer_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public uint accounting_print_black_and_white_copy_counter {
            get {
                return this.accounting_print_black_and_white_copy_counterField;
            }
            set {
                this.accounting_print_black_and_white_copy_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_black_and_white_copy_counterSpecified {
            get {
                return this.accounting_print_black_and_white_copy_counterFieldSpecified;
            }
            set {
                this.accounting_print_black_and_white_copy_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public uint accounting_print_black_and_white_printer_counter {
            get {
                return this.accounting_print_black_and_white_printer_counterField;
            }
            set {
                this.accounting_print_black_and_white_printer_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_black_and_white_printer_counterSpecified {
            get {
                return this.accounting_print_black_and_white_printer_counterFieldSpecified;
            }
            set {
                this.accounting_print_black_and_white_printer_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public uint accounting_print_black_and_white_fax_counter {
            get {
                return this.accounting_print_black_and_white_fax_counterField;
            }
            set {
                this.accounting_print_black_and_white_fax_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_black_and_white_fax_counterSpecified {
            get {
                return this.accounting_print_black_and_white_fax_counterFieldSpecified;
            }
            set {
                this.accounting_print_black_and_white_fax_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public uint accounting_print_duplex_1sided_counter {
            get {
                return this.accounting_print_duplex_1sided_counterField;
            }
            set {
                this.accounting_print_duplex_1sided_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_duplex_1sided_counterSpecified {
            get {
                return this.accounting_print_duplex_1sided_counterFieldSpecified;
            }
            set {
                this.accounting_print_duplex_1sided_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public uint accounting_print_duplex_2sided_counter {
            get {
                return this.accounting_print_duplex_2sided_counterField;
            }
            set {
                this.accounting_print_duplex_2sided_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_duplex_2sided_counterSpecified {
            get {
                return this.accounting_print_duplex_2sided_counterFieldSpecified;
            }
            set {
                this.accounting_print_duplex_2sided_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public uint accounting_print_combine_none_counter {
            get {
                return this.accounting_print_combine_none_counterField;
            }
            set {
                this.accounting_print_combine_none_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_combine_none_counterSpecified {
            get {
                return this.accounting_print_combine_none_counterFieldSpecified;
            }
            set {
                this.accounting_print_combine_none_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public uint accounting_print_combine_2in1_counter {
            get {
                return this.accounting_print_combine_2in1_counterField;
            }
            set {
                this.accounting_print_combine_2in1_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_combine_2in1_counterSpecified {
            get {
                return this.accounting_print_combine_2in1_counterFieldSpecified;
            }
            set {
                this.accounting_print_combine_2in1_counterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public uint accounting_print_combine_4in1_counter {
            get {
                return this.accounting_print_combine_4in1_counterField;
            }
            set {
                this.accounting_print_combine_4in1_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_combine_4in1_counterSpecified {
            get {
                return this.accounting_print_combine_4in1_counterFieldSpecified;
            }
            set {
                this.accounting_print_combine_4in1_counterFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_PRINT_TOTAL_COUNTER_ENTRY {
        
        private uint counterField;
        
        private bool counterFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint counter {
            get {
                return this.counterField;
            }
            set {
                this.counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool counterSpecified {
            get {
                return this.counterFieldSpecified;
            }
            set {
                this.counterFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_COUNTER_ENTRY {
        
        private ACCOUNTING_PRINT_TOTAL_COUNTER_ENTRY accounting_print_total_counterField;
        
        private ACCOUNTING_WRITING_COUNTER_ENTRY accounting_writing_counterField;
        
        private ACCOUNTING_READING_COUNTER_ENTRY accounting_reading_counterField;
        
        private ACCOUNTING_PRINT_PAPER_SIZE_COUNTER_ENTRY accounting_paper_size_counterField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_ENTRY accounting_color_coverage_counterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACCOUNTING_PRINT_TOTAL_COUNTER_ENTRY accounting_print_total_counter {
            get {
                return this.accounting_print_total_counterField;
            }
            set {
                this.accounting_print_total_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACCOUNTING_WRITING_COUNTER_ENTRY accounting_writing_counter {
            get {
                return this.accounting_writing_counterField;
            }
            set {
                this.accounting_writing_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ACCOUNTING_READING_COUNTER_ENTRY accounting_reading_counter {
            get {
                return this.accounting_reading_counterField;
            }
            set {
                this.accounting_reading_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ACCOUNTING_PRINT_PAPER_SIZE_COUNTER_ENTRY accounting_paper_size_counter {
            get {
                return this.accounting_paper_size_counterField;
            }
            set {
                this.accounting_paper_size_counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_ENTRY accounting_color_coverage_counter {
            get {
                return this.accounting_color_coverage_counterField;
            }
            set {
                this.accounting_color_coverage_counterField = value;
            }
        }
    }
}
