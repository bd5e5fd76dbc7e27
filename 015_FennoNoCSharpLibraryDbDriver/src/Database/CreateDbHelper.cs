/*
 * Runs configured external commands and PHP upgrade scripts against one database, records each
 * command's outcome in an info table, and writes decrypted script files to temporary files. The
 * constructor builds a placeholder dictionary from the upgrade source paths plus the database name
 * and port. ExecuteCommandsAsync uses that dictionary to replace %key% placeholders before it
 * starts each process. The info table type depends on the provider: Firebird, or MSSQL for
 * anything else. PrepareDBInfoAsync creates and migrates that table for non-master databases, and
 * RetryDatabaseConnectionAsync polls the provider until the database answers or ten attempts pass.
 */
using log4net;
using MoreLinq;
using FennoNo.CSharp.Library.DbDriver.Database.DBInfoTable;
using FennoNo.CSharp.Library.DbDriver.Database.StepsConfig;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.CSharp.Library.DbDriver.Providers;
using System.Text.RegularExpressions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Sellerex;

namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public class CreateDbHelper
    {
        /// <summary>
        /// Provider shared by every method; its DbConn supplies the database name and port used in
        /// command placeholders and PHP arguments.
        /// </summary>
        protected IDatabaseProvider dbFunctionProvider;

        /// <summary>
        /// Placeholder values keyed by name; prepareParams lowercases each placeholder before
        /// lookup, so only lower-case keys can ever match.
        /// </summary>
        private readonly Dictionary<string, string> commandsParameters;

        public const string FennoNoScriptFileSignature = "-- FennoNo SQL Header";

        public CreateDbHelper(IDatabaseProvider dbProvider, UpgradeSourcePath sourcePath)
        {
            dbFunctionProvider = dbProvider;

            // Copying means adding dbname and port leaves the returned source dictionary
            // untouched; the copy uses the default case-sensitive comparer.
            commandsParameters = sourcePath != null ? new Dictionary<string, string>(sourcePath.GetAsDictionary()) : new Dictionary<string, string>();
            // Add throws ArgumentException if the source paths already define a dbname or port
            // key.
            commandsParameters.Add("dbname", dbProvider.DbConn.DbName);
            commandsParameters.Add("port", dbProvider.DbConn.Port.ToString());
        }
        public async Task ExecuteCommandsAsync(List<Command> commands)
        {
            if (commands == null)
            {
                return;
            }
            // These are declared outside the loop so the catch block can record the values of the
            // command being run.
            bool stopIfFail = false;
            string commandValue = string.Empty;
            string paramsValues = string.Empty;

            var dbInfoLog = GetInfoTable();
            foreach (Command cmd in commands)
            {
                try
                {
                    stopIfFail = cmd.stopIfFail;

                    commandValue = prepareParams(cmd.command, commandsParameters);
                    paramsValues = prepareParams(cmd.commandParams, commandsParameters);

                    log.Info($"Executing {commandValue} {paramsValues}");
                    var processResult = await ProcessRunner.RunAsync(commandValue, paramsValues);
                    // A non-zero exit becomes an exception so it takes the same catch path: it is
                    // logged, recorded with status 1 when stopIfFail is set, and rethrown only
                    // then.
                    if (processResult.ExitCode != 0)
                    {
                        var ex = new Exception(processResult.Output);
                        log.Error($"Error excuting command {cmd.command} with parameters {cmd.commandParams}", ex);
                        throw ex;
                    }
                    // Success is recorded with status 0 and an empty message.
                    await dbInfoLog.RegisterCommandAsync(commandValue, paramsValues, DateTime.Now, 0, "");

                }
                catch (Exception ex)
                {
                    log.Error("Error while trying to execute the command", ex);
                    // A failed command that may be skipped is also recorded with status 0, set
                    // apart from a success only by its message, and the loop moves on to the next
                    // command.
                    await dbInfoLog.RegisterCommandAsync(commandValue, paramsValues, DateTime.Now, stopIfFail ? 1 : 0, ex.Message);
                    if (stopIfFail)
                    {
                        // Rethrowing keeps the original stack, and the commands after this one are
                        // not run.
                        throw;
                    }
                }
            }
        }

        protected IDbInfoTable GetInfoTable()
        {
            IDbInfoTable dbInfoTable;

            // Any provider other than Firebird gets the MSSQL table, and a new instance is built
            // on every call.
            if (dbFunctionProvider is FirebirdProvider)
            {
                dbInfoTable = new FbDbInfoTable(dbFunctionProvider);
            }
            else
            {
                dbInfoTable = new MssqlDbInfo(dbFunctionProvider);
            }

            return dbInfoTable;
        }

        public async Task<IDbInfoTable> PrepareDBInfoAsync(bool IsMaster)
        {
            var dbInfoTable = GetInfoTable();

            // Master databases skip this step entirely. For other databases the table is created
            // and then migrated, and only when it does not exist yet.
            if (IsMaster == false && !await dbInfoTable.ExistAsync())
            {
                await dbInfoTable.CreateTableAsync();
                await dbInfoTable.MigrateDataStoreAsync();
            }

            return dbInfoTable;
        }

        public async Task RetryDatabaseConnectionAsync()
        {
            int trycount = 0;
            bool connected = false;
            // There are up to ten checks, each after a 2 second delay, so the first check happens
            // after 2 s and failure is reported after about 20 s plus the time the checks take.
            while (trycount < 10 && !connected)
            {
                trycount++;
                await Task.Delay(2000);
                connected = await dbFunctionProvider.CheckDatabaseAsync(false);
            }
            if (!connected)
            {
                throw new FennonoDatabaseException("Cann't connect to created database");
            }
        }

        public async Task ExecutePhpScriptAsync(string phpCliPath, string scriptVersion)
        {
            try
            {
                log.InfoFormat("Executing Php script version: {0}", scriptVersion);
                // Example: port 3050, database main and version 12 give ' upgrade -p 3050 "main"
                // 12'; the quotes keep a name with spaces as one argument.
                string parameters = $" upgrade -p {dbFunctionProvider.DbConn.Port} \"{dbFunctionProvider.DbConn.DbName}\" {scriptVersion}";

                var processResult = await ProcessRunner.RunAsync(phpCliPath, parameters);
                if (processResult.ExitCode != 0)
                {
                    throw new FennonoDatabaseException($"Php script version: {scriptVersion} fail: {$"Exit code {processResult.ExitCode}:{processResult.Output}"}");
                }
            }
            catch (Exception ex)
            {
                // Both the exit-code failure and any error from starting the process are logged
                // here and rethrown unchanged.
                log.Error($"Error while try to execute Php script version: {scriptVersion} fail.", ex);
                throw;
            }
        }

        protected string prepareParams(string commandParameters, Dictionary<string, string> parameters)
        {
            // The lazy match makes '%a% and %b%' yield two placeholders instead of one spanning
            // both; Groups[0] keeps the percent signs, which the Replace below needs.
            var regexParam = new Regex("%(.*?)%");
            var matches = regexParam.Matches(commandParameters).OfType<Match>().Select(r => r.Groups[0].Value).ToList();

            string returnValue = commandParameters;
            foreach(string match in matches)
            {
                // Example: with dbname=main and port=3050, 'backup %DBNAME% -p %port%' becomes
                // 'backup main -p 3050'. Placeholders without a key stay as written. A null input
                // makes Regex.Matches throw, which ExecuteCommandsAsync treats as a command
                // failure.
                string matchWithoutDelimiter = match.ToLower().Trim('%');
                if (parameters.ContainsKey(matchWithoutDelimiter))
                {
                    returnValue = returnValue.Replace(match, parameters[matchWithoutDelimiter]);
                }
            }

            return returnValue;
        }

        protected static readonly ILog log = LogManager.GetLogger(typeof(CreateDbHelper));

        public string PrepareScript(string scriptFile)
        {
            // GetTempFileName creates an empty file under a unique name, and WriteAllText
            // overwrites it with the decrypted text; the file is left on disk for the caller.
            var decryptedFilePath = Path.GetTempFileName();
            File.WriteAllText(decryptedFilePath, DecryptHelper.Decrypt(scriptFile, FennoNoScriptFileSignature));

            return decryptedFilePath;
        }
    }
}
