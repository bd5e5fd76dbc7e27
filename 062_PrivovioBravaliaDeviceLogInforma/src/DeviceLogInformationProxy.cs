/*
 * Gives the component a typed client for the device log information service, plus a callback
 * object for the service's event contract. LogInformationProxy implements the service contract by
 * handing each call to ExceptionHandlingProxyBase.Invoke, passing the operation name and the
 * request object, and returning the typed response Invoke yields. No channel or fault handling
 * happens in this file. The log operations come in families, one per log kind: a count, for some
 * kinds a search by job number, and a create, get list and destroy set for enumerating entries.
 * LogInformationCallbackProxy implements the callback contract with an empty handler, so an
 * accumulation event delivered to it changes no state.
 */
namespace Privovio.Bravalia.DeviceLogInformation {
    using System.Configuration;
    using System.ServiceModel.Channels;
    using System.ServiceModel;
    using Privovio.Common.ExceptionHandlingProxy;
    using Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract;

    /// <summary>設備ログ情報読み込みWebサービスのコールバック処理を行うクラス</summary>
    internal class LogInformationCallbackProxy
        : DeviceLogInformationContract.log_informationCallback {
        /// <summary>
        /// Holds no state, so the parameterless constructor is all an instance needs;
        /// log_accumulation uses neither fields nor its argument.
        /// </summary>
        public LogInformationCallbackProxy() {
        }

        /// <summary>
        /// Eventの通知先の定義
        /// </summary>
        public void log_accumulation(
            DeviceLogInformationContract.log_accumulationEvent1 request) {
        }
    } /* LogInformationCallbackProxy class */ 



