using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Talmezo.Server.DeviceInfoContract
{
    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class get_service_informationRequest
    {
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class FIERY_OPTION_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string absolute_name
        {
            get
            {
                return this.absolute_nameField;
            }
            set
            {
                this.absolute_nameField = value;
            }
        }

        private string nameField;

        private string absolute_nameField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class HYPAS_APPLICATION_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string application_number
        {
            get
            {
                return this.application_numberField;
            }
            set
            {
                this.application_numberField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        private string nameField;

        private string application_numberField;

        private string statusField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class OPTION_KIT_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        private string typeField;

        private string statusField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class EMULATION_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Order = 1)]
        public int emulation_number
        {
            get
            {
                return this.emulation_numberField;
            }
            set
            {
                this.emulation_numberField = value;
            }
        }

        private string nameField;

        private int emulation_numberField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class FUNCTIONALITY_INFORMATION_ENTRY
    {
        [XmlElement("emulation_information", Order = 0)]
        public EMULATION_INFORMATION_ENTRY[] emulation_information
        {
            get
            {
                return this.emulation_informationField;
            }
            set
            {
                this.emulation_informationField = value;
            }
        }

        [XmlElement("option_kit_information", Order = 1)]
        public OPTION_KIT_INFORMATION_ENTRY[] option_kit_information
        {
            get
            {
                return this.option_kit_informationField;
            }
            set
            {
                this.option_kit_informationField = value;
            }
        }

        [XmlElement("hypas_application_information", Order = 2)]
        public HYPAS_APPLICATION_INFORMATION_ENTRY[] hypas_application_information
        {
            get
            {
                return this.hypas_application_informationField;
            }
            set
            {
                this.hypas_application_informationField = value;
            }
        }

        [XmlElement(Order = 3)]
        public FIERY_OPTION_INFORMATION_ENTRY fiery_option_information
        {
            get
            {
                return this.fiery_option_informationField;
            }
            set
            {
                this.fiery_option_informationField = value;
            }
        }

        [XmlArray(Order = 4)]
        [XmlArrayItem("supported_function", IsNullable = false)]
        public string[] policy_manager_information
        {
            get
            {
                return this.policy_manager_informationField;
            }
            set
            {
                this.policy_manager_informationField = value;
            }
        }

        private EMULATION_INFORMATION_ENTRY[] emulation_informationField;

        private OPTION_KIT_INFORMATION_ENTRY[] option_kit_informationField;

        private HYPAS_APPLICATION_INFORMATION_ENTRY[] hypas_application_informationField;

        private FIERY_OPTION_INFORMATION_ENTRY fiery_option_informationField;

        private string[] policy_manager_informationField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class ENERGY_CONSERVATION_INFORMATION_ENTRY
    {
        [XmlElement("supported_mode", Order = 0)]
        public string[] supported_mode
        {
            get
            {
                return this.supported_modeField;
            }
            set
            {
                this.supported_modeField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string deep_sleep_state
        {
            get
            {
                return this.deep_sleep_stateField;
            }
            set
            {
                this.deep_sleep_stateField = value;
            }
        }

        private string[] supported_modeField;

        private string deep_sleep_stateField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class MEMORY_DEVICE_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
        public int max_size
        {
            get
            {
                return this.max_sizeField;
            }
            set
            {
                this.max_sizeField = value;
            }
        }

        [XmlElement(Order = 2)]
        public int used_size
        {
            get
            {
                return this.used_sizeField;
            }
            set
            {
                this.used_sizeField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                this.unitField = value;
            }
        }

        [XmlElement(Order = 4)]
        public string write_protect
        {
            get
            {
                return this.write_protectField;
            }
            set
            {
                this.write_protectField = value;
            }
        }

        private string typeField;

        private int max_sizeField;

        private int used_sizeField;

        private string unitField;

        private string write_protectField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class PANEL_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public string lock_status
        {
            get
            {
                return this.lock_statusField;
            }
            set
            {
                this.lock_statusField = value;
            }
        }

        [XmlElement("message", Order = 1)]
        public string[] message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        private string lock_statusField;

        private string[] messageField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class SCANNER_COVER_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
        public string open_close_status
        {
            get
            {
                return this.open_close_statusField;
            }
            set
            {
                this.open_close_statusField = value;
            }
        }

        private string typeField;

        private string open_close_statusField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class FINISHER_COVER_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
        public string open_close_status
        {
            get
            {
                return this.open_close_statusField;
            }
            set
            {
                this.open_close_statusField = value;
            }
        }

        private string typeField;

        private string open_close_statusField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class MAIN_COVER_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
        public string open_close_status
        {
            get
            {
                return this.open_close_statusField;
            }
            set
            {
                this.open_close_statusField = value;
            }
        }

        private string typeField;

        private string open_close_statusField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class COVER_INFORMATION_ENTRY
    {
        [XmlElement("main_cover_information", Order = 0)]
        public MAIN_COVER_INFORMATION_ENTRY[] main_cover_information
        {
            get
            {
                return this.main_cover_informationField;
            }
            set
            {
                this.main_cover_informationField = value;
            }
        }

        [XmlElement("finisher_cover_information", Order = 1)]
        public FINISHER_COVER_INFORMATION_ENTRY[] finisher_cover_information
        {
            get
            {
                return this.finisher_cover_informationField;
            }
            set
            {
                this.finisher_cover_informationField = value;
            }
        }

        [XmlElement("scanner_cover_information", Order = 2)]
        public SCANNER_COVER_INFORMATION_ENTRY[] scanner_cover_information
        {
            get
            {
                return this.scanner_cover_informationField;
            }
            set
            {
                this.scanner_cover_informationField = value;
            }
        }

        private MAIN_COVER_INFORMATION_ENTRY[] main_cover_informationField;

        private FINISHER_COVER_INFORMATION_ENTRY[] finisher_cover_informationField;

        private SCANNER_COVER_INFORMATION_ENTRY[] scanner_cover_informationField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class PRINTER_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public int print_speed
        {
            get
            {
                return this.print_speedField;
            }
            set
            {
                this.print_speedField = value;
            }
        }

        private int print_speedField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class SCANNER_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string absolute_name
        {
            get
            {
                return this.absolute_nameField;
            }
            set
            {
                this.absolute_nameField = value;
            }
        }

        [XmlElement(Order = 2)]
        public int max_capacity
        {
            get
            {
                return this.max_capacityField;
            }
            set
            {
                this.max_capacityField = value;
            }
        }

        private string nameField;

        private string absolute_nameField;

        private int max_capacityField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class DATE_TIME_ENTRY
    {
        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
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

        [XmlElement(Order = 2)]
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

        [XmlElement(Order = 3)]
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

        [XmlElement(Order = 4)]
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

        [XmlElement(Order = 5)]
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

        [XmlElement(Order = 6)]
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

        [XmlElement(Order = 7)]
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

        [XmlElement(Order = 8)]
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

        [XmlElement(Order = 9)]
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
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class TIME_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public DATE_TIME_ENTRY time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }

        private DATE_TIME_ENTRY timeField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class TONER_STATUS_ENTRY
    {
        [XmlChoiceIdentifier("ItemElementName")]
        [XmlElement("waste_toner_status", typeof(string), Order = 0)]
        [XmlElement("exist", typeof(string), Order = 0)]
        [XmlElement("level", typeof(int), Order = 0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [XmlElement(Order = 1)]
        [XmlIgnore]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        private object itemField;

        private ItemChoiceType itemElementNameField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class TONER_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Order = 2)]
        public TONER_STATUS_ENTRY status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [XmlElement(Order = 3)]
        public int max_capacity
        {
            get
            {
                return this.max_capacityField;
            }
            set
            {
                this.max_capacityField = value;
            }
        }

        [XmlIgnore]
        public bool max_capacitySpecified
        {
            get
            {
                return this.max_capacityFieldSpecified;
            }
            set
            {
                this.max_capacityFieldSpecified = value;
            }
        }

        private string typeField;

        private string nameField;

        private TONER_STATUS_ENTRY statusField;

        private int max_capacityField;

        private bool max_capacityFieldSpecified;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class OUTPUT_OPTION_UNIT_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string absolute_name
        {
            get
            {
                return this.absolute_nameField;
            }
            set
            {
                this.absolute_nameField = value;
            }
        }

        private string nameField;

        private string absolute_nameField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class OUTPUT_BIN_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
        public string disable_status
        {
            get
            {
                return this.disable_statusField;
            }
            set
            {
                this.disable_statusField = value;
            }
        }

        [XmlElement(Order = 2)]
        public int max_capacity
        {
            get
            {
                return this.max_capacityField;
            }
            set
            {
                this.max_capacityField = value;
            }
        }

        [XmlIgnore]
        public bool max_capacitySpecified
        {
            get
            {
                return this.max_capacityFieldSpecified;
            }
            set
            {
                this.max_capacityFieldSpecified = value;
            }
        }

        private string typeField;

        private string disable_statusField;

        private int max_capacityField;

        private bool max_capacityFieldSpecified;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class OUTPUT_INFORMATION_ENTRY
    {
        [XmlElement("output_bin_information", Order = 0)]
        public OUTPUT_BIN_INFORMATION_ENTRY[] output_bin_information
        {
            get
            {
                return this.output_bin_informationField;
            }
            set
            {
                this.output_bin_informationField = value;
            }
        }

        [XmlElement("output_option_unit_information", Order = 1)]
        public OUTPUT_OPTION_UNIT_INFORMATION_ENTRY[] output_option_unit_information
        {
            get
            {
                return this.output_option_unit_informationField;
            }
            set
            {
                this.output_option_unit_informationField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string panch_functionality_status
        {
            get
            {
                return this.panch_functionality_statusField;
            }
            set
            {
                this.panch_functionality_statusField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string staple_functionality_status
        {
            get
            {
                return this.staple_functionality_statusField;
            }
            set
            {
                this.staple_functionality_statusField = value;
            }
        }

        private OUTPUT_BIN_INFORMATION_ENTRY[] output_bin_informationField;

        private OUTPUT_OPTION_UNIT_INFORMATION_ENTRY[] output_option_unit_informationField;

        private string panch_functionality_statusField;

        private string staple_functionality_statusField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class PAPER_REMAIN_ENTRY
    {
        [XmlElement("exist", typeof(string), Order = 0)]
        [XmlElement("level", typeof(int), Order = 0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        private object itemField;
    }
}
