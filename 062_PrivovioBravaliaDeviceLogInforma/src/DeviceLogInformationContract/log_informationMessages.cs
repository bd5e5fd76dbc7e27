// svcutil-style message classes of the log_information contract that the generated files beside this one lack (opRequest,
// opResponse and their message wrappers opRequest1/opResponse1), and the log_accumulation event the device pushes to the server.
// No caller reads the fields of these operations: responses carry the result code only.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract
{
    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_service_informationRequest { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_service_informationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_service_informationResponse get_service_informationResponse; public get_service_informationResponse1() { } public get_service_informationResponse1(get_service_informationResponse v) { get_service_informationResponse = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_log_maximum_numberRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_log_maximum_numberRequest get_log_maximum_numberRequest; public get_log_maximum_numberRequest1() { } public get_log_maximum_numberRequest1(get_log_maximum_numberRequest v) { get_log_maximum_numberRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_print_job_log_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_print_job_log_countRequest get_print_job_log_countRequest; public get_print_job_log_countRequest1() { } public get_print_job_log_countRequest1(get_print_job_log_countRequest v) { get_print_job_log_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_print_job_log_by_job_numberRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public search_print_job_log_by_job_numberRequest search_print_job_log_by_job_numberRequest; public search_print_job_log_by_job_numberRequest1() { } public search_print_job_log_by_job_numberRequest1(search_print_job_log_by_job_numberRequest v) { search_print_job_log_by_job_numberRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_print_job_log_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_print_job_log_listRequest get_print_job_log_listRequest; public get_print_job_log_listRequest1() { } public get_print_job_log_listRequest1(get_print_job_log_listRequest v) { get_print_job_log_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_print_job_log_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_print_job_log_listResponse get_print_job_log_listResponse; public get_print_job_log_listResponse1() { } public get_print_job_log_listResponse1(get_print_job_log_listResponse v) { get_print_job_log_listResponse = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_print_job_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_print_job_log_enumerationResponse destroy_print_job_log_enumerationResponse; public destroy_print_job_log_enumerationResponse1() { } public destroy_print_job_log_enumerationResponse1(destroy_print_job_log_enumerationResponse v) { destroy_print_job_log_enumerationResponse = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_send_job_log_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_send_job_log_countRequest get_send_job_log_countRequest; public get_send_job_log_countRequest1() { } public get_send_job_log_countRequest1(get_send_job_log_countRequest v) { get_send_job_log_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_send_job_log_by_job_numberRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public search_send_job_log_by_job_numberRequest search_send_job_log_by_job_numberRequest; public search_send_job_log_by_job_numberRequest1() { } public search_send_job_log_by_job_numberRequest1(search_send_job_log_by_job_numberRequest v) { search_send_job_log_by_job_numberRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_send_job_log_by_job_numberResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public search_send_job_log_by_job_numberResponse search_send_job_log_by_job_numberResponse; public search_send_job_log_by_job_numberResponse1() { } public search_send_job_log_by_job_numberResponse1(search_send_job_log_by_job_numberResponse v) { search_send_job_log_by_job_numberResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_send_job_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_send_job_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_send_job_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_send_job_log_enumerationRequest create_send_job_log_enumerationRequest; public create_send_job_log_enumerationRequest1() { } public create_send_job_log_enumerationRequest1(create_send_job_log_enumerationRequest v) { create_send_job_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_send_job_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_send_job_log_enumerationResponse create_send_job_log_enumerationResponse; public create_send_job_log_enumerationResponse1() { } public create_send_job_log_enumerationResponse1(create_send_job_log_enumerationResponse v) { create_send_job_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_send_job_log_listRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_send_job_log_listResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_send_job_log_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_send_job_log_listRequest get_send_job_log_listRequest; public get_send_job_log_listRequest1() { } public get_send_job_log_listRequest1(get_send_job_log_listRequest v) { get_send_job_log_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_send_job_log_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_send_job_log_listResponse get_send_job_log_listResponse; public get_send_job_log_listResponse1() { } public get_send_job_log_listResponse1(get_send_job_log_listResponse v) { get_send_job_log_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_send_job_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_send_job_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_send_job_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_send_job_log_enumerationRequest destroy_send_job_log_enumerationRequest; public destroy_send_job_log_enumerationRequest1() { } public destroy_send_job_log_enumerationRequest1(destroy_send_job_log_enumerationRequest v) { destroy_send_job_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_send_job_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_send_job_log_enumerationResponse destroy_send_job_log_enumerationResponse; public destroy_send_job_log_enumerationResponse1() { } public destroy_send_job_log_enumerationResponse1(destroy_send_job_log_enumerationResponse v) { destroy_send_job_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_store_job_log_countRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_store_job_log_countResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_store_job_log_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_store_job_log_countRequest get_store_job_log_countRequest; public get_store_job_log_countRequest1() { } public get_store_job_log_countRequest1(get_store_job_log_countRequest v) { get_store_job_log_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_store_job_log_countResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_store_job_log_countResponse get_store_job_log_countResponse; public get_store_job_log_countResponse1() { } public get_store_job_log_countResponse1(get_store_job_log_countResponse v) { get_store_job_log_countResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class search_store_job_log_by_job_numberRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class search_store_job_log_by_job_numberResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_store_job_log_by_job_numberRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public search_store_job_log_by_job_numberRequest search_store_job_log_by_job_numberRequest; public search_store_job_log_by_job_numberRequest1() { } public search_store_job_log_by_job_numberRequest1(search_store_job_log_by_job_numberRequest v) { search_store_job_log_by_job_numberRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_store_job_log_by_job_numberResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public search_store_job_log_by_job_numberResponse search_store_job_log_by_job_numberResponse; public search_store_job_log_by_job_numberResponse1() { } public search_store_job_log_by_job_numberResponse1(search_store_job_log_by_job_numberResponse v) { search_store_job_log_by_job_numberResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_store_job_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_store_job_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_store_job_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_store_job_log_enumerationRequest create_store_job_log_enumerationRequest; public create_store_job_log_enumerationRequest1() { } public create_store_job_log_enumerationRequest1(create_store_job_log_enumerationRequest v) { create_store_job_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_store_job_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_store_job_log_enumerationResponse create_store_job_log_enumerationResponse; public create_store_job_log_enumerationResponse1() { } public create_store_job_log_enumerationResponse1(create_store_job_log_enumerationResponse v) { create_store_job_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_store_job_log_listRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_store_job_log_listResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_store_job_log_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_store_job_log_listRequest get_store_job_log_listRequest; public get_store_job_log_listRequest1() { } public get_store_job_log_listRequest1(get_store_job_log_listRequest v) { get_store_job_log_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_store_job_log_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_store_job_log_listResponse get_store_job_log_listResponse; public get_store_job_log_listResponse1() { } public get_store_job_log_listResponse1(get_store_job_log_listResponse v) { get_store_job_log_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_store_job_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_store_job_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_store_job_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_store_job_log_enumerationRequest destroy_store_job_log_enumerationRequest; public destroy_store_job_log_enumerationRequest1() { } public destroy_store_job_log_enumerationRequest1(destroy_store_job_log_enumerationRequest v) { destroy_store_job_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_store_job_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_store_job_log_enumerationResponse destroy_store_job_log_enumerationResponse; public destroy_store_job_log_enumerationResponse1() { } public destroy_store_job_log_enumerationResponse1(destroy_store_job_log_enumerationResponse v) { destroy_store_job_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class search_job_log_by_reference_idRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class search_job_log_by_reference_idResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_job_log_by_reference_idRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public search_job_log_by_reference_idRequest search_job_log_by_reference_idRequest; public search_job_log_by_reference_idRequest1() { } public search_job_log_by_reference_idRequest1(search_job_log_by_reference_idRequest v) { search_job_log_by_reference_idRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_job_log_by_reference_idResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public search_job_log_by_reference_idResponse search_job_log_by_reference_idResponse; public search_job_log_by_reference_idResponse1() { } public search_job_log_by_reference_idResponse1(search_job_log_by_reference_idResponse v) { search_job_log_by_reference_idResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_ssfc_log_countRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_ssfc_log_countResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_ssfc_log_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_ssfc_log_countRequest get_ssfc_log_countRequest; public get_ssfc_log_countRequest1() { } public get_ssfc_log_countRequest1(get_ssfc_log_countRequest v) { get_ssfc_log_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_ssfc_log_countResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_ssfc_log_countResponse get_ssfc_log_countResponse; public get_ssfc_log_countResponse1() { } public get_ssfc_log_countResponse1(get_ssfc_log_countResponse v) { get_ssfc_log_countResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_ssfc_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_ssfc_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_ssfc_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_ssfc_log_enumerationRequest create_ssfc_log_enumerationRequest; public create_ssfc_log_enumerationRequest1() { } public create_ssfc_log_enumerationRequest1(create_ssfc_log_enumerationRequest v) { create_ssfc_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_ssfc_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_ssfc_log_enumerationResponse create_ssfc_log_enumerationResponse; public create_ssfc_log_enumerationResponse1() { } public create_ssfc_log_enumerationResponse1(create_ssfc_log_enumerationResponse v) { create_ssfc_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_ssfc_log_listRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_ssfc_log_listResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_ssfc_log_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_ssfc_log_listRequest get_ssfc_log_listRequest; public get_ssfc_log_listRequest1() { } public get_ssfc_log_listRequest1(get_ssfc_log_listRequest v) { get_ssfc_log_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_ssfc_log_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_ssfc_log_listResponse get_ssfc_log_listResponse; public get_ssfc_log_listResponse1() { } public get_ssfc_log_listResponse1(get_ssfc_log_listResponse v) { get_ssfc_log_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_ssfc_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_ssfc_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_ssfc_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_ssfc_log_enumerationRequest destroy_ssfc_log_enumerationRequest; public destroy_ssfc_log_enumerationRequest1() { } public destroy_ssfc_log_enumerationRequest1(destroy_ssfc_log_enumerationRequest v) { destroy_ssfc_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_ssfc_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_ssfc_log_enumerationResponse destroy_ssfc_log_enumerationResponse; public destroy_ssfc_log_enumerationResponse1() { } public destroy_ssfc_log_enumerationResponse1(destroy_ssfc_log_enumerationResponse v) { destroy_ssfc_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_access_inspection_log_countRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_access_inspection_log_countResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_access_inspection_log_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_access_inspection_log_countRequest get_access_inspection_log_countRequest; public get_access_inspection_log_countRequest1() { } public get_access_inspection_log_countRequest1(get_access_inspection_log_countRequest v) { get_access_inspection_log_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_access_inspection_log_countResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_access_inspection_log_countResponse get_access_inspection_log_countResponse; public get_access_inspection_log_countResponse1() { } public get_access_inspection_log_countResponse1(get_access_inspection_log_countResponse v) { get_access_inspection_log_countResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_access_inspection_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_access_inspection_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_access_inspection_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_access_inspection_log_enumerationRequest create_access_inspection_log_enumerationRequest; public create_access_inspection_log_enumerationRequest1() { } public create_access_inspection_log_enumerationRequest1(create_access_inspection_log_enumerationRequest v) { create_access_inspection_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_access_inspection_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_access_inspection_log_enumerationResponse create_access_inspection_log_enumerationResponse; public create_access_inspection_log_enumerationResponse1() { } public create_access_inspection_log_enumerationResponse1(create_access_inspection_log_enumerationResponse v) { create_access_inspection_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_access_inspection_log_listRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_access_inspection_log_listResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_access_inspection_log_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_access_inspection_log_listRequest get_access_inspection_log_listRequest; public get_access_inspection_log_listRequest1() { } public get_access_inspection_log_listRequest1(get_access_inspection_log_listRequest v) { get_access_inspection_log_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_access_inspection_log_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_access_inspection_log_listResponse get_access_inspection_log_listResponse; public get_access_inspection_log_listResponse1() { } public get_access_inspection_log_listResponse1(get_access_inspection_log_listResponse v) { get_access_inspection_log_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_access_inspection_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_access_inspection_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_access_inspection_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_access_inspection_log_enumerationRequest destroy_access_inspection_log_enumerationRequest; public destroy_access_inspection_log_enumerationRequest1() { } public destroy_access_inspection_log_enumerationRequest1(destroy_access_inspection_log_enumerationRequest v) { destroy_access_inspection_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_access_inspection_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_access_inspection_log_enumerationResponse destroy_access_inspection_log_enumerationResponse; public destroy_access_inspection_log_enumerationResponse1() { } public destroy_access_inspection_log_enumerationResponse1(destroy_access_inspection_log_enumerationResponse v) { destroy_access_inspection_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_operation_inspection_log_countRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_operation_inspection_log_countResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_operation_inspection_log_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_operation_inspection_log_countRequest get_operation_inspection_log_countRequest; public get_operation_inspection_log_countRequest1() { } public get_operation_inspection_log_countRequest1(get_operation_inspection_log_countRequest v) { get_operation_inspection_log_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_operation_inspection_log_countResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_operation_inspection_log_countResponse get_operation_inspection_log_countResponse; public get_operation_inspection_log_countResponse1() { } public get_operation_inspection_log_countResponse1(get_operation_inspection_log_countResponse v) { get_operation_inspection_log_countResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_operation_inspection_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_operation_inspection_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_operation_inspection_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_operation_inspection_log_enumerationRequest create_operation_inspection_log_enumerationRequest; public create_operation_inspection_log_enumerationRequest1() { } public create_operation_inspection_log_enumerationRequest1(create_operation_inspection_log_enumerationRequest v) { create_operation_inspection_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_operation_inspection_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_operation_inspection_log_enumerationResponse create_operation_inspection_log_enumerationResponse; public create_operation_inspection_log_enumerationResponse1() { } public create_operation_inspection_log_enumerationResponse1(create_operation_inspection_log_enumerationResponse v) { create_operation_inspection_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_operation_inspection_log_listRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_operation_inspection_log_listResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_operation_inspection_log_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_operation_inspection_log_listRequest get_operation_inspection_log_listRequest; public get_operation_inspection_log_listRequest1() { } public get_operation_inspection_log_listRequest1(get_operation_inspection_log_listRequest v) { get_operation_inspection_log_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_operation_inspection_log_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_operation_inspection_log_listResponse get_operation_inspection_log_listResponse; public get_operation_inspection_log_listResponse1() { } public get_operation_inspection_log_listResponse1(get_operation_inspection_log_listResponse v) { get_operation_inspection_log_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_operation_inspection_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_operation_inspection_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_operation_inspection_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_operation_inspection_log_enumerationRequest destroy_operation_inspection_log_enumerationRequest; public destroy_operation_inspection_log_enumerationRequest1() { } public destroy_operation_inspection_log_enumerationRequest1(destroy_operation_inspection_log_enumerationRequest v) { destroy_operation_inspection_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_operation_inspection_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_operation_inspection_log_enumerationResponse destroy_operation_inspection_log_enumerationResponse; public destroy_operation_inspection_log_enumerationResponse1() { } public destroy_operation_inspection_log_enumerationResponse1(destroy_operation_inspection_log_enumerationResponse v) { destroy_operation_inspection_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_security_communication_inspection_log_countRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_security_communication_inspection_log_countResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_security_communication_inspection_log_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_security_communication_inspection_log_countRequest get_security_communication_inspection_log_countRequest; public get_security_communication_inspection_log_countRequest1() { } public get_security_communication_inspection_log_countRequest1(get_security_communication_inspection_log_countRequest v) { get_security_communication_inspection_log_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_security_communication_inspection_log_countResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_security_communication_inspection_log_countResponse get_security_communication_inspection_log_countResponse; public get_security_communication_inspection_log_countResponse1() { } public get_security_communication_inspection_log_countResponse1(get_security_communication_inspection_log_countResponse v) { get_security_communication_inspection_log_countResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_security_communication_inspection_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class create_security_communication_inspection_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_security_communication_inspection_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_security_communication_inspection_log_enumerationRequest create_security_communication_inspection_log_enumerationRequest; public create_security_communication_inspection_log_enumerationRequest1() { } public create_security_communication_inspection_log_enumerationRequest1(create_security_communication_inspection_log_enumerationRequest v) { create_security_communication_inspection_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_security_communication_inspection_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public create_security_communication_inspection_log_enumerationResponse create_security_communication_inspection_log_enumerationResponse; public create_security_communication_inspection_log_enumerationResponse1() { } public create_security_communication_inspection_log_enumerationResponse1(create_security_communication_inspection_log_enumerationResponse v) { create_security_communication_inspection_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_security_communication_inspection_log_listRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class get_security_communication_inspection_log_listResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_security_communication_inspection_log_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_security_communication_inspection_log_listRequest get_security_communication_inspection_log_listRequest; public get_security_communication_inspection_log_listRequest1() { } public get_security_communication_inspection_log_listRequest1(get_security_communication_inspection_log_listRequest v) { get_security_communication_inspection_log_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_security_communication_inspection_log_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public get_security_communication_inspection_log_listResponse get_security_communication_inspection_log_listResponse; public get_security_communication_inspection_log_listResponse1() { } public get_security_communication_inspection_log_listResponse1(get_security_communication_inspection_log_listResponse v) { get_security_communication_inspection_log_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_security_communication_inspection_log_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class destroy_security_communication_inspection_log_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_security_communication_inspection_log_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_security_communication_inspection_log_enumerationRequest destroy_security_communication_inspection_log_enumerationRequest; public destroy_security_communication_inspection_log_enumerationRequest1() { } public destroy_security_communication_inspection_log_enumerationRequest1(destroy_security_communication_inspection_log_enumerationRequest v) { destroy_security_communication_inspection_log_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_security_communication_inspection_log_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public destroy_security_communication_inspection_log_enumerationResponse destroy_security_communication_inspection_log_enumerationResponse; public destroy_security_communication_inspection_log_enumerationResponse1() { } public destroy_security_communication_inspection_log_enumerationResponse1(destroy_security_communication_inspection_log_enumerationResponse v) { destroy_security_communication_inspection_log_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class LOG_ACCUMULATION_EVENT_ENTRY { [XmlElement(Order=0)] public string serial_number { get; set; } [XmlElement(Order=1)] public string type { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.1")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")]
    public partial class log_accumulationEvent { [XmlElement(Order=0)] public LOG_ACCUMULATION_EVENT_ENTRY information { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class log_accumulationEvent1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/log/log_information")] public log_accumulationEvent log_accumulationEvent; public log_accumulationEvent1() { } public log_accumulationEvent1(log_accumulationEvent v) { log_accumulationEvent = v; } }
}