    /// <summary>
    /// Typed client for the log_information contract. It declares no fields of its own, so all
    /// channel and configuration state belongs to the base class set up by the chosen constructor,
    /// and each operation below is a stateless pass-through. This class imposes no order on calls
    /// made through one instance. Any sequence the service expects, such as create before list
    /// before destroy, has to be kept by the caller.
    /// </summary>
    internal class LogInformationProxy
        : ExceptionHandlingProxyBase<DeviceLogInformationContract.log_information>
        , DeviceLogInformationContract.log_information {
        /// <summary>
        /// Chains to the single-string constructor with an empty endpoint configuration name, so a
        /// default instance goes through the same base constructor as one built with an explicit
        /// name.
        /// </summary>
        public LogInformationProxy()
            : this("") {
        }

        /// <summary>
        /// Passes only the configuration name to the base; no binding or address is supplied by
        /// this overload.
        /// </summary>
        public LogInformationProxy(string endpointConfigurationName)
            : base(endpointConfigurationName) {
        }

        /// <summary>
        /// Forwards both the configuration name and the remote address string unchanged to the
        /// matching base constructor.
        /// </summary>
        public LogInformationProxy(
            string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Builds from an already constructed Binding and EndpointAddress instead of a
        /// configuration name, so this overload supplies no configuration name to the base.
        /// </summary>
        public LogInformationProxy(
            Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress) {
        }


        /// <summary>
        /// プロキシのコンストラクタ
        /// </summary>
        /// <param name="endpointConfigurationName">config.exe.config内定義のスキーマレジストリ名</param>
        /// <param name="dllConfig">利用コンポーネントが保持するエンドポイント情報</param>
        public LogInformationProxy(
            string endpointConfigurationName, Configuration dllConfig)
            : base(endpointConfigurationName, dllConfig) {
        }

        /// <summary>
        /// Every operation method follows this shape. The response type is given as Invoke's type
        /// argument, the operation name is passed as a string identical to the method's own name,
        /// and the request is wrapped in a one-element object array. When adding an operation, copy
        /// this shape and keep the string equal to the method name so it stays consistent with the
        /// others. The request is passed through unchanged, a null request included.
        /// </summary>
        public DeviceLogInformationContract.get_service_informationResponse1 get_service_information(DeviceLogInformationContract.get_service_informationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_service_informationResponse1>("get_service_information", new object[] {
                        request});
        }

        /// <summary>
        /// Returns the service's maximum log number exactly as Invoke yields it; no local range
        /// check is applied before callers use it.
        /// </summary>
        public DeviceLogInformationContract.get_log_maximum_numberResponse1 get_log_maximum_number(DeviceLogInformationContract.get_log_maximum_numberRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_log_maximum_numberResponse1>("get_log_maximum_number", new object[] {
                        request});
        }

        /// <summary>
        /// Start of the print job log family, which the send and store job log families repeat: a
        /// count, a search by job number, then create, get list and destroy for an enumeration. The
        /// three enumeration calls are independent pass-throughs, and this class keeps no record of
        /// an enumeration created through it.
        /// </summary>
        public DeviceLogInformationContract.get_print_job_log_countResponse1 get_print_job_log_count(DeviceLogInformationContract.get_print_job_log_countRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_print_job_log_countResponse1>("get_print_job_log_count", new object[] {
                        request});
        }

        /// <summary>
        /// Searches by job number within print job logs only; the send and store families each have
        /// their own search operation with their own request types.
        /// </summary>
        public DeviceLogInformationContract.search_print_job_log_by_job_numberResponse1 search_print_job_log_by_job_number(DeviceLogInformationContract.search_print_job_log_by_job_numberRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.search_print_job_log_by_job_numberResponse1>("search_print_job_log_by_job_number", new object[] {
                        request});
        }

        /// <summary>
        /// Nothing from this response is kept. Anything the later get_print_job_log_list and
        /// destroy_print_job_log_enumeration requests need from it must be placed in those requests
        /// by the caller.
        /// </summary>
        public DeviceLogInformationContract.create_print_job_log_enumerationResponse1 create_print_job_log_enumeration(DeviceLogInformationContract.create_print_job_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.create_print_job_log_enumerationResponse1>("create_print_job_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// Each list call is a single Invoke with the caller's request, so fetching a whole
        /// enumeration in several pieces means calling this repeatedly from outside.
        /// </summary>
        public DeviceLogInformationContract.get_print_job_log_listResponse1 get_print_job_log_list(DeviceLogInformationContract.get_print_job_log_listRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_print_job_log_listResponse1>("get_print_job_log_list", new object[] {
                        request});
        }

        /// <summary>
        /// Destroy is a plain call like the others; if a list call throws, nothing here calls
        /// destroy on the caller's behalf.
        /// </summary>
        public DeviceLogInformationContract.destroy_print_job_log_enumerationResponse1 destroy_print_job_log_enumeration(DeviceLogInformationContract.destroy_print_job_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.destroy_print_job_log_enumerationResponse1>("destroy_print_job_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// Send job log family, mirroring the print job methods one for one with send-specific
        /// request and response types.
        /// </summary>
        public DeviceLogInformationContract.get_send_job_log_countResponse1 get_send_job_log_count(DeviceLogInformationContract.get_send_job_log_countRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_send_job_log_countResponse1>("get_send_job_log_count", new object[] {
                        request});
        }

        public DeviceLogInformationContract.search_send_job_log_by_job_numberResponse1 search_send_job_log_by_job_number(DeviceLogInformationContract.search_send_job_log_by_job_numberRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.search_send_job_log_by_job_numberResponse1>("search_send_job_log_by_job_number", new object[] {
                        request});
        }

        public DeviceLogInformationContract.create_send_job_log_enumerationResponse1 create_send_job_log_enumeration(DeviceLogInformationContract.create_send_job_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.create_send_job_log_enumerationResponse1>("create_send_job_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// Same rule as the print list call: one request in, one response out, with no paging loop
        /// in the proxy.
        /// </summary>
        public DeviceLogInformationContract.get_send_job_log_listResponse1 get_send_job_log_list(DeviceLogInformationContract.get_send_job_log_listRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_send_job_log_listResponse1>("get_send_job_log_list", new object[] {
                        request});
        }

        public DeviceLogInformationContract.destroy_send_job_log_enumerationResponse1 destroy_send_job_log_enumeration(DeviceLogInformationContract.destroy_send_job_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.destroy_send_job_log_enumerationResponse1>("destroy_send_job_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// Store job log family, the last of the three job log kinds that include a search by job
        /// number.
        /// </summary>
        public DeviceLogInformationContract.get_store_job_log_countResponse1 get_store_job_log_count(DeviceLogInformationContract.get_store_job_log_countRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_store_job_log_countResponse1>("get_store_job_log_count", new object[] {
                        request});
        }

        public DeviceLogInformationContract.search_store_job_log_by_job_numberResponse1 search_store_job_log_by_job_number(DeviceLogInformationContract.search_store_job_log_by_job_numberRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.search_store_job_log_by_job_numberResponse1>("search_store_job_log_by_job_number", new object[] {
                        request});
        }

        public DeviceLogInformationContract.create_store_job_log_enumerationResponse1 create_store_job_log_enumeration(DeviceLogInformationContract.create_store_job_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.create_store_job_log_enumerationResponse1>("create_store_job_log_enumeration", new object[] {
                        request});
        }

        public DeviceLogInformationContract.get_store_job_log_listResponse1 get_store_job_log_list(DeviceLogInformationContract.get_store_job_log_listRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_store_job_log_listResponse1>("get_store_job_log_list", new object[] {
                        request});
        }

        /// <summary>
        /// Closes a store job log enumeration; as with the other destroy calls, the caller must
        /// have kept whatever the create response returned.
        /// </summary>
        public DeviceLogInformationContract.destroy_store_job_log_enumerationResponse1 destroy_store_job_log_enumeration(DeviceLogInformationContract.destroy_store_job_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.destroy_store_job_log_enumerationResponse1>("destroy_store_job_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// The ssfc family has count, create, list and destroy but no search by job number, so this
        /// proxy offers no single-entry lookup for this log kind.
        /// </summary>
        public DeviceLogInformationContract.get_ssfc_log_countResponse1 get_ssfc_log_count(DeviceLogInformationContract.get_ssfc_log_countRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_ssfc_log_countResponse1>("get_ssfc_log_count", new object[] {
                        request});
        }

        public DeviceLogInformationContract.create_ssfc_log_enumerationResponse1 create_ssfc_log_enumeration(DeviceLogInformationContract.create_ssfc_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.create_ssfc_log_enumerationResponse1>("create_ssfc_log_enumeration", new object[] {
                        request});
        }

        public DeviceLogInformationContract.get_ssfc_log_listResponse1 get_ssfc_log_list(DeviceLogInformationContract.get_ssfc_log_listRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_ssfc_log_listResponse1>("get_ssfc_log_list", new object[] {
                        request});
        }

        /// <summary>
        /// Ends the ssfc enumeration; the proxy does not check that a matching create was made
        /// first.
        /// </summary>
        public DeviceLogInformationContract.destroy_ssfc_log_enumerationResponse1 destroy_ssfc_log_enumeration(DeviceLogInformationContract.destroy_ssfc_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.destroy_ssfc_log_enumerationResponse1>("destroy_ssfc_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// Access inspection logs use the same four-call shape as the ssfc family; the operation
        /// inspection and security communication inspection families below repeat it.
        /// </summary>
        public DeviceLogInformationContract.get_access_inspection_log_countResponse1 get_access_inspection_log_count(DeviceLogInformationContract.get_access_inspection_log_countRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_access_inspection_log_countResponse1>("get_access_inspection_log_count", new object[] {
                        request});
        }

        public DeviceLogInformationContract.create_access_inspection_log_enumerationResponse1 create_access_inspection_log_enumeration(DeviceLogInformationContract.create_access_inspection_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.create_access_inspection_log_enumerationResponse1>("create_access_inspection_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// Returns one access inspection list response per call, untouched by the proxy.
        /// </summary>
        public DeviceLogInformationContract.get_access_inspection_log_listResponse1 get_access_inspection_log_list(DeviceLogInformationContract.get_access_inspection_log_listRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_access_inspection_log_listResponse1>("get_access_inspection_log_list", new object[] {
                        request});
        }

        public DeviceLogInformationContract.destroy_access_inspection_log_enumerationResponse1 destroy_access_inspection_log_enumeration(DeviceLogInformationContract.destroy_access_inspection_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.destroy_access_inspection_log_enumerationResponse1>("destroy_access_inspection_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// Operation inspection log family, again count, create, list and destroy with its own
        /// request and response types.
        /// </summary>
        public DeviceLogInformationContract.get_operation_inspection_log_countResponse1 get_operation_inspection_log_count(DeviceLogInformationContract.get_operation_inspection_log_countRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_operation_inspection_log_countResponse1>("get_operation_inspection_log_count", new object[] {
                        request});
        }

        public DeviceLogInformationContract.create_operation_inspection_log_enumerationResponse1 create_operation_inspection_log_enumeration(DeviceLogInformationContract.create_operation_inspection_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.create_operation_inspection_log_enumerationResponse1>("create_operation_inspection_log_enumeration", new object[] {
                        request});
        }

        public DeviceLogInformationContract.get_operation_inspection_log_listResponse1 get_operation_inspection_log_list(DeviceLogInformationContract.get_operation_inspection_log_listRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_operation_inspection_log_listResponse1>("get_operation_inspection_log_list", new object[] {
                        request});
        }

        public DeviceLogInformationContract.destroy_operation_inspection_log_enumerationResponse1 destroy_operation_inspection_log_enumeration(DeviceLogInformationContract.destroy_operation_inspection_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.destroy_operation_inspection_log_enumerationResponse1>("destroy_operation_inspection_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// Security communication inspection log family, the last four-call set, built exactly like
        /// the access and operation inspection families.
        /// </summary>
        public DeviceLogInformationContract.get_security_communication_inspection_log_countResponse1 get_security_communication_inspection_log_count(DeviceLogInformationContract.get_security_communication_inspection_log_countRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_security_communication_inspection_log_countResponse1>("get_security_communication_inspection_log_count", new object[] {
                        request});
        }

        public DeviceLogInformationContract.create_security_communication_inspection_log_enumerationResponse1 create_security_communication_inspection_log_enumeration(DeviceLogInformationContract.create_security_communication_inspection_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.create_security_communication_inspection_log_enumerationResponse1>("create_security_communication_inspection_log_enumeration", new object[] {
                        request});
        }

        public DeviceLogInformationContract.get_security_communication_inspection_log_listResponse1 get_security_communication_inspection_log_list(DeviceLogInformationContract.get_security_communication_inspection_log_listRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.get_security_communication_inspection_log_listResponse1>("get_security_communication_inspection_log_list", new object[] {
                        request});
        }

        /// <summary>
        /// Destroy for the security communication inspection enumeration; like every method here it
        /// wraps the request in a one-element array and returns Invoke's typed result.
        /// </summary>
        public DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationResponse1 destroy_security_communication_inspection_log_enumeration(DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationResponse1>("destroy_security_communication_inspection_log_enumeration", new object[] {
                        request});
        }

        /// <summary>
        /// Unlike the per-kind searches by job number, this search takes a reference id and its
        /// name ties it to no single job log kind. Like the rest, it forwards the request and
        /// returns the typed response.
        /// </summary>
        public DeviceLogInformationContract.search_job_log_by_reference_idResponse1 search_job_log_by_reference_id(DeviceLogInformationContract.search_job_log_by_reference_idRequest1 request) {
            return base.Invoke<DeviceLogInformationContract.search_job_log_by_reference_idResponse1>("search_job_log_by_reference_id", new object[] {
                        request});
        }
    } /* LogInformationProxy class */ 
} /* DeviceLogInformation namespace */
