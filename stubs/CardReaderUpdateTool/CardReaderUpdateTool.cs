// Replacement for the TWN4 CardReaderUpdateTool (device tool that sets up a printer's TWN4 card reader; can't be had): checks the
// configured folders, then, through the Kmnv device SDK, checks the printer's serial number and installs and activates the card reader's
// HyPAS package on it (the reader firmware in FWFolderPath is the HyPAS application's to hand to the reader).
using System;
using System.IO;
using System.Linq;
using Kmnv.Core.Adaptors;
using Kmnv.Device.Controllers.HyPASController;
using Kmnv.Device.Controllers.HyPASController.Types;

namespace CardReaderUpdateTool
{
    public enum ResultCodeType
    {
        SUCCEED,
        FAILED
    }

    public enum AuthenticationType
    {
        LOCAL_AUTHENTICATION,
        NETWORK_AUTHENTICATION
    }

    /// <summary>Where the card reader firmware and the HyPAS package lie, and the timeout (seconds) of a setup.</summary>
    public class ConfigInformationEntry
    {
        public string FWFolderPath { get; set; }
        public string HyPASFolderPath { get; set; }
        public string Timeout { get; set; }
    }

    /// <summary>The printer whose card reader is set up and the device user to log in with.</summary>
    public class DeviceInformationEntry
    {
        public string LoginName { get; set; }
        public string LoginPassword { get; set; }
        public string Ipaddress { get; set; }
        public string SerialNumber { get; set; }
        public AuthenticationType AuthType { get; set; }
    }

    public class SetupResultEntry
    {
        public ResultCodeType Result { get; set; }
        public string Version { get; set; }
    }

    /// <summary>Checks that a setup can run: both folders exist and hold files, the timeout is a positive number.</summary>
    public class ICardReaderUpdateFolderChecker
    {
        public ResultCodeType IsExectuable(ConfigInformationEntry configInfo)
        {
            int timeout;
            bool ready = configInfo != null
                && HasFiles(configInfo.FWFolderPath) && HasFiles(configInfo.HyPASFolderPath)
                && int.TryParse(configInfo.Timeout, out timeout) && timeout > 0;
            return ready ? ResultCodeType.SUCCEED : ResultCodeType.FAILED;
        }

        private static bool HasFiles(string folder)
        {
            return !string.IsNullOrEmpty(folder) && Directory.Exists(folder) && Directory.GetFiles(folder).Length > 0;
        }
    }

    /// <summary>Sets up the card reader of a printer: the first package (by name) of HyPASFolderPath replaces the same-named
    /// application on the printer and runs; the version is the one the printer then lists for it.</summary>
    public class ICardReaderUpdateController
    {
        public SetupResultEntry SetUpCardReader(DeviceInformationEntry deviceInfo, ConfigInformationEntry configInfo)
        {
            var failed = new SetupResultEntry { Result = ResultCodeType.FAILED, Version = string.Empty };
            var device = new AdaptorParams(deviceInfo.Ipaddress);
            var serial = (Kmnv.Device.Controllers.DeviceController.RequestResult)Kmnv.Device.Controllers.DeviceController.DeviceController
                .GetController(null, device).GetProperty(5012);
            if (serial.StringValue != deviceInfo.SerialNumber) return failed;

            string package = Directory.GetFiles(configInfo.HyPASFolderPath).OrderBy(f => f, StringComparer.Ordinal).First();
            string name = CommonHyPasController.GetPackageInfo(package).Name;
            var user = new UserValue(deviceInfo.LoginName, deviceInfo.LoginPassword) { NetworkAuthentication = deviceInfo.AuthType == AuthenticationType.NETWORK_AUTHENTICATION };
            var hypas = HyPASController.GetController(user, device, 1, int.Parse(configInfo.Timeout));
            foreach (var old in hypas.GetInstalledApplications().Where(a => a.ApplicationName == name))
            {
                if (hypas.Uninstall(old.ApplicationID, null).Result != 0) return failed;
            }
            if (hypas.Install(package, null).Result != 0) return failed;
            var installed = hypas.GetInstalledApplications().Single(a => a.ApplicationName == name);
            if (hypas.Activate(deviceInfo.SerialNumber, installed.ApplicationID, null, null, true).Result != 0) return failed;
            return new SetupResultEntry { Result = ResultCodeType.SUCCEED, Version = installed.ApplicationVersion };
        }
    }
}
