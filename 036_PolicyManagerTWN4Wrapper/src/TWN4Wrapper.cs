/*
 * Runs a card-reader setup for one device, guarded by app settings. StartSetupRequest reads the
 * TWN4 settings and returns at once unless the feature is enabled. It copies the folder paths and
 * timeout into the shared configInfo field, and IsExecutable checks them through the folder
 * checker. Only when that check reports SUCCEED does it fill deviceInfo and call the update
 * controller, whose result and version become strings in a SetupResult.
 */
using System;
using log4net;
using System.Configuration;
using CardReaderUpdateTool;

namespace PolicyManager.TWN4Wrapper
{
    /// <summary>
    /// Carries the setup outcome and version back to the caller as plain strings.
    /// </summary>
    public class SetupResult
    {
        private string result;

        public string Result
        {
            get { return result; }
            set { result = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }

    public class TWN4Wrapper
    {
        public SetupResult StartSetupRequest(string deviceIP,
            string deviceUsername,
            string devicePassword,
            bool deviceLocalAuth,
            string deviceSerial)
        {
            SetupResult returnValue = new SetupResult();

            // These "unknown" defaults are what the caller gets if the folder check fails or any
            // exception is caught.
            returnValue.Result = "unknown";
            returnValue.Version = "unknown";

            try
            {
                string enabled = ConfigurationManager.AppSettings["TWN4.Enabled"];

                string fwFolder = ConfigurationManager.AppSettings["TWN4.FWFolderPath"];

                string hypasFolder = ConfigurationManager.AppSettings["TWN4.HyPASFolderPath"];

                String timeout = ConfigurationManager.AppSettings["TWN4.Timeout"];

                String authType = "NETWORK_AUTHENTICATION";
                if (deviceLocalAuth == true)
                    authType = "LOCAL_AUTHENTICATION";

                _log.DebugFormat("PolicyManager TWN4Wrapper StartSetupRequest parameters: fwFolder {0}, hypasFolder {1}, timeout {2}, authType {3}, twn4Enabled {4}", fwFolder, hypasFolder, timeout, authType, enabled);

                // Only the exact string "1" enables the feature, so a missing key (null) or "true"
                // also returns here, with an empty version.
                if (enabled != "1")
                {
                    returnValue.Result = "twn4 feature not enabled in app config";
                    returnValue.Version = "";
                    return returnValue;
                }

                // Must run before IsExecutable, which checks this configInfo field rather than its
                // own arguments.
                configInfo.FWFolderPath = fwFolder;
                configInfo.HyPASFolderPath = hypasFolder;
                configInfo.Timeout = timeout;

                bool isExecutable = IsExecutable(fwFolder, hypasFolder, timeout);

                if (isExecutable)
                {
                    deviceInfo.LoginName = deviceUsername;
                    deviceInfo.LoginPassword = devicePassword;
                    deviceInfo.Ipaddress = deviceIP;
                    deviceInfo.SerialNumber = deviceSerial;
                    if (deviceLocalAuth)
                    {
                        deviceInfo.AuthType = AuthenticationType.LOCAL_AUTHENTICATION;
                    }
                    else
                    {
                        deviceInfo.AuthType = AuthenticationType.NETWORK_AUTHENTICATION;
                    }
                    
                    // The password is logged as "***" instead of its value.
                    _log.DebugFormat("PolicyManager TWN4Wrapper StartSetupRequest parameters: deviceUsername {0}, devicePassword {1}, deviceIP {2}, deviceSerial {3}, AuthType {4}", deviceUsername, "***", deviceIP, deviceSerial, deviceInfo.AuthType);

                    var tool = new ICardReaderUpdateController();
                    var result = tool.SetUpCardReader(deviceInfo, configInfo);

                    returnValue.Result = result.Result.ToString();
                    returnValue.Version = result.Version.ToString();
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so the caller still gets a result,
                // possibly the defaults.
                _log.Debug($"PolicyManager TWN4Wrapper StartSetupRequest exception: {string.Empty}.", e);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns true only when the checker reports SUCCEED; the three arguments are used only
        /// for logging, and an exception gives false.
        /// </summary>
        private bool IsExecutable(string fwFolderPath, string hypasFolderPath, string timeout)
        {
            _log.DebugFormat("PolicyManager TWN4Wrapper IsExecutable variables {0} {1} {2}", fwFolderPath, hypasFolderPath, timeout);

            var tool = new ICardReaderUpdateFolderChecker();
            try
            {
                ResultCodeType retVal = tool.IsExectuable(configInfo);

                _log.DebugFormat("PolicyManager TWN4Wrapper IsExecutable result {0}", retVal.ToString());

                if (retVal == ResultCodeType.SUCCEED)
                    return true;
            }
            catch (Exception e)
            {
                _log.Debug($"PolicyManager TWN4Wrapper IsExecutable exception: {string.Empty}.", e);
            }

            return false;
        }

        static readonly ILog _log = LogManager.GetLogger(typeof(TWN4Wrapper));
        /// <summary>
        /// Both entries belong to the instance and are overwritten on each StartSetupRequest call.
        /// </summary>
        ConfigInformationEntry configInfo = new ConfigInformationEntry();
        DeviceInformationEntry deviceInfo = new DeviceInformationEntry();
    }
}
