/*
 * Where an upgrade takes its files from: the steps schema, the SQL scripts, the PHP cli, the Firebird tools,
 * the upgrade log and the folder new Firebird databases go to.
 */
namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public class UpgradeSourcePath
    {
        public string StepsSchema { get; set; }
        public string SqlSourceFolder { get; set; }
        public string PhpCliPath { get; set; }
        public string FirebirdBinPath { get; set; }
        public string LogPath { get; set; }
        public string DatabaseFolder { get; set; }

        /// <summary>
        /// The paths by lower-case name, as the %name% placeholders of the steps schema commands spell them.
        /// </summary>
        public IDictionary<string, string> GetAsDictionary()
        {
            return new Dictionary<string, string>
            {
                { "stepsschema", StepsSchema ?? string.Empty },
                { "sqlsourcefolder", SqlSourceFolder ?? string.Empty },
                { "phpclipath", PhpCliPath ?? string.Empty },
                { "firebirdbinpath", FirebirdBinPath ?? string.Empty },
                { "logpath", LogPath ?? string.Empty },
                { "databasefolder", DatabaseFolder ?? string.Empty }
            };
        }
    }
}
