/*
 * One FennoNo version of the steps schema and the upgrade steps it lists.
 */
namespace FennoNo.CSharp.Library.DbDriver.Database.StepsConfig
{
    public class ConfigurationVersion
    {
        public string FennonoVersion { get; set; }
        public List<ConfigurationStep> steps { get; set; } = new List<ConfigurationStep>();
    }
}
