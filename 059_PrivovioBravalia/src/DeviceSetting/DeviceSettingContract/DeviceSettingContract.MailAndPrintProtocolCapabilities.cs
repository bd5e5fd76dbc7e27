namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class EMAIL_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subjectField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY bodyField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY body2Field;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY body3Field;
        
        private EMAIL_SELECT_INFORMATION_TYPE_CAPABILITY_ENTRY information_selectField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY body2 {
            get {
                return this.body2Field;
            }
            set {
                this.body2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY body3 {
            get {
                return this.body3Field;
            }
            set {
                this.body3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EMAIL_SELECT_INFORMATION_TYPE_CAPABILITY_ENTRY information_select {
            get {
                return this.information_selectField;
            }
            set {
                this.information_selectField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SMTP_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY smtp_port_numberField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY smtp_server_nameField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY smtp_server_timeoutField;
        
        private SMTP_AUTHENTICATION_PROTOCOL_TYPE_CAPABILITY_ENTRY authentication_protocolField;
        
        private SMTP_AUTHENTICATE_AS_TYPE_CAPABILITY_ENTRY authenticate_asField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY login_user_nameField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY login_passwordField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY pop_before_smtp_timeoutField;
        
        private SMTP_MESSAGE_SETTING_CAPABILITY_ENTRY send_message_settingField;
        
        private EMAIL_DOMAIN_RESTRICTION_TYPE_CAPABILITY_ENTRY domain_restriction_modeField;
        
        private OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY domain_nameField;
        
        private SSL_ENCRYPTION_TYPE_CAPABILITY_ENTRY smtps_protocol_modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY smtp_port_number {
            get {
                return this.smtp_port_numberField;
            }
            set {
                this.smtp_port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY smtp_server_name {
            get {
                return this.smtp_server_nameField;
            }
            set {
                this.smtp_server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY smtp_server_timeout {
            get {
                return this.smtp_server_timeoutField;
            }
            set {
                this.smtp_server_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SMTP_AUTHENTICATION_PROTOCOL_TYPE_CAPABILITY_ENTRY authentication_protocol {
            get {
                return this.authentication_protocolField;
            }
            set {
                this.authentication_protocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SMTP_AUTHENTICATE_AS_TYPE_CAPABILITY_ENTRY authenticate_as {
            get {
                return this.authenticate_asField;
            }
            set {
                this.authenticate_asField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY login_user_name {
            get {
                return this.login_user_nameField;
            }
            set {
                this.login_user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY login_password {
            get {
                return this.login_passwordField;
            }
            set {
                this.login_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY pop_before_smtp_timeout {
            get {
                return this.pop_before_smtp_timeoutField;
            }
            set {
                this.pop_before_smtp_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SMTP_MESSAGE_SETTING_CAPABILITY_ENTRY send_message_setting {
            get {
                return this.send_message_settingField;
            }
            set {
                this.send_message_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public EMAIL_DOMAIN_RESTRICTION_TYPE_CAPABILITY_ENTRY domain_restriction_mode {
            get {
                return this.domain_restriction_modeField;
            }
            set {
                this.domain_restriction_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public SSL_ENCRYPTION_TYPE_CAPABILITY_ENTRY smtps_protocol_mode {
            get {
                return this.smtps_protocol_modeField;
            }
            set {
                this.smtps_protocol_modeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class POP3_USER_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY enable_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY mail_addressField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY server_nameField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_numberField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY timeoutField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY user_nameField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY passwordField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY apop_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY delete_email_after_retrievalField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY email_size_limitField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY cover_page_modeField;
        
        private SSL_ENCRYPTION_TYPE_CAPABILITY_ENTRY pops_protocol_modeField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY enable_mode {
            get {
                return this.enable_modeField;
            }
            set {
                this.enable_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY mail_address {
            get {
                return this.mail_addressField;
            }
            set {
                this.mail_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY server_name {
            get {
                return this.server_nameField;
            }
            set {
                this.server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY apop_mode {
            get {
                return this.apop_modeField;
            }
            set {
                this.apop_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("delete_e-mail_after_retrieval", Order=8)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY delete_email_after_retrieval {
            get {
                return this.delete_email_after_retrievalField;
            }
            set {
                this.delete_email_after_retrievalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("e-mail_size_limit", Order=9)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY email_size_limit {
            get {
                return this.email_size_limitField;
            }
            set {
                this.email_size_limitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY cover_page_mode {
            get {
                return this.cover_page_modeField;
            }
            set {
                this.cover_page_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SSL_ENCRYPTION_TYPE_CAPABILITY_ENTRY pops_protocol_mode {
            get {
                return this.pops_protocol_modeField;
            }
            set {
                this.pops_protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class POP3_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY intervalField;
        
        private EMAIL_DOMAIN_RESTRICTION_TYPE_CAPABILITY_ENTRY domain_restriction_modeField;
        
        private OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY domain_nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EMAIL_DOMAIN_RESTRICTION_TYPE_CAPABILITY_ENTRY domain_restriction_mode {
            get {
                return this.domain_restriction_modeField;
            }
            set {
                this.domain_restriction_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class APPLETALK_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY printer_nameField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY zone_nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY printer_name {
            get {
                return this.printer_nameField;
            }
            set {
                this.printer_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY zone_name {
            get {
                return this.zone_nameField;
            }
            set {
                this.zone_nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class IPPS_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_numberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class IPP_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_numberField;
        
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class LOGICAL_PRINTER_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_numberField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY bi_directional_printing_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY start_of_job_stringField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY end_of_job_stringField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY bi_directional_printing_mode {
            get {
                return this.bi_directional_printing_modeField;
            }
            set {
                this.bi_directional_printing_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY start_of_job_string {
            get {
                return this.start_of_job_stringField;
            }
            set {
                this.start_of_job_stringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY end_of_job_string {
            get {
                return this.end_of_job_stringField;
            }
            set {
                this.end_of_job_stringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class NETWARE_FRAME_TYPE_CAPABILITY_ENTRY {
        
        private string[] netware_frameField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("netware_frame", Order=0)]
        public string[] netware_frame {
            get {
                return this.netware_frameField;
            }
            set {
                this.netware_frameField = value;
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
    public partial class NETWARE_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY bindery_modeField;
        
        private NETWARE_FRAME_TYPE_CAPABILITY_ENTRY frame_typeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY file_serverField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY nds_treeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY nds_contextField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY print_server_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY print_server_nameField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY queue_polling_intervalField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY passwordField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY remote_printer_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY remote_printer_nameField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY job_timeoutField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY bindery_mode {
            get {
                return this.bindery_modeField;
            }
            set {
                this.bindery_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NETWARE_FRAME_TYPE_CAPABILITY_ENTRY frame_type {
            get {
                return this.frame_typeField;
            }
            set {
                this.frame_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY file_server {
            get {
                return this.file_serverField;
            }
            set {
                this.file_serverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY nds_tree {
            get {
                return this.nds_treeField;
            }
            set {
                this.nds_treeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY nds_context {
            get {
                return this.nds_contextField;
            }
            set {
                this.nds_contextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY print_server_mode {
            get {
                return this.print_server_modeField;
            }
            set {
                this.print_server_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY print_server_name {
            get {
                return this.print_server_nameField;
            }
            set {
                this.print_server_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY queue_polling_interval {
            get {
                return this.queue_polling_intervalField;
            }
            set {
                this.queue_polling_intervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY remote_printer_mode {
            get {
                return this.remote_printer_modeField;
            }
            set {
                this.remote_printer_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY remote_printer_name {
            get {
                return this.remote_printer_nameField;
            }
            set {
                this.remote_printer_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY job_timeout {
            get {
                return this.job_timeoutField;
            }
            set {
                this.job_timeoutField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class NETBEUI_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY workgroupField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY commentField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY browse_masterField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY workgroup_for_wirelessField;
        
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_networkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY workgroup {
            get {
                return this.workgroupField;
            }
            set {
                this.workgroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY browse_master {
            get {
                return this.browse_masterField;
            }
            set {
                this.browse_masterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY workgroup_for_wireless {
            get {
                return this.workgroup_for_wirelessField;
            }
            set {
                this.workgroup_for_wirelessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_network {
            get {
                return this.available_networkField;
            }
            set {
                this.available_networkField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class IPV6_FILTER_PROTOCOL_TYPE_CAPABILITY_ENTRY {
        
        private string[] ipv6_filter_protocolField;
        
        private string read_writeField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("ipv6_filter_protocol", Order=0)]
        public string[] ipv6_filter_protocol {
            get {
                return this.ipv6_filter_protocolField;
            }
            set {
                this.ipv6_filter_protocolField = value;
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
}
