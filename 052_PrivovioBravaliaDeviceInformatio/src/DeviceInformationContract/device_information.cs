// svcutil-style rest of the device_information contract (the data classes are in DeviceInformationContract.cs): the service
// interface, its client, the message classes and the enumerations the data classes use (values as the same WSDL's
// enumerations in 068's DeviceInformationEnum.cs). Fields only where a caller reads them; other responses carry the result only.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Privovio.Bravalia.DeviceInformation.DeviceInformationContract
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information", ConfigurationName="Privovio.Bravalia.DeviceInformation.DeviceInformationContract.device_information")]
    public interface device_information
    {
        [OperationContract(Action="http://www.printer-maker.example/ws/device-wsdl/information/device_information/get_service_information", ReplyAction="*")] [XmlSerializerFormat]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);

        [OperationContract(Action="http://www.printer-maker.example/ws/device-wsdl/information/device_information/get_device_functionality_information", ReplyAction="*")] [XmlSerializerFormat]
        get_device_functionality_informationResponse1 get_device_functionality_information(get_device_functionality_informationRequest1 request);

        [OperationContract(Action="http://www.printer-maker.example/ws/device-wsdl/information/device_information/get_device_constitution_information", ReplyAction="*")] [XmlSerializerFormat]
        get_device_constitution_informationResponse1 get_device_constitution_information(get_device_constitution_informationRequest1 request);
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface device_informationChannel : device_information, IClientChannel
    {
    }

    [DebuggerStepThrough] [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class device_informationClient : ClientBase<device_information>, device_information
    {
        public device_informationClient() { }
        public device_informationClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public device_informationClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public device_informationClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public device_informationClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        [EditorBrowsable(EditorBrowsableState.Advanced)] get_service_informationResponse1 device_information.get_service_information(get_service_informationRequest1 request) { return base.Channel.get_service_information(request); }
        public get_service_informationResponse get_service_information(get_service_informationRequest get_service_informationRequest) { return ((device_information)this).get_service_information(new get_service_informationRequest1(get_service_informationRequest)).get_service_informationResponse; }
        [EditorBrowsable(EditorBrowsableState.Advanced)] get_device_functionality_informationResponse1 device_information.get_device_functionality_information(get_device_functionality_informationRequest1 request) { return base.Channel.get_device_functionality_information(request); }
        public get_device_functionality_informationResponse get_device_functionality_information(get_device_functionality_informationRequest get_device_functionality_informationRequest) { return ((device_information)this).get_device_functionality_information(new get_device_functionality_informationRequest1(get_device_functionality_informationRequest)).get_device_functionality_informationResponse; }
        [EditorBrowsable(EditorBrowsableState.Advanced)] get_device_constitution_informationResponse1 device_information.get_device_constitution_information(get_device_constitution_informationRequest1 request) { return base.Channel.get_device_constitution_information(request); }
        public get_device_constitution_informationResponse get_device_constitution_information(get_device_constitution_informationRequest get_device_constitution_informationRequest) { return ((device_information)this).get_device_constitution_information(new get_device_constitution_informationRequest1(get_device_constitution_informationRequest)).get_device_constitution_informationResponse; }
    }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public partial class get_service_informationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_service_informationRequest1 { [MessageBodyMember(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information", Order=0)] [XmlElement(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")] public get_service_informationRequest get_service_informationRequest; public get_service_informationRequest1() { } public get_service_informationRequest1(get_service_informationRequest v) { get_service_informationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_service_informationResponse1 { [MessageBodyMember(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information", Order=0)] [XmlElement(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")] public get_service_informationResponse get_service_informationResponse; public get_service_informationResponse1() { } public get_service_informationResponse1(get_service_informationResponse v) { get_service_informationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public partial class get_device_functionality_informationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public partial class get_device_functionality_informationResponse { [XmlElement(Order=0)] public string result { get; set; } [XmlElement(Order=1)] public FUNCTIONALITY_INFORMATION_ENTRY information { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_device_functionality_informationRequest1 { [MessageBodyMember(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information", Order=0)] [XmlElement(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")] public get_device_functionality_informationRequest get_device_functionality_informationRequest; public get_device_functionality_informationRequest1() { } public get_device_functionality_informationRequest1(get_device_functionality_informationRequest v) { get_device_functionality_informationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_device_functionality_informationResponse1 { [MessageBodyMember(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information", Order=0)] [XmlElement(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")] public get_device_functionality_informationResponse get_device_functionality_informationResponse; public get_device_functionality_informationResponse1() { } public get_device_functionality_informationResponse1(get_device_functionality_informationResponse v) { get_device_functionality_informationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public partial class get_device_constitution_informationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public partial class get_device_constitution_informationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_device_constitution_informationRequest1 { [MessageBodyMember(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information", Order=0)] [XmlElement(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")] public get_device_constitution_informationRequest get_device_constitution_informationRequest; public get_device_constitution_informationRequest1() { } public get_device_constitution_informationRequest1(get_device_constitution_informationRequest v) { get_device_constitution_informationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_device_constitution_informationResponse1 { [MessageBodyMember(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information", Order=0)] [XmlElement(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")] public get_device_constitution_informationResponse get_device_constitution_informationResponse; public get_device_constitution_informationResponse1() { } public get_device_constitution_informationResponse1(get_device_constitution_informationResponse v) { get_device_constitution_informationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum POLICY_MANAGER_FUNCTION_TYPE { ADVANCED_PULL_PRINTING, SIMPLE_PULL_PRINTING, SEND_TO_ME_SMB, SEND_TO_ME_EMAIL }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum APPLICATION_STATUS_TYPE { INACTIVE, ACTIVE }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum DEEP_SLEEP_STATE_TYPE { READY, BOOTING, SLEEPING }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum ENERGY_CONSERVATION_MODE_TYPE { LOW_POWER, SLEEP, DEEP_SLEEP }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum FINISHER_COVER_TYPE { FINISHER_TOP_COVER, FINISHER_FRONT_COVER, FINISHER_TRAY_C_COVER, STAPLE_COVER, MAIL_BOX_COVER, FOLDING_UNIT_LEFT_COVER, FOLDING_UNIT_TOP_COVER, FOLDING_UNIT_COVER, JOB_SEPARATOR_COVER }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum MAIN_COVER_TYPE { TOP_COVER, REAR_COVER, FRONT_COVER, LEFT_COVER_1, LEFT_COVER_2, LEFT_COVER_3, LEFT_COVER_4, WASTE_TONER_COVER, CASSETTE_2_COVER, CASSETTE_3_COVER, CASSETTE_4_COVER, BRIDGE_COVER, RIGHT_COVER_1, RIGHT_COVER_2, RIGHT_COVER_3, RIGHT_COVER_4, RIGHT_COVER_5, DUPLEX_COVER, SMT_TOP_COVER }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum MEMORY_DEVICE_TYPE { RAM, RAM_DISK, HDD, CF, USB, SD, SSD }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum MEMORY_DEVICE_UNIT_TYPE { BYTE, K_BYTE, M_BYTE }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum ON_OFF_TYPE { OFF, ON }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum OPEN_CLOSE_STATUS_TYPE { CLOSE, OPEN }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum OPTION_KIT_STATUS_TYPE { NOT_INSTALLED, INSTALLED }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum OUTPUT_BIN_TYPE { TOP_TRAY_FACE_DOWN, LEFT_TRAY_FACE_DOWN, LEFT_TRAY_FACE_UP, JOB_SEPARATOR_FACE_DOWN, FINISHER_TRAY_FACE_UP, FINISHER_TRAY_FACE_DOWN, TRAY_A_FACE_DOWN, TRAY_B_FACE_UP, TRAY_B_FACE_DOWN, TRAY_C_FACE_UP, TRAY_C_FACE_DOWN, MAILBOX_TRAY_1_FACE_UP, MAILBOX_TRAY_1_FACE_DOWN, MAILBOX_TRAY_2_FACE_UP, MAILBOX_TRAY_2_FACE_DOWN, MAILBOX_TRAY_3_FACE_UP, MAILBOX_TRAY_3_FACE_DOWN, MAILBOX_TRAY_4_FACE_UP, MAILBOX_TRAY_4_FACE_DOWN, MAILBOX_TRAY_5_FACE_UP, MAILBOX_TRAY_5_FACE_DOWN, MAILBOX_TRAY_6_FACE_UP, MAILBOX_TRAY_6_FACE_DOWN, MAILBOX_TRAY_7_FACE_UP, MAILBOX_TRAY_7_FACE_DOWN, INNER_FINISHER_FACE_DOWN, UPPER_LEFT_FACE_DOWN, JOB_SEPARATOR_RIGHT_FACE_DOWN, LOWER_LEFT_TRAY_FACE_DOWN, FINISHER_TRAY_UPPER_LEFT_FACE_DOWN, FINISHER_TRAY_LEFT_FACE_DOWN, REAR_TRAY_FACE_UP }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum PANEL_LOCK_TYPE { OFF, PARTIAL_LOCK, FULL_LOCK, PARTIAL_LOCK_2, PARTIAL_LOCK_3 }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum SCANNER_COVER_TYPE { DOCUMENT_PROCESSOR_COVER }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum TONER_EXIST_TYPE { NON_EXISTENCE, EXISTENE }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum TONER_TYPE { TONER_CONTAINER_CYAN, TONER_CONTAINER_MAGENTA, TONER_CONTAINER_YELLOW, TOERN_CONTAINER_BLACK, WASTE_TONER_BOX }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum UNIT_DISABLE_STATUS_TYPE { ENABLE, DISABLE }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [XmlType(Namespace="http://www.printer-maker.example/ws/device-wsdl/information/device_information")]
    public enum WASTE_TONER_STATUS_TYPE { NORMAL, NEAR_FULL, FULL }
}
