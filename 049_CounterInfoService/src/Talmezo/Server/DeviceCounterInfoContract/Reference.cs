#pragma warning disable 1591

namespace Talmezo.Server.DeviceCounterInfoContract {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class get_service_informationRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class DEVICE_LIFE_COUNTER_ENTRY {
        
        private uint counterField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class ACCOUNTING_COLOR_COVERAGE_PAPER_SIZE_COUNTER_ENTRY {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class ACCOUNTING_COLOR_COVERAGE_COUNTER_ENTRY {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class ACCOUNTING_COLOR_MODE_COUNTER_ENTRY {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class ACCOUNTING_PRINT_PAPER_SIZE_COUNTER_ENTRY {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/log/counter_information")]
    public partial class ACCOUNTING_READING_COUNTER_ENTRY {
        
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
}

#pragma warning restore 1591
