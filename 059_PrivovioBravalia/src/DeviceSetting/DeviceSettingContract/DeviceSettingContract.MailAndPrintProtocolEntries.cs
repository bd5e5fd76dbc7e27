namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SMTP_ENTRY {
        
        private string protocol_modeField;
        
        private int smtp_port_numberField;

        private bool smtp_port_numberFieldSpecified;

        private string smtp_server_nameField;
        
        private int smtp_server_timeoutField;

        private bool smtp_server_timeoutFieldSpecified;

        private string authentication_protocolField;
        
        private string authenticate_asField;
        
        private string login_user_nameField;
        
        private string login_passwordField;
        
        private int pop_before_smtp_timeoutField;

        private bool pop_before_smtp_timeoutFieldSpecified;

        private SMTP_MESSAGE_SETTING_ENTRY send_message_settingField;
        
        private string domain_restriction_modeField;
        
        private string[] domain_nameField;
        
        private string smtps_protocol_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int smtp_port_number {
            get {
                return this.smtp_port_numberField;
            }
            set {
                this.smtp_port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smtp_port_numberSpecified {
            get {
                return this.smtp_port_numberFieldSpecified;
            }
            set {
                this.smtp_port_numberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string smtp_server_name {
            get {
                return this.smtp_server_nameField;
            }
            set {
                this.smtp_server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int smtp_server_timeout {
            get {
                return this.smtp_server_timeoutField;
            }
            set {
                this.smtp_server_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smtp_server_timeoutSpecified {
            get {
                return this.smtp_server_timeoutFieldSpecified;
            }
            set {
                this.smtp_server_timeoutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string authentication_protocol {
            get {
                return this.authentication_protocolField;
            }
            set {
                this.authentication_protocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string authenticate_as {
            get {
                return this.authenticate_asField;
            }
            set {
                this.authenticate_asField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string login_user_name {
            get {
                return this.login_user_nameField;
            }
            set {
                this.login_user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string login_password {
            get {
                return this.login_passwordField;
            }
            set {
                this.login_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int pop_before_smtp_timeout {
            get {
                return this.pop_before_smtp_timeoutField;
            }
            set {
                this.pop_before_smtp_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pop_before_smtp_timeoutSpecified {
            get {
                return this.pop_before_smtp_timeoutFieldSpecified;
            }
            set {
                this.pop_before_smtp_timeoutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SMTP_MESSAGE_SETTING_ENTRY send_message_setting {
            get {
                return this.send_message_settingField;
            }
            set {
                this.send_message_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string domain_restriction_mode {
            get {
                return this.domain_restriction_modeField;
            }
            set {
                this.domain_restriction_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("domain_name", Order=11)]
        public string[] domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string smtps_protocol_mode {
            get {
                return this.smtps_protocol_modeField;
            }
            set {
                this.smtps_protocol_modeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POP3_USER_ENTRY {
        
        private string enable_modeField;
        
        private string mail_addressField;
        
        private string server_nameField;
        
        private int port_numberField;

        private bool port_numberFieldSpecified;

        private int timeoutField;

        private bool timeoutFieldSpecified;

        private string user_nameField;
        
        private string passwordField;
        
        private string apop_modeField;
        
        private string delete_email_after_retrievalField;
        
        private int email_size_limitField;

        private bool email_size_limitFieldSpecified;

        private string cover_page_modeField;
        
        private string pops_protocol_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string enable_mode {
            get {
                return this.enable_modeField;
            }
            set {
                this.enable_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string mail_address {
            get {
                return this.mail_addressField;
            }
            set {
                this.mail_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string server_name {
            get {
                return this.server_nameField;
            }
            set {
                this.server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeoutSpecified {
            get {
                return this.timeoutFieldSpecified;
            }
            set {
                this.timeoutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string apop_mode {
            get {
                return this.apop_modeField;
            }
            set {
                this.apop_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("delete_e-mail_after_retrieval", Order=8)]
        public string delete_email_after_retrieval {
            get {
                return this.delete_email_after_retrievalField;
            }
            set {
                this.delete_email_after_retrievalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("e-mail_size_limit", Order=9)]
        public int email_size_limit {
            get {
                return this.email_size_limitField;
            }
            set {
                this.email_size_limitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool email_size_limitSpecified {
            get {
                return this.email_size_limitFieldSpecified;
            }
            set {
                this.email_size_limitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string cover_page_mode {
            get {
                return this.cover_page_modeField;
            }
            set {
                this.cover_page_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string pops_protocol_mode {
            get {
                return this.pops_protocol_modeField;
            }
            set {
                this.pops_protocol_modeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POP3_ENTRY {
        
        private string protocol_modeField;
        
        private int intervalField;

        private bool intervalFieldSpecified;

        private string domain_restriction_modeField;
        
        private string[] domain_nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intervalSpecified {
            get {
                return this.intervalFieldSpecified;
            }
            set {
                this.intervalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string domain_restriction_mode {
            get {
                return this.domain_restriction_modeField;
            }
            set {
                this.domain_restriction_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("domain_name", Order=3)]
        public string[] domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class APPLETALK_ENTRY {
        
        private string protocol_modeField;
        
        private string printer_nameField;
        
        private string zone_nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string printer_name {
            get {
                return this.printer_nameField;
            }
            set {
                this.printer_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string zone_name {
            get {
                return this.zone_nameField;
            }
            set {
                this.zone_nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IPPS_ENTRY {
        
        private string protocol_modeField;
        
        private int port_numberField;

        private bool port_numberFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IPP_ENTRY {
        
        private string protocol_modeField;
        
        private int port_numberField;

        private bool port_numberFieldSpecified;

        private string[] available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=2)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LOGICAL_PRINTER_ENTRY {
        
        private int port_numberField;

        private bool port_numberFieldSpecified;

        private string bi_directional_printing_modeField;
        
        private string start_of_job_stringField;
        
        private string end_of_job_stringField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string bi_directional_printing_mode {
            get {
                return this.bi_directional_printing_modeField;
            }
            set {
                this.bi_directional_printing_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string start_of_job_string {
            get {
                return this.start_of_job_stringField;
            }
            set {
                this.start_of_job_stringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string end_of_job_string {
            get {
                return this.end_of_job_stringField;
            }
            set {
                this.end_of_job_stringField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NETWARE_ENTRY {
        
        private string protocol_modeField;
        
        private string bindery_modeField;
        
        private string frame_typeField;
        
        private string file_serverField;
        
        private string nds_treeField;
        
        private string nds_contextField;
        
        private string print_server_modeField;
        
        private string print_server_nameField;
        
        private int queue_polling_intervalField;

        private bool queue_polling_intervalFieldSpecified;

        private string passwordField;
        
        private string remote_printer_modeField;
        
        private string remote_printer_nameField;
        
        private int job_timeoutField;

        private bool job_timeoutFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string bindery_mode {
            get {
                return this.bindery_modeField;
            }
            set {
                this.bindery_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string frame_type {
            get {
                return this.frame_typeField;
            }
            set {
                this.frame_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string file_server {
            get {
                return this.file_serverField;
            }
            set {
                this.file_serverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string nds_tree {
            get {
                return this.nds_treeField;
            }
            set {
                this.nds_treeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nds_context {
            get {
                return this.nds_contextField;
            }
            set {
                this.nds_contextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string print_server_mode {
            get {
                return this.print_server_modeField;
            }
            set {
                this.print_server_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string print_server_name {
            get {
                return this.print_server_nameField;
            }
            set {
                this.print_server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int queue_polling_interval {
            get {
                return this.queue_polling_intervalField;
            }
            set {
                this.queue_polling_intervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queue_polling_intervalSpecified {
            get {
                return this.queue_polling_intervalFieldSpecified;
            }
            set {
                this.queue_polling_intervalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string remote_printer_mode {
            get {
                return this.remote_printer_modeField;
            }
            set {
                this.remote_printer_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string remote_printer_name {
            get {
                return this.remote_printer_nameField;
            }
            set {
                this.remote_printer_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int job_timeout {
            get {
                return this.job_timeoutField;
            }
            set {
                this.job_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool job_timeoutSpecified {
            get {
                return this.job_timeoutFieldSpecified;
            }
            set {
                this.job_timeoutFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NETBEUI_ENTRY {
        
        private string protocol_modeField;
        
        private string workgroupField;
        
        private string commentField;
        
        private string browse_masterField;
        
        private string workgroup_for_wirelessField;
        
        private string[] available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string workgroup {
            get {
                return this.workgroupField;
            }
            set {
                this.workgroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string browse_master {
            get {
                return this.browse_masterField;
            }
            set {
                this.browse_masterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string workgroup_for_wireless {
            get {
                return this.workgroup_for_wirelessField;
            }
            set {
                this.workgroup_for_wirelessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available_network", Order=5)]
        public string[] available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IPV6_FILTER_ENTRY {
        
        private IPV6_ADDRESS_TYPE ip_addressField;
        
        private int prefix_lengthField;

        private bool prefix_lengthFieldSpecified;

        private string[] protocolField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IPV6_ADDRESS_TYPE ip_address {
            get {
                return this.ip_addressField;
            }
            set {
                this.ip_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int prefix_length {
            get {
                return this.prefix_lengthField;
            }
            set {
                this.prefix_lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prefix_lengthSpecified {
            get {
                return this.prefix_lengthFieldSpecified;
            }
            set {
                this.prefix_lengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("protocol", Order=2)]
        public string[] protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IPV6_ENTRY {
        
        private string protocol_modeField;
        
        private IPV6_ADDRESS_TYPE manual_ip_addressField;
        
        private int manual_ip_address_prefix_lengthField;

        private bool manual_ip_address_prefix_lengthFieldSpecified;

        private IPV6_ADDRESS_TYPE linklocal_ip_addressField;
        
        private IPV6_ADDRESS_TYPE[] stateless_ip_addressField;
        
        private int[] stateless_ip_address_prefix_lengthField;
        
        private IPV6_ADDRESS_TYPE stateful_ip_addressField;
        
        private int stateful_ip_address_prefix_lengthField;

        private bool stateful_ip_address_prefix_lengthFieldSpecified;

        private string raField;
        
        private IPV6_ADDRESS_TYPE default_gatewayField;
        
        private string dhcpField;
        
        private string domain_nameField;
        
        private string is_use_dns_server_from_dhcpField;
        
        private IPV6_ADDRESS_TYPE primary_dns_serverField;
        
        private IPV6_ADDRESS_TYPE secoundary_dns_serverField;
        
        private string dns_search_suffix_configuration_optionsField;
        
        private string primary_dns_search_suffixField;
        
        private string secoundary_dns_search_suffixField;
        
        private string protocol_mode_for_wirelessField;
        
        private IPV6_ADDRESS_TYPE manual_ip_address_for_wirelessField;
        
        private int manual_ip_address_prefix_length_for_wirelessField;

        private bool manual_ip_address_prefix_length_for_wirelessFieldSpecified;

        private string ra_for_wirelessField;
        
        private string dhcp_for_wirelessField;
        
        private string domain_name_for_wirelessField;
        
        private string ip_filter_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPV6_ADDRESS_TYPE manual_ip_address {
            get {
                return this.manual_ip_addressField;
            }
            set {
                this.manual_ip_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int manual_ip_address_prefix_length {
            get {
                return this.manual_ip_address_prefix_lengthField;
            }
            set {
                this.manual_ip_address_prefix_lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manual_ip_address_prefix_lengthSpecified {
            get {
                return this.manual_ip_address_prefix_lengthFieldSpecified;
            }
            set {
                this.manual_ip_address_prefix_lengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IPV6_ADDRESS_TYPE linklocal_ip_address {
            get {
                return this.linklocal_ip_addressField;
            }
            set {
                this.linklocal_ip_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("stateless_ip_address", Order=4)]
        public IPV6_ADDRESS_TYPE[] stateless_ip_address {
            get {
                return this.stateless_ip_addressField;
            }
            set {
                this.stateless_ip_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("stateless_ip_address_prefix_length", Order=5)]
        public int[] stateless_ip_address_prefix_length {
            get {
                return this.stateless_ip_address_prefix_lengthField;
            }
            set {
                this.stateless_ip_address_prefix_lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IPV6_ADDRESS_TYPE stateful_ip_address {
            get {
                return this.stateful_ip_addressField;
            }
            set {
                this.stateful_ip_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int stateful_ip_address_prefix_length {
            get {
                return this.stateful_ip_address_prefix_lengthField;
            }
            set {
                this.stateful_ip_address_prefix_lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stateful_ip_address_prefix_lengthSpecified {
            get {
                return this.stateful_ip_address_prefix_lengthFieldSpecified;
            }
            set {
                this.stateful_ip_address_prefix_lengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ra {
            get {
                return this.raField;
            }
            set {
                this.raField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public IPV6_ADDRESS_TYPE default_gateway {
            get {
                return this.default_gatewayField;
            }
            set {
                this.default_gatewayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string dhcp {
            get {
                return this.dhcpField;
            }
            set {
                this.dhcpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string is_use_dns_server_from_dhcp {
            get {
                return this.is_use_dns_server_from_dhcpField;
            }
            set {
                this.is_use_dns_server_from_dhcpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public IPV6_ADDRESS_TYPE primary_dns_server {
            get {
                return this.primary_dns_serverField;
            }
            set {
                this.primary_dns_serverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public IPV6_ADDRESS_TYPE secoundary_dns_server {
            get {
                return this.secoundary_dns_serverField;
            }
            set {
                this.secoundary_dns_serverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string dns_search_suffix_configuration_options {
            get {
                return this.dns_search_suffix_configuration_optionsField;
            }
            set {
                this.dns_search_suffix_configuration_optionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string primary_dns_search_suffix {
            get {
                return this.primary_dns_search_suffixField;
            }
            set {
                this.primary_dns_search_suffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string secoundary_dns_search_suffix {
            get {
                return this.secoundary_dns_search_suffixField;
            }
            set {
                this.secoundary_dns_search_suffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string protocol_mode_for_wireless {
            get {
                return this.protocol_mode_for_wirelessField;
            }
            set {
                this.protocol_mode_for_wirelessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public IPV6_ADDRESS_TYPE manual_ip_address_for_wireless {
            get {
                return this.manual_ip_address_for_wirelessField;
            }
            set {
                this.manual_ip_address_for_wirelessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int manual_ip_address_prefix_length_for_wireless {
            get {
                return this.manual_ip_address_prefix_length_for_wirelessField;
            }
            set {
                this.manual_ip_address_prefix_length_for_wirelessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manual_ip_address_prefix_length_for_wirelessSpecified {
            get {
                return this.manual_ip_address_prefix_length_for_wirelessFieldSpecified;
            }
            set {
                this.manual_ip_address_prefix_length_for_wirelessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string ra_for_wireless {
            get {
                return this.ra_for_wirelessField;
            }
            set {
                this.ra_for_wirelessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string dhcp_for_wireless {
            get {
                return this.dhcp_for_wirelessField;
            }
            set {
                this.dhcp_for_wirelessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string domain_name_for_wireless {
            get {
                return this.domain_name_for_wirelessField;
            }
            set {
                this.domain_name_for_wirelessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string ip_filter_mode {
            get {
                return this.ip_filter_modeField;
            }
            set {
                this.ip_filter_modeField = value;
            }
        }
    }
}
