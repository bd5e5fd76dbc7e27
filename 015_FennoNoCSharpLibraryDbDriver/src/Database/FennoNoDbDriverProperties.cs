/*
 * What both database drivers share: the provider they run SQL through, the log query builder, the creation helper,
 * the source paths and the steps schema read from SourcePath.StepsSchema when first needed.
 */
using FennoNo.CSharp.Library.DbDriver.Database.StepsConfig;
using FennoNo.CSharp.Library.DbDriver.Providers;
using Newtonsoft.Json;

namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public abstract class FennoNoDbDriverProperties
    {
        protected IDatabaseProvider dbFunctionProvider;
        protected QueryFennoNoDb queryFennoNoDb;
        protected CreateDbHelper createDbHelper;

        private UpgradeSourcePath sourcePath;
        private ProcessSettings settings;

        public UpgradeSourcePath SourcePath
        {
            get => sourcePath;
            set
            {
                sourcePath = value;
                settings = null;
            }
        }

        public bool IsMainDatabase { get; set; }

        public bool IsMaster { get; set; }

        protected ProcessSettings processSettings =>
            settings ??= JsonConvert.DeserializeObject<ProcessSettings>(File.ReadAllText(SourcePath.StepsSchema));

        public string GetConnectionString()
        {
            return dbFunctionProvider.GenerateConnectionString(true);
        }

        protected abstract Task CreateProceduresAsync();
    }
}
