/*
 * Adapts a Kmnv HyPAS controller to IHypasToDeviceController for one device. The constructor turns
 * an SNMP settings dictionary into adaptor parameters through BuildAdaptorsParams and obtains the
 * underlying controller, which every device operation then shares through mController. Each
 * operation calls that controller and catches its exceptions, logging them and returning a failure
 * value instead of throwing. Install, Activate and Uninstall also map the numeric result and
 * reason codes to strings with ConvertResult and ConvertReason. If construction fails, mController
 * stays null, and later calls end up in those catch blocks.
 */
using Kmnv.Core.Adaptors.Snmp;
using Kmnv.Core.Adaptors;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AllHypas
{
    public partial class KNVHypasController : IHypasToDeviceController
    {
        // Default SNMP community string.
        public const string SNMP_DEFAULT_COMMUNITY = "public";

        // The fixed IPP path passed to the device.
        private const string IPPPATH = "/printers/lp1";

        /// <summary>
        /// Assigned only in the full constructor; it stays null when BuildAdaptorsParams or
        /// GetController throws, so each method's call on it then throws NullReferenceException,
        /// which that method's catch turns into its failure value.
        /// </summary>
        private
            Kmnv.Device.Controllers.HyPASController.IHyPasController
                mController;

        /// <summary>
        /// Passes "Admin" as both username and password to the credentials overload, which in turn
        /// fixes the poll interval at 10 and the poll timeout at 30.
        /// </summary>
        public KNVHypasController(
            string deviceIP,
            Dictionary<string,
            string> snmpSettings
        ) : this(deviceIP, "Admin", "Admin", snmpSettings)
        {
        }

        /// <summary>
        /// Adds pollInterval 10 and pollTimeout 30 and forwards everything unchanged to the full
        /// constructor.
        /// </summary>
        public KNVHypasController(
            string deviceIP,
            string username,
            string password,
            Dictionary<string, string> snmpSettings
        ) : this(deviceIP, username, password, 10, 30, snmpSettings)
        {
        }

        /// <summary>
        /// Field initializers run before any constructor body, so log is ready for the
        /// constructor's catch and for BuildAdaptorsParams.
        /// </summary>
        private ILog log =
            LogManager.GetLogger(typeof(KNVHypasController));

        public KNVHypasController(
            string deviceIP,
            string username,
            string password,
            int pollInterval,
            int pollTimeout,
            Dictionary<string,
            string> snmpSettings
        )
        {
            // Every exception here is logged and swallowed, so construction never throws; callers
            // learn of the failure only through the failure values later calls return.
            try
            {
                // Set before anything that can throw, so DeviceIP keeps the given address even
                // when the rest of construction fails.
                DeviceIP = deviceIP;

                Kmnv.Device.Controllers.HyPASController.Types.UserValue user =
                    new Kmnv.Device.Controllers.HyPASController.Types.UserValue(
                        username,
                        password
                    );
                Kmnv.Core.Adaptors.AdaptorParams adapterParams =
                    BuildAdaptorsParams(deviceIP, snmpSettings);
                // Overrides the 20000 default that BuildAdaptorsParams assigns: with no settings
                // or no SNMP_TIMEOUT key the timeout becomes 15000, while a present SNMP_TIMEOUT
                // keeps its converted value, or 20000 if conversion failed.
                if (snmpSettings == null || !snmpSettings.ContainsKey("SNMP_TIMEOUT"))
                    adapterParams.AdaptorSnmpParams.Timeout = 15000;
                // pollInterval and pollTimeout pass straight through; the returned controller is
                // the one all later calls use.
                mController =
                    Kmnv.Device.Controllers.HyPASController.HyPASController.GetController(
                        user,
                        adapterParams,
                        pollInterval,
                        pollTimeout
                    );
            }
            catch (Exception ex)
            {
                log.Error("KNVHypasController: error creating controller", ex);
            }
        }

        public string DeviceIP { get; set; }

        public bool ContactDevice()
        {
            return true;
        }

        /// <summary>
        /// Get HyPAS Count on Device
        /// </summary>
        public int GetDeviceHypasCount()
        {
            try
            {
                List<
                    Kmnv.Device.Controllers.HyPASController.Types.ApplicationValue
                > lstApps =
                        mController.GetInstalledApplications();
                // The count of every entry the underlying controller returns, with no filtering by
                // application state.
                return lstApps.Count;
            }
            catch (Exception ex)
            {
                log.DebugFormat(
                    "KNVHypasController.GetDeviceHypasCount {0}",
                    ex.ToString()
                    );
            }
            // Reached only after an exception, so a failed query and a device with zero
            // applications both yield 0.
            return 0;
        }

        /// <summary>
        /// Installs a hypas to a device
        /// </summary>
        public HyPasResult Install(string file)
        {
            try
            {
                HyPasResult resultObj = new HyPasResult();
                // Sends the file path together with the fixed IPPPATH.
                Kmnv.Device.Controllers.HyPASController.Types.HyPasResult
                    hResult =
                        mController.Install(
                            file,
                            IPPPATH
                        );
                // For example, Result 0 with Reason 0 becomes resultCode "Success" and Reason
                // "None".
                resultObj.resultCode = ConvertResult(hResult.Result);
                resultObj.Reason = ConvertReason(hResult.Reason);
                log.DebugFormat(
                    "KNVHypasController.Install result: {0};  reason: {1}",
                    resultObj.resultCode,
                    resultObj.Reason
                );
                return resultObj;
            }
            catch (Exception ex)
            {
                log.DebugFormat(
                    "KNVHypasController.Install {0}",
                    ex.ToString()
                    );
                // These are the same strings that ConvertResult(1) and ConvertReason's default
                // produce, so a caller cannot tell a thrown exception from a device-reported
                // failure with an unmapped reason.
                return new HyPasResult()
                {
                    resultCode = "Failed",
                    Reason = "Unknown"
                };
            }
        }

        public HyPasResult Activate(
            int installID,
            string serialNumber,
            string applicationId,
            string activationCode,
            string ippPath,
            string licenseType,
            bool isAfterInstall
        )
        {
            try
            {
                HyPasResult resultObj = new HyPasResult();
                // Forwards serialNumber, applicationId, activationCode and isAfterInstall together
                // with the fixed IPPPATH.
                Kmnv.Device.Controllers.HyPASController.Types.HyPasResult
                    hResult = mController.Activate(
                        serialNumber,
                        applicationId,
                        activationCode,
                        IPPPATH,
                        isAfterInstall
                    );
                resultObj.Reason = ConvertReason(hResult.Reason);
                resultObj.resultCode = ConvertResult(hResult.Result);
                return resultObj;
            }
            catch (Exception ex)
            {
                log.DebugFormat(
                    "KNVHypasController.Activate {0}",
                    ex.ToString()
                    );
            }
            // Reached only when the try block threw; it returns the same failure value as Install
            // and Uninstall.
            return new HyPasResult()
            {
                resultCode = "Failed",
                Reason = "Unknown"
            };
        }

        public HyPasResult Uninstall(string applicationId, string ippPath)
        {
            try
            {
                HyPasResult resultObj = new HyPasResult();
                Kmnv.Device.Controllers.HyPASController.Types.HyPasResult
                    hResult = mController.
                        Uninstall(
                            applicationId,
                            IPPPATH
                        );
                resultObj.Reason = ConvertReason(hResult.Reason);
                resultObj.resultCode = ConvertResult(hResult.Result);
                return resultObj;
            }
            catch (Exception ex)
            {
                log.DebugFormat(
                    "KNVHypasController.Uninstall {0}",
                    ex.ToString()
                    );
            }
            return new HyPasResult()
            {
                resultCode = "Failed",
                Reason = "Unknown"
            };
        }

        public List<HyPasApplication> GetInstalledApplications()
        {
            // Created before the try, so a successful query with no applications returns an empty
            // list rather than null.
            List<HyPasApplication> list = new List<HyPasApplication>();
            try
            {
                List<
                    Kmnv.Device.Controllers.HyPASController.Types.ApplicationValue
                > lstApps =
                        mController.GetInstalledApplications();

                foreach (
                    Kmnv.Device.Controllers.HyPASController.Types.ApplicationValue
                    appVal
                    in lstApps
                )
                {
                    HyPasApplication hApp = new HyPasApplication();
                    hApp.ApplicationNumber = appVal.ApplicationID;
                    hApp.ApplicationName = appVal.ApplicationName;
                    // The state is passed on as the ToString text of the underlying value.
                    hApp.ApplicationState = appVal.ApplicationState.ToString();
                    hApp.Version = appVal.ApplicationVersion;
                    list.Add(hApp);
                }
            }
            catch (Exception)
            {
                // Any failure, including one partway through the mapping loop, returns null
                // instead of the partial list, so callers must handle null as well as an empty
                // list.
                return null;
            }
            return list;
        }

        /// <summary>
        /// Static and independent of mController, so package information can be read from a file
        /// path without a device or a successful constructor.
        /// </summary>
        public static Kmnv.Device.Controllers.HyPASController.PkgInfo GetPackageVersion(
            string path
        )
        {
            return Kmnv.Device.Controllers.HyPASController.CommonHyPasController.GetPackageInfo(
                path
            );
        }

        /// <summary>
        /// Called by the constructor
        /// </summary>
        private Kmnv.Core.Adaptors.AdaptorParams BuildAdaptorsParams(
            string ip,
            Dictionary<string, string> snmpSetting
        )
        {
            // Each setting follows the same pattern: assign a default, then look the key up with
            // First inside its own try block. A missing key (InvalidOperationException), a null
            // dictionary (ArgumentNullException) or a failed conversion is swallowed, and the
            // default stays. Only exceptions thrown outside those inner blocks reach the outer
            // catch, which logs and rethrows to the constructor.
            try
            {
                AdaptorParams ret = new Kmnv.Core.Adaptors.AdaptorParams(
                    ip
                );
                SnmpParams snmp = ret.AdaptorSnmpParams;
                snmp.Timeout = 20000;
                try
                {
                    string tmpValue =
                        snmpSetting.First((o) => o.Key == "SNMP_TIMEOUT").Value;
                    // Convert.ToInt32 throws FormatException on a non-numeric string, so "abc"
                    // leaves 20000 in place, while a null value converts to 0.
                    snmp.Timeout = Convert.ToInt32(tmpValue);
                }
                catch (Exception)
                {
                }
                snmp.Retry = 2;
                try
                {
                    string tmpValue =
                        snmpSetting.First((o) => o.Key == "SNMP_RETRY").Value;
                    snmp.Retry = Convert.ToInt32(tmpValue);
                }
                catch (Exception)
                {
                }
                snmp.Protocol = SnmpParams.ProtocolVersion.V1;
                try
                {
                    string tmpVersion =
                        snmpSetting.First(
                            (o) => o.Key == "SNMP_VERSION"
                        ).Value;
                    // Only the exact string "1" selects V1; any other value, for example "2" or
                    // "3", selects V3, and a missing key keeps the V1 default.
                    if (tmpVersion == "1")
                    {
                        snmp.Protocol = SnmpParams.ProtocolVersion.V1;
                    }
                    else
                    {
                        snmp.Protocol = SnmpParams.ProtocolVersion.V3;
                    }
                }
                catch (Exception)
                {
                }
                snmp.User = "";
                try
                {
                    string tmpValue =
                        snmpSetting.First(
                            (o) => o.Key == "SNMP_USERNAME"
                        ).Value;
                    // The username is logged as given, while the password and privacy password
                    // below are logged only as "***" when non-empty.
                    log.DebugFormat(
                        "PolicyManagerServer: KNVHypasController.BuildAdaptorsParams: SNMP_USER raw value from FennoNo = [{0}]",
                        tmpValue);
                    snmp.User = tmpValue;
                }
                catch (Exception)
                {
                }
                snmp.Password = "";
                try
                {
                    string tmpValue =
                        snmpSetting.First(
                            (o) => o.Key == "SNMP_PASSWORD"
                        ).Value;
                    log.DebugFormat(
                        "PolicyManagerServer: KNVHypasController.BuildAdaptorsParams: SNMP_PASSWORD raw value from FennoNo = [{0}]",
                        string.IsNullOrEmpty(tmpValue) ? "" : "***");
                    snmp.Password = tmpValue;
                }
                catch (Exception)
                {
                }
                snmp.PrivacyPassword = "";
                try
                {
                    string tmpValue =
                        snmpSetting.First(
                            (o) => o.Key == "SNMP_PRIVACY_PASSWORD"
                        ).Value;
                    log.DebugFormat(
                        "PolicyManagerServer: KNVHypasController.BuildAdaptorsParams: SNMP_PRIVACY_PASSWORD raw value from FennoNo = [{0}]",
                        string.IsNullOrEmpty(tmpValue) ? "" : "***");
                    snmp.PrivacyPassword = tmpValue;
                }
                catch (Exception ex)
                {
                    // This is the only lookup that logs its failure, so a missing
                    // SNMP_PRIVACY_PASSWORD key or a null dictionary writes an error entry on
                    // every construction.
                    log.Error("KNVHypasController.BuildAdaptorsParams: Error reading SNMP_PRIVACY_PASSWORD", ex);
                }
                // When no privacy password was supplied but an authentication password was, the
                // authentication password is reused. For example, SNMP_PASSWORD "abc" with no
                // privacy key gives PrivacyPassword "abc". The key check means that an
                // SNMP_PRIVACY_PASSWORD present with an empty value stays empty.
                if (snmp.PrivacyPassword.Length == 0 &&
                    snmp.Password.Length > 0)
                {
                    if (!snmpSetting.Any(
                            (o) => o.Key == "SNMP_PRIVACY_PASSWORD"
                        )
                       )
                    snmp.PrivacyPassword = snmp.Password;
                }
                snmp.Encryption = SnmpParams.PrivProtocol.PRIV_AES;
                try
                {
                    string tmpValue =
                        snmpSetting.First(
                            (o) => o.Key == "SNMP_ENCRYPTION"
                        ).Value;
                    log.DebugFormat(
                        "PolicyManagerServer: KNVHypasController.BuildAdaptorsParams: SNMP_ENCRYPTION raw value from FennoNo = [{0}]",
                        tmpValue);
                    // Only the exact, case-sensitive "AES" selects AES; any other value, including
                    // "aes", selects DES, and a missing key keeps the AES default.
                    snmp.Encryption =
                        (tmpValue == "AES")
                        ? SnmpParams.PrivProtocol.PRIV_AES
                        : SnmpParams.PrivProtocol.PRIV_DES;
                }
                catch (Exception)
                {
                }
                // MD5 remains only when SNMP_HASH is absent or exactly "MD5"; "SHA" is treated as
                // SHA1, and any unrecognised value, such as lowercase "sha256", falls to SHA256.
                snmp.Hash = SnmpParams.AuthProtocol.MD5;
                try
                {
                    string tmpValue =
                       snmpSetting.First(
                           (o) => o.Key == "SNMP_HASH"
                       ).Value;
                    log.DebugFormat(
                        "PolicyManagerServer: KNVHypasController.BuildAdaptorsParams: SNMP_HASH raw value from FennoNo = [{0}]",
                        tmpValue);
                    switch (tmpValue)
                    {
                        case "MD5":
                            snmp.Hash = SnmpParams.AuthProtocol.MD5;
                            break;
                        case "SHA1":
                        case "SHA":
                            snmp.Hash = SnmpParams.AuthProtocol.SHA1;
                            break;
                        case "SHA224":
                            snmp.Hash = SnmpParams.AuthProtocol.SHA224;
                            break;
                        case "SHA256":
                            snmp.Hash = SnmpParams.AuthProtocol.SHA256;
                            break;
                        case "SHA384":
                            snmp.Hash = SnmpParams.AuthProtocol.SHA384;
                            break;
                        case "SHA512":
                            snmp.Hash = SnmpParams.AuthProtocol.SHA512;
                            break;
                        default:
                            snmp.Hash = SnmpParams.AuthProtocol.SHA256;
                            break;
                    }
                }
                catch (Exception)
                {
                }
                // An empty or null community value keeps "public" rather than clearing it; the
                // same holds for the write community below.
                snmp.ReadCommunity = SNMP_DEFAULT_COMMUNITY;
                try
                {
                    string tmpValue = snmpSetting.First(
                        (o) =>
                            o.Key ==
                            Weldeto.Server.WeldetoConstants.
                                SNMP_SETTING_SNMP_READCOMMUNITY
                    ).Value;
                    if (!string.IsNullOrEmpty(tmpValue))
                    {
                        snmp.ReadCommunity = tmpValue;
                    }
                }
                catch (Exception)
                {
                }
                snmp.WriteCommunity = SNMP_DEFAULT_COMMUNITY;
                try
                {
                    string tmpValue =
                        snmpSetting.First(
                            (o) =>
                                o.Key ==
                                Weldeto.Server.WeldetoConstants.
                                    SNMP_SETTING_SNMP_WRITECOMMUNITY
                        ).Value;
                    if (!string.IsNullOrEmpty(tmpValue))
                    {
                        snmp.WriteCommunity = tmpValue;
                    }
                }
                catch (Exception)
                {
                }
                // authPriv stays unless the value exactly matches one of the two other
                // security-level constants.
                snmp.Level = SnmpParams.SecLevel.authPriv;
                try
                {
                    string tmpValue =
                        snmpSetting.First(
                            (o) =>
                                o.Key ==
                                Weldeto.Server.WeldetoConstants.
                                    SNMP_SETTING_SNMP_SECLEVEL
                        ).Value;
                    if (tmpValue ==
                        Weldeto.Server.WeldetoConstants.
                            SNMP_SETTING_SNMP_SECLEVEL_AUTHNOPRIV)
                    {
                        snmp.Level = SnmpParams.SecLevel.authNoPriv;
                    }
                    else if (tmpValue ==
                             Weldeto.Server.WeldetoConstants.
                                 SNMP_SETTING_SNMP_SECLEVEL_NOAUTHNOPRIV)
                    {
                        snmp.Level = SnmpParams.SecLevel.noAuthNoPriv;
                    }
                    // Runs only when the security-level key exists, and then forces authPriv
                    // whenever the hash is SHA256, overriding a lower requested level. For
                    // example, SNMP_HASH "SHA256" with noAuthNoPriv gives authPriv, but with
                    // SNMP_HASH absent the hash stays MD5 and noAuthNoPriv stands.
                    if (snmp.Hash ==
                        SnmpParams.AuthProtocol.SHA256)
                    {
                        snmp.Level = SnmpParams.SecLevel.authPriv;
                    }
                }
                catch (Exception)
                {
                }

                return ret;
            }
            catch (Exception ex)
            {
                log.DebugFormat("PolicyManagerServer: KNVHypasController.BuildAdaptorsParams: {0}", (ex.ToString() + ex.StackTrace));
                // The bare throw keeps the original stack trace, and the constructor's catch then
                // logs the same exception again at error level.
                throw;
            }
        }

        /// <summary>
        /// Maps codes 0 to 3 to their result names; any other value, such as 4 or -1, gives
        /// "Unknown".
        /// </summary>
        public string ConvertResult(int result)
        {
            switch (result)
            {
                case 2:
                    return "Cancelled";
                case 1:
                    return "Failed";
                case 3:
                    return "No result";
                case 0:
                    return "Success";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Maps codes 0 to 8 to their reason text; for example, 8 gives "Max app reached" and 9
        /// gives "Unknown".
        /// </summary>
        public string ConvertReason(int reason)
        {
            switch (reason)
            {
                case 1:
                    return "Auth error";
                case 5:
                    return "Cancel";
                case 3:
                    return "Device status error";
                case 2:
                    return "Fail IPPS";
                case 8:
                    return "Max app reached";
                case 0:
                    return "None";
                case 7:
                    return "Not Installed";
                case 6:
                    return "Timeout";
                case 4:
                    return "Device not supported";
                default:
                    return "Unknown";
            }
        }
    }
}
