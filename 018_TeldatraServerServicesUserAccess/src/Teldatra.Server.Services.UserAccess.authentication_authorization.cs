// svcutil-style server contract of the user_manager authentication_authorization service (the rest of the generated file whose
// pieces are *.login_system.cs, *.set_user_information.cs and *.authentication_authorization.master.cs): the service interface, the
// message classes of its operations and the data classes, with the fields UserAccessService reads and writes.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Teldatra.Server.Services.UserAccess
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", ConfigurationName="Teldatra.Server.Services.UserAccess.authentication_authorization")]
    public interface authentication_authorization
    {
        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/login_system", ReplyAction="*")] [XmlSerializerFormat]
        login_systemResponse1 login_system(login_systemRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/logout_system", ReplyAction="*")] [XmlSerializerFormat]
        logout_systemResponse1 logout_system(logout_systemRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/get_user_information", ReplyAction="*")] [XmlSerializerFormat]
        get_user_informationResponse1 get_user_information(get_user_informationRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/get_policy", ReplyAction="*")] [XmlSerializerFormat]
        get_policyResponse1 get_policy(get_policyRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/keep_alive", ReplyAction="*")] [XmlSerializerFormat]
        keep_aliveResponse1 keep_alive(keep_aliveRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/get_service_information", ReplyAction="*")] [XmlSerializerFormat]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/release_all_jobs", ReplyAction="*")] [XmlSerializerFormat]
        release_all_jobsResponse1 release_all_jobs(release_all_jobsRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/get_accounting_information", ReplyAction="*")] [XmlSerializerFormat]
        get_accounting_informationResponse1 get_accounting_information(get_accounting_informationRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/report_job_status_information", ReplyAction="*")] [XmlSerializerFormat]
        report_job_status_informationResponse1 report_job_status_information(report_job_status_informationRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/get_user_information_set", ReplyAction="*")] [XmlSerializerFormat]
        get_user_information_setResponse1 get_user_information_set(get_user_information_setRequest1 request);

        [OperationContract(Action="http://www.cydalio.com/ws/user_manager/authentication_authorization/set_user_information", ReplyAction="*")] [XmlSerializerFormat]
        set_user_informationResponse1 set_user_information(set_user_informationRequest1 request);
    }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class login_systemResponse { [XmlElement(Order=0)] public string result { get; set; } [XmlElement(Order=1)] public USER_TOKEN_ENTRY user_token { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class login_systemRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public login_systemRequest login_systemRequest; public login_systemRequest1() { } public login_systemRequest1(login_systemRequest v) { login_systemRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class login_systemResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public login_systemResponse login_systemResponse; public login_systemResponse1() { } public login_systemResponse1(login_systemResponse v) { login_systemResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class logout_systemRequest { [XmlElement(Order=0)] public USER_TOKEN_ENTRY user_token { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class logout_systemResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class logout_systemRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public logout_systemRequest logout_systemRequest; public logout_systemRequest1() { } public logout_systemRequest1(logout_systemRequest v) { logout_systemRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class logout_systemResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public logout_systemResponse logout_systemResponse; public logout_systemResponse1() { } public logout_systemResponse1(logout_systemResponse v) { logout_systemResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_user_informationRequest { [XmlElement(Order=0)] public USER_TOKEN_ENTRY user_token { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_user_informationResponse { [XmlElement(Order=0)] public string result { get; set; } [XmlElement(Order=1)] public DETAIL_USER_INFORMATION_ENTRY detail_user_info { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_user_informationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_user_informationRequest get_user_informationRequest; public get_user_informationRequest1() { } public get_user_informationRequest1(get_user_informationRequest v) { get_user_informationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_user_informationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_user_informationResponse get_user_informationResponse; public get_user_informationResponse1() { } public get_user_informationResponse1(get_user_informationResponse v) { get_user_informationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_policyRequest { [XmlElement(Order=0)] public USER_TOKEN_ENTRY user_token { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_policyResponse { [XmlElement(Order=0)] public string result { get; set; } [XmlElement(Order=1)] public POLICY_RULE_ENTRY policy_rule { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_policyRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_policyRequest get_policyRequest; public get_policyRequest1() { } public get_policyRequest1(get_policyRequest v) { get_policyRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_policyResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_policyResponse get_policyResponse; public get_policyResponse1() { } public get_policyResponse1(get_policyResponse v) { get_policyResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class keep_aliveRequest { [XmlElement(Order=0)] public USER_TOKEN_ENTRY user_token { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class keep_aliveResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class keep_aliveRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public keep_aliveRequest keep_aliveRequest; public keep_aliveRequest1() { } public keep_aliveRequest1(keep_aliveRequest v) { keep_aliveRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class keep_aliveResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public keep_aliveResponse keep_aliveResponse; public keep_aliveResponse1() { } public keep_aliveResponse1(keep_aliveResponse v) { keep_aliveResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_service_informationRequest { [XmlElement(Order=0)] public string user_token { get; set; } [XmlElement(Order=1)] public string serial_id { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_service_informationResponse { [XmlElement(Order=0)] public string result { get; set; } [XmlElement(Order=1)] public ENDPOINT_ADDRESS_ENTRY report_job_status_address { get; set; } [XmlElement(Order=2)] public ENDPOINT_ADDRESS_ENTRY spooler_address { get; set; } [XmlElement(Order=3)] public ON_OFF_TYPE printing_cancelled_on_logout { get; set; } [XmlIgnore] public bool printing_cancelled_on_logoutSpecified { get; set; } [XmlElement(Order=4)] public string version { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_service_informationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_service_informationRequest get_service_informationRequest; public get_service_informationRequest1() { } public get_service_informationRequest1(get_service_informationRequest v) { get_service_informationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_service_informationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_service_informationResponse get_service_informationResponse; public get_service_informationResponse1() { } public get_service_informationResponse1(get_service_informationResponse v) { get_service_informationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class release_all_jobsRequest { [XmlElement(Order=0)] public USER_TOKEN_ENTRY user_token { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class release_all_jobsResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class release_all_jobsRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public release_all_jobsRequest release_all_jobsRequest; public release_all_jobsRequest1() { } public release_all_jobsRequest1(release_all_jobsRequest v) { release_all_jobsRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class release_all_jobsResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public release_all_jobsResponse release_all_jobsResponse; public release_all_jobsResponse1() { } public release_all_jobsResponse1(release_all_jobsResponse v) { release_all_jobsResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_accounting_informationRequest { [XmlElement(Order=0)] public USER_TOKEN_ENTRY user_token { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_accounting_informationResponse { [XmlElement(Order=0)] public string result { get; set; } [XmlElement(Order=1)] public ACCOUNT_INFORMATION_ENTRY accout_information { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_accounting_informationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_accounting_informationRequest get_accounting_informationRequest; public get_accounting_informationRequest1() { } public get_accounting_informationRequest1(get_accounting_informationRequest v) { get_accounting_informationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_accounting_informationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_accounting_informationResponse get_accounting_informationResponse; public get_accounting_informationResponse1() { } public get_accounting_informationResponse1(get_accounting_informationResponse v) { get_accounting_informationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class report_job_status_informationRequest { [XmlElement(Order=0)] public JOB_STATUS_INFORMATION_EVENT_ENTRY information { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class report_job_status_informationResponse { [XmlElement(Order=0)] public string result { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class report_job_status_informationRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public report_job_status_informationRequest report_job_status_informationRequest; public report_job_status_informationRequest1() { } public report_job_status_informationRequest1(report_job_status_informationRequest v) { report_job_status_informationRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class report_job_status_informationResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public report_job_status_informationResponse report_job_status_informationResponse; public report_job_status_informationResponse1() { } public report_job_status_informationResponse1(report_job_status_informationResponse v) { report_job_status_informationResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_user_information_setRequest { [XmlElement(Order=0)] public USER_TOKEN_ENTRY user_token { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class get_user_information_setResponse { [XmlElement(Order=0)] public string result { get; set; } [XmlElement(Order=1)] public string version { get; set; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_user_information_setRequest1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_user_information_setRequest get_user_information_setRequest; public get_user_information_setRequest1() { } public get_user_information_setRequest1(get_user_information_setRequest v) { get_user_information_setRequest = v; } }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")] [DebuggerStepThrough] [EditorBrowsable(EditorBrowsableState.Advanced)] [MessageContract(IsWrapped=false)]
    public partial class get_user_information_setResponse1 { [MessageBodyMember(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization", Order=0)] [XmlElement(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")] public get_user_information_setResponse get_user_information_setResponse; public get_user_information_setResponse1() { } public get_user_information_setResponse1(get_user_information_setResponse v) { get_user_information_setResponse = v; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class USER_TOKEN_ENTRY { [XmlElement(Order=0)] public string user_token { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class USER_INFORMATION_ENTRY { [XmlElement(Order=0)] public string userid { get; set; } [XmlElement(Order=1)] public string password { get; set; } [XmlElement(Order=2)] public string domain { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class DETAIL_USER_INFORMATION_ENTRY { [XmlElement(Order=0)] public string userid { get; set; } [XmlElement(Order=1)] public string full_name { get; set; } [XmlElement(Order=2)] public string account_id { get; set; } [XmlElement(Order=3)] public EMAIL_INFORMATION_ENTRY email_info { get; set; } [XmlElement(Order=4)] public string send_to_me_address { get; set; } [XmlElement(Order=5)] public string id_card_registration { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class EMAIL_INFORMATION_ENTRY { [XmlElement(Order=0)] public string address { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class POLICY_RULE_ENTRY { [XmlElement(Order=0)] public DEVICE_ACCESS_POLICY_ENTRY device_access_policy { get; set; } [XmlElement(Order=1)] public JOB_EXECUTION_POLICY_ENTRY job_execution_policy { get; set; } [XmlElement(Order=2)] public CONFIGURATION_POLICY_ENTRY configuration_policy { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class DEVICE_ACCESS_POLICY_ENTRY { [XmlElement(Order=0)] public string device_access_level { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class JOB_EXECUTION_POLICY_ENTRY { [XmlElement(Order=0)] public ON_OFF_TYPE job_mono_print { get; set; } [XmlElement(Order=1)] public ON_OFF_TYPE job_mono_copy { get; set; } [XmlElement(Order=2)] public ON_OFF_TYPE job_full_color_print { get; set; } [XmlElement(Order=3)] public ON_OFF_TYPE job_full_color_copy { get; set; } [XmlElement(Order=4)] public ON_OFF_TYPE job_single_color_copy { get; set; } [XmlElement(Order=5)] public ON_OFF_TYPE job_send { get; set; } [XmlElement(Order=6)] public ON_OFF_TYPE job_document_box_store { get; set; } [XmlElement(Order=7)] public ON_OFF_TYPE job_memory_store { get; set; } [XmlElement(Order=8)] public ON_OFF_TYPE job_fax_tx { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class CONFIGURATION_POLICY_ENTRY { [XmlElement(Order=0)] public string um_configuration { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class ENDPOINT_ADDRESS_ENTRY { [XmlElement(Order=0)] public string ip_address { get; set; } [XmlElement(Order=1)] public int port { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class ACCOUNT_INFORMATION_ENTRY { [XmlElement(Order=0)] public ACCOUNT_RESTRICTION_SETTING_ENTRY limit { get; set; } [XmlElement(Order=1)] public int unacquired_account_code_number { get; set; } [XmlIgnore] public bool unacquired_account_code_numberSpecified { get; set; } [XmlElement(Order=2)] public ACCOUNT_GROUP_ENTRY group { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class ACCOUNT_RESTRICTION_SETTING_ENTRY { [XmlElement(Order=0)] public string limit_fax_port { get; set; } [XmlElement("limit_setting", Order=1)] public RESTRICTION_SETTING_ENTRY[] limit_setting { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class RESTRICTION_SETTING_ENTRY { [XmlElement(Order=0)] public string kind { get; set; } [XmlElement(Order=1)] public string mode { get; set; } [XmlElement(Order=2)] public uint count { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class ACCOUNT_GROUP_ENTRY { [XmlElement(Order=0)] public string code { get; set; } [XmlElement(Order=1)] public string name { get; set; } [XmlElement(Order=2)] public string furigana { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class JOB_STATUS_INFORMATION_EVENT_ENTRY { [XmlElement(Order=0)] public IDENTIFICATION_ENTRY identification_information { get; set; } [XmlElement(Order=1)] public JOB_STATUS_ENTRY job_status { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class IDENTIFICATION_ENTRY { [XmlElement(Order=0)] public string serial_number { get; set; } [XmlElement(Order=1)] public uint job_number { get; set; } [XmlElement(Order=2)] public uint job_id { get; set; } [XmlElement(Order=3)] public JOB_TYPE_ENTRY job_type { get; set; } [XmlElement(Order=4)] public string job_name { get; set; } [XmlElement(Order=5)] public string login_user_name { get; set; } [XmlElement(Order=6)] public string host_job_id { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class JOB_TYPE_ENTRY { [XmlElement(Order=0)] public string category { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [DebuggerStepThrough] [DesignerCategory("code")] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public partial class JOB_STATUS_ENTRY { [XmlElement(Order=0)] public string status { get; set; } [XmlElement(Order=1)] public string complete_information { get; set; } }

    [GeneratedCode("svcutil", "4.0.30319.18020")] [Serializable] [XmlType(Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public enum ON_OFF_TYPE { OFF, ON }
}
