/*
 * Manages applications on a device through its SOAP application-management service. The
 * constructor logs in to the device's authentication service and attaches the returned token to
 * two clients, one over plain HTTP and one over HTTPS. It then starts with the HTTP client as the
 * active one. A ProtocolException in GetDeviceHypasCount or GetInstalledApplications, or any
 * CommunicationException in Install, moves the active client to HTTPS for the rest of the
 * instance's life. Install returns an install id, which Activate and CheckInstallationStatus poll
 * with. Every public operation catches its own exceptions and reports failure through its return
 * value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Privovio.Bravalia.AuthenticationAuthorization;
using Teldatra.Server.Device;
using RESULT_CODE_TYPE = Teldatra.Server.Device.RESULT_CODE_TYPE;
using BRAVALIA.PasswordEncrypt;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.ServiceModel.Security;
using System.Net.Sockets;
using System.Net;

namespace AllHypas
{
    /// <summary>
    /// Each instance is bound to one device and one login token. The choice of transport is mutable
    /// state kept in activeClient, so a failure in one call decides which transport every later
    /// call on the same instance uses.
    /// </summary>
    public class KMWSDLHypasController : IHypasToDeviceController
    {
        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(KMWSDLHypasController));

        /// <summary>
        /// The three license constants are compared with the caller's licenseType by exact,
        /// case-sensitive string equality in Activate.
        /// </summary>
        private const string NOTUSED = "NOT_USED";
        private const string OFFICIAL = "OFFICIAL";
        private const string TRIAL = "TRIAL";
        /// <summary>
        /// Set first thing in the constructor. The clients and the login take their address from
        /// the constructor argument, not from this property, so changing it later doesn't redirect
        /// any call.
        /// </summary>
        public string DeviceIP { get; set; }

        // Use regular http unless we get a 'Protocol Exception' error, meaning that we need to use https
        hypas_application_managementClient wsdlServiceClient;
        hypas_application_managementClient wsdlServiceClientHttps;
        /// <summary>
        /// Always refers to one of the two clients above. It starts as the HTTP client and is only
        /// ever reassigned to the HTTPS client, never back, so a switch is permanent for this
        /// instance.
        /// </summary>
        hypas_application_managementClient activeClient;

        /// <summary>
        /// Returns true whenever the service-information call comes back without an exception; the
        /// result code in the response is not inspected. Unlike the other calls, a
        /// ProtocolException here does not switch the transport to HTTPS.
        /// </summary>
        public bool ContactDevice()
        {
            try
            {
                get_service_informationRequest get_service_informationRequest = new Teldatra.Server.Device.get_service_informationRequest();
                get_service_informationResponse get_service_informationResponse = activeClient.get_service_information(get_service_informationRequest);
                var result = get_service_informationResponse.result;

                return true;
            }
            catch (System.Exception ex)
            {
                log.DebugFormat("KMWSDLHypasController.ContactDevice {0}", ex.ToString());
                // Failures are written both to the debug logger and to the shared log context used
                // throughout this class, with the same fixed leading arguments each time.
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(0, 28, "", String.Format("KMWSDLHypasController.ContactDevice {0}", ex.ToString()), "");
                return false;
            }
        }


        /// <summary>
        /// Get the number of HyPAS applications installed in the control panel
        /// </summary>
        public int GetDeviceHypasCount()
        {
            // Returns the device's count on success, 0 after a ProtocolException, and -1 after any
            // other failure. The constructor calls this as its first request, so a device that
            // rejects plain HTTP is detected here and switched to HTTPS before any caller's
            // operation runs.
            try
            {
                get_hypas_application_countRequest get_hypas_application_countRequest = new Teldatra.Server.Device.get_hypas_application_countRequest();
                get_hypas_application_countResponse get_hypas_application_countResponse = activeClient.get_hypas_application_count(get_hypas_application_countRequest);
                return get_hypas_application_countResponse.count;
            }
            catch (ProtocolException ex)
            {
                log.DebugFormat("KMWSDLHypasController.GetDeviceHypasCount {0}", ex.ToString());
                // Only the transport is switched; the request is not retried, so the caller sees 0
                // rather than a real count for this call.
                activeClient = wsdlServiceClientHttps;
                return 0;
            }
            catch (System.Exception ex)
            {
                log.DebugFormat("KMWSDLHypasController.GetDeviceHypasCount {0}", ex.ToString());
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(0, 28, "", String.Format("KMWSDLHypasController.GetDeviceHypasCount {0}", ex.ToString()), "");

            }
            return -1;
        }


        /// <summary>
        /// Returns null on failure. Both branches of the first if run the same InstallCommon and
        /// differ only in the log line. The http/https distinction matters in the
        /// CommunicationException handler, which retries once on HTTPS.
        /// </summary>
        public HyPasResult Install(string file)
        {
            try
            {
                if (ReferenceEquals(activeClient, wsdlServiceClient))
                {
                    log.DebugFormat("KMWSDLHypasController.Install {0}", "using regular http client");
                    return InstallCommon(file);
                }
                else
                {
                    log.DebugFormat("KMWSDLHypasController.Install {0}", "using https client");
                    return InstallCommon(file);

                }
            }
            catch (CommunicationException cex)
            {
                // ProtocolException derives from CommunicationException, so it also lands here. If
                // the failing call was already on HTTPS there is nothing to fall back to, and the
                // method returns null without retrying.
                if (ReferenceEquals(activeClient, wsdlServiceClientHttps))
                {
                    log.DebugFormat("KMWSDLHypasController.Install, even https client has failed {0}", cex.ToString());
                    return null;
                }
                else
                {
                    log.DebugFormat("KMWSDLHypasController.Install {0}", cex.ToString());

                    log.DebugFormat("KMWSDLHypasController.Install {0}", "received communication exception, most likely needs https to connect");
                    // The switch to HTTPS happens before the retry and stays in place even if the
                    // retry fails, so later calls on this instance also use HTTPS.
                    activeClient = wsdlServiceClientHttps;
                    try
                    {
                        return InstallCommon(file);
                    }
                    catch (System.Exception ex)
                    {
                        log.DebugFormat("KMWSDLHypasController.Install, even https client has failed {0}", ex.ToString());
                        return null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Reached by exceptions that are not communication errors, such as a file that
                // can't be read. These never trigger the HTTPS fallback.
                log.DebugFormat("KMWSDLHypasController.Install {0}", ex.ToString());
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(0, 28, "", String.Format("KMWSDLHypasController.Install {0}", ex.ToString()), "");

                return null;
            }


        }

        /// <summary>
        /// The file is read whole into memory and sent as binary data in one request. The returned
        /// id is the install id that Activate and CheckInstallationStatus expect, and resultCode is
        /// the device's result enum rendered as text. Exceptions propagate to Install, which
        /// decides whether to retry.
        /// </summary>
        private HyPasResult InstallCommon(string file)
        {
            HyPasResult result = new HyPasResult();
            install_hypas_applicationRequest install_hypas_applicationRequest = new Teldatra.Server.Device.install_hypas_applicationRequest();
            BINARY_DATA_TYPE applicationData = new BINARY_DATA_TYPE();
            log.DebugFormat("KMWSDLHypasController.Install {0}", file);
            applicationData.Value = System.IO.File.ReadAllBytes(file);
            install_hypas_applicationRequest.application_data = applicationData;
            install_hypas_applicationResponse install_hypas_applicationResponse = activeClient.install_hypas_application(install_hypas_applicationRequest);
            result.ApplicationId = install_hypas_applicationResponse.id;
            result.resultCode = install_hypas_applicationResponse.result.ToString();
            return result;
        }



        /// <summary>
        /// Of the parameters, only installID, applicationNumber, activationCode and licenseType are
        /// used. The method first waits for the install to finish, then sends the activation
        /// request, and returns null if any call throws.
        /// </summary>
        public HyPasResult Activate(int installID, string serialNumber, string applicationNumber, string activationCode, string ippPath, string licenseType, bool isAfterInstall)
        {
            try
            {
                check_hypas_application_install_statusRequest check_hypas_application_install_statusRequest = new Teldatra.Server.Device.check_hypas_application_install_statusRequest();
                check_hypas_application_install_statusRequest.id = installID;
                check_hypas_application_install_statusResponse check_hypas_application_install_statusResponse = activeClient.check_hypas_application_install_status(check_hypas_application_install_statusRequest);
                // The first status check happens before the loop. Each pass breaks once the device
                // reports SUCCESS with COMPLETED; otherwise it checks again and sleeps 500 ms.
                // That is at most 11 status calls and about 5 seconds of sleep. Activation is
                // attempted after the loop whether or not completion was ever seen.
                for (int i = 0; i < 10; i++)
                {
                    if (check_hypas_application_install_statusResponse.result == RESULT_CODE_TYPE.SUCCESS && check_hypas_application_install_statusResponse.install_status == Teldatra.Server.Device.INSTALL_STATUS_TYPE.COMPLETED)
                    {
                        break;
                    }
                    check_hypas_application_install_statusResponse = activeClient.check_hypas_application_install_status(check_hypas_application_install_statusRequest);
                    System.Threading.Thread.Sleep(500);
                }
                HyPasResult result = new HyPasResult();
                activate_hypas_applicationRequest activate_hypas_applicationRequest = new Teldatra.Server.Device.activate_hypas_applicationRequest();
                activate_hypas_applicationRequest.activation_key = activationCode;
                activate_hypas_applicationRequest.application_number = applicationNumber;
                // A licenseType matching none of the three constants leaves license_type at the
                // request object's default value.
                if (licenseType == NOTUSED)
                    activate_hypas_applicationRequest.license_type = Teldatra.Server.Device.LICENSE_TYPE.NOT_USED;
                if (licenseType == OFFICIAL)
                    activate_hypas_applicationRequest.license_type = Teldatra.Server.Device.LICENSE_TYPE.OFFICIAL;
                if (licenseType == TRIAL)
                    activate_hypas_applicationRequest.license_type = Teldatra.Server.Device.LICENSE_TYPE.TRIAL;

                activate_hypas_applicationResponse activate_hypas_applicationResponse = activeClient.activate_hypas_application(activate_hypas_applicationRequest);

                // The result carries the application number echoed by the device; ApplicationId is
                // not filled in here.
                result.ApplicationNumber = activate_hypas_applicationResponse.application_number;
                result.resultCode = activate_hypas_applicationResponse.result.ToString();
                return result;
            }
            catch (System.Exception ex)
            {
                log.DebugFormat("KMWSDLHypasController.Activate {0}", ex.ToString());
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(0, 28, "", String.Format("KMWSDLHypasController.Activate {0}", ex.ToString()), "");
                return null;
            }
        }


        /// <summary>
        /// ippPath is not used. The result mirrors the uninstall response's id and result code, and
        /// is decided before the follow-up status polling, which cannot change it.
        /// </summary>
        public HyPasResult Uninstall(string applicationId, string ippPath)
        {
            try
            {
                HyPasResult result = new HyPasResult();
                uninstall_hypas_applicationRequest uninstall_hypas_applicationRequest = new Teldatra.Server.Device.uninstall_hypas_applicationRequest();
                uninstall_hypas_applicationRequest.application_number = applicationId;
                uninstall_hypas_applicationResponse uninstall_hypas_applicationResponse = activeClient.uninstall_hypas_application(uninstall_hypas_applicationRequest);
                result.ApplicationId = uninstall_hypas_applicationResponse.id;
                result.resultCode = uninstall_hypas_applicationResponse.result.ToString();

                // The status polling runs only after a successful uninstall. It reuses the
                // install-status call with the id returned by the uninstall.
                if (uninstall_hypas_applicationResponse.result == RESULT_CODE_TYPE.SUCCESS)
                {
                    try
                    {
                        check_hypas_application_install_statusRequest check_hypas_application_install_statusRequest = new Teldatra.Server.Device.check_hypas_application_install_statusRequest();
                        check_hypas_application_install_statusRequest.id = uninstall_hypas_applicationResponse.id;
                        check_hypas_application_install_statusResponse check_hypas_application_install_statusResponse = activeClient.check_hypas_application_install_status(check_hypas_application_install_statusRequest);
                        log.DebugFormat("KMWSDLHypasController.Uninstall check hypas install status {0}", check_hypas_application_install_statusResponse.result.ToString());
                        // The loop retries only while the device answers SYSTEM_BUSY_ERROR, at
                        // most three more times, with a 1-second sleep after each retry. For
                        // example, four busy answers in a row give 4 status calls in total and
                        // about 3 seconds of sleep, and then the method returns anyway.
                        for (int i = 0; check_hypas_application_install_statusResponse.result == RESULT_CODE_TYPE.SYSTEM_BUSY_ERROR && i < 3; i++)
                        {
                            check_hypas_application_install_statusResponse = activeClient.check_hypas_application_install_status(check_hypas_application_install_statusRequest);
                            log.DebugFormat("KMWSDLHypasController.Uninstall check hypas install status {0}", check_hypas_application_install_statusResponse.result.ToString());
                            // Any exception during polling is swallowed by the empty catch below,
                            // so polling trouble never turns a successful uninstall into a null
                            // result.
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                return result;
            }
            catch (System.Exception ex)
            {
                log.DebugFormat("KMWSDLHypasController.Uninstall {0}", ex.ToString());
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(0, 28, "", String.Format("KMWSDLHypasController.Uninstall {0}", ex.ToString()), "");
                return null;
            }
        }

        /// <summary>
        /// Returns the mapped list, or null on any failure. After a ProtocolException it also
        /// switches to HTTPS without retrying, so the caller must call again to get the list over
        /// the new transport.
        /// </summary>
        public List<HyPasApplication> GetInstalledApplications()
        {
            try
            {
                HyPasResult hyPasResult = new HyPasResult();
                search_hypas_application_by_idRequest search_hypas_application_by_idRequest = new search_hypas_application_by_idRequest();
                try
                {
                    // The response to this search is discarded, and any exception from it is
                    // ignored, so it cannot affect the listing that follows.
                    search_hypas_application_by_idRequest.application_number = "2";
                    activeClient.search_hypas_application_by_id(search_hypas_application_by_idRequest);
                }
                catch (Exception)
                {
                }

                get_hypas_application_maximum_numberRequest get_hypas_application_maximum_numberRequest = new get_hypas_application_maximum_numberRequest();
                // The device's maximum application number sets the size of the enumeration created
                // next.
                get_hypas_application_maximum_numberResponse get_hypas_application_maximum_numberResponse = activeClient.get_hypas_application_maximum_number(get_hypas_application_maximum_numberRequest);
                log.DebugFormat("KMWSDLHypasController.get_hypas_application_maximum_number {0}", get_hypas_application_maximum_numberResponse.number);

                create_hypas_application_enumerationRequest create_hypas_application_enumerationRequest = new Teldatra.Server.Device.create_hypas_application_enumerationRequest();
                create_hypas_application_enumerationRequest.number = get_hypas_application_maximum_numberResponse.number;
                create_hypas_application_enumerationResponse create_hypas_application_enumerationResponse = activeClient.create_hypas_application_enumeration(create_hypas_application_enumerationRequest);
                log.DebugFormat("KMWSDLHypasController.create_hypas_application_enumeration {0}", create_hypas_application_enumerationResponse.enumeration);

                get_hypas_application_listRequest get_hypas_application_listRequest = new Teldatra.Server.Device.get_hypas_application_listRequest();
                get_hypas_application_listRequest.enumeration = create_hypas_application_enumerationResponse.enumeration;
                // The enumeration handle from the create step is what selects the list. The handle
                // is released right after the list is fetched and before any mapping.
                get_hypas_application_listResponse get_hypas_application_listResponse = activeClient.get_hypas_application_list(get_hypas_application_listRequest);
                log.DebugFormat("KMWSDLHypasController.get_hypas_application_list {0}", get_hypas_application_listResponse.result.ToString());

                // Failure to release the enumeration is ignored, because the list has already been
                // received.
                destroy_hypas_application_enumerationRequest destroy_hypas_application_enumerationRequest = new destroy_hypas_application_enumerationRequest();
                try
                {
                    destroy_hypas_application_enumerationRequest.enumeration = create_hypas_application_enumerationResponse.enumeration;
                    activeClient.destroy_hypas_application_enumeration(destroy_hypas_application_enumerationRequest);
                }
                catch (Exception)
                {
                }

                var applications = new List<HyPasApplication>();
                // A null application array in the response throws here. The general catch below
                // then turns that into a null return.
                foreach (HYPAS_APPLICATION_ENTRY en in get_hypas_application_listResponse.hypas_application)
                {
                    var application = new HyPasApplication();
                    application.ActivationKeyRequired = en.activation_key_required;
                    application.ApplicationCategory = en.application_category;
                    application.ApplicationName = en.application_name;
                    application.ApplicationNumber = en.application_number;
                    application.ApplicationState = en.application_state.ToString(); // convert from enum to string
                    application.ExpirationDateOfTrial = en.expiration_date_of_trial;
                    application.Icon = en.icon;
                    application.LicenseType = en.license_type;
                    application.LicenseDate = en.licensed_date;
                    application.Manufacturer = en.manufacturer;
                    application.ProgramType = en.program_type;
                    application.RemainingTrialCounts = en.remaining_trial_counts;
                    application.TrialLicenseCanEnable = en.trial_license_can_be_enabled;
                    application.Version = en.version;
                    applications.Add(application);

                }

                // The entries keep the device's order, and each device entry yields exactly one
                // HyPasApplication.
                return applications;
            }
            catch (ProtocolException pex)
            {
                log.DebugFormat("KMWSDLHypasController.GetInstalledApplications {0}", pex.ToString());
                // As in GetDeviceHypasCount, only the transport changes and the request is not
                // repeated.
                activeClient = wsdlServiceClientHttps;
                return null;
            }
            catch (System.Exception ex)
            {
                // Unlike the other operations, this failure goes only to the debug logger and not
                // to the shared log context.
                log.DebugFormat("KMWSDLHypasController.GetInstalledApplications {0} {1}", ex.ToString(), ex.StackTrace);
                return null;
            }
        }


        /// <summary>
        /// Makes a single status query with no polling, for callers that want to poll an install id
        /// themselves. Returns null on failure.
        /// </summary>
        public HyPasResult CheckInstallationStatus(int id)
        {
            try
            {
                HyPasResult result = new HyPasResult();
                check_hypas_application_install_statusRequest check_hypas_application_install_statusRequest = new Teldatra.Server.Device.check_hypas_application_install_statusRequest();
                check_hypas_application_install_statusRequest.id = id;
                check_hypas_application_install_statusResponse check_hypas_application_install_statusResponse = activeClient.check_hypas_application_install_status(check_hypas_application_install_statusRequest);
                result.ApplicationNumber = check_hypas_application_install_statusResponse.application_number;
                result.InstallStatus = check_hypas_application_install_statusResponse.install_status;
                result.resultCode = check_hypas_application_install_statusResponse.result.ToString();
                return result;
            }
            catch (System.Exception ex)
            {
                log.DebugFormat("KMWSDLHypasController.CheckInstallationStatus {0}", ex.ToString());
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(0, 28, "", String.Format("KMWSDLHypasController.CheckInstallationStatus {0}", ex.ToString()), "");
                return null;
            }

        }

        /// <summary>
        /// The result holds only the device's result code. Returns null if the call throws.
        /// </summary>
        public HyPasResult Deactivate(string applicationNumber)
        {
            try
            {
                HyPasResult result = new HyPasResult();
                deactivate_hypas_applicationRequest deactivate_hypas_applicationRequest = new Teldatra.Server.Device.deactivate_hypas_applicationRequest();
                deactivate_hypas_applicationRequest.application_number = applicationNumber;
                deactivate_hypas_applicationResponse deactivate_hypas_applicationResponse = activeClient.deactivate_hypas_application(deactivate_hypas_applicationRequest);
                result.resultCode = deactivate_hypas_applicationResponse.result.ToString();
                return result;
            }
            catch (System.Exception ex)
            {
                log.DebugFormat("KMWSDLHypasController.Deactivate {0}", ex.ToString());
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(0, 28, "", String.Format("KMWSDLHypasController.Deactivate {0}", ex.ToString()), "");
                return null;
            }
        }


        /// <summary>
        /// Delegates to the full constructor with fixed login values.
        /// </summary>
        public KMWSDLHypasController(string deviceIP) : this(deviceIP, "Admin", "Admin")
        {
        }
        /// <summary>
        /// The constructor never throws. If the login or either client setup fails, the exception
        /// is only logged, the remaining steps are skipped and activeClient stays null. Every later
        /// call then fails into its own catch block and returns false, -1 or null.
        /// </summary>
        public KMWSDLHypasController(string deviceIP, string username, string password)
        {

            try
            {
                DeviceIP = deviceIP;

                // The boolean selects local rather than network authentication on the device.
                login_systemResponse sysResponse = Login(deviceIP, username, password, true);

                InitHttpClient(deviceIP);
                // The same login token is attached to both clients. That lets a later switch to
                // HTTPS go ahead without logging in again.
                Privovio.Bravalia.AuthenticationAuthorization.WsseSecurity.AttachSecurityHeader(sysResponse.usertoken.token, wsdlServiceClient.InnerChannel);

                InitHttpsClient(deviceIP);
                Privovio.Bravalia.AuthenticationAuthorization.WsseSecurity.AttachSecurityHeader(sysResponse.usertoken.token, wsdlServiceClientHttps.InnerChannel);


                // The active client is chosen only after both clients exist, so a fallback to
                // HTTPS during the probe below always has a target.
                activeClient = wsdlServiceClient;// Use regular http unless we get a 'Protocol Exception' error, meaning that we need to use https

                log.DebugFormat("KMWSDLHypasController ctor {0}", sysResponse.result.ToString());
                log.DebugFormat("KMWSDLHypasController ctor attach security header {0}", "done");

                // This is the transport probe; its return value is ignored. A ProtocolException
                // inside it leaves the instance already switched to HTTPS.
                GetDeviceHypasCount();

            }
            catch (System.Exception ex)
            {
                log.DebugFormat("KMWSDLHypasController constructor {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Builds the plain HTTP client by hand. The named configuration entry is used only to read
        /// its endpoint address, with the host replaced by the device address.
        /// </summary>
        private void InitHttpClient(string deviceIP)
        {
            System.ServiceModel.Channels.HttpTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpTransportBindingElement();
            httpBindingElement.TransferMode = System.ServiceModel.TransferMode.Buffered;
            httpBindingElement.UseDefaultWebProxy = true;
            // Allows responses of up to 100,000,000 bytes in one buffered message, so a large
            // response isn't rejected by the transport's default limit.
            httpBindingElement.MaxReceivedMessageSize = 100000000;

            System.ServiceModel.Channels.MtomMessageEncodingBindingElement mtomBindingElement = new System.ServiceModel.Channels.MtomMessageEncodingBindingElement();
            mtomBindingElement.MaxBufferSize = 65536;
            mtomBindingElement.MaxReadPoolSize = 65536;
            mtomBindingElement.MaxWritePoolSize = 65536;
            // MTOM encoding with SOAP 1.2 and WS-Addressing (August 2004) is the message format
            // this binding expects. InitHttpsClient repeats exactly the same encoder settings, so
            // a change to one should be copied to the other.
            mtomBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.Soap12WSAddressingAugust2004;
            mtomBindingElement.ReaderQuotas.MaxStringContentLength = 65536;
            mtomBindingElement.WriteEncoding = System.Text.Encoding.UTF8;
            System.ServiceModel.Channels.CustomBinding binding = new System.ServiceModel.Channels.CustomBinding(mtomBindingElement, httpBindingElement);
            // Each request may take up to 2 minutes to send before it times out; this covers
            // uploading large install files.
            binding.SendTimeout = new TimeSpan(0, 2, 0);
            ChannelFactory<hypas_application_managementChannel> factory = new ChannelFactory<hypas_application_managementChannel>("HypasApplicationBasic");
            // The host in the configured address is swapped for the device address while the
            // scheme, port and path are kept.
            EndpointAddress endpoint = GetEndpoint(factory.Endpoint.Address, deviceIP);
            this.wsdlServiceClient = new hypas_application_managementClient(binding, endpoint);
        }

        /// <summary>
        /// Identical to InitHttpClient except for the HTTPS transport, the configuration entry name
        /// and the certificate settings on the new client.
        /// </summary>
        private void InitHttpsClient(string deviceIP)
        {
            System.ServiceModel.Channels.HttpsTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
            httpBindingElement.TransferMode = System.ServiceModel.TransferMode.Buffered;
            httpBindingElement.UseDefaultWebProxy = true;
            httpBindingElement.MaxReceivedMessageSize = 100000000;

            System.ServiceModel.Channels.MtomMessageEncodingBindingElement mtomBindingElement = new System.ServiceModel.Channels.MtomMessageEncodingBindingElement();
            mtomBindingElement.MaxBufferSize = 65536;
            mtomBindingElement.MaxReadPoolSize = 65536;
            mtomBindingElement.MaxWritePoolSize = 65536;
            mtomBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.Soap12WSAddressingAugust2004;
            mtomBindingElement.ReaderQuotas.MaxStringContentLength = 65536;
            mtomBindingElement.WriteEncoding = System.Text.Encoding.UTF8;
            System.ServiceModel.Channels.CustomBinding binding = new System.ServiceModel.Channels.CustomBinding(mtomBindingElement, httpBindingElement);
            binding.SendTimeout = new TimeSpan(0, 2, 0);
            ChannelFactory<hypas_application_managementChannel> factory = new ChannelFactory<hypas_application_managementChannel>("HypasApplicationHTTPS");
            EndpointAddress endpoint = GetEndpoint(factory.Endpoint.Address, deviceIP);
            this.wsdlServiceClientHttps = new hypas_application_managementClient(binding, endpoint);
            //Devices are addressed by IP and present their own certificates; accept them for this channel only
            try
            {
                // Certificate validation is disabled and revocation is not checked, and only on
                // this client's credentials, not process-wide.
                this.wsdlServiceClientHttps.ClientCredentials.ServiceCertificate.SslCertificateAuthentication = new X509ServiceCertificateAuthentication
                {
                    CertificateValidationMode = X509CertificateValidationMode.None,
                    RevocationMode = X509RevocationMode.NoCheck
                };
            }
            catch (NotImplementedException)
            {
                // Mono has no per-channel certificate check: there the device's certificate is checked as any other.
            }
        }


        /// <summary>
        /// Despite its name, url is a host. The method returns the device's login response, and the
        /// caller reads the token from it with no check of its result code.
        /// </summary>
        private login_systemResponse Login(string url, string username, string password, bool isLocalAuthentication)
        {
            IPAddress ip;
            // if ip address, check IP V6
            if (IPAddress.TryParse(url, out ip) && ip.AddressFamily == AddressFamily.InterNetworkV6)
            {
                // An IPv6 literal must be wrapped in square brackets to serve as the host part of
                // a URL. IPv4 addresses and host names pass through unchanged.
                url = "[" + url + "]";
            }

            var webServiceAuth = new Privovio.Bravalia.AuthenticationAuthorization.AuthenticationAuthorizationService();
            // Redirection works only if the service's default URL contains the loopback literal.
            // Otherwise the Replace call changes nothing and the login goes to the default URL.
            webServiceAuth.Url = webServiceAuth.Url.Replace("127.0.0.1", url);
            Privovio.Bravalia.AuthenticationAuthorization.login_systemRequest loginSysRequest = new Privovio.Bravalia.AuthenticationAuthorization.login_systemRequest();
            loginSysRequest.authentication_methodSpecified = true;
            if (isLocalAuthentication)
            {

                loginSysRequest.authentication_method = Privovio.Bravalia.AuthenticationAuthorization.AUTHENTICATION_TYPE.LOCAL_AUTHENTICATION;
            }
            else
            {
                loginSysRequest.authentication_method = Privovio.Bravalia.AuthenticationAuthorization.AUTHENTICATION_TYPE.NETWORK_AUTHENTICATION;
            }
            loginSysRequest.userid = username;
            // The password is not sent as given; it is first passed through the PasswordEncrypt
            // helper together with the username.
            loginSysRequest.password = new PasswordEncrypt().getPasswordString(username, password);
            return webServiceAuth.login_system(loginSysRequest);
        }


        /// <summary>
        /// Returns null for a null address. Otherwise it rewrites the host when host is not null
        /// and the port when port is above 0; the default of -1, and 0, keep the configured port.
        /// </summary>
        EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1)
        {
            if (endpointAddress == null)
            {
                return null;
            }

            var builder = new UriBuilder(endpointAddress.Uri);
            var changed = false;
            if (host != null)
            {
                builder.Host = host;
                changed = true;
            }

            if (port > 0)
            {
                builder.Port = port;
                changed = true;
            }

            // When neither the host nor the port was changed, the original EndpointAddress
            // instance is returned as is rather than rebuilt.
            return changed ? new EndpointAddress(builder.Uri) : endpointAddress;
        }

    }
}
