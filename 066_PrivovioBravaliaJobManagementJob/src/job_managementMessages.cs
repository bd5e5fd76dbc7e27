// svcutil-style message classes of the job_management contract that the generated files beside this one lack (opRequest,
// opResponse and their message wrappers opRequest1/opResponse1). Fields only where a caller reads or writes them (the print
// job status enumeration JobManagementController walks); the other responses carry the result code only.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Privovio.Bravalia.JobManagement.JobManagementContract
{
    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_service_informationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_service_informationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_service_informationRequest get_service_informationRequest; public get_service_informationRequest1() { } public get_service_informationRequest1(get_service_informationRequest v) { get_service_informationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_service_informationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_service_informationResponse get_service_informationResponse; public get_service_informationResponse1() { } public get_service_informationResponse1(get_service_informationResponse v) { get_service_informationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_print_job_status_countRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_print_job_status_countResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_print_job_status_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_print_job_status_countRequest get_print_job_status_countRequest; public get_print_job_status_countRequest1() { } public get_print_job_status_countRequest1(get_print_job_status_countRequest v) { get_print_job_status_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_print_job_status_countResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_print_job_status_countResponse get_print_job_status_countResponse; public get_print_job_status_countResponse1() { } public get_print_job_status_countResponse1(get_print_job_status_countResponse v) { get_print_job_status_countResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class create_print_job_status_enumerationRequest { [XmlElement(Order=0)] public int number { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class create_print_job_status_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } [XmlElement(Order=1)] public int enumeration { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_print_job_status_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public create_print_job_status_enumerationRequest create_print_job_status_enumerationRequest; public create_print_job_status_enumerationRequest1() { } public create_print_job_status_enumerationRequest1(create_print_job_status_enumerationRequest v) { create_print_job_status_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_print_job_status_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public create_print_job_status_enumerationResponse create_print_job_status_enumerationResponse; public create_print_job_status_enumerationResponse1() { } public create_print_job_status_enumerationResponse1(create_print_job_status_enumerationResponse v) { create_print_job_status_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_print_job_status_listRequest { [XmlElement(Order=0)] public int enumeration { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_print_job_status_listResponse { [XmlElement(Order=0)] public string result { get; set; } [XmlElement("job_status", Order=1)] public PRINT_JOB_STATUS_ENTRY[] job_status { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_print_job_status_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_print_job_status_listRequest get_print_job_status_listRequest; public get_print_job_status_listRequest1() { } public get_print_job_status_listRequest1(get_print_job_status_listRequest v) { get_print_job_status_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_print_job_status_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_print_job_status_listResponse get_print_job_status_listResponse; public get_print_job_status_listResponse1() { } public get_print_job_status_listResponse1(get_print_job_status_listResponse v) { get_print_job_status_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class destroy_print_job_status_enumerationRequest { [XmlElement(Order=0)] public int enumeration { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class destroy_print_job_status_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_print_job_status_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public destroy_print_job_status_enumerationRequest destroy_print_job_status_enumerationRequest; public destroy_print_job_status_enumerationRequest1() { } public destroy_print_job_status_enumerationRequest1(destroy_print_job_status_enumerationRequest v) { destroy_print_job_status_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_print_job_status_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public destroy_print_job_status_enumerationResponse destroy_print_job_status_enumerationResponse; public destroy_print_job_status_enumerationResponse1() { } public destroy_print_job_status_enumerationResponse1(destroy_print_job_status_enumerationResponse v) { destroy_print_job_status_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class search_print_job_status_information_by_job_idRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class search_print_job_status_information_by_job_idResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_print_job_status_information_by_job_idRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public search_print_job_status_information_by_job_idRequest search_print_job_status_information_by_job_idRequest; public search_print_job_status_information_by_job_idRequest1() { } public search_print_job_status_information_by_job_idRequest1(search_print_job_status_information_by_job_idRequest v) { search_print_job_status_information_by_job_idRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_print_job_status_information_by_job_idResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public search_print_job_status_information_by_job_idResponse search_print_job_status_information_by_job_idResponse; public search_print_job_status_information_by_job_idResponse1() { } public search_print_job_status_information_by_job_idResponse1(search_print_job_status_information_by_job_idResponse v) { search_print_job_status_information_by_job_idResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_send_job_status_countRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_send_job_status_countResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_send_job_status_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_send_job_status_countRequest get_send_job_status_countRequest; public get_send_job_status_countRequest1() { } public get_send_job_status_countRequest1(get_send_job_status_countRequest v) { get_send_job_status_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_send_job_status_countResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_send_job_status_countResponse get_send_job_status_countResponse; public get_send_job_status_countResponse1() { } public get_send_job_status_countResponse1(get_send_job_status_countResponse v) { get_send_job_status_countResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class create_send_job_status_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class create_send_job_status_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_send_job_status_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public create_send_job_status_enumerationRequest create_send_job_status_enumerationRequest; public create_send_job_status_enumerationRequest1() { } public create_send_job_status_enumerationRequest1(create_send_job_status_enumerationRequest v) { create_send_job_status_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_send_job_status_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public create_send_job_status_enumerationResponse create_send_job_status_enumerationResponse; public create_send_job_status_enumerationResponse1() { } public create_send_job_status_enumerationResponse1(create_send_job_status_enumerationResponse v) { create_send_job_status_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_send_job_status_listRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_send_job_status_listResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_send_job_status_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_send_job_status_listRequest get_send_job_status_listRequest; public get_send_job_status_listRequest1() { } public get_send_job_status_listRequest1(get_send_job_status_listRequest v) { get_send_job_status_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_send_job_status_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_send_job_status_listResponse get_send_job_status_listResponse; public get_send_job_status_listResponse1() { } public get_send_job_status_listResponse1(get_send_job_status_listResponse v) { get_send_job_status_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class destroy_send_job_status_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class destroy_send_job_status_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_send_job_status_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public destroy_send_job_status_enumerationRequest destroy_send_job_status_enumerationRequest; public destroy_send_job_status_enumerationRequest1() { } public destroy_send_job_status_enumerationRequest1(destroy_send_job_status_enumerationRequest v) { destroy_send_job_status_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_send_job_status_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public destroy_send_job_status_enumerationResponse destroy_send_job_status_enumerationResponse; public destroy_send_job_status_enumerationResponse1() { } public destroy_send_job_status_enumerationResponse1(destroy_send_job_status_enumerationResponse v) { destroy_send_job_status_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class search_send_job_status_information_by_job_idRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class search_send_job_status_information_by_job_idResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_send_job_status_information_by_job_idRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public search_send_job_status_information_by_job_idRequest search_send_job_status_information_by_job_idRequest; public search_send_job_status_information_by_job_idRequest1() { } public search_send_job_status_information_by_job_idRequest1(search_send_job_status_information_by_job_idRequest v) { search_send_job_status_information_by_job_idRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_send_job_status_information_by_job_idResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public search_send_job_status_information_by_job_idResponse search_send_job_status_information_by_job_idResponse; public search_send_job_status_information_by_job_idResponse1() { } public search_send_job_status_information_by_job_idResponse1(search_send_job_status_information_by_job_idResponse v) { search_send_job_status_information_by_job_idResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_store_job_status_countRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_store_job_status_countResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_store_job_status_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_store_job_status_countRequest get_store_job_status_countRequest; public get_store_job_status_countRequest1() { } public get_store_job_status_countRequest1(get_store_job_status_countRequest v) { get_store_job_status_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_store_job_status_countResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_store_job_status_countResponse get_store_job_status_countResponse; public get_store_job_status_countResponse1() { } public get_store_job_status_countResponse1(get_store_job_status_countResponse v) { get_store_job_status_countResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class create_store_job_status_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class create_store_job_status_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_store_job_status_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public create_store_job_status_enumerationRequest create_store_job_status_enumerationRequest; public create_store_job_status_enumerationRequest1() { } public create_store_job_status_enumerationRequest1(create_store_job_status_enumerationRequest v) { create_store_job_status_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_store_job_status_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public create_store_job_status_enumerationResponse create_store_job_status_enumerationResponse; public create_store_job_status_enumerationResponse1() { } public create_store_job_status_enumerationResponse1(create_store_job_status_enumerationResponse v) { create_store_job_status_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_store_job_status_listRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_store_job_status_listResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_store_job_status_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_store_job_status_listRequest get_store_job_status_listRequest; public get_store_job_status_listRequest1() { } public get_store_job_status_listRequest1(get_store_job_status_listRequest v) { get_store_job_status_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_store_job_status_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_store_job_status_listResponse get_store_job_status_listResponse; public get_store_job_status_listResponse1() { } public get_store_job_status_listResponse1(get_store_job_status_listResponse v) { get_store_job_status_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class destroy_store_job_status_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class destroy_store_job_status_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_store_job_status_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public destroy_store_job_status_enumerationRequest destroy_store_job_status_enumerationRequest; public destroy_store_job_status_enumerationRequest1() { } public destroy_store_job_status_enumerationRequest1(destroy_store_job_status_enumerationRequest v) { destroy_store_job_status_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_store_job_status_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public destroy_store_job_status_enumerationResponse destroy_store_job_status_enumerationResponse; public destroy_store_job_status_enumerationResponse1() { } public destroy_store_job_status_enumerationResponse1(destroy_store_job_status_enumerationResponse v) { destroy_store_job_status_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class search_store_job_status_information_by_job_idRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class search_store_job_status_information_by_job_idResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_store_job_status_information_by_job_idRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public search_store_job_status_information_by_job_idRequest search_store_job_status_information_by_job_idRequest; public search_store_job_status_information_by_job_idRequest1() { } public search_store_job_status_information_by_job_idRequest1(search_store_job_status_information_by_job_idRequest v) { search_store_job_status_information_by_job_idRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_store_job_status_information_by_job_idResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public search_store_job_status_information_by_job_idResponse search_store_job_status_information_by_job_idResponse; public search_store_job_status_information_by_job_idResponse1() { } public search_store_job_status_information_by_job_idResponse1(search_store_job_status_information_by_job_idResponse v) { search_store_job_status_information_by_job_idResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_reservation_job_status_countRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_reservation_job_status_countResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_reservation_job_status_countRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_reservation_job_status_countRequest get_reservation_job_status_countRequest; public get_reservation_job_status_countRequest1() { } public get_reservation_job_status_countRequest1(get_reservation_job_status_countRequest v) { get_reservation_job_status_countRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_reservation_job_status_countResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_reservation_job_status_countResponse get_reservation_job_status_countResponse; public get_reservation_job_status_countResponse1() { } public get_reservation_job_status_countResponse1(get_reservation_job_status_countResponse v) { get_reservation_job_status_countResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class create_reservation_job_status_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class create_reservation_job_status_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_reservation_job_status_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public create_reservation_job_status_enumerationRequest create_reservation_job_status_enumerationRequest; public create_reservation_job_status_enumerationRequest1() { } public create_reservation_job_status_enumerationRequest1(create_reservation_job_status_enumerationRequest v) { create_reservation_job_status_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class create_reservation_job_status_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public create_reservation_job_status_enumerationResponse create_reservation_job_status_enumerationResponse; public create_reservation_job_status_enumerationResponse1() { } public create_reservation_job_status_enumerationResponse1(create_reservation_job_status_enumerationResponse v) { create_reservation_job_status_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_reservation_job_status_listRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_reservation_job_status_listResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_reservation_job_status_listRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_reservation_job_status_listRequest get_reservation_job_status_listRequest; public get_reservation_job_status_listRequest1() { } public get_reservation_job_status_listRequest1(get_reservation_job_status_listRequest v) { get_reservation_job_status_listRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_reservation_job_status_listResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_reservation_job_status_listResponse get_reservation_job_status_listResponse; public get_reservation_job_status_listResponse1() { } public get_reservation_job_status_listResponse1(get_reservation_job_status_listResponse v) { get_reservation_job_status_listResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class destroy_reservation_job_status_enumerationRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class destroy_reservation_job_status_enumerationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_reservation_job_status_enumerationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public destroy_reservation_job_status_enumerationRequest destroy_reservation_job_status_enumerationRequest; public destroy_reservation_job_status_enumerationRequest1() { } public destroy_reservation_job_status_enumerationRequest1(destroy_reservation_job_status_enumerationRequest v) { destroy_reservation_job_status_enumerationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class destroy_reservation_job_status_enumerationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public destroy_reservation_job_status_enumerationResponse destroy_reservation_job_status_enumerationResponse; public destroy_reservation_job_status_enumerationResponse1() { } public destroy_reservation_job_status_enumerationResponse1(destroy_reservation_job_status_enumerationResponse v) { destroy_reservation_job_status_enumerationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class search_reservation_job_status_information_by_job_idRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class search_reservation_job_status_information_by_job_idResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_reservation_job_status_information_by_job_idRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public search_reservation_job_status_information_by_job_idRequest search_reservation_job_status_information_by_job_idRequest; public search_reservation_job_status_information_by_job_idRequest1() { } public search_reservation_job_status_information_by_job_idRequest1(search_reservation_job_status_information_by_job_idRequest v) { search_reservation_job_status_information_by_job_idRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class search_reservation_job_status_information_by_job_idResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public search_reservation_job_status_information_by_job_idResponse search_reservation_job_status_information_by_job_idResponse; public search_reservation_job_status_information_by_job_idResponse1() { } public search_reservation_job_status_information_by_job_idResponse1(search_reservation_job_status_information_by_job_idResponse v) { search_reservation_job_status_information_by_job_idResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class cancel_jobRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class cancel_jobResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class cancel_jobRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public cancel_jobRequest cancel_jobRequest; public cancel_jobRequest1() { } public cancel_jobRequest1(cancel_jobRequest v) { cancel_jobRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class cancel_jobResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public cancel_jobResponse cancel_jobResponse; public cancel_jobResponse1() { } public cancel_jobResponse1(cancel_jobResponse v) { cancel_jobResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class execute_reservation_jobRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class execute_reservation_jobResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class execute_reservation_jobRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public execute_reservation_jobRequest execute_reservation_jobRequest; public execute_reservation_jobRequest1() { } public execute_reservation_jobRequest1(execute_reservation_jobRequest v) { execute_reservation_jobRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class execute_reservation_jobResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public execute_reservation_jobResponse execute_reservation_jobResponse; public execute_reservation_jobResponse1() { } public execute_reservation_jobResponse1(execute_reservation_jobResponse v) { execute_reservation_jobResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_sending_addressRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class get_sending_addressResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_sending_addressRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_sending_addressRequest get_sending_addressRequest; public get_sending_addressRequest1() { } public get_sending_addressRequest1(get_sending_addressRequest v) { get_sending_addressRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_sending_addressResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public get_sending_addressResponse get_sending_addressResponse; public get_sending_addressResponse1() { } public get_sending_addressResponse1(get_sending_addressResponse v) { get_sending_addressResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class change_sending_addressRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class change_sending_addressResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class change_sending_addressRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public change_sending_addressRequest change_sending_addressRequest; public change_sending_addressRequest1() { } public change_sending_addressRequest1(change_sending_addressRequest v) { change_sending_addressRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class change_sending_addressResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public change_sending_addressResponse change_sending_addressResponse; public change_sending_addressResponse1() { } public change_sending_addressResponse1(change_sending_addressResponse v) { change_sending_addressResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class change_number_of_copiesRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class change_number_of_copiesResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class change_number_of_copiesRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public change_number_of_copiesRequest change_number_of_copiesRequest; public change_number_of_copiesRequest1() { } public change_number_of_copiesRequest1(change_number_of_copiesRequest v) { change_number_of_copiesRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class change_number_of_copiesResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public change_number_of_copiesResponse change_number_of_copiesResponse; public change_number_of_copiesResponse1() { } public change_number_of_copiesResponse1(change_number_of_copiesResponse v) { change_number_of_copiesResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class increase_job_priorityRequest { }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class increase_job_priorityResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class increase_job_priorityRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public increase_job_priorityRequest increase_job_priorityRequest; public increase_job_priorityRequest1() { } public increase_job_priorityRequest1(increase_job_priorityRequest v) { increase_job_priorityRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class increase_job_priorityResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")] public increase_job_priorityResponse increase_job_priorityResponse; public increase_job_priorityResponse1() { } public increase_job_priorityResponse1(increase_job_priorityResponse v) { increase_job_priorityResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.17929")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/km-wsdl/job/job_management")]
    public partial class PRINT_JOB_STATUS_ENTRY { [XmlElement(Order=0)] public JOB_STATUS_COMMON_ENTRY common { get; set; } }
}
