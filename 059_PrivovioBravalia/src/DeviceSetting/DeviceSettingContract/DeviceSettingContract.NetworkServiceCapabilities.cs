/*
 * Defines plain data holders that XmlSerializer maps to and from XML elements in a single
 * namespace, each describing a capability entry named for a protocol or setting such as HTTP, FTP,
 * LPD, LDAP or IPSEC IKE. Each class keeps private backing fields behind public get/set
 * properties. The property names become the element names, and each property's Order fixes where
 * its element is written. Larger entries nest smaller ones: DSM_CAPABILITY_ENTRY holds a
 * DSM_CLIENT_CERTIFICATE_TYPE_CAPABILITY_ENTRY and a DSM_LDAP_SETTING_CAPABILITY_ENTRY, and that
 * one holds the two LDAP string-array entries. IPSEC_IKE_AUTHENTICATION_REMOTE_CAPABILITY_ENTRY
 * holds two IPSEC IKE array entries. Setters only assign, so nothing is validated or linked, and
 * every member is a reference that stays null until it is assigned or read from XML.
 */
namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Groups five entries under one element. XmlType places its elements in the contract
    /// namespace, so XML written in another namespace will not bind to these properties.
    /// GeneratedCode marks the type as svcutil output, and DebuggerStepThrough makes the debugger
    /// step over all of its accessors.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class GOOGLE_CLOUD_PRINT_CAPABILITY_ENTRY
    {
        /// <summary>
        /// XmlSerializer ignores these private backing fields and maps only the public properties.
        /// The fields are what [Serializable] runtime serialization stores, so renaming a field
        /// changes that form but not the XML.
        /// </summary>
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY printer_nameField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY privet_local_discoveryField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY privet_local_printField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY discovery_available_networkField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY print_available_networkField;

        /// <summary>
        /// When XmlElement gives no name, the property name is used, so printer_name is also the
        /// element name and renaming the property changes the XML contract. XmlSerializer rejects a
        /// type in which some members have Order and others do not, so any member added here needs
        /// an Order as well.
        /// </summary>
        [XmlElement(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY printer_name
        {
            get
            {
                return this.printer_nameField;
            }
            set
            {
                this.printer_nameField = value;
            }
        }

        /// <summary>
        /// privet_local_discovery and privet_local_print are separate on/off entries, and setting
        /// one leaves the other as it was.
        /// </summary>
        [XmlElement(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY privet_local_discovery
        {
            get
            {
                return this.privet_local_discoveryField;
            }
            set
            {
                this.privet_local_discoveryField = value;
            }
        }

        [XmlElement(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY privet_local_print
        {
            get
            {
                return this.privet_local_printField;
            }
            set
            {
                this.privet_local_printField = value;
            }
        }

        /// <summary>
        /// discovery_available_network and print_available_network share a type but are separate
        /// elements, written fourth and fifth. Leaving either one null drops its element from the
        /// output instead of writing an empty one.
        /// </summary>
        [XmlElement(Order=3)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY discovery_available_network
        {
            get
            {
                return this.discovery_available_networkField;
            }
            set
            {
                this.discovery_available_networkField = value;
            }
        }

        [XmlElement(Order=4)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY print_available_network
        {
            get
            {
                return this.print_available_networkField;
            }
            set
            {
                this.print_available_networkField = value;
            }
        }
    }

    /// <summary>
    /// Pairs an on/off entry with an available-network entry. This is the shape FTP_SERVER_, RAW_
    /// and LPD_CAPABILITY_ENTRY also use, but here the first member is named protocol instead of
    /// protocol_mode. The element names therefore differ, and the types cannot stand in for each
    /// other in XML.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DesignerCategory("code"), DebuggerStepThrough]
    public class LLTD_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocolField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_networkField;

        /// <summary>
        /// Written first at Order 0. A null protocol is left out rather than written as an empty
        /// element, so a reader sees the same result as when the sender never supplied it.
        /// </summary>
        [XmlElement(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol
        {
            get
            {
                return this.protocolField;
            }
            set
            {
                this.protocolField = value;
            }
        }

        [XmlElement(Order=1)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_network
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

    /// <summary>
    /// Holds an on/off authentication_mode and a string entry, default_user_name.
    /// DSM_LDAP_SETTING_CAPABILITY_ENTRY also has an authentication_mode element, but there it has
    /// a different type. The meaning of that element name therefore depends on which parent
    /// contains it.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), DebuggerStepThrough, XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DesignerCategory("code")]
    public class IPP_AUTHENTICATION_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY authentication_modeField;
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY default_user_nameField;

        [XmlElement(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY authentication_mode
        {
            get
            {
                return this.authentication_modeField;
            }
            set
            {
                this.authentication_modeField = value;
            }
        }

        /// <summary>
        /// The setter stores the object it is given, not a copy. A caller that later edits that
        /// object also changes what this entry will serialize.
        /// </summary>
        [XmlElement(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY default_user_name
        {
            get
            {
                return this.default_user_nameField;
            }
            set
            {
                this.default_user_nameField = value;
            }
        }
    }

    /// <summary>
    /// Used inside DSM_CAPABILITY_ENTRY as ldap_setting. It mixes two array-style entries with a
    /// string server_name and two numerical entries. Its five elements appear in this order:
    /// ldaps_protocol_mode, server_name, port_number, search_timeout, authentication_mode.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DesignerCategory("code"), DebuggerStepThrough]
    public class DSM_LDAP_SETTING_CAPABILITY_ENTRY
    {
        private LDAP_ENCRYPTION_TYPE_CAPABILITY_ENTRY ldaps_protocol_modeField;
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY server_nameField;
        /// <summary>
        /// port_number and search_timeout share VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY, the same
        /// type THINPRINT_CAPABILITY_ENTRY uses for its own port_number.
        /// </summary>
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_numberField;
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY search_timeoutField;
        private LDAP_AUTHENTICATION_MODE_TYPE_CAPABILITY_ENTRY authentication_modeField;

        [XmlElement(Order=0)]
        public LDAP_ENCRYPTION_TYPE_CAPABILITY_ENTRY ldaps_protocol_mode
        {
            get
            {
                return this.ldaps_protocol_modeField;
            }
            set
            {
                this.ldaps_protocol_modeField = value;
            }
        }

        [XmlElement(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY server_name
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

        [XmlElement(Order=2)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_number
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

        [XmlElement(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY search_timeout
        {
            get
            {
                return this.search_timeoutField;
            }
            set
            {
                this.search_timeoutField = value;
            }
        }

        /// <summary>
        /// Order 4, not the position of the declaration, is what makes this the last element
        /// written. Moving the property elsewhere in the class leaves the XML sequence unchanged.
        /// </summary>
        [XmlElement(Order=4)]
        public LDAP_AUTHENTICATION_MODE_TYPE_CAPABILITY_ENTRY authentication_mode
        {
            get
            {
                return this.authentication_modeField;
            }
            set
            {
                this.authentication_modeField = value;
            }
        }
    }

    /// <summary>
    /// Has the string array plus read_write string shape that recurs for the LDAP authentication
    /// mode, the client certificate and the IPSEC IKE types below. These types differ only in the
    /// name of the repeated element.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DesignerCategory("code"), DebuggerStepThrough]
    public class LDAP_ENCRYPTION_TYPE_CAPABILITY_ENTRY
    {
        private string[] ldap_encryptionField;
        private string read_writeField;

        /// <summary>
        /// XmlElement on an array writes each string as its own ldap_encryption element with no
        /// wrapping parent. An array of two strings therefore gives two sibling ldap_encryption
        /// elements followed by one read_write element. Reading collects every such element back
        /// into the array.
        /// </summary>
        [XmlElement("ldap_encryption", Order=0)]
        public string[] ldap_encryption
        {
            get
            {
                return this.ldap_encryptionField;
            }
            set
            {
                this.ldap_encryptionField = value;
            }
        }

        /// <summary>
        /// read_write is kept as a raw string, and this class neither parses nor checks its value.
        /// </summary>
        [XmlElement(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    /// <summary>
    /// Uses the same array-plus-read_write layout as LDAP_ENCRYPTION_TYPE_CAPABILITY_ENTRY.
    /// DSM_LDAP_SETTING_CAPABILITY_ENTRY uses it as its authentication_mode.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DesignerCategory("code"), DebuggerStepThrough]
    public class LDAP_AUTHENTICATION_MODE_TYPE_CAPABILITY_ENTRY
    {
        /// <summary>
        /// When written, a null array and an empty array both produce no ldap_authentication_mode
        /// elements at all.
        /// </summary>
        private string[] ldap_authentication_modeField;
        private string read_writeField;

        /// <summary>
        /// Because the element name is given explicitly, renaming this property leaves the XML
        /// unchanged. That does not hold for read_write below, whose element name comes from the
        /// property name.
        /// </summary>
        [XmlElement("ldap_authentication_mode", Order=0)]
        public string[] ldap_authentication_mode
        {
            get
            {
                return this.ldap_authentication_modeField;
            }
            set
            {
                this.ldap_authentication_modeField = value;
            }
        }

        [XmlElement(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    /// <summary>
    /// Used as specify_client_certificate in DSM_CAPABILITY_ENTRY. The dsm_client_certificate
    /// element is repeated once for each entry in the array.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DesignerCategory("code"), DebuggerStepThrough]
    public class DSM_CLIENT_CERTIFICATE_TYPE_CAPABILITY_ENTRY
    {
        private string[] dsm_client_certificateField;
        private string read_writeField;

        /// <summary>
        /// Array order is kept on the wire: entry 0 is written first. The order in which a caller
        /// fills the array is the order a reader sees.
        /// </summary>
        [XmlElement("dsm_client_certificate", Order=0)]
        public string[] dsm_client_certificate
        {
            get
            {
                return this.dsm_client_certificateField;
            }
            set
            {
                this.dsm_client_certificateField = value;
            }
        }

        [XmlElement(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    /// <summary>
    /// Top of the DSM nesting: enable_mode comes first, then the certificate entry, then the LDAP
    /// settings, reaching three levels down to the LDAP string arrays. Setting enable_mode neither
    /// creates nor clears the other two members, so each must be assigned on its own.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), DesignerCategory("code"), DebuggerStepThrough, XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class DSM_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY enable_modeField;
        private DSM_CLIENT_CERTIFICATE_TYPE_CAPABILITY_ENTRY specify_client_certificateField;
        private DSM_LDAP_SETTING_CAPABILITY_ENTRY ldap_settingField;

        [XmlElement(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY enable_mode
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

        [XmlElement(Order=1)]
        public DSM_CLIENT_CERTIFICATE_TYPE_CAPABILITY_ENTRY specify_client_certificate
        {
            get
            {
                return this.specify_client_certificateField;
            }
            set
            {
                this.specify_client_certificateField = value;
            }
        }

        /// <summary>
        /// An LDAP encryption list is reached through
        /// ldap_setting.ldaps_protocol_mode.ldap_encryption. Any link in that chain is null after
        /// reading XML that lacks the element, so each step needs a null check.
        /// </summary>
        [XmlElement(Order=2)]
        public DSM_LDAP_SETTING_CAPABILITY_ENTRY ldap_setting
        {
            get
            {
                return this.ldap_settingField;
            }
            set
            {
                this.ldap_settingField = value;
            }
        }
    }

    /// <summary>
    /// Has protocol_mode plus available_network, the same members in the same order as
    /// RAW_CAPABILITY_ENTRY and LPD_CAPABILITY_ENTRY. The classes share no base type, so one cannot
    /// be assigned where another is declared.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DebuggerStepThrough, DesignerCategory("code")]
    public class FTP_SERVER_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_networkField;

        [XmlElement(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode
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

        [XmlElement(Order=1)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_network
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

    /// <summary>
    /// Pairs a plain and an ssl_ variant of both the on/off mode and the available-network entry,
    /// four members in all. HTTP_CAPABILITY_ENTRY has the same four members in the same order.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DebuggerStepThrough, DesignerCategory("code")]
    public class ENHANCED_WSD_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY ssl_protocol_modeField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_networkField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY ssl_available_networkField;

        [XmlElement(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode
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

        /// <summary>
        /// The ssl_ members are independent fields. Nothing ties ssl_protocol_mode to
        /// protocol_mode, so either one may be set while the other stays null.
        /// </summary>
        [XmlElement(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ssl_protocol_mode
        {
            get
            {
                return this.ssl_protocol_modeField;
            }
            set
            {
                this.ssl_protocol_modeField = value;
            }
        }

        [XmlElement(Order=2)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_network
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

        [XmlElement(Order=3)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY ssl_available_network
        {
            get
            {
                return this.ssl_available_networkField;
            }
            set
            {
                this.ssl_available_networkField = value;
            }
        }
    }

    /// <summary>
    /// Has the same layout as ENHANCED_WSD_CAPABILITY_ENTRY: protocol_mode, ssl_protocol_mode,
    /// available_network and ssl_available_network, written at Order 0 to 3.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DesignerCategory("code"), DebuggerStepThrough]
    public class HTTP_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY ssl_protocol_modeField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_networkField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY ssl_available_networkField;

        [XmlElement(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode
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

        [XmlElement(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ssl_protocol_mode
        {
            get
            {
                return this.ssl_protocol_modeField;
            }
            set
            {
                this.ssl_protocol_modeField = value;
            }
        }

        /// <summary>
        /// Both on/off entries are written before both network entries, so the plain and ssl_
        /// members are grouped by kind rather than paired.
        /// </summary>
        [XmlElement(Order=2)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_network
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

        [XmlElement(Order=3)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY ssl_available_network
        {
            get
            {
                return this.ssl_available_networkField;
            }
            set
            {
                this.ssl_available_networkField = value;
            }
        }
    }

    /// <summary>
    /// Extends the plain and ssl pattern with a numerical port_number, placed between protocol_mode
    /// and the SSL switch. The SSL switch is named ssl_mode rather than ssl_protocol_mode as in
    /// HTTP_CAPABILITY_ENTRY.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DebuggerStepThrough, DesignerCategory("code")]
    public class THINPRINT_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_numberField;
        private ON_OFF_TYPE_CAPABILITY_ENTRY ssl_modeField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_networkField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY ssl_available_networkField;

        [XmlElement(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode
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

        [XmlElement(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY port_number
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

        [XmlElement(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ssl_mode
        {
            get
            {
                return this.ssl_modeField;
            }
            set
            {
                this.ssl_modeField = value;
            }
        }

        [XmlElement(Order=3)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_network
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

        /// <summary>
        /// Order 4 makes ssl_available_network the last of five ordered elements. Inserting a
        /// member in the middle means renumbering the later ones to keep the intended sequence.
        /// </summary>
        [XmlElement(Order=4)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY ssl_available_network
        {
            get
            {
                return this.ssl_available_networkField;
            }
            set
            {
                this.ssl_available_networkField = value;
            }
        }
    }

    /// <summary>
    /// Has two members, protocol_mode first and available_network second. These names match
    /// FTP_SERVER_ and LPD_CAPABILITY_ENTRY, so the XML for each differs only in its parent
    /// element.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DebuggerStepThrough, DesignerCategory("code")]
    public class RAW_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_networkField;

        [XmlElement(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode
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

        [XmlElement(Order=1)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_network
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

    /// <summary>
    /// Has the same shape as RAW_CAPABILITY_ENTRY. Since the two share no base class, a change made
    /// to one is not carried over to the other.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DebuggerStepThrough, DesignerCategory("code")]
    public class LPD_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        private AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_networkField;

        [XmlElement(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode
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

        [XmlElement(Order=1)]
        public AVAILABLE_NETWORK_TYPE_CAPABILITY_ENTRY available_network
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

    /// <summary>
    /// Combines two array-style entries with two string entries. They are written interleaved:
    /// authentication_mode, shared_key, remote_id_type, remote_id.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DebuggerStepThrough, DesignerCategory("code")]
    public class IPSEC_IKE_AUTHENTICATION_REMOTE_CAPABILITY_ENTRY
    {
        private IPSEC_IKE_AUTHENTICATION_TYPE_CAPABILITY_ENTRY authentication_modeField;
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY shared_keyField;
        private IPSEC_IKE_AUTHENTICATION_ID_TYPE_CAPABILITY_ENTRY remote_id_typeField;
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY remote_idField;

        [XmlElement(Order=0)]
        public IPSEC_IKE_AUTHENTICATION_TYPE_CAPABILITY_ENTRY authentication_mode
        {
            get
            {
                return this.authentication_modeField;
            }
            set
            {
                this.authentication_modeField = value;
            }
        }

        [XmlElement(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY shared_key
        {
            get
            {
                return this.shared_keyField;
            }
            set
            {
                this.shared_keyField = value;
            }
        }

        /// <summary>
        /// remote_id_type and remote_id are independent. Nothing checks that a remote_id is present
        /// when remote_id_type is set, or the reverse.
        /// </summary>
        [XmlElement(Order=2)]
        public IPSEC_IKE_AUTHENTICATION_ID_TYPE_CAPABILITY_ENTRY remote_id_type
        {
            get
            {
                return this.remote_id_typeField;
            }
            set
            {
                this.remote_id_typeField = value;
            }
        }

        [XmlElement(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY remote_id
        {
            get
            {
                return this.remote_idField;
            }
            set
            {
                this.remote_idField = value;
            }
        }
    }

    /// <summary>
    /// Array-plus-read_write entry used as authentication_mode by
    /// IPSEC_IKE_AUTHENTICATION_REMOTE_CAPABILITY_ENTRY. Each string becomes one
    /// ipsec_ike_authentication element.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DebuggerStepThrough, DesignerCategory("code")]
    public class IPSEC_IKE_AUTHENTICATION_TYPE_CAPABILITY_ENTRY
    {
        private string[] ipsec_ike_authenticationField;
        private string read_writeField;

        /// <summary>
        /// The array has no wrapper, so its repeated elements sit directly under the parent
        /// element, ahead of read_write, as Order 0 and then 1 require.
        /// </summary>
        [XmlElement("ipsec_ike_authentication", Order=0)]
        public string[] ipsec_ike_authentication
        {
            get
            {
                return this.ipsec_ike_authenticationField;
            }
            set
            {
                this.ipsec_ike_authenticationField = value;
            }
        }

        [XmlElement(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    /// <summary>
    /// Used as remote_id_type by IPSEC_IKE_AUTHENTICATION_REMOTE_CAPABILITY_ENTRY. Three strings
    /// would be written as three ipsec_ike_authentication_id elements followed by one read_write
    /// element.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_IKE_AUTHENTICATION_ID_TYPE_CAPABILITY_ENTRY
    {
        private string[] ipsec_ike_authentication_idField;
        private string read_writeField;

        [XmlElement("ipsec_ike_authentication_id", Order=0)]
        public string[] ipsec_ike_authentication_id
        {
            get
            {
                return this.ipsec_ike_authentication_idField;
            }
            set
            {
                this.ipsec_ike_authentication_idField = value;
            }
        }

        [XmlElement(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    /// <summary>
    /// Same array-plus-read_write layout, with ipsec_ike_manual_key_format as the repeated element
    /// name.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DebuggerStepThrough, DesignerCategory("code")]
    public class IPSEC_IKE_MANUAL_KEY_FORMAT_TYPE_CAPABILITY_ENTRY
    {
        private string[] ipsec_ike_manual_key_formatField;
        private string read_writeField;

        /// <summary>
        /// The getter returns the stored array itself. Editing its items in place therefore changes
        /// this entry without going through the setter.
        /// </summary>
        [XmlElement("ipsec_ike_manual_key_format", Order=0)]
        public string[] ipsec_ike_manual_key_format
        {
            get
            {
                return this.ipsec_ike_manual_key_formatField;
            }
            set
            {
                this.ipsec_ike_manual_key_formatField = value;
            }
        }

        [XmlElement(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    /// <summary>
    /// Array-plus-read_write entry whose repeated element is named ipsec_ike_spi_format.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), DesignerCategory("code"), DebuggerStepThrough, XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPSEC_IKE_SPI_FORMAT_TYPE_CAPABILITY_ENTRY
    {
        /// <summary>
        /// The array length is not bounded here. Any number of strings, including none, is kept and
        /// written.
        /// </summary>
        private string[] ipsec_ike_spi_formatField;
        private string read_writeField;

        [XmlElement("ipsec_ike_spi_format", Order=0)]
        public string[] ipsec_ike_spi_format
        {
            get
            {
                return this.ipsec_ike_spi_formatField;
            }
            set
            {
                this.ipsec_ike_spi_formatField = value;
            }
        }

        [XmlElement(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    /// <summary>
    /// Last of the array-plus-read_write entries, with ipsec_ike_encryption_manual repeated once
    /// per string. Like the others, it sets no defaults, so a new instance serializes with no child
    /// elements at all.
    /// </summary>
    [Serializable, GeneratedCode("svcutil", "4.0.30319.18020"), XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting"), DebuggerStepThrough, DesignerCategory("code")]
    public class IPSEC_IKE_ENCRYPTION_MANUAL_TYPE_CAPABILITY_ENTRY
    {
        private string[] ipsec_ike_encryption_manualField;
        private string read_writeField;

        [XmlElement("ipsec_ike_encryption_manual", Order=0)]
        public string[] ipsec_ike_encryption_manual
        {
            get
            {
                return this.ipsec_ike_encryption_manualField;
            }
            set
            {
                this.ipsec_ike_encryption_manualField = value;
            }
        }

        /// <summary>
        /// Because of Order 1, this is written after all ipsec_ike_encryption_manual elements, and
        /// still comes out alone when the array is null.
        /// </summary>
        [XmlElement(Order=1)]
        public string read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }
}
