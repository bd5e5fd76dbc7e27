namespace Talmezo.Server.DeviceContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class USER_TOKEN_ENTRY {
        
        private string user_tokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string user_token { get { return this.user_tokenField; } set { this.user_tokenField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class JOB_IDENTIFICATION_ENTRY {
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id { get { return this.idField; } set { this.idField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class DATE_TIME_ENTRY {
        
        private int secondField;
        private int minuteField;
        private int hourField;
        private int dayField;
        private int monthField;
        private int yearField;
        private int wdayField;
        private int ydayField;
        private int is_dstField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int second { get { return this.secondField; } set { this.secondField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int minute { get { return this.minuteField; } set { this.minuteField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int hour { get { return this.hourField; } set { this.hourField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int day { get { return this.dayField; } set { this.dayField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int month { get { return this.monthField; } set { this.monthField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int year { get { return this.yearField; } set { this.yearField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int wday { get { return this.wdayField; } set { this.wdayField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int yday { get { return this.ydayField; } set { this.ydayField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int is_dst { get { return this.is_dstField; } set { this.is_dstField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class JOB_INFORMATION_ENTRY {
        
        private JOB_IDENTIFICATION_ENTRY identification_informationField;
        private string friendly_idField;
        private string job_nameField;
        private int copiesField;
        private bool copiesFieldSpecified;
        private int pagesField;
        private bool pagesFieldSpecified;
        private int sizeField;
        private bool sizeFieldSpecified;
        private string paper_sizeField;
        private string media_typeField;
        private string color_modeField;
        private string staple_positionField;
        private string punch_modeField;
        private string duplexField;
        private string bindingField;
        private DATE_TIME_ENTRY received_timeField;
        private DATE_TIME_ENTRY expiration_dateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JOB_IDENTIFICATION_ENTRY identification_information { get { return this.identification_informationField; } set { this.identification_informationField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string friendly_id { get { return this.friendly_idField; } set { this.friendly_idField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string job_name { get { return this.job_nameField; } set { this.job_nameField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int copies { get { return this.copiesField; } set { this.copiesField = value; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool copiesSpecified { get { return this.copiesFieldSpecified; } set { this.copiesFieldSpecified = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int pages { get { return this.pagesField; } set { this.pagesField = value; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pagesSpecified { get { return this.pagesFieldSpecified; } set { this.pagesFieldSpecified = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int size { get { return this.sizeField; } set { this.sizeField = value; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified { get { return this.sizeFieldSpecified; } set { this.sizeFieldSpecified = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string paper_size { get { return this.paper_sizeField; } set { this.paper_sizeField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string media_type { get { return this.media_typeField; } set { this.media_typeField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string color_mode { get { return this.color_modeField; } set { this.color_modeField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string staple_position { get { return this.staple_positionField; } set { this.staple_positionField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string punch_mode { get { return this.punch_modeField; } set { this.punch_modeField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string duplex { get { return this.duplexField; } set { this.duplexField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string binding { get { return this.bindingField; } set { this.bindingField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public DATE_TIME_ENTRY received_time { get { return this.received_timeField; } set { this.received_timeField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public DATE_TIME_ENTRY expiration_date { get { return this.expiration_dateField; } set { this.expiration_dateField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class DATA_INDEX_ENTRY {
        
        private int offsetField;
        private int sizeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int offset { get { return this.offsetField; } set { this.offsetField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int size { get { return this.sizeField; } set { this.sizeField = value; } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public partial class BINARY_DATA_TYPE {
        
        private byte[] ValueField;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value { get { return this.ValueField; } set { this.ValueField = value; } }
    }
}
