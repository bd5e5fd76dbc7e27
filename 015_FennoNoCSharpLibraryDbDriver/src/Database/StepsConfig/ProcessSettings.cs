/*
 * The steps schema (JSON): the versions with their upgrade steps, the oldest database version that can be
 * upgraded and the commands run before and after an upgrade.
 */
namespace FennoNo.CSharp.Library.DbDriver.Database.StepsConfig
{
    public class ProcessSettings
    {
        public List<ConfigurationVersion> configurationVersion { get; set; } = new List<ConfigurationVersion>();
        public string minimalSupportedDbVersion { get; set; }
        public UpgradeCommands upgradeCommands { get; set; }
    }

    public class UpgradeCommands
    {
        public List<Command> beforeUpgrade { get; set; }
        public List<Command> afterUpgrade { get; set; }
    }
}
