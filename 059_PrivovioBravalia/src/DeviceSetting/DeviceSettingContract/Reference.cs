namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class get_service_informationRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SEND_ENCRYPTION_TYPE_CAPABILITY_ENTRY {
        
        private string[] send_encryptionField;
        
        private string read_writeField;
        
        private int max_occurrenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("send_encryption", Order=0)]
        public string[] send_encryption {
            get {
                return this.send_encryptionField;
            }
            set {
                this.send_encryptionField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SEND_JOB_ENCRYPTION_CAPABILITY_ENTRY {
        
        private SEND_ENCRYPTION_TYPE_CAPABILITY_ENTRY send_encryptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SEND_ENCRYPTION_TYPE_CAPABILITY_ENTRY send_encryption {
            get {
                return this.send_encryptionField;
            }
            set {
                this.send_encryptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class I_FAX_SEND_RESOLUTION_TYPE_CAPABILITY_ENTRY {
        
        private string[] i_fax_send_resolutionField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("i_fax_send_resolution", Order=0)]
        public string[] i_fax_send_resolution {
            get {
                return this.i_fax_send_resolutionField;
            }
            set {
                this.i_fax_send_resolutionField = value;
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
    public partial class SEND_JOB_SETTING_CAPABILITY_ENTRY {
        
        private I_FAX_SEND_RESOLUTION_TYPE_CAPABILITY_ENTRY i_fax_send_resolutionField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY e_mail_subjectField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY i_fax_subjectField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY e_mail_bodyField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY i_fax_bodyField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY secure_sendField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public I_FAX_SEND_RESOLUTION_TYPE_CAPABILITY_ENTRY i_fax_send_resolution {
            get {
                return this.i_fax_send_resolutionField;
            }
            set {
                this.i_fax_send_resolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY e_mail_subject {
            get {
                return this.e_mail_subjectField;
            }
            set {
                this.e_mail_subjectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY i_fax_subject {
            get {
                return this.i_fax_subjectField;
            }
            set {
                this.i_fax_subjectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY e_mail_body {
            get {
                return this.e_mail_bodyField;
            }
            set {
                this.e_mail_bodyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY i_fax_body {
            get {
                return this.i_fax_bodyField;
            }
            set {
                this.i_fax_bodyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY secure_send {
            get {
                return this.secure_sendField;
            }
            set {
                this.secure_sendField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class VARIABLE_TYPE_STRING_CAPABILITY_ENTRY {
        
        private int min_lengthField;
        
        private int max_lengthField;
        
        private string character_input_typeField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int min_length {
            get {
                return this.min_lengthField;
            }
            set {
                this.min_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int max_length {
            get {
                return this.max_lengthField;
            }
            set {
                this.max_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string character_input_type {
            get {
                return this.character_input_typeField;
            }
            set {
                this.character_input_typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ON_OFF_TYPE_CAPABILITY_ENTRY {
        
        private string[] on_offField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("on_off", Order=0)]
        public string[] on_off {
            get {
                return this.on_offField;
            }
            set {
                this.on_offField = value;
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
    public partial class FINISH_JOB_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY sortField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY offsetField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ID_CARD_COPY_LAYOUT_TYPE_CAPABILITY_ENTRY {
        
        private string[] id_card_copy_layoutField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id_card_copy_layout", Order=0)]
        public string[] id_card_copy_layout {
            get {
                return this.id_card_copy_layoutField;
            }
            set {
                this.id_card_copy_layoutField = value;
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
    public partial class PAGE_INSERT_FEEDER_TYPE_CAPABILITY_ENTRY {
        
        private string[] page_insert_feederField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("page_insert_feeder", Order=0)]
        public string[] page_insert_feeder {
            get {
                return this.page_insert_feederField;
            }
            set {
                this.page_insert_feederField = value;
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
    public partial class TABLE_COPY_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] table_copy_modeField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("table_copy_mode", Order=0)]
        public string[] table_copy_mode {
            get {
                return this.table_copy_modeField;
            }
            set {
                this.table_copy_modeField = value;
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
    public partial class DOCUMENT_PROCESSOR_COPY_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] document_processor_copy_modeField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("document_processor_copy_mode", Order=0)]
        public string[] document_processor_copy_mode {
            get {
                return this.document_processor_copy_modeField;
            }
            set {
                this.document_processor_copy_modeField = value;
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
    public partial class AUTO_ORIENTATION_ACTION_TYPE_CAPABILITY_ENTRY {
        
        private string[] auto_orientation_actionField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("auto_orientation_action", Order=0)]
        public string[] auto_orientation_action {
            get {
                return this.auto_orientation_actionField;
            }
            set {
                this.auto_orientation_actionField = value;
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
    public partial class COPY_MODE_TYPE_CAPABILITY_ENTRY {
        
        private string[] copy_modeField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("copy_mode", Order=0)]
        public string[] copy_mode {
            get {
                return this.copy_modeField;
            }
            set {
                this.copy_modeField = value;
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
