// DeviceControlServiceController, continued: the device_control members not in DeviceControlServiceController.cs, passed through to the device in the same way.
using System;
using System.Threading.Tasks;

namespace Privovio.Bravalia.DeviceControlService.Controller {
    public partial class DeviceControlServiceController {

        /// <summary>
        /// Takes the inner restart_network body out of the request, sends it through
        /// wsdlServiceClient, and wraps the reply again, so callers use the message-contract types
        /// on both sides. A null request throws NullReferenceException before any call is made.
        /// </summary>
        public restart_networkResponse1 restart_network(restart_networkRequest1 request) {
            try {
                // The client's synchronous call returns the bare restart_networkResponse. The
                // Response1 constructor stores it in its single body field. Nothing here reads the
                // reply's result string.
                return new restart_networkResponse1(wsdlServiceClient.restart_network(request.restart_networkRequest));
            } catch (Exception) {
                // The bare throw rethrows with the original stack trace. Any exception from the
                // client therefore reaches the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Same unwrap, call and rewrap path as restart_network, applied to reset_factory_default.
        /// </summary>
        public reset_factory_defaultResponse1 reset_factory_default(reset_factory_defaultRequest1 request) {
            try {
                return new reset_factory_defaultResponse1(wsdlServiceClient.reset_factory_default(request.reset_factory_defaultRequest));
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Same path. The reply's only data is the result string inside the wrapped
        /// get_option_kit_informationResponse.
        /// </summary>
        public get_option_kit_informationResponse1 get_option_kit_information(get_option_kit_informationRequest1 request) {
            try {
                return new get_option_kit_informationResponse1(wsdlServiceClient.get_option_kit_information(request.get_option_kit_informationRequest));
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Same path for activate_option_kit. Its request body type declares no members, so there
        /// is nothing to fill in before calling.
        /// </summary>
        public activate_option_kitResponse1 activate_option_kit(activate_option_kitRequest1 request) {
            try {
                return new activate_option_kitResponse1(wsdlServiceClient.activate_option_kit(request.activate_option_kitRequest));
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Same path for register_to_google_cloud_print. Its reply also carries a single result
        /// string.
        /// </summary>
        public register_to_google_cloud_printResponse1 register_to_google_cloud_print(register_to_google_cloud_printRequest1 request) {
            try {
                return new register_to_google_cloud_printResponse1(wsdlServiceClient.register_to_google_cloud_print(request.register_to_google_cloud_printRequest));
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Same path for unregister_from_google_cloud_print.
        /// </summary>
        public unregister_from_google_cloud_printResponse1 unregister_from_google_cloud_print(unregister_from_google_cloud_printRequest1 request) {
            try {
                return new unregister_from_google_cloud_printResponse1(wsdlServiceClient.unregister_from_google_cloud_print(request.unregister_from_google_cloud_printRequest));
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Same path for check_google_cloud_print_registration_status. The status comes back in the
        /// result string of the wrapped reply.
        /// </summary>
        public check_google_cloud_print_registration_statusResponse1 check_google_cloud_print_registration_status(check_google_cloud_print_registration_statusRequest1 request) {
            try {
                return new check_google_cloud_print_registration_statusResponse1(wsdlServiceClient.check_google_cloud_print_registration_status(request.check_google_cloud_print_registration_statusRequest));
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// The async methods hand back the client's Task without awaiting it or wrapping the
        /// result. This works because the client's async form already yields the Response1 wrapper
        /// type.
        /// </summary>
        public Task<get_service_informationResponse1> get_service_informationAsync(get_service_informationRequest1 request) {
            // An exception thrown while the call is being started surfaces here. A failure during
            // the exchange itself surfaces only when the returned task is awaited.
            return wsdlServiceClient.get_service_informationAsync(request.get_service_informationRequest);
        }

        /// <summary>
        /// Same direct Task pass-through for restart_device. A null request still throws before the
        /// client is reached.
        /// </summary>
        public Task<restart_deviceResponse1> restart_deviceAsync(restart_deviceRequest1 request) {
            return wsdlServiceClient.restart_deviceAsync(request.restart_deviceRequest);
        }

        /// <summary>
        /// Same direct Task pass-through for restart_network. This is the async counterpart of the
        /// synchronous method above.
        /// </summary>
        public Task<restart_networkResponse1> restart_networkAsync(restart_networkRequest1 request) {
            return wsdlServiceClient.restart_networkAsync(request.restart_networkRequest);
        }

        /// <summary>
        /// Same direct Task pass-through for reset_factory_default.
        /// </summary>
        public Task<reset_factory_defaultResponse1> reset_factory_defaultAsync(reset_factory_defaultRequest1 request) {
            return wsdlServiceClient.reset_factory_defaultAsync(request.reset_factory_defaultRequest);
        }

        /// <summary>
        /// Same direct Task pass-through for get_option_kit_information.
        /// </summary>
        public Task<get_option_kit_informationResponse1> get_option_kit_informationAsync(get_option_kit_informationRequest1 request) {
            return wsdlServiceClient.get_option_kit_informationAsync(request.get_option_kit_informationRequest);
        }

        /// <summary>
        /// Same direct Task pass-through for activate_option_kit.
        /// </summary>
        public Task<activate_option_kitResponse1> activate_option_kitAsync(activate_option_kitRequest1 request) {
            return wsdlServiceClient.activate_option_kitAsync(request.activate_option_kitRequest);
        }

        /// <summary>
        /// Same direct Task pass-through for register_to_google_cloud_print.
        /// </summary>
        public Task<register_to_google_cloud_printResponse1> register_to_google_cloud_printAsync(register_to_google_cloud_printRequest1 request) {
            return wsdlServiceClient.register_to_google_cloud_printAsync(request.register_to_google_cloud_printRequest);
        }

        /// <summary>
        /// Same direct Task pass-through for unregister_from_google_cloud_print.
        /// </summary>
        public Task<unregister_from_google_cloud_printResponse1> unregister_from_google_cloud_printAsync(unregister_from_google_cloud_printRequest1 request) {
            return wsdlServiceClient.unregister_from_google_cloud_printAsync(request.unregister_from_google_cloud_printRequest);
        }

        /// <summary>
        /// Same direct Task pass-through for check_google_cloud_print_registration_status.
        /// </summary>
        public Task<check_google_cloud_print_registration_statusResponse1> check_google_cloud_print_registration_statusAsync(check_google_cloud_print_registration_statusRequest1 request) {
            return wsdlServiceClient.check_google_cloud_print_registration_statusAsync(request.check_google_cloud_print_registration_statusRequest);
        }
    }
}
