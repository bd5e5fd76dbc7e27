/*
 * Defines the XML shapes of device log records: security-communication, operation and access
 * inspection entries, the SSFC_LOG_ENTRY record, job reference pairs, and store, send and print
 * job entries, plus the broken-down date-time and destination records that several of them reuse.
 * Every class is a property bag whose public properties read and write one private field each,
 * with no validation, defaults or logic beyond the zero or null of the field's type. XmlSerializer
 * reads and writes them in the namespace named by each XmlTypeAttribute, placing elements in the
 * sequence given by the Order values. The three job entries each join one JOB_LOG_COMMON_ENTRY
 * with a detail record specific to that kind of job. Optional elements are governed by companion
 * bool properties whose names end in Specified, and a caller must set these alongside the value
 * when writing.
 */
namespace Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract
{
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class SECURITY_COMMUNICATION_INSPECTION_LOG_ENTRY
    {

        /// <summary>
        /// The five elements are written in the sequence id, communication_type, failure_time,
        /// failure_count, ip_address. None has a Specified companion. The two integers are
        /// therefore written even when they still hold 0, while the string and DATE_TIME_ENTRY
        /// members are left out when null, because they are not marked nullable.
        /// </summary>
        private uint idField;

        private string communication_typeField;

        /// <summary>
        /// The setter stores the reference it is given, so two entries handed the same
        /// DATE_TIME_ENTRY object share it, and a later change to that object shows up in both when
        /// they are serialized.
        /// </summary>
        private DATE_TIME_ENTRY failure_timeField;

        /// <summary>
        /// This is a signed int with no range check, so a negative count is kept and written
        /// exactly as assigned.
        /// </summary>
        private int failure_countField;

        /// <summary>
        /// The address is kept as free text. Nothing here parses it or checks its form, so any
        /// string, including an empty one, passes through unchanged.
        /// </summary>
        private string ip_addressField;

        /// <summary>
        /// Once one serialized member of a class carries an Order, XmlSerializer requires an Order
        /// on every other serialized member of that class. A new property added without one makes
        /// building the serializer for this type fail with an exception.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public uint id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string communication_type
        {
            get
            {
                return this.communication_typeField;
            }
            set
            {
                this.communication_typeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DATE_TIME_ENTRY failure_time
        {
            get
            {
                return this.failure_timeField;
            }
            set
            {
                this.failure_timeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int failure_count
        {
            get
            {
                return this.failure_countField;
            }
            set
            {
                this.failure_countField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string ip_address
        {
            get
            {
                return this.ip_addressField;
            }
            set
            {
                this.ip_addressField = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class DATE_TIME_ENTRY
    {

        /// <summary>
        /// The type holds ten ints that are all serialized and have no Specified flags, so every
        /// element is written, even when it is 0. No field is range-checked: second = 75 or month =
        /// 0 is stored and written as given. Turning these parts into a DateTime is left to
        /// whatever code consumes the record.
        /// </summary>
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

        /// <summary>
        /// The Order values 0 to 9 fix the element sequence: second, minute, hour, day, month,
        /// year, wday, yday, is_dst, time_zone. Moving a property within the source file leaves the
        /// XML unchanged, but editing an Order value changes it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int second
        {
            get
            {
                return this.secondField;
            }
            set
            {
                this.secondField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int minute
        {
            get
            {
                return this.minuteField;
            }
            set
            {
                this.minuteField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int hour
        {
            get
            {
                return this.hourField;
            }
            set
            {
                this.hourField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int day
        {
            get
            {
                return this.dayField;
            }
            set
            {
                this.dayField = value;
            }
        }

        /// <summary>
        /// The integer is stored exactly as received. Whether months start at 0 or 1 is not decided
        /// in this type, so a converter must agree on it with the XML producer.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int month
        {
            get
            {
                return this.monthField;
            }
            set
            {
                this.monthField = value;
            }
        }

        /// <summary>
        /// The year is a plain int with no offset applied here. Any adjustment a consumer needs has
        /// to be made outside this type.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public int year
        {
            get
            {
                return this.yearField;
            }
            set
            {
                this.yearField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public int wday
        {
            get
            {
                return this.wdayField;
            }
            set
            {
                this.wdayField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int yday
        {
            get
            {
                return this.ydayField;
            }
            set
            {
                this.ydayField = value;
            }
        }

        /// <summary>
        /// This is an int rather than a bool, so it is written as number text. A value such as 2
        /// round-trips unchanged instead of collapsing to true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public int is_dst
        {
            get
            {
                return this.is_dstField;
            }
            set
            {
                this.is_dstField = value;
            }
        }

        /// <summary>
        /// No unit or sign convention for this value is applied in this type; it is serialized as a
        /// bare integer.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public int time_zone
        {
            get
            {
                return this.time_zoneField;
            }
            set
            {
                this.time_zoneField = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class OPERATION_INSPECTION_LOG_ENTRY
    {

        /// <summary>
        /// Five members have no flag and are written on every serialization when they have a value:
        /// id, operation_type, change_time, change_counter and version. The other four
        /// (firmware_type, option_kit_type, toner_type and setting_item) are optional and are
        /// written only when their Specified flag is true.
        /// </summary>
        private uint idField;

        private string operation_typeField;

        private string firmware_typeField;

        /// <summary>
        /// This flag defaults to false. As a result, firmware_type = "A" with the flag left false
        /// produces no firmware_type element, so a writer must set both. When reading,
        /// XmlSerializer sets the flag to true if the element is present.
        /// </summary>
        private bool firmware_typeFieldSpecified;

        private string option_kit_typeField;

        private bool option_kit_typeFieldSpecified;

        private string toner_typeField;

        private bool toner_typeFieldSpecified;

        /// <summary>
        /// For this uint, the flag is the only way to tell 0 from absent. With setting_item = 0 and
        /// the flag true, a zero-valued element is written; with the flag false, nothing is
        /// written.
        /// </summary>
        private uint setting_itemField;

        private bool setting_itemFieldSpecified;

        private DATE_TIME_ENTRY change_timeField;

        private int change_counterField;

        private string versionField;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public uint id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string operation_type
        {
            get
            {
                return this.operation_typeField;
            }
            set
            {
                this.operation_typeField = value;
            }
        }

        /// <summary>
        /// An optional member still holds its fixed position (Order 2) in the sequence, so when it
        /// is present it must appear between operation_type and option_kit_type.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string firmware_type
        {
            get
            {
                return this.firmware_typeField;
            }
            set
            {
                this.firmware_typeField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer pairs the flag with
        /// firmware_type only through the name pattern member + "Specified", so renaming either
        /// property alone breaks the link silently.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool firmware_typeSpecified
        {
            get
            {
                return this.firmware_typeFieldSpecified;
            }
            set
            {
                this.firmware_typeFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string option_kit_type
        {
            get
            {
                return this.option_kit_typeField;
            }
            set
            {
                this.option_kit_typeField = value;
            }
        }

        /// <summary>
        /// This flag works the same way as firmware_typeSpecified, but for option_kit_type. It is
        /// false on a new instance.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool option_kit_typeSpecified
        {
            get
            {
                return this.option_kit_typeFieldSpecified;
            }
            set
            {
                this.option_kit_typeFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string toner_type
        {
            get
            {
                return this.toner_typeField;
            }
            set
            {
                this.toner_typeField = value;
            }
        }

        /// <summary>
        /// This flag gates the toner_type element. Without it set to true, a non-null toner_type is
        /// still left out.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toner_typeSpecified
        {
            get
            {
                return this.toner_typeFieldSpecified;
            }
            set
            {
                this.toner_typeFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public uint setting_item
        {
            get
            {
                return this.setting_itemField;
            }
            set
            {
                this.setting_itemField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool setting_itemSpecified
        {
            get
            {
                return this.setting_itemFieldSpecified;
            }
            set
            {
                this.setting_itemFieldSpecified = value;
            }
        }

        /// <summary>
        /// change_time has no flag. It is left out only when the reference is null, and then no
        /// date information is written for the change.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public DATE_TIME_ENTRY change_time
        {
            get
            {
                return this.change_timeField;
            }
            set
            {
                this.change_timeField = value;
            }
        }

        /// <summary>
        /// change_counter is a value type with no flag, so 0 is written as a real value, and on
        /// reading it is indistinguishable from a record that carried 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int change_counter
        {
            get
            {
                return this.change_counterField;
            }
            set
            {
                this.change_counterField = value;
            }
        }

        /// <summary>
        /// version is written as free text when non-null. No format is checked here.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class ACCESS_INSPECTION_LOG_ENTRY
    {

        /// <summary>
        /// Of the ten elements, login_type, login_result and logout_type are optional through
        /// Specified flags. The remaining seven, including logout_time, are written whenever they
        /// are non-null (strings and date records) or in every case (id).
        /// </summary>
        private uint idField;

        private string typeField;

        private string authentication_modeField;

        private string login_idField;

        private string domain_nameField;

        private DATE_TIME_ENTRY login_timeField;

        private string login_typeField;

        /// <summary>
        /// Like the other flags, this one starts false, so it must be set to true together with
        /// login_type when writing.
        /// </summary>
        private bool login_typeFieldSpecified;

        private string login_resultField;

        private bool login_resultFieldSpecified;

        private DATE_TIME_ENTRY logout_timeField;

        private string logout_typeField;

        private bool logout_typeFieldSpecified;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public uint id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <summary>
        /// The element is named type. The property uses that name directly, and it serializes as
        /// such.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string authentication_mode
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

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string login_id
        {
            get
            {
                return this.login_idField;
            }
            set
            {
                this.login_idField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string domain_name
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

        /// <summary>
        /// login_time and logout_time are separate DATE_TIME_ENTRY references. Nothing here checks
        /// that logout follows login, or that both are present together.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public DATE_TIME_ENTRY login_time
        {
            get
            {
                return this.login_timeField;
            }
            set
            {
                this.login_timeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string login_type
        {
            get
            {
                return this.login_typeField;
            }
            set
            {
                this.login_typeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool login_typeSpecified
        {
            get
            {
                return this.login_typeFieldSpecified;
            }
            set
            {
                this.login_typeFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string login_result
        {
            get
            {
                return this.login_resultField;
            }
            set
            {
                this.login_resultField = value;
            }
        }

        /// <summary>
        /// This flag gates login_result. When reading, it is true only if the element appeared in
        /// the input.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool login_resultSpecified
        {
            get
            {
                return this.login_resultFieldSpecified;
            }
            set
            {
                this.login_resultFieldSpecified = value;
            }
        }

        /// <summary>
        /// logout_time has no flag, so a record without a logout is expressed by leaving this
        /// reference null, which drops the element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public DATE_TIME_ENTRY logout_time
        {
            get
            {
                return this.logout_timeField;
            }
            set
            {
                this.logout_timeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string logout_type
        {
            get
            {
                return this.logout_typeField;
            }
            set
            {
                this.logout_typeField = value;
            }
        }

        /// <summary>
        /// This is the last flag in the class. It gates logout_type, which is written after
        /// logout_time because of its Order of 9.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logout_typeSpecified
        {
            get
            {
                return this.logout_typeFieldSpecified;
            }
            set
            {
                this.logout_typeFieldSpecified = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class SSFC_LOG_ENTRY
    {

        /// <summary>
        /// The class has eight members and no Specified flags, so job_number, data1, data3 and
        /// data5 are written in every case, while the four strings are written when non-null. The
        /// data members alternate between uint and string in the sequence data1 to data5. Only
        /// their types and order are fixed here.
        /// </summary>
        private uint job_numberField;

        private string resultField;

        private string job_kindField;

        private uint data1Field;

        private string data2Field;

        private uint data3Field;

        private string data4Field;

        private uint data5Field;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public uint job_number
        {
            get
            {
                return this.job_numberField;
            }
            set
            {
                this.job_numberField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string job_kind
        {
            get
            {
                return this.job_kindField;
            }
            set
            {
                this.job_kindField = value;
            }
        }

        /// <summary>
        /// On reading, a missing element leaves a uint at 0, so an absent data1 and a transmitted 0
        /// look the same to callers.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public uint data1
        {
            get
            {
                return this.data1Field;
            }
            set
            {
                this.data1Field = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string data2
        {
            get
            {
                return this.data2Field;
            }
            set
            {
                this.data2Field = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public uint data3
        {
            get
            {
                return this.data3Field;
            }
            set
            {
                this.data3Field = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string data4
        {
            get
            {
                return this.data4Field;
            }
            set
            {
                this.data4Field = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public uint data5
        {
            get
            {
                return this.data5Field;
            }
            set
            {
                this.data5Field = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class REFERENCE_ID_ENTRY
    {

        /// <summary>
        /// This pairs a string job_reference_id with a uint job_number. Members with the same names
        /// also appear in JOB_LOG_COMMON_ENTRY, but no code in this file links the two types.
        /// </summary>
        private string job_reference_idField;

        private uint job_numberField;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string job_reference_id
        {
            get
            {
                return this.job_reference_idField;
            }
            set
            {
                this.job_reference_idField = value;
            }
        }

        /// <summary>
        /// job_number is a uint with no flag, so it is written as 0 when never assigned.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public uint job_number
        {
            get
            {
                return this.job_numberField;
            }
            set
            {
                this.job_numberField = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class STORE_JOB_LOG_DETAIL_ENTRY
    {

        /// <summary>
        /// The store-job detail has an optional scan_color_mode and a single receive_information
        /// record. By contrast, the print detail holds an array under the same element name.
        /// </summary>
        private string scan_color_modeField;

        private bool scan_color_modeFieldSpecified;

        private DESTINATION_ENTRY receive_informationField;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string scan_color_mode
        {
            get
            {
                return this.scan_color_modeField;
            }
            set
            {
                this.scan_color_modeField = value;
            }
        }

        /// <summary>
        /// When the flag is false, scan_color_mode is left out even if it holds text.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scan_color_modeSpecified
        {
            get
            {
                return this.scan_color_modeFieldSpecified;
            }
            set
            {
                this.scan_color_modeFieldSpecified = value;
            }
        }

        /// <summary>
        /// A single nested DESTINATION_ENTRY is written here, or left out when null.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DESTINATION_ENTRY receive_information
        {
            get
            {
                return this.receive_informationField;
            }
            set
            {
                this.receive_informationField = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class DESTINATION_ENTRY
    {

        /// <summary>
        /// destination and address_kind have no flags and are written whenever non-null.
        /// destination_result, fax_port_kind and ifax_sending_mode are written only when their
        /// flags are true.
        /// </summary>
        private string destinationField;

        private string address_kindField;

        private string destination_resultField;

        private bool destination_resultFieldSpecified;

        private string fax_port_kindField;

        private bool fax_port_kindFieldSpecified;

        private string ifax_sending_modeField;

        private bool ifax_sending_modeFieldSpecified;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string destination
        {
            get
            {
                return this.destinationField;
            }
            set
            {
                this.destinationField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string address_kind
        {
            get
            {
                return this.address_kindField;
            }
            set
            {
                this.address_kindField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string destination_result
        {
            get
            {
                return this.destination_resultField;
            }
            set
            {
                this.destination_resultField = value;
            }
        }

        /// <summary>
        /// This flag gates destination_result. One DESTINATION_ENTRY type serves both receive and
        /// destination lists, so the flag's meaning is the same in each place.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destination_resultSpecified
        {
            get
            {
                return this.destination_resultFieldSpecified;
            }
            set
            {
                this.destination_resultFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string fax_port_kind
        {
            get
            {
                return this.fax_port_kindField;
            }
            set
            {
                this.fax_port_kindField = value;
            }
        }

        /// <summary>
        /// The fax_port_kind flag follows the same rule: the default is false, and it is set to
        /// true by the reader when the element is present.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fax_port_kindSpecified
        {
            get
            {
                return this.fax_port_kindFieldSpecified;
            }
            set
            {
                this.fax_port_kindFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string ifax_sending_mode
        {
            get
            {
                return this.ifax_sending_modeField;
            }
            set
            {
                this.ifax_sending_modeField = value;
            }
        }

        /// <summary>
        /// This flag gates ifax_sending_mode, the last element of the destination record (Order 4).
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ifax_sending_modeSpecified
        {
            get
            {
                return this.ifax_sending_modeFieldSpecified;
            }
            set
            {
                this.ifax_sending_modeFieldSpecified = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class STORE_JOB_LOG_ENTRY
    {

        /// <summary>
        /// Both parts start as null, and no constructor creates them, so reading
        /// entry.common.job_number on a fresh instance throws NullReferenceException. A writer must
        /// assign common and detail before filling them in.
        /// </summary>
        private JOB_LOG_COMMON_ENTRY commonField;

        private STORE_JOB_LOG_DETAIL_ENTRY detailField;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public JOB_LOG_COMMON_ENTRY common
        {
            get
            {
                return this.commonField;
            }
            set
            {
                this.commonField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public STORE_JOB_LOG_DETAIL_ENTRY detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class JOB_LOG_COMMON_ENTRY
    {

        /// <summary>
        /// This common section is shared by store, send and print entries, so any member or Order
        /// change here alters the XML of all three job kinds. Of its fourteen elements, only
        /// job_result and pages are optional through flags.
        /// </summary>
        private uint job_numberField;

        private string job_kindField;

        private string job_nameField;

        /// <summary>
        /// job_result is optional and is written only when job_resultSpecified is true.
        /// job_result_detail, which follows it, has no flag.
        /// </summary>
        private string job_resultField;

        private bool job_resultFieldSpecified;

        private string job_result_detailField;

        /// <summary>
        /// start_time and end_time are independent references. Nothing enforces that end comes
        /// after start, or that either one is set.
        /// </summary>
        private DATE_TIME_ENTRY start_timeField;

        private DATE_TIME_ENTRY end_timeField;

        private string account_nameField;

        private string account_codeField;

        /// <summary>
        /// pages works with pagesSpecified: pages = 0 with the flag true writes a zero-valued
        /// element, and with the flag false writes nothing. This is the only int in this class that
        /// can be left out.
        /// </summary>
        private int pagesField;

        private bool pagesFieldSpecified;

        private string user_nameField;

        private string login_idField;

        private string job_reference_idField;

        private string domain_nameField;

        /// <summary>
        /// job_number is written in every case and sits first in the sequence. It is 0 when never
        /// assigned.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public uint job_number
        {
            get
            {
                return this.job_numberField;
            }
            set
            {
                this.job_numberField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string job_kind
        {
            get
            {
                return this.job_kindField;
            }
            set
            {
                this.job_kindField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string job_name
        {
            get
            {
                return this.job_nameField;
            }
            set
            {
                this.job_nameField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string job_result
        {
            get
            {
                return this.job_resultField;
            }
            set
            {
                this.job_resultField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool job_resultSpecified
        {
            get
            {
                return this.job_resultFieldSpecified;
            }
            set
            {
                this.job_resultFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string job_result_detail
        {
            get
            {
                return this.job_result_detailField;
            }
            set
            {
                this.job_result_detailField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public DATE_TIME_ENTRY start_time
        {
            get
            {
                return this.start_timeField;
            }
            set
            {
                this.start_timeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public DATE_TIME_ENTRY end_time
        {
            get
            {
                return this.end_timeField;
            }
            set
            {
                this.end_timeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string account_name
        {
            get
            {
                return this.account_nameField;
            }
            set
            {
                this.account_nameField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string account_code
        {
            get
            {
                return this.account_codeField;
            }
            set
            {
                this.account_codeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public int pages
        {
            get
            {
                return this.pagesField;
            }
            set
            {
                this.pagesField = value;
            }
        }

        /// <summary>
        /// When reading, this flag becomes true only when a pages element was present. A caller can
        /// use it to tell "no page count" from a count of 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pagesSpecified
        {
            get
            {
                return this.pagesFieldSpecified;
            }
            set
            {
                this.pagesFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 10)]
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

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string login_id
        {
            get
            {
                return this.login_idField;
            }
            set
            {
                this.login_idField = value;
            }
        }

        /// <summary>
        /// This job_reference_id element has the same name as the one in REFERENCE_ID_ENTRY, but no
        /// code here relates the two.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string job_reference_id
        {
            get
            {
                return this.job_reference_idField;
            }
            set
            {
                this.job_reference_idField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string domain_name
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
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class SEND_JOB_LOG_DETAIL_ENTRY
    {

        /// <summary>
        /// The send detail adds a destination list to the scan_color_mode and receive_information
        /// members that it shares in shape with the store detail.
        /// </summary>
        private string scan_color_modeField;

        private bool scan_color_modeFieldSpecified;

        private DESTINATION_ENTRY receive_informationField;

        private DESTINATION_ENTRY[] destination_infomationField;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string scan_color_mode
        {
            get
            {
                return this.scan_color_modeField;
            }
            set
            {
                this.scan_color_modeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scan_color_modeSpecified
        {
            get
            {
                return this.scan_color_modeFieldSpecified;
            }
            set
            {
                this.scan_color_modeFieldSpecified = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DESTINATION_ENTRY receive_information
        {
            get
            {
                return this.receive_informationField;
            }
            set
            {
                this.receive_informationField = value;
            }
        }

        /// <summary>
        /// The explicit element name on an array property, with no XmlArray attribute, makes
        /// XmlSerializer write each item as a sibling destination_infomation element without a
        /// wrapping element. Three destinations give three repeated elements. A null array writes
        /// none. The property can be renamed without changing the XML, but the attribute string
        /// must match the element name in the documents exactly.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("destination_infomation", Order = 2)]
        public DESTINATION_ENTRY[] destination_infomation
        {
            get
            {
                return this.destination_infomationField;
            }
            set
            {
                this.destination_infomationField = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class SEND_JOB_LOG_ENTRY
    {

        /// <summary>
        /// This is the same common/detail wrapper as the store entry. Both references are null
        /// until assigned, so detail.destination_infomation cannot be read on a new instance.
        /// </summary>
        private JOB_LOG_COMMON_ENTRY commonField;

        private SEND_JOB_LOG_DETAIL_ENTRY detailField;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public JOB_LOG_COMMON_ENTRY common
        {
            get
            {
                return this.commonField;
            }
            set
            {
                this.commonField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public SEND_JOB_LOG_DETAIL_ENTRY detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class PRINT_JOB_LOG_DETAIL_ENTRY
    {

        /// <summary>
        /// print_color_mode has no flag and is written when non-null. The three counts are ints
        /// that are written in every case, including when they are 0.
        /// </summary>
        private string print_color_modeField;

        /// <summary>
        /// complete_copies and copies are stored independently. No check keeps complete_copies at
        /// or below copies, and no count is checked for being non-negative.
        /// </summary>
        private int complete_copiesField;

        private int copiesField;

        private int complete_pagesField;

        private DESTINATION_ENTRY[] receive_informationField;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string print_color_mode
        {
            get
            {
                return this.print_color_modeField;
            }
            set
            {
                this.print_color_modeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int complete_copies
        {
            get
            {
                return this.complete_copiesField;
            }
            set
            {
                this.complete_copiesField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int copies
        {
            get
            {
                return this.copiesField;
            }
            set
            {
                this.copiesField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int complete_pages
        {
            get
            {
                return this.complete_pagesField;
            }
            set
            {
                this.complete_pagesField = value;
            }
        }

        /// <summary>
        /// Unlike the store and send details, print detail carries receive_information as an array.
        /// Each item is written as a repeated receive_information element with no wrapper, and a
        /// null array writes nothing.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("receive_information", Order = 4)]
        public DESTINATION_ENTRY[] receive_information
        {
            get
            {
                return this.receive_informationField;
            }
            set
            {
                this.receive_informationField = value;
            }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    public partial class PRINT_JOB_LOG_ENTRY
    {

        /// <summary>
        /// This wrapper is a print-job entry. common and detail are written in that order and are
        /// left out when null, and neither is created automatically.
        /// </summary>
        private JOB_LOG_COMMON_ENTRY commonField;

        private PRINT_JOB_LOG_DETAIL_ENTRY detailField;

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public JOB_LOG_COMMON_ENTRY common
        {
            get
            {
                return this.commonField;
            }
            set
            {
                this.commonField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public PRINT_JOB_LOG_DETAIL_ENTRY detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }
    }
}
