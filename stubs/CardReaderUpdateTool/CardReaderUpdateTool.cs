// Stand-in for the TWN4 CardReaderUpdateTool (device tool that updates a printer's TWN4 card reader firmware; can't be had): the folder
// check does its work on the configured folders; the update itself can't run here, so SetUpCardReader reports it failed and touches no device.
using System;
using System.IO;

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

    /// <summary>Sets up the card reader of a printer (stand-in: the tool can't be had, nothing is set up).</summary>
    public class ICardReaderUpdateController
    {
        public SetupResultEntry SetUpCardReader(DeviceInformationEntry deviceInfo, ConfigInformationEntry configInfo)
        {
            return new SetupResultEntry { Result = ResultCodeType.FAILED, Version = string.Empty };
        }
    }
}
