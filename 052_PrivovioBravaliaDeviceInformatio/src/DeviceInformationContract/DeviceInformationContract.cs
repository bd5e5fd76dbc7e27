using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Privovio.Bravalia.DeviceInformation.DeviceInformationContract
{
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class get_service_informationRequest {
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class FIERY_OPTION_INFORMATION_ENTRY {
        
        private string nameField;
        
        private string absolute_nameField;
        
        [XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string absolute_name {
            get {
                return this.absolute_nameField;
            }
            set {
                this.absolute_nameField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class HYPAS_APPLICATION_INFORMATION_ENTRY {
        
        private string nameField;
        
        private string application_numberField;
        
        private APPLICATION_STATUS_TYPE statusField;
        
        [XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string application_number {
            get {
                return this.application_numberField;
            }
            set {
                this.application_numberField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public APPLICATION_STATUS_TYPE status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class OPTION_KIT_INFORMATION_ENTRY {
        
        private string typeField;
        
        private OPTION_KIT_STATUS_TYPE statusField;
        
        [XmlElementAttribute(Order=0)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public OPTION_KIT_STATUS_TYPE status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class EMULATION_INFORMATION_ENTRY {
        
        private string nameField;
        
        private int emulation_numberField;
        
        [XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public int emulation_number {
            get {
                return this.emulation_numberField;
            }
            set {
                this.emulation_numberField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class FUNCTIONALITY_INFORMATION_ENTRY {
        
        private EMULATION_INFORMATION_ENTRY[] emulation_informationField;
        
        private OPTION_KIT_INFORMATION_ENTRY[] option_kit_informationField;
        
        private HYPAS_APPLICATION_INFORMATION_ENTRY[] hypas_application_informationField;
        
        private FIERY_OPTION_INFORMATION_ENTRY fiery_option_informationField;
        
        private POLICY_MANAGER_FUNCTION_TYPE[] policy_manager_informationField;
        
        [XmlElementAttribute("emulation_information", Order=0)]
        public EMULATION_INFORMATION_ENTRY[] emulation_information {
            get {
                return this.emulation_informationField;
            }
            set {
                this.emulation_informationField = value;
            }
        }
        
        [XmlElementAttribute("option_kit_information", Order=1)]
        public OPTION_KIT_INFORMATION_ENTRY[] option_kit_information {
            get {
                return this.option_kit_informationField;
            }
            set {
                this.option_kit_informationField = value;
            }
        }
        
        [XmlElementAttribute("hypas_application_information", Order=2)]
        public HYPAS_APPLICATION_INFORMATION_ENTRY[] hypas_application_information {
            get {
                return this.hypas_application_informationField;
            }
            set {
                this.hypas_application_informationField = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public FIERY_OPTION_INFORMATION_ENTRY fiery_option_information {
            get {
                return this.fiery_option_informationField;
            }
            set {
                this.fiery_option_informationField = value;
            }
        }
        
        [XmlArrayAttribute(Order=4)]
        [XmlArrayItemAttribute("supported_function", IsNullable=false)]
        public POLICY_MANAGER_FUNCTION_TYPE[] policy_manager_information {
            get {
                return this.policy_manager_informationField;
            }
            set {
                this.policy_manager_informationField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class ENERGY_CONSERVATION_INFORMATION_ENTRY {
        
        private ENERGY_CONSERVATION_MODE_TYPE[] supported_modeField;
        
        private DEEP_SLEEP_STATE_TYPE deep_sleep_stateField;
        
        private bool deep_sleep_stateFieldSpecified;
        
        [XmlElementAttribute("supported_mode", Order=0)]
        public ENERGY_CONSERVATION_MODE_TYPE[] supported_mode {
            get {
                return this.supported_modeField;
            }
            set {
                this.supported_modeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public DEEP_SLEEP_STATE_TYPE deep_sleep_state {
            get {
                return this.deep_sleep_stateField;
            }
            set {
                this.deep_sleep_stateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool deep_sleep_stateSpecified {
            get {
                return this.deep_sleep_stateFieldSpecified;
            }
            set {
                this.deep_sleep_stateFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class MEMORY_DEVICE_INFORMATION_ENTRY {
        
        private MEMORY_DEVICE_TYPE typeField;
        
        private int max_sizeField;
        
        private int used_sizeField;
        
        private MEMORY_DEVICE_UNIT_TYPE unitField;
        
        private ON_OFF_TYPE write_protectField;
        
        [XmlElementAttribute(Order=0)]
        public MEMORY_DEVICE_TYPE type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public int max_size {
            get {
                return this.max_sizeField;
            }
            set {
                this.max_sizeField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public int used_size {
            get {
                return this.used_sizeField;
            }
            set {
                this.used_sizeField = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public MEMORY_DEVICE_UNIT_TYPE unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        [XmlElementAttribute(Order=4)]
        public ON_OFF_TYPE write_protect {
            get {
                return this.write_protectField;
            }
            set {
                this.write_protectField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class PANEL_INFORMATION_ENTRY {
        
        private PANEL_LOCK_TYPE lock_statusField;
        
        private string[] messageField;
        
        [XmlElementAttribute(Order=0)]
        public PANEL_LOCK_TYPE lock_status {
            get {
                return this.lock_statusField;
            }
            set {
                this.lock_statusField = value;
            }
        }
        
        [XmlElementAttribute("message", Order=1)]
        public string[] message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class SCANNER_COVER_INFORMATION_ENTRY {
        
        private SCANNER_COVER_TYPE typeField;
        
        private OPEN_CLOSE_STATUS_TYPE open_close_statusField;
        
        [XmlElementAttribute(Order=0)]
        public SCANNER_COVER_TYPE type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public OPEN_CLOSE_STATUS_TYPE open_close_status {
            get {
                return this.open_close_statusField;
            }
            set {
                this.open_close_statusField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class FINISHER_COVER_INFORMATION_ENTRY {
        
        private FINISHER_COVER_TYPE typeField;
        
        private OPEN_CLOSE_STATUS_TYPE open_close_statusField;
        
        [XmlElementAttribute(Order=0)]
        public FINISHER_COVER_TYPE type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public OPEN_CLOSE_STATUS_TYPE open_close_status {
            get {
                return this.open_close_statusField;
            }
            set {
                this.open_close_statusField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class MAIN_COVER_INFORMATION_ENTRY {
        
        private MAIN_COVER_TYPE typeField;
        
        private OPEN_CLOSE_STATUS_TYPE open_close_statusField;
        
        [XmlElementAttribute(Order=0)]
        public MAIN_COVER_TYPE type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public OPEN_CLOSE_STATUS_TYPE open_close_status {
            get {
                return this.open_close_statusField;
            }
            set {
                this.open_close_statusField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class COVER_INFORMATION_ENTRY {
        
        private MAIN_COVER_INFORMATION_ENTRY[] main_cover_informationField;
        
        private FINISHER_COVER_INFORMATION_ENTRY[] finisher_cover_informationField;
        
        private SCANNER_COVER_INFORMATION_ENTRY[] scanner_cover_informationField;
        
        [XmlElementAttribute("main_cover_information", Order=0)]
        public MAIN_COVER_INFORMATION_ENTRY[] main_cover_information {
            get {
                return this.main_cover_informationField;
            }
            set {
                this.main_cover_informationField = value;
            }
        }
        
        [XmlElementAttribute("finisher_cover_information", Order=1)]
        public FINISHER_COVER_INFORMATION_ENTRY[] finisher_cover_information {
            get {
                return this.finisher_cover_informationField;
            }
            set {
                this.finisher_cover_informationField = value;
            }
        }
        
        [XmlElementAttribute("scanner_cover_information", Order=2)]
        public SCANNER_COVER_INFORMATION_ENTRY[] scanner_cover_information {
            get {
                return this.scanner_cover_informationField;
            }
            set {
                this.scanner_cover_informationField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class PRINTER_INFORMATION_ENTRY {
        
        private int print_speedField;
        
        [XmlElementAttribute(Order=0)]
        public int print_speed {
            get {
                return this.print_speedField;
            }
            set {
                this.print_speedField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class SCANNER_INFORMATION_ENTRY {
        
        private string nameField;
        
        private string absolute_nameField;
        
        private int max_capacityField;
        
        [XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string absolute_name {
            get {
                return this.absolute_nameField;
            }
            set {
                this.absolute_nameField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public int max_capacity {
            get {
                return this.max_capacityField;
            }
            set {
                this.max_capacityField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class DATE_TIME_ENTRY {
        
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
        
        [XmlElementAttribute(Order=0)]
        public int second {
            get {
                return this.secondField;
            }
            set {
                this.secondField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public int minute {
            get {
                return this.minuteField;
            }
            set {
                this.minuteField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public int hour {
            get {
                return this.hourField;
            }
            set {
                this.hourField = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public int day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
        
        [XmlElementAttribute(Order=4)]
        public int month {
            get {
                return this.monthField;
            }
            set {
                this.monthField = value;
            }
        }
        
        [XmlElementAttribute(Order=5)]
        public int year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        [XmlElementAttribute(Order=6)]
        public int wday {
            get {
                return this.wdayField;
            }
            set {
                this.wdayField = value;
            }
        }
        
        [XmlElementAttribute(Order=7)]
        public int yday {
            get {
                return this.ydayField;
            }
            set {
                this.ydayField = value;
            }
        }
        
        [XmlElementAttribute(Order=8)]
        public int is_dst {
            get {
                return this.is_dstField;
            }
            set {
                this.is_dstField = value;
            }
        }
        
        [XmlElementAttribute(Order=9)]
        public int time_zone {
            get {
                return this.time_zoneField;
            }
            set {
                this.time_zoneField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class TIME_INFORMATION_ENTRY {
        
        private DATE_TIME_ENTRY timeField;
        
        [XmlElementAttribute(Order=0)]
        public DATE_TIME_ENTRY time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class TONER_STATUS_ENTRY {
        
        private object itemField;
        
        [XmlElementAttribute("exist", typeof(TONER_EXIST_TYPE), Order=0)]
        [XmlElementAttribute("level", typeof(int), Order=0)]
        [XmlElementAttribute("waste_toner_status", typeof(WASTE_TONER_STATUS_TYPE), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class TONER_INFORMATION_ENTRY {
        
        private TONER_TYPE typeField;
        
        private string nameField;
        
        private TONER_STATUS_ENTRY statusField;
        
        private int max_capacityField;
        
        private bool max_capacityFieldSpecified;
        
        [XmlElementAttribute(Order=0)]
        public TONER_TYPE type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public TONER_STATUS_ENTRY status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public int max_capacity {
            get {
                return this.max_capacityField;
            }
            set {
                this.max_capacityField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool max_capacitySpecified {
            get {
                return this.max_capacityFieldSpecified;
            }
            set {
                this.max_capacityFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class OUTPUT_OPTION_UNIT_INFORMATION_ENTRY {
        
        private string nameField;
        
        private string absolute_nameField;
        
        [XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string absolute_name {
            get {
                return this.absolute_nameField;
            }
            set {
                this.absolute_nameField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public class OUTPUT_BIN_INFORMATION_ENTRY {
        
        private OUTPUT_BIN_TYPE typeField;
        
        private UNIT_DISABLE_STATUS_TYPE disable_statusField;
        
        private bool disable_statusFieldSpecified;
        
        private int max_capacityField;
        
        private bool max_capacityFieldSpecified;
        
        [XmlElementAttribute(Order=0)]
        public OUTPUT_BIN_TYPE type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public UNIT_DISABLE_STATUS_TYPE disable_status {
            get {
                return this.disable_statusField;
            }
            set {
                this.disable_statusField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool disable_statusSpecified {
            get {
                return this.disable_statusFieldSpecified;
            }
            set {
                this.disable_statusFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public int max_capacity {
            get {
                return this.max_capacityField;
            }
            set {
                this.max_capacityField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool max_capacitySpecified {
            get {
                return this.max_capacityFieldSpecified;
            }
            set {
                this.max_capacityFieldSpecified = value;
            }
        }
    }
}
