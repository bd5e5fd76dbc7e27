namespace Privovio.Bravalia.JobManagement.JobManagementContract {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class get_service_informationRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OPTIONAL_INFORMATION_STATUS_ENTRY {

        private int printed_pagesField;
        
        private bool printed_pagesFieldSpecified;
        
        private int scanned_pagesField;
        
        private bool scanned_pagesFieldSpecified;

        private string scan_completeField;
        
        private string created_imagesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int printed_pages {
            get {
                return this.printed_pagesField;
            }
            set {
                this.printed_pagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printed_pagesSpecified {
            get {
                return this.printed_pagesFieldSpecified;
            }
            set {
                this.printed_pagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int scanned_pages {
            get {
                return this.scanned_pagesField;
            }
            set {
                this.scanned_pagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scanned_pagesSpecified {
            get {
                return this.scanned_pagesFieldSpecified;
            }
            set {
                this.scanned_pagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string scan_complete {
            get {
                return this.scan_completeField;
            }
            set {
                this.scan_completeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string created_images {
            get {
                return this.created_imagesField;
            }
            set {
                this.created_imagesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JOB_STATUS_ENTRY {
        
        private string statusField;
        
        private string complete_informationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string complete_information {
            get {
                return this.complete_informationField;
            }
            set {
                this.complete_informationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JOB_TYPE_ENTRY {

        private string categoryField;
        
        private string[] typeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("type", Order=1)]
        public string[] type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IDENTIFICATION_ENTRY {
        
        private string serial_numberField;
        
        private uint job_numberField;
        
        private uint job_idField;
        
        private JOB_TYPE_ENTRY[] job_typeField;
        
        private string job_nameField;
        
        private string account_nameField;
        
        private string job_status_filter_idField;
        
        private string job_reference_idField;
        
        private int operation_idField;
        
        private bool operation_idFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serial_number {
            get {
                return this.serial_numberField;
            }
            set {
                this.serial_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint job_number {
            get {
                return this.job_numberField;
            }
            set {
                this.job_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public uint job_id {
            get {
                return this.job_idField;
            }
            set {
                this.job_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("job_type", Order=3)]
        public JOB_TYPE_ENTRY[] job_type {
            get {
                return this.job_typeField;
            }
            set {
                this.job_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string job_name {
            get {
                return this.job_nameField;
            }
            set {
                this.job_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string account_name {
            get {
                return this.account_nameField;
            }
            set {
                this.account_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string job_status_filter_id {
            get {
                return this.job_status_filter_idField;
            }
            set {
                this.job_status_filter_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string job_reference_id {
            get {
                return this.job_reference_idField;
            }
            set {
                this.job_reference_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int operation_id {
            get {
                return this.operation_idField;
            }
            set {
                this.operation_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operation_idSpecified {
            get {
                return this.operation_idFieldSpecified;
            }
            set {
                this.operation_idFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JOB_STATUS_INFORMATION_EVENT_ENTRY {

        private IDENTIFICATION_ENTRY identification_informationField;
        
        private JOB_STATUS_ENTRY job_statusField;
        
        private OPTIONAL_INFORMATION_STATUS_ENTRY optional_informationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IDENTIFICATION_ENTRY identification_information {
            get {
                return this.identification_informationField;
            }
            set {
                this.identification_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JOB_STATUS_ENTRY job_status {
            get {
                return this.job_statusField;
            }
            set {
                this.job_statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OPTIONAL_INFORMATION_STATUS_ENTRY optional_information {
            get {
                return this.optional_informationField;
            }
            set {
                this.optional_informationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FAX_INFORMATION_ENTRY {
        
        private string fax_numberField;
        
        private int connection_begining_speedField;
        
        private bool connection_begining_speedFieldSpecified;
        
        private string ecmField;
        
        private string fcode_sub_addressField;
        
        private string fcode_passwordField;
        
        private int code_key_idField;
        
        private bool code_key_idFieldSpecified;
        
        private string code_send_settingField;
        
        private int code_box_numberField;
        
        private bool code_box_numberFieldSpecified;
        
        private string code_box_settingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string fax_number {
            get {
                return this.fax_numberField;
            }
            set {
                this.fax_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int connection_begining_speed {
            get {
                return this.connection_begining_speedField;
            }
            set {
                this.connection_begining_speedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connection_begining_speedSpecified {
            get {
                return this.connection_begining_speedFieldSpecified;
            }
            set {
                this.connection_begining_speedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ecm {
            get {
                return this.ecmField;
            }
            set {
                this.ecmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string fcode_sub_address {
            get {
                return this.fcode_sub_addressField;
            }
            set {
                this.fcode_sub_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string fcode_password {
            get {
                return this.fcode_passwordField;
            }
            set {
                this.fcode_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int code_key_id {
            get {
                return this.code_key_idField;
            }
            set {
                this.code_key_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool code_key_idSpecified {
            get {
                return this.code_key_idFieldSpecified;
            }
            set {
                this.code_key_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string code_send_setting {
            get {
                return this.code_send_settingField;
            }
            set {
                this.code_send_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int code_box_number {
            get {
                return this.code_box_numberField;
            }
            set {
                this.code_box_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool code_box_numberSpecified {
            get {
                return this.code_box_numberFieldSpecified;
            }
            set {
                this.code_box_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string code_box_setting {
            get {
                return this.code_box_settingField;
            }
            set {
                this.code_box_settingField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IFAX_INFORMATION_ENTRY {
        
        private string addressField;
        
        private string modeField;
        
        private string[] send_resolutionField;
        
        private string file_formatField;
        
        private string file_sizeField;

        private string sending_modeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("send_resolution", Order=2)]
        public string[] send_resolution {
            get {
                return this.send_resolutionField;
            }
            set {
                this.send_resolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string file_format {
            get {
                return this.file_formatField;
            }
            set {
                this.file_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string file_size {
            get {
                return this.file_sizeField;
            }
            set {
                this.file_sizeField = value;
            }
        }
            
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string sending_mode {
            get {
                return this.sending_modeField;
            }
            set {
                this.sending_modeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SMB_INFORMATION_ENTRY {
        
        private string server_nameField;
        
        private string file_pathField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private string login_nameField;

        private string login_passwordField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string server_name {
            get {
                return this.server_nameField;
            }
            set {
                this.server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string file_path {
            get {
                return this.file_pathField;
            }
            set {
                this.file_pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string login_name {
            get {
                return this.login_nameField;
            }
            set {
                this.login_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string login_password {
            get {
                return this.login_passwordField;
            }
            set {
                this.login_passwordField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FTP_INFORMATION_ENTRY {
        
        private string server_nameField;
        
        private string file_pathField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private string login_nameField;

        private string login_passwordField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string server_name {
            get {
                return this.server_nameField;
            }
            set {
                this.server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string file_path {
            get {
                return this.file_pathField;
            }
            set {
                this.file_pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string login_name {
            get {
                return this.login_nameField;
            }
            set {
                this.login_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string login_password {
            get {
                return this.login_passwordField;
            }
            set {
                this.login_passwordField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMAIL_INFORMATION_ENTRY {
        
        private string addressField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SENDING_ADDRESS_ENTRY {

        private EMAIL_INFORMATION_ENTRY[] email_informationField;
        
        private FTP_INFORMATION_ENTRY[] ftp_informationField;
        
        private SMB_INFORMATION_ENTRY[] smb_informationField;
        
        private IFAX_INFORMATION_ENTRY[] ifax_informationField;

        private FAX_INFORMATION_ENTRY[] fax_informationField;

        [System.Xml.Serialization.XmlElementAttribute("email_information", Order=0)]
        public EMAIL_INFORMATION_ENTRY[] email_information {
            get {
                return this.email_informationField;
            }
            set {
                this.email_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ftp_information", Order=1)]
        public FTP_INFORMATION_ENTRY[] ftp_information {
            get {
                return this.ftp_informationField;
            }
            set {
                this.ftp_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("smb_information", Order=2)]
        public SMB_INFORMATION_ENTRY[] smb_information {
            get {
                return this.smb_informationField;
            }
            set {
                this.smb_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ifax_information", Order=3)]
        public IFAX_INFORMATION_ENTRY[] ifax_information {
            get {
                return this.ifax_informationField;
            }
            set {
                this.ifax_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fax_information", Order=4)]
        public FAX_INFORMATION_ENTRY[] fax_information {
            get {
                return this.fax_informationField;
            }
            set {
                this.fax_informationField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RESERVATION_JOB_STATUS_DETAIL_ENTRY {
        
        private System.DateTime reservation_startField;
        
        private string reservation_typeField;
        
        private DESTINATION_ENTRY receive_informationField;

        private DESTINATION_ENTRY[] destination_infomationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=0)]
        public System.DateTime reservation_start {
            get {
                return this.reservation_startField;
            }
            set {
                this.reservation_startField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string reservation_type {
            get {
                return this.reservation_typeField;
            }
            set {
                this.reservation_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DESTINATION_ENTRY receive_information {
            get {
                return this.receive_informationField;
            }
            set {
                this.receive_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("destination_infomation", Order=3)]
        public DESTINATION_ENTRY[] destination_infomation {
            get {
                return this.destination_infomationField;
            }
            set {
                this.destination_infomationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DESTINATION_ENTRY {
        
        private string destinationField;

        private string address_kindField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string address_kind {
            get {
                return this.address_kindField;
            }
            set {
                this.address_kindField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RESERVATION_JOB_STATUS_ENTRY {
        
        private JOB_STATUS_COMMON_ENTRY commonField;

        private RESERVATION_JOB_STATUS_DETAIL_ENTRY detailField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JOB_STATUS_COMMON_ENTRY common {
            get {
                return this.commonField;
            }
            set {
                this.commonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RESERVATION_JOB_STATUS_DETAIL_ENTRY detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JOB_STATUS_COMMON_ENTRY {
        
        private uint job_numberField;
        
        private uint job_idField;
        
        private string job_kindField;
        
        private string job_nameField;
        
        private string statusField;
        
        private DATE_TIME_ENTRY start_timeField;
        
        private string account_nameField;
        
        private string account_codeField;
        
        private int pagesField;
        
        private bool pagesFieldSpecified;
        
        private string user_nameField;
        
        private string priorityField;
        
        private string job_status_detailField;
        
        private string job_status_filter_idField;
        
        private string job_reference_idField;
        
        private string login_idField;

        private string domain_nameField;


        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint job_number {
            get {
                return this.job_numberField;
            }
            set {
                this.job_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint job_id {
            get {
                return this.job_idField;
            }
            set {
                this.job_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string job_kind {
            get {
                return this.job_kindField;
            }
            set {
                this.job_kindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string job_name {
            get {
                return this.job_nameField;
            }
            set {
                this.job_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DATE_TIME_ENTRY start_time {
            get {
                return this.start_timeField;
            }
            set {
                this.start_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string account_name {
            get {
                return this.account_nameField;
            }
            set {
                this.account_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string account_code {
            get {
                return this.account_codeField;
            }
            set {
                this.account_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pagesSpecified {
            get {
                return this.pagesFieldSpecified;
            }
            set {
                this.pagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string job_status_detail {
            get {
                return this.job_status_detailField;
            }
            set {
                this.job_status_detailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string job_status_filter_id {
            get {
                return this.job_status_filter_idField;
            }
            set {
                this.job_status_filter_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string job_reference_id {
            get {
                return this.job_reference_idField;
            }
            set {
                this.job_reference_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string login_id {
            get {
                return this.login_idField;
            }
            set {
                this.login_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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

        private int time_zoneField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int second {
            get {
                return this.secondField;
            }
            set {
                this.secondField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int minute {
            get {
                return this.minuteField;
            }
            set {
                this.minuteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int hour {
            get {
                return this.hourField;
            }
            set {
                this.hourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int month {
            get {
                return this.monthField;
            }
            set {
                this.monthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int wday {
            get {
                return this.wdayField;
            }
            set {
                this.wdayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int yday {
            get {
                return this.ydayField;
            }
            set {
                this.ydayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int is_dst {
            get {
                return this.is_dstField;
            }
            set {
                this.is_dstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int time_zone {
            get {
                return this.time_zoneField;
            }
            set {
                this.time_zoneField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STORE_JOB_STATUS_DETAIL_ENTRY {
        
        private string box_typeField;
        
        private string scan_color_modeField;

        private DESTINATION_ENTRY receive_informationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string box_type {
            get {
                return this.box_typeField;
            }
            set {
                this.box_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string scan_color_mode {
            get {
                return this.scan_color_modeField;
            }
            set {
                this.scan_color_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DESTINATION_ENTRY receive_information {
            get {
                return this.receive_informationField;
            }
            set {
                this.receive_informationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STORE_JOB_STATUS_ENTRY {

        private JOB_STATUS_COMMON_ENTRY commonField;

        private STORE_JOB_STATUS_DETAIL_ENTRY detailField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JOB_STATUS_COMMON_ENTRY common {
            get {
                return this.commonField;
            }
            set {
                this.commonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public STORE_JOB_STATUS_DETAIL_ENTRY detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
}
