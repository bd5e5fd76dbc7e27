/*
 * One upgrade step: the version it brings the database to, its SQL script (may be empty), whether the PHP
 * upgrader runs for it, and the versions that already carry its changes.
 */
namespace FennoNo.CSharp.Library.DbDriver.Database.StepsConfig
{
    public class ConfigurationStep
    {
        public string ScriptVersion { get; set; }
        public string ScriptFilename { get; set; } = string.Empty;
        public bool RunPHPUpgrade { get; set; }
        public List<string> BackportedVersion { get; set; } = new List<string>();
    }
}
