namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class NETWORK_SETTING_CAPABILITY_ENTRY {
        
        private TCPIP_GENERAL_CAPABILITY_ENTRY tcpip_generalField;
        
        private IPV4_CAPABILITY_ENTRY ipv4Field;
        
        private IPV4_FILTER_CAPABILITY_ENTRY ipv4_filterField;
        
        private IPV6_CAPABILITY_ENTRY ipv6Field;
        
        private IPV6_FILTER_CAPABILITY_ENTRY ipv6_filterField;
        
        private NETBEUI_CAPABILITY_ENTRY netbeuiField;
        
        private NETWARE_CAPABILITY_ENTRY netwareField;
        
        private LOGICAL_PRINTER_CAPABILITY_ENTRY logical_printerField;
        
        private IPP_CAPABILITY_ENTRY ippField;
        
        private IPPS_CAPABILITY_ENTRY ippsField;
        
        private APPLETALK_CAPABILITY_ENTRY appletalkField;
        
        private POP3_CAPABILITY_ENTRY pop3Field;
        
        private POP3_USER_CAPABILITY_ENTRY pop3_usersField;
        
        private SMTP_CAPABILITY_ENTRY smtpField;
        
        private EMAIL_CAPABILITY_ENTRY emailField;
        
        private SMB_CAPABILITY_ENTRY smbField;
        
        private FTP_CAPABILITY_ENTRY ftpField;
        
        private LDAP_CAPABILITY_ENTRY ldapField;
        
        private SNTP_CAPABILITY_ENTRY sntpField;
        
        private SNMP_V1_V2_CAPABILITY_ENTRY snmp_v1_v2cField;
        
        private SNMP_V3_CAPABILITY_ENTRY snmp_v3Field;
        
        private WSD_SCAN_CAPABILITY_ENTRY wsd_scanField;
        
        private WSD_PRINT_CAPABILITY_ENTRY wsd_printField;
        
        private SECURE_PROTOCOLS_CAPABILITY_ENTRY secure_protocolsField;
        
        private IEEE_802_1X_CAPABILITY_ENTRY ieee_802_1xField;
        
        private IPSEC_CAPABILITY_ENTRY ipsecField;
        
        private IPSEC_RULE_CAPABILITY_ENTRY ipsec_rulesField;
        
        private LPD_CAPABILITY_ENTRY lpdField;
        
        private RAW_CAPABILITY_ENTRY rawField;
        
        private THINPRINT_CAPABILITY_ENTRY thinprintField;
        
        private HTTP_CAPABILITY_ENTRY httpField;
        
        private ENHANCED_WSD_CAPABILITY_ENTRY enhanced_wsdField;
        
        private FTP_SERVER_CAPABILITY_ENTRY ftp_serverField;
        
        private DSM_CAPABILITY_ENTRY dsmField;
        
        private IPP_AUTHENTICATION_CAPABILITY_ENTRY ipp_authenticationField;
        
        private LLTD_CAPABILITY_ENTRY lltdField;
        
        private GOOGLE_CLOUD_PRINT_CAPABILITY_ENTRY google_cloud_printField;
        
        private HTTP_PROXY_CAPABILITY_ENTRY http_proxyField;
        
        private WIRELESS_LAN_CAPABILITY_ENTRY wireless_lanField;
        
        private ESCL_CAPABILITY_ENTRY esclField;
        
        private ESCLS_CAPABILITY_ENTRY esclsField;
        
        private PRIORITY_NETWORK_CAPABILITY_ENTRY priority_networkField;
        
        private REST_CAPABILITY_ENTRY restField;
        
        private FAX_SERVER_SMTP_CAPABILITY_ENTRY fax_server_smtpField;
        
        private FAX_SERVER_POP3_USER_CAPABILITY_ENTRY fax_server_pop3_userField;
        
        private FIRMWARE_UPDATE_CAPABILITY_ENTRY firmware_updateField;
        
        private RFB_SSL_CAPABILITY_ENTRY rfb_sslField;
        
        private RFB_CAPABILITY_ENTRY rfbField;
        
        private ENHANCED_RFB_SSL_CAPABILITY_ENTRY enhanced_rfb_sslField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TCPIP_GENERAL_CAPABILITY_ENTRY tcpip_general {
            get {
                return this.tcpip_generalField;
            }
            set {
                this.tcpip_generalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IPV4_CAPABILITY_ENTRY ipv4 {
            get {
                return this.ipv4Field;
            }
            set {
                this.ipv4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IPV4_FILTER_CAPABILITY_ENTRY ipv4_filter {
            get {
                return this.ipv4_filterField;
            }
            set {
                this.ipv4_filterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IPV6_CAPABILITY_ENTRY ipv6 {
            get {
                return this.ipv6Field;
            }
            set {
                this.ipv6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IPV6_FILTER_CAPABILITY_ENTRY ipv6_filter {
            get {
                return this.ipv6_filterField;
            }
            set {
                this.ipv6_filterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public NETBEUI_CAPABILITY_ENTRY netbeui {
            get {
                return this.netbeuiField;
            }
            set {
                this.netbeuiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public NETWARE_CAPABILITY_ENTRY netware {
            get {
                return this.netwareField;
            }
            set {
                this.netwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LOGICAL_PRINTER_CAPABILITY_ENTRY logical_printer {
            get {
                return this.logical_printerField;
            }
            set {
                this.logical_printerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public IPP_CAPABILITY_ENTRY ipp {
            get {
                return this.ippField;
            }
            set {
                this.ippField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public IPPS_CAPABILITY_ENTRY ipps {
            get {
                return this.ippsField;
            }
            set {
                this.ippsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public APPLETALK_CAPABILITY_ENTRY appletalk {
            get {
                return this.appletalkField;
            }
            set {
                this.appletalkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public POP3_CAPABILITY_ENTRY pop3 {
            get {
                return this.pop3Field;
            }
            set {
                this.pop3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public POP3_USER_CAPABILITY_ENTRY pop3_users {
            get {
                return this.pop3_usersField;
            }
            set {
                this.pop3_usersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public SMTP_CAPABILITY_ENTRY smtp {
            get {
                return this.smtpField;
            }
            set {
                this.smtpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public EMAIL_CAPABILITY_ENTRY email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public SMB_CAPABILITY_ENTRY smb {
            get {
                return this.smbField;
            }
            set {
                this.smbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public FTP_CAPABILITY_ENTRY ftp {
            get {
                return this.ftpField;
            }
            set {
                this.ftpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public LDAP_CAPABILITY_ENTRY ldap {
            get {
                return this.ldapField;
            }
            set {
                this.ldapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public SNTP_CAPABILITY_ENTRY sntp {
            get {
                return this.sntpField;
            }
            set {
                this.sntpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public SNMP_V1_V2_CAPABILITY_ENTRY snmp_v1_v2c {
            get {
                return this.snmp_v1_v2cField;
            }
            set {
                this.snmp_v1_v2cField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public SNMP_V3_CAPABILITY_ENTRY snmp_v3 {
            get {
                return this.snmp_v3Field;
            }
            set {
                this.snmp_v3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public WSD_SCAN_CAPABILITY_ENTRY wsd_scan {
            get {
                return this.wsd_scanField;
            }
            set {
                this.wsd_scanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public WSD_PRINT_CAPABILITY_ENTRY wsd_print {
            get {
                return this.wsd_printField;
            }
            set {
                this.wsd_printField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public SECURE_PROTOCOLS_CAPABILITY_ENTRY secure_protocols {
            get {
                return this.secure_protocolsField;
            }
            set {
                this.secure_protocolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public IEEE_802_1X_CAPABILITY_ENTRY ieee_802_1x {
            get {
                return this.ieee_802_1xField;
            }
            set {
                this.ieee_802_1xField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public IPSEC_CAPABILITY_ENTRY ipsec {
            get {
                return this.ipsecField;
            }
            set {
                this.ipsecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public IPSEC_RULE_CAPABILITY_ENTRY ipsec_rules {
            get {
                return this.ipsec_rulesField;
            }
            set {
                this.ipsec_rulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public LPD_CAPABILITY_ENTRY lpd {
            get {
                return this.lpdField;
            }
            set {
                this.lpdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public RAW_CAPABILITY_ENTRY raw {
            get {
                return this.rawField;
            }
            set {
                this.rawField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public THINPRINT_CAPABILITY_ENTRY thinprint {
            get {
                return this.thinprintField;
            }
            set {
                this.thinprintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public HTTP_CAPABILITY_ENTRY http {
            get {
                return this.httpField;
            }
            set {
                this.httpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public ENHANCED_WSD_CAPABILITY_ENTRY enhanced_wsd {
            get {
                return this.enhanced_wsdField;
            }
            set {
                this.enhanced_wsdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public FTP_SERVER_CAPABILITY_ENTRY ftp_server {
            get {
                return this.ftp_serverField;
            }
            set {
                this.ftp_serverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public DSM_CAPABILITY_ENTRY dsm {
            get {
                return this.dsmField;
            }
            set {
                this.dsmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public IPP_AUTHENTICATION_CAPABILITY_ENTRY ipp_authentication {
            get {
                return this.ipp_authenticationField;
            }
            set {
                this.ipp_authenticationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public LLTD_CAPABILITY_ENTRY lltd {
            get {
                return this.lltdField;
            }
            set {
                this.lltdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public GOOGLE_CLOUD_PRINT_CAPABILITY_ENTRY google_cloud_print {
            get {
                return this.google_cloud_printField;
            }
            set {
                this.google_cloud_printField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public HTTP_PROXY_CAPABILITY_ENTRY http_proxy {
            get {
                return this.http_proxyField;
            }
            set {
                this.http_proxyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public WIRELESS_LAN_CAPABILITY_ENTRY wireless_lan {
            get {
                return this.wireless_lanField;
            }
            set {
                this.wireless_lanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public ESCL_CAPABILITY_ENTRY escl {
            get {
                return this.esclField;
            }
            set {
                this.esclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public ESCLS_CAPABILITY_ENTRY escls {
            get {
                return this.esclsField;
            }
            set {
                this.esclsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public PRIORITY_NETWORK_CAPABILITY_ENTRY priority_network {
            get {
                return this.priority_networkField;
            }
            set {
                this.priority_networkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 42)]
        public REST_CAPABILITY_ENTRY rest
        {
            get
            {
                return this.restField;
            }
            set
            {
                this.restField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 43)]
        public FAX_SERVER_SMTP_CAPABILITY_ENTRY fax_server_smtp
        {
            get
            {
                return this.fax_server_smtpField;
            }
            set
            {
                this.fax_server_smtpField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 44)]
        public FAX_SERVER_POP3_USER_CAPABILITY_ENTRY fax_server_pop3_user
        {
            get
            {
                return this.fax_server_pop3_userField;
            }
            set
            {
                this.fax_server_pop3_userField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 45)]
        public FIRMWARE_UPDATE_CAPABILITY_ENTRY firmware_update
        {
            get
            {
                return this.firmware_updateField;
            }
            set
            {
                this.firmware_updateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 46)]
        public RFB_SSL_CAPABILITY_ENTRY rfb_ssl
        {
            get
            {
                return this.rfb_sslField;
            }
            set
            {
                this.rfb_sslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public RFB_CAPABILITY_ENTRY rfb {
            get {
                return this.rfbField;
            }
            set {
                this.rfbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public ENHANCED_RFB_SSL_CAPABILITY_ENTRY enhanced_rfb_ssl {
            get {
                return this.enhanced_rfb_sslField;
            }
            set {
                this.enhanced_rfb_sslField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class ENHANCED_RFB_SSL_ENTRY {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class RFB_ENTRY {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class RFB_SSL_ENTRY
    {

        private string protocol_modeField;

        private int port_numberField;

        private bool port_numberFieldSpecified;

        private string[] available_networkField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string protocol_mode
        {
            get
            {
                return this.protocol_modeField;
            }
            set
            {
                this.protocol_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int port_number
        {
            get
            {
                return this.port_numberField;
            }
            set
            {
                this.port_numberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified
        {
            get
            {
                return this.port_numberFieldSpecified;
            }
            set
            {
                this.port_numberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("available_network", Order = 2)]
        public string[] available_network
        {
            get
            {
                return this.available_networkField;
            }
            set
            {
                this.available_networkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class FIRMWARE_UPDATE_ENTRY {
        
        private string modeField;
        
        private string auto_confirmation_modeField;
        
        private System.DateTime auto_confirmation_timeField;

        private bool auto_confirmation_timeFieldSpecified;

        private string auto_confirmation_intervalField;
        
        private string server_addressField;
        
        private System.DateTime reservation_timeField;

        private bool reservation_timeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string auto_confirmation_mode {
            get {
                return this.auto_confirmation_modeField;
            }
            set {
                this.auto_confirmation_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=2)]
        public System.DateTime auto_confirmation_time {
            get {
                return this.auto_confirmation_timeField;
            }
            set {
                this.auto_confirmation_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auto_confirmation_timeSpecified {
            get {
                return this.auto_confirmation_timeFieldSpecified;
            }
            set {
                this.auto_confirmation_timeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string auto_confirmation_interval {
            get {
                return this.auto_confirmation_intervalField;
            }
            set {
                this.auto_confirmation_intervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string server_address {
            get {
                return this.server_addressField;
            }
            set {
                this.server_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=5)]
        public System.DateTime reservation_time {
            get {
                return this.reservation_timeField;
            }
            set {
                this.reservation_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservation_timeSpecified {
            get {
                return this.reservation_timeFieldSpecified;
            }
            set {
                this.reservation_timeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class FAX_SERVER_POP3_USER_ENTRY
    {

        private string server_nameField;

        private int port_numberField;

        private bool port_numberFieldSpecified;

        private int timeoutField;

        private bool timeoutFieldSpecified;

        private string user_nameField;

        private string passwordField;

        private string apop_modeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string server_name
        {
            get
            {
                return this.server_nameField;
            }
            set
            {
                this.server_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int port_number
        {
            get
            {
                return this.port_numberField;
            }
            set
            {
                this.port_numberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified
        {
            get
            {
                return this.port_numberFieldSpecified;
            }
            set
            {
                this.port_numberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int timeout
        {
            get
            {
                return this.timeoutField;
            }
            set
            {
                this.timeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeoutSpecified
        {
            get
            {
                return this.timeoutFieldSpecified;
            }
            set
            {
                this.timeoutFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string user_name
        {
            get
            {
                return this.user_nameField;
            }
            set
            {
                this.user_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string apop_mode
        {
            get
            {
                return this.apop_modeField;
            }
            set
            {
                this.apop_modeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class FAX_SERVER_SMTP_ENTRY
    {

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

        private string enable_modeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int smtp_port_number
        {
            get
            {
                return this.smtp_port_numberField;
            }
            set
            {
                this.smtp_port_numberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smtp_port_numberSpecified
        {
            get
            {
                return this.smtp_port_numberFieldSpecified;
            }
            set
            {
                this.smtp_port_numberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string smtp_server_name
        {
            get
            {
                return this.smtp_server_nameField;
            }
            set
            {
                this.smtp_server_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int smtp_server_timeout
        {
            get
            {
                return this.smtp_server_timeoutField;
            }
            set
            {
                this.smtp_server_timeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smtp_server_timeoutSpecified
        {
            get
            {
                return this.smtp_server_timeoutFieldSpecified;
            }
            set
            {
                this.smtp_server_timeoutFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string authentication_protocol
        {
            get
            {
                return this.authentication_protocolField;
            }
            set
            {
                this.authentication_protocolField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string authenticate_as
        {
            get
            {
                return this.authenticate_asField;
            }
            set
            {
                this.authenticate_asField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string login_user_name
        {
            get
            {
                return this.login_user_nameField;
            }
            set
            {
                this.login_user_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string login_password
        {
            get
            {
                return this.login_passwordField;
            }
            set
            {
                this.login_passwordField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int pop_before_smtp_timeout
        {
            get
            {
                return this.pop_before_smtp_timeoutField;
            }
            set
            {
                this.pop_before_smtp_timeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pop_before_smtp_timeoutSpecified
        {
            get
            {
                return this.pop_before_smtp_timeoutFieldSpecified;
            }
            set
            {
                this.pop_before_smtp_timeoutFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public SMTP_MESSAGE_SETTING_ENTRY send_message_setting
        {
            get
            {
                return this.send_message_settingField;
            }
            set
            {
                this.send_message_settingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string domain_restriction_mode
        {
            get
            {
                return this.domain_restriction_modeField;
            }
            set
            {
                this.domain_restriction_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("domain_name", Order = 10)]
        public string[] domain_name
        {
            get
            {
                return this.domain_nameField;
            }
            set
            {
                this.domain_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string smtps_protocol_mode
        {
            get
            {
                return this.smtps_protocol_modeField;
            }
            set
            {
                this.smtps_protocol_modeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string enable_mode
        {
            get
            {
                return this.enable_modeField;
            }
            set
            {
                this.enable_modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SMTP_MESSAGE_SETTING_ENTRY {
        
        private int mail_size_limitField;

        private bool mail_size_limitFieldSpecified;

        private string sender_addressField;

        private string signatureField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int mail_size_limit {
            get {
                return this.mail_size_limitField;
            }
            set {
                this.mail_size_limitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mail_size_limitSpecified {
            get {
                return this.mail_size_limitFieldSpecified;
            }
            set {
                this.mail_size_limitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sender_address {
            get {
                return this.sender_addressField;
            }
            set {
                this.sender_addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
}
