/*
 * Calls into the product's own back end through its console program (Constants.PhpCliPath), the
 * same program that runs "db:clean" and the upgrade steps. An API call is
 * "api:<operation> <action> <request file>": the action object goes to the console as JSON in a
 * temporary file and the console writes the answer, the same action object as JSON, on its output.
 * The other calls are plain console commands.
 */
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.Interface;
using Newtonsoft.Json;
using Sellerex;
using Sellerex.IO;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI
{
    public static class FennoNoNewApi
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(FennoNoNewApi));

        public enum Operation
        {
            Get,
            Set,
            GetScripting,
            SetScripting,
            adminPwdCheck
        }

        public static bool UpdateExternalSettingsRunning { get; private set; }

        public static async Task<T> CallAsync<T>(Operation operation, T actionObject) where T : IActionObject
        {
            using var request = new TemporaryFile();
            await System.IO.File.WriteAllTextAsync(request.FullName, JsonConvert.SerializeObject(actionObject));

            var result = await RunAsync($"api:{operation} {actionObject.ActionName} \"{request.FullName}\"");
            result.EnsureSuccessResult();

            return string.IsNullOrWhiteSpace(result.Output) ? actionObject : JsonConvert.DeserializeObject<T>(result.Output);
        }

        public static Task<BackUp> GetSourcesBackUpAsync(string dbName) => CallAsync(Operation.Get, new BackUp { dbName = dbName });

        public static Task InsertLogAsync(DatabaseLog databaseLog) => CallAsync(Operation.Set, databaseLog);

        public static async Task<List<ServicePorts>> GetServicesPortsAsync() => (await CallAsync(Operation.Get, new ServicesPorts())).services;

        /// <summary>Writes the environment (data and jobs folders, database) the back end reads.</summary>
        public static async Task InitEnvironmentAsync() => (await RunAsync("env:init")).EnsureSuccessResult();

        /// <summary>Regenerates the services' configuration from the database; startPm also starts the print manager.</summary>
        public static async Task UpdateExternalSettingsAsync(bool startPm)
        {
            UpdateExternalSettingsRunning = true;
            try
            {
                (await RunAsync("settings:update" + (startPm ? " --start-pm" : string.Empty))).EnsureSuccessResult();
            }
            finally
            {
                UpdateExternalSettingsRunning = false;
            }
        }

        public static async Task CreateCertAsync() => (await RunAsync("cert:create")).EnsureSuccessResult();

        /// <summary>Collects logs and settings of the given time span into the zip file.</summary>
        public static Task<ProcessResult> GenerateDataForSupport(DateTime fromTimestamp, DateTime toTimestamp, string filePath) =>
            RunAsync($"support:generate {fromTimestamp:yyyy-MM-ddTHH:mm:ss} {toTimestamp:yyyy-MM-ddTHH:mm:ss} \"{filePath}\"");

        private static Task<ProcessResult> RunAsync(string arguments)
        {
            log.Debug("Calling the back end: " + arguments);
            return ProcessRunner.RunAsync(Constants.PhpCliPath, arguments, waitForResult: true);
        }
    }
}
